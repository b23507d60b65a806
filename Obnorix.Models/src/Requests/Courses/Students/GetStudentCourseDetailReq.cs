/*
 * Paged request for one student's course details, holding the student id, a flag, a
 * CustomDateModel for the detail date and an export switch. Every field starts at its type
 * default: false, null or 0.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Requests.Courses.Students
{
    /// <summary>
    /// 获取学员课程详情请求
    /// </summary>
    public class GetStudentCourseDetailReq : PaginateRequest
    {
        /// <summary>
        /// Backs IsCourseDetailDate. The flag and CourseDetailDate are stored independently, so
        /// setting one does not set the other.
        /// </summary>
        private bool _isSCourseDetailDate;

        public bool IsCourseDetailDate
        {
            get { return _isSCourseDetailDate; }
            set { _isSCourseDetailDate = value; }
        }

        private CustomDateModel _courseDetailDate;

        public CustomDateModel CourseDetailDate
        {
            get { return _courseDetailDate; }
            set { _courseDetailDate = value; }
        }
        private int studentId;

        public int StudentId
        {
            get { return studentId; }
            set { studentId = value; }
        }

        private bool isExport;

        public bool IsExport
        {
            get { return isExport; }
            set { isExport = value; }
        }

    }
}
