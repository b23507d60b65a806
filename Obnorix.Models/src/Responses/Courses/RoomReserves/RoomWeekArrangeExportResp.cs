/*
 * Carries two DataTables together with the BaseResponse members: one of week course details and
 * one of lessons. Both are null until assigned, and the setters keep the given table reference
 * rather than a copy.
 */
using Obnorix.Commons.Models.Responses;
using System.Data;

namespace Obnorix.Models.Responses.Courses.RoomReserves
{
    public class RoomWeekArrangeExportResp : BaseResponse
    {
        private DataTable _weekCourseDetailTable;
        private DataTable _lessonTable;

        public DataTable WeekCourseDetailTable
        {
            get { return _weekCourseDetailTable; }
            set { _weekCourseDetailTable = value; }
        }

        public DataTable LessonTable
        {
            get { return _lessonTable; }
            set { _lessonTable = value; }
        }
    }
}
