/*
 * Paged filter for staff salary settlement, built from a reference date and four flag-and-value
 * pairs: school, year, month and teacher.
 */
using System;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.StaffSalarys
{
    public class StaffSettleSalaryHomeRequest : PaginateRequest
    {
        /// <summary>
        /// An unset DateTime reads DateTime.MinValue, not the current time.
        /// </summary>
        private DateTime _currentDt;

        public DateTime CurrentDt
        {
            get { return _currentDt; }
            set { _currentDt = value; }
        }

        private bool _isSSchoolId;

        public bool IsSSchoolId
        {
            get { return _isSSchoolId; }
            set { _isSSchoolId = value; }
        }

        private long _sSchoolId;

        public long SSchoolId
        {
            get { return _sSchoolId; }
            set { _sSchoolId = value; }
        }

        /// <summary>
        /// The backing fields are _isYear and _isMonth, but the properties are IsSYear and
        /// IsSMonth; anything binding by name sees only the property names.
        /// </summary>
        private bool _isYear;

        public bool IsSYear
        {
            get { return _isYear; }
            set { _isYear = value; }
        }

        private bool _isMonth;

        public bool IsSMonth
        {
            get { return _isMonth; }
            set { _isMonth = value; }
        }

        private int _sYear;

        public int SYear
        {
            get { return _sYear; }
            set { _sYear = value; }
        }

        /// <summary>
        /// There is no range check, so any int, including 0 or 13, is stored as given.
        /// </summary>
        private int _sMonth;

        public int SMonth
        {
            get { return _sMonth; }
            set { _sMonth = value; }
        }

        private bool _isSTeacherId;

        public bool IsSTeacherId
        {
            get { return _isSTeacherId; }
            set { _isSTeacherId = value; }
        }

        /// <summary>
        /// TeacherId is an int, while SSchoolId above is a long.
        /// </summary>
        private int _teacherId;

        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }
    }
}
