/*
 * Returns the day lesson time and room tables for resolving a course conflict. It has the same two
 * tables as LessontimesAndRoomsResp, without the lesson tag.
 */
using Obnorix.Commons.Models.Responses;
using System.Data;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    /// <summary>
    /// 解决课程冲突校区课程详情响应
    /// </summary>
    public class ResolveConflictInitDataResp : BaseResponse
    {
        private DataTable _lessonTable;
        /// <summary>
        /// 日课次表
        /// </summary>
        public DataTable DayLessonTimeDt { get { return _lessonTable; } set { _lessonTable = value; } }
        private DataTable _roomTable;
        /// <summary>
        /// 教室表
        /// </summary>
        public DataTable RoomTable { get { return _roomTable; } set { _roomTable = value; } }
    }
}
