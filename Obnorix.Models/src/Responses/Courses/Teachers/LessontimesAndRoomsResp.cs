/*
 * Returns a lesson tag together with a table of day lesson times and a table of rooms.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Bases.Lessontimes;
using System.Data;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    /// <summary>
    /// 节次及教室
    /// </summary>
    public class LessontimesAndRoomsResp:BaseResponse
    {
        private LessonTag _lessonTag;
        /// <summary>
        /// 节次标签
        /// </summary>
        public LessonTag LessonTag { get { return _lessonTag; } set { _lessonTag = value; } }
        /// <summary>
        /// The field is named _lessonTable but is exposed as DayLessonTimeDt, the same property
        /// name used in ResolveConflictInitDataResp.
        /// </summary>
        private DataTable _lessonTable;
        /// <summary>
        /// 课次表
        /// </summary>
        public DataTable DayLessonTimeDt { get { return _lessonTable; } set { _lessonTable = value; } }
        private DataTable _roomTable;
        /// <summary>
        /// 教室表
        /// </summary>
        public DataTable RoomTable { get { return _roomTable; } set { _roomTable = value; } }
    }
}
