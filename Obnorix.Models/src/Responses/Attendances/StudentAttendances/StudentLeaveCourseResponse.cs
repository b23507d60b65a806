/*
 * Response to a student leave request that adds a message string and a leave flag to
 * SimpleResponse<BaseTableModel>. IsLeave is false and RespMessage is null until set.
 */
using Obnorix.Commons.Models.Tables;
using Obnorix.Commons.Models.Responses;
 namespace Obnorix.Models.Responses.Attendances.StudentAttendances
 {
	/// <summary>
    /// 学生请假响应类
    /// </summary>
	public class StudentLeaveCourseResponse : SimpleResponse<BaseTableModel>
	{
		private string _respmessage;
        private bool _isLeave;

        /// <summary>
        /// 响应消息类
        /// </summary>
		public string RespMessage
		{
			get { return _respmessage;}
			set { _respmessage = value;}
		}

        /// <summary>
        /// 是否可以请假
        /// </summary>
		public bool IsLeave
		{
			get { return _isLeave;}
			set { _isLeave = value;}
		}
	}
}
