/*
 * Holds a school id, a lesson id and a list of card numbers as three independent, unchecked
 * properties on top of BaseRequest.
 */
using Obnorix.Commons.Models.Requests;
using System.Collections.Generic;

namespace Obnorix.Models.Requests.Attendances.StudentAttendances
{
    /// <summary>
    ///     学生自动考勤的请求
    /// </summary>
    public class StudentAutoAttendRequest : BaseRequest
    {
        private int _schoolId;

        private int _lessonId;

        /// <summary>
        /// The setter keeps the caller's list reference as given, so null, an empty list or
        /// repeated card numbers pass through unchanged.
        /// </summary>
        private IList<string> _cardNumList;

        /// <summary>
        ///     获取校区id
        /// </summary>
        /// <returns> 校区id </returns>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        public int LessonId
        {
            get { return _lessonId; }
            set { _lessonId = value; }
        }

        /// <summary>
        ///     获取考勤的卡号
        /// </summary>
        /// <returns> 考勤的卡号 </returns>
        public IList<string> CardNumList
        {
            get { return _cardNumList; }
            set { _cardNumList = value; }
        }
    }
}
