/*
 * Carries one CourseDetailUpdate together with a teacher id. Both properties simply store and
 * return their fields, and the update object is null until set.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Courses.Teachers;
namespace Obnorix.Models.Requests.Courses.Teachers
{
    /**
     * 课次修改冲突
     */
    public class CourseDetailUpdateConflictDetectReq : BaseRequest
    {
            private CourseDetailUpdate _courseDetail;

            private int _teacherId;

            public CourseDetailUpdate CourseDetail
            {
                get { return _courseDetail; }
                set { this._courseDetail = value; }
            }

            public int TeacherId
            {
                get { return _teacherId; }
                set { this._teacherId = value; }
            }
    }
}
