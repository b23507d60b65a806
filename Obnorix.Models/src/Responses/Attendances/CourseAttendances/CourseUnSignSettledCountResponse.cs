/*
 * Response holding two pending-confirmation counts for course attendance, one for today and one
 * for earlier days. Both are plain ints that start at 0, and nothing here adds them together or
 * checks them.
 */
using Obnorix.Commons.Models.Tables;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models;
 namespace Obnorix.Models.Responses.Attendances.CourseAttendances
 {
	/// <summary>
    /// 课程未考勤人数响应模型
    /// </summary>
	public class CourseUnSignSettledCountResponse : BaseResponse
	{
        private int _todayWaitingConfirmCount;
		private int _beforeDaysWaitingConfirmCount;

        /// <summary>
        /// 今日待确认人数
		/// </summary>
		public int TodayWaitingConfirmCount
		{
            get { return _todayWaitingConfirmCount; }
            set { _todayWaitingConfirmCount = value; }
		}

		/// <summary>
        /// 往日待确认人数
		/// </summary>
		public int BeforeDaysWaitingConfirmCount
		{
            get { return _beforeDaysWaitingConfirmCount; }
            set { _beforeDaysWaitingConfirmCount = value; }
		}
	}
}
