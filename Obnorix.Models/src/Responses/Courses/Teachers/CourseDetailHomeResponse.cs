/*
 * Holds what the course management screen loads at start, layered on LessonTagExistResponse. It
 * adds eight DataTables, which cover a temporary course detail table, AvaibleRoomTable, lesson
 * start times, teachers, teacher subjects, teacher courses, weekday course details and teachers'
 * weekly courses. It also carries the teacher's last settled date as a string.
 */
using Obnorix.Models.Responses.Bases.Lessontimes;
using System.Data;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    /// <summary>
    /// 课程管理相关初始化用到的响应
    /// </summary>
    public class CourseDetailHomeResponse : LessonTagExistResponse
    {
        private DataTable _courseDetailTempTable;
        private DataTable _avaibleRoomTable;
        private DataTable _lessonStarttimeTable;
        private DataTable _teacherTable;
        private DataTable _teacherSubjectTable;
        private DataTable _teacherCourseTable;
        private DataTable _arrangeCourseTable;
        private DataTable _teacherWeekCourseTable;
        private string _teacherLastSettledDate;

        /// <summary>
        /// Some property names differ from their fields: CourseArrTempTable reads
        /// _courseDetailTempTable, and WeekdayCourseDetailTable reads _arrangeCourseTable.
        /// </summary>
        public DataTable CourseArrTempTable
        {
            get { return _courseDetailTempTable; }
            set { _courseDetailTempTable = value; }
        }
        public DataTable AvaibleRoomTable
        {
            get { return _avaibleRoomTable; }
            set { _avaibleRoomTable = value; }
        }
        public DataTable LessonStarttimeTable
        {
            get { return _lessonStarttimeTable; }
            set { _lessonStarttimeTable = value; }
        }
        public DataTable TeacherTable
        {
            get { return _teacherTable; }
            set { _teacherTable = value; }
        }
        public DataTable TeacherSubjectTable
        {
            get { return _teacherSubjectTable; }
            set { _teacherSubjectTable = value; }
        }
        public DataTable TeacherCourseTable
        {
            get { return _teacherCourseTable; }
            set { _teacherCourseTable = value; }
        }
        public DataTable WeekdayCourseDetailTable
        {
            get { return _arrangeCourseTable; }
            set { _arrangeCourseTable = value; }
        }
        public DataTable TeacherWeekCourseTable
        {
            get { return _teacherWeekCourseTable; }
            set { _teacherWeekCourseTable = value; }
        }
        /// <summary>
        /// Held as a string rather than a DateTime, so its format is whatever the code that fills
        /// it writes.
        /// </summary>
        public string TeacherLastSettledDate
        {
            get { return _teacherLastSettledDate; }
            set { _teacherLastSettledDate = value; }
        }
    }
}
