/*
 * Identifies a group message that was sent before and is to be sent again: its id, the campus, and
 * the channel to resend through.
 */
using Obnorix.Commons.Models.Requests;


namespace Obnorix.Models.Requests.Systems.SMSs
{
    /// <summary>
    /// 重新群发邮件模块
    /// </summary>
    public class ResendGroupMessageRequest : BaseRequest
    {
		#region Property
        private int smsId;
	    /// <summary>
	    /// 信件Id
	    /// </summary>
        public int SmsId
        {
            get { return smsId; }
            set { smsId = value; }
        }
        private int schoolId;
	    /// <summary>
	    /// 校区Id
	    /// </summary>
        public int SchoolId
        {
            get { return schoolId; }
            set { schoolId = value; }
        }
        /// <summary>
        /// Channel is free text. The class defines no allowed values, and the property reads as
        /// null when it is not supplied.
        /// </summary>
        private string channel;
	    /// <summary>
	    /// 重发渠道
	    /// </summary>
        public string Channel
        {
            get { return channel; }
            set { channel = value; }
        }
		#endregion
    }
}
