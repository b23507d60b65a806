/*
 * Asks for the course sessions shown on the home page for one campus within one week, given as a
 * start date and an end date. Apart from the inherited BaseRequest members, it holds only these
 * three values.
 */
using System;
using Obnorix.Commons.Models.Requests;


namespace Obnorix.Models.Requests.Courses.Teachers
{
    /// <summary>
    /// 首页课程节展示请求
    /// </summary>
    public class CourseDetailShowHomeReq : BaseRequest
    {
        #region Property
        private int _schoolId;
        ///<summary>
        /// 校区Id
        ///</summary>
        public int SchoolId
        {
            get
            {
                return _schoolId;
            }
            set
            {
                _schoolId = value;
            }
        }

        /// <summary>
        /// The date fields are not nullable, so unset dates read as DateTime.MinValue. A request
        /// with no week set therefore cannot be told apart from one set to that date.
        /// </summary>
        private DateTime _weekStartDate;
        ///<summary>
        /// 周开始时间
        ///</summary>
        public DateTime WeekStartDate
        {
            get
            {
                return _weekStartDate;
            }
            set
            {
                _weekStartDate = value;
            }
        }

        private DateTime _weekEndDate;
        ///<summary>
        /// 周结束时间
        ///</summary>
        public DateTime WeekEndDate
        {
            get
            {
                return _weekEndDate;
            }
            set
            {
                _weekEndDate = value;
            }
        }
        #endregion
    }
}
