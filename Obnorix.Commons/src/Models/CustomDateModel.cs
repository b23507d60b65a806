/*
 * Holds a date choice: two flags, IsTodayDate and IsSingle, plus start and end values kept as
 * strings rather than DateTime, so parsing and format are left to the code that reads them.
 */
namespace Obnorix.Commons.Models
{
    public class CustomDateModel
    {
        private bool _isTodayDate;
        public bool IsTodayDate
        {
            get { return _isTodayDate; }
            set { _isTodayDate = value; }
        }
        private bool _isSingle;
        public bool IsSingle
        {
            get { return _isSingle; }
            set { _isSingle = value; }
        }
        /// <summary>
        /// No format or ordering check is made when the start or end string is set.
        /// </summary>
        private string _startdatetime;
        public string StartDateTime
        {
            get { return _startdatetime; }
            set { _startdatetime = value; }
        }
        private string _enddatetime;
        public string EndDateTime
        {
            get { return _enddatetime; }
            set { _enddatetime = value; }
        }
    }

}
