/*
 * Extends LessonTagExistResponse with the teacher's last settled date, held as a string rather
 * than a DateTime.
 */
using Obnorix.Models.Responses.Bases.Lessontimes;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    public class TeacherWeekCourseDetectResp:LessonTagExistResponse
    {
        private string _teacherLastSettledDate;

        public string TeacherLastSettledDate
        {
            get { return _teacherLastSettledDate; }
            set { _teacherLastSettledDate = value; }
        }
    }
}
