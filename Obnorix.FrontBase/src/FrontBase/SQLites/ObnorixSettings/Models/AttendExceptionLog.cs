/*
 * A plain data holder for one attendance exception log row: an integer row id, message text,
 * separate date and time values, a numeric type code matching the constants below, and one extra
 * string value.
 */
using System;

namespace Obnorix.FrontBase.SQLites.ObnorixSettings.Models {
    public class AttendExceptionLog {
        #region Constant

        /// <summary>
        /// Codes meant for ExceptionType. They are static readonly, not const, so they cannot serve
        /// as switch case labels.
        /// </summary>
        public static readonly int ATTEND_LESSON = 1;
        public static readonly int ATTEND_STUDENT = 2;
        public static readonly int ATTEND_FIAL = 3;
        public static readonly int ATTEND_DUPLICATE = 4;
        public static readonly int ATTEND_COURSE = 5;
        public static readonly int ATTEND_SIGN_COURSE = 6;
        public static readonly int ATTEND_SIGN_OUT_COURSE = 7;

        #endregion

        #region Field

        private int _rowId;

        private string _content;

        private DateTime _logDate;

        private DateTime _logTime;

        private int _exceptionType;

        private string _usefulValue;

        #endregion

        #region Method
        public int RowId
        {
            get { return _rowId; }
            set { _rowId = value; }
        }

        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        public DateTime LogDate
        {
            get { return _logDate; }
            set { _logDate = value; }
        }

        public DateTime LogTime
        {
            get { return _logTime; }
            set { _logTime = value; }
        }

        public int ExceptionType
        {
            get { return _exceptionType; }
            set { _exceptionType = value; }
        }

        public string UsefulValue
        {
            get { return _usefulValue; }
            set { _usefulValue = value; }
        }
        #endregion
    }
}
