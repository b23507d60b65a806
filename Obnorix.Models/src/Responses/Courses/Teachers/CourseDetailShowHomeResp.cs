/*
 * Returns two DataTables, one of weekly course details and one of lessons. Both are held by
 * reference, so a change made to a returned table is seen by every holder of this response.
 */
using System.Data;
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    public class CourseDetailShowHomeResp : BaseResponse
    {
        private DataTable _weekCourseDetailTable;
        private DataTable _lessonTable;

        public System.Data.DataTable WeekCourseDetailTable
        {
            get { return _weekCourseDetailTable; }
            set { _weekCourseDetailTable = value; }
        }

        public System.Data.DataTable LessonTable
        {
            get { return _lessonTable; }
            set { _lessonTable = value; }
        }
    }
}
