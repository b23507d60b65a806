/*
 * Request wrapping one ClassCourseDetailUpdate together with a teacher id. CourseDetail is null
 * until it is assigned, so it must be set before any of its members are read.
 */
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    public class ClassCourseDetailSaveRequest : BaseRequest
    {
        private ClassCourseDetailUpdate _courseDetail;

        public ClassCourseDetailUpdate CourseDetail
        {
            get { return _courseDetail; }
            set { _courseDetail = value; }
        }

        private int _teacherId;

        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }
    }
}
