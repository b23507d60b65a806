/*
 * Saves teacher salaries for one school and settlement month. It extends SimpleRequest over a list
 * of TeacherSalary and adds the settled month, a start and end date, the operator id and a
 * separate list of TeacherSalarySave entries.
 */
using System;
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Finances.TeacherSalarys;

namespace Obnorix.Models.Requests.Finances.TeacherSalarys
{
    public class TeacherSalarySaveRequest : SimpleRequest<IList<TeacherSalary>>
    {
        /// <summary>
        /// Only a year and month are named, but the DateTime still holds a day and a time of day,
        /// which keep whatever the caller sets.
        /// </summary>
        private DateTime _salarySettledYearMonth;

        private DateTime _startDate;
        private DateTime _endDate;

        private int _schoolId;

        private int _operatorId;

        private IList<TeacherSalarySave> _teacherSalarySaveList;

        public DateTime SalarySettledYearMonth
        {
            get { return _salarySettledYearMonth; }
            set { _salarySettledYearMonth = value; }
        }
        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }
        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        public int OperatorId
        {
            get { return _operatorId; }
            set { _operatorId = value; }
        }

        public IList<TeacherSalarySave> TeacherSalarySaveList
        {
            get { return _teacherSalarySaveList; }
            set { _teacherSalarySaveList = value; }
        }
    }
}
