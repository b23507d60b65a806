/*
 * Response returning a subject DataTable and a teacher DataTable for a teacher's week of courses.
 * Either table stays null until the producer assigns it.
 */
using Obnorix.Commons.Models.Responses;
using System.Data;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    public class TeacherWeekCourseDetailResponse : BaseResponse
    {
        private DataTable _subjectDt;

        public DataTable SubjectDt
        {
            get { return _subjectDt; }
            set { _subjectDt = value; }
        }

        private DataTable _teacherDt;

        public DataTable TeacherDt
        {
            get { return _teacherDt; }
            set { _teacherDt = value; }
        }
    }
}
