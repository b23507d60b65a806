/*
 * Holds the inputs for exporting a classroom's weekly schedule to Excel: the campus, the room, and
 * the first and last day of the week. Values are stored as given.
 */
using System;
using Obnorix.Commons.Models.Requests;


namespace Obnorix.Models.Requests.Courses.RoomReserves
{
    /// <summary>
    /// 周课程排班表导出Excel
    /// </summary>
    public class RoomWeekArrangeExportReq : BaseRequest
    {
		#region Property		
        private int _schoolId;
		///<summary>
		/// 校区Id
		///</summary>
		public int SchoolId
		{
			get
			{
			    return _schoolId;
			}
			set
			{
			    _schoolId = value;
			}
		}
        
        private int _roomId;
		///<summary>
		/// 教室Id
		///</summary>
		public int RoomId
		{
			get
			{
			    return _roomId;
			}
			set
			{
			    _roomId = value;
			}
		}
        
        /// <summary>
        /// Both week bounds are plain DateTime values that keep their time parts. Nothing here
        /// checks that the start comes before the end or that the two span seven days.
        /// </summary>
        private DateTime _startWeekDate;
		///<summary>
		/// 周开始时间
		///</summary>
		public DateTime StartWeekDate
		{
			get
			{
			    return _startWeekDate;
			}
			set
			{
			    _startWeekDate = value;
			}
		}
        
        private DateTime _endWeekDate;
		///<summary>
		/// 周结束时间
		///</summary>
		public DateTime EndWeekDate
		{
			get
			{
			    return _endWeekDate;
			}
			set
			{
			    _endWeekDate = value;
			}
		}
		#endregion
    }
}
