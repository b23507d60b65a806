using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    /// <summary>
    /// 修改课程Request
    /// </summary>
    public class CourseDetailUpdateRequest: BaseRequest
    {
        /// <summary>
        /// 课程课次修改实体
        /// </summary>
        private CourseDetailUpdate _courseDetail;

        /// <summary>
        /// 老师IID
        /// </summary>
        private int _teacherId;

         /// <summary>
        /// 当前登录账户ID
        /// </summary>
        private int _logionUserId;

        /// <summary>
        /// 校区ID
        /// </summary>
        private int _schoolId;

         /// <summary>
        /// 课程课次修改实体
        /// </summary>
        public CourseDetailUpdate CourseDetail
        {
            // Changed lesson entity, along with the teacher, school and login user.
            get { return _courseDetail; }
            set { _courseDetail = value; }
        }

        /// <summary>
        /// 老师ID
        /// </summary>
        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        /// <summary>
        /// 当前登录账户ID
        /// </summary>
        public int LogionUserId
        {
            // Spelt LogionUserId; the name is kept as it stands.
            get { return _logionUserId; }
            set { _logionUserId = value; }
        }

        /// <summary>
        /// 校区ID
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
    }
}
