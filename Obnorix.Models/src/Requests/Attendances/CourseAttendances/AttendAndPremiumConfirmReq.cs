using Obnorix.Commons.Models.Requests;


namespace Obnorix.Models.Requests.Attendances.CourseAttendances
{
    /// <summary>
    /// 考勤审核请求
    /// </summary>
    public class AttendAndPremiumConfirmReq : BaseRequest
    {
		#region Property	
        private int _courseDetailId;
		///<summary>
		/// 课程节Id
		///</summary>
		public int CourseDetailId
		{
			get
			{
			    return _courseDetailId;
			}
			set
			{
			    _courseDetailId = value;
			}
		}
        
        ///<summary>
        /// 操作人
        /// UnMapped Property
        ///</summary>
        private int _loginUserId;
		///<summary>
		/// 操作人
		///</summary>
		public int LoginUserId
		{
			// LoginUserId is an int and reads as 0 when the operator is not set.
			get
			{
			    return _loginUserId;
			}
			set
			{
			    _loginUserId = value;
			}
		}
		#endregion
    }
}
