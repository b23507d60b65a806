using Obnorix.Commons.Models.Requests;
using System;
namespace Obnorix.Models.Requests.Attendances.StudentAttendances
{
    /// <summary>
    ///     学生是否请假
    /// </summary>
    public class StudentHolidayRequest : BaseRequest
    {
        /// <summary>
        /// Named CourseSchoolId rather than SchoolId, as on CourseDetailInfoResp.
        /// </summary>
        private int _courseSchoolId;

        private int _studentId;

        /// <summary>
        /// Defaults to DateTime.MinValue if not assigned.
        /// </summary>
        private DateTime _courseDate;

        /// <summary>
        ///     获取校区Id
        /// </summary>
        /// <returns> 校区Id </returns>
        public int CourseSchoolId
        {
            get { return _courseSchoolId; }
            set { _courseSchoolId = value; }
        }

        /// <summary>
        ///     获取学生Id
        /// </summary>
        /// <returns> 学生Id </returns>
        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        /// <summary>
        ///     课程日期
        /// </summary>
        /// <returns> 课程日期 </returns>
        public DateTime CourseDate
        {
            get { return _courseDate; }
            set { this._courseDate = value; }
        }
    }
}
