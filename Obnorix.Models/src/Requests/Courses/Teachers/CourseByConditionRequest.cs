using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    /// <summary>
    /// 根据老师ID和校区获取课程
    /// </summary>
    public class CourseByConditionRequest : BaseRequest
    {
        /// <summary>
        /// 校区ID
        /// </summary>
        private int _schoolId;
        /// <summary>
        /// 老师ID
        /// </summary>
        private int _teacherId;

         /// <summary>
        /// 校区ID
        /// </summary>
        public int SchoolId
        {
            // Courses are selected by campus together with teacher.
            get { return _schoolId; }
            set { _schoolId = value; }
        }

         /// <summary>
        /// 老师ID
        /// </summary>
        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }
    }
}
