/*
 * Identifies teacher salary records to delete by school, staff member and a settled time range.
 */
using System;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.TeacherSalarys
{
    public class DeleteTeacherSalaryRequest : BaseRequest
    {
        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// Nothing here checks that SettledStartTime comes before SettledEndTime; when unset, both
        /// read DateTime.MinValue.
        /// </summary>
        private DateTime _settledStartTime;

        public DateTime SettledStartTime
        {
            get { return _settledStartTime; }
            set { _settledStartTime = value; }
        }

        private DateTime _settledEndTime;

        public DateTime SettledEndTime
        {
            get { return _settledEndTime; }
            set { _settledEndTime = value; }
        }

        private int _staffId;

        public int StaffId
        {
            get { return _staffId; }
            set { _staffId = value; }
        }


    }
}
