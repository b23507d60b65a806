using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Systems.SMSs;


namespace Obnorix.Models.Requests.Systems.SMSs
{
    /// <summary>
    /// 课程考勤完成的推送消息请求
    /// </summary>
    public class CourseAttendSendMessageReq: BaseRequest
    {
    	#region Proeprty	
        ///<summary>
        /// 校区Id
        /// UnMapped Property
        ///</summary>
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
        
        ///<summary>
        /// 是否推送消息
        /// UnMapped Property
        ///</summary>
        private bool _isPushMessage;
		///<summary>
		/// 是否推送消息
		///</summary>
		public bool IsPushMessage
		{
			// IsPushMessage defaults to false, so nothing requests a push unless a caller sets it
			// to true.
			get
			{
			    return _isPushMessage;
			}
			set
			{
			    _isPushMessage = value;
			}
		}
        
        ///<summary>
        /// 短信渠道信息
        /// UnMapped Property
        ///</summary>
        private IList<BaseMessageInfo> _messageInfoList;
		///<summary>
		/// 短信渠道信息
		///</summary>
		public IList<BaseMessageInfo> MessageInfoList
		{
			// The channel list is null until assigned; a null list and an empty list are different
			// states.
			get
			{
			    return _messageInfoList;
			}
			set
			{
			    _messageInfoList = value;
			}
		}
        
        ///<summary>
        /// 登录用户Id
        /// UnMapped Property
        ///</summary>
        private int _loginUserId;
		///<summary>
		/// 登录用户Id
		///</summary>
		public int LoginUserId
		{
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
