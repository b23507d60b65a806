/*
 * Paged query for SMS messages held for one receiver, picked by id and receiver type. It also
 * carries a flag and a CustomDateModel for the send date.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Systems.SMSs
{
    /// <summary>
    /// 获取短信消息(根据接受者类型)请求
    /// </summary>
    public class GetSMSMessageByReceiverReq : PaginateRequest
    {
        private int _receiverId;

        public int ReceiverId
        {
            get { return _receiverId; }
            set { _receiverId = value; }
        }

        /// <summary>
        /// ReceiverType is a bare int; this class defines no constants for its values.
        /// </summary>
        private int _receiverType;

        public int ReceiverType
        {
            get { return _receiverType; }
            set { _receiverType = value; }
        }

        /// <summary>
        /// Set separately from SendDate; the two are not tied together here.
        /// </summary>
        private bool _isSSendDate;

        public bool IsSSendDate
        {
            get { return _isSSendDate; }
            set { _isSSendDate = value; }
        }

        private CustomDateModel _sendDate;

        public CustomDateModel SendDate
        {
            get { return _sendDate; }
            set { _sendDate = value; }
        }
    }
}
