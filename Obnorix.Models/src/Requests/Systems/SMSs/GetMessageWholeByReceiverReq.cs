/*
 * Bundles three separate message queries for one receiver, one for SMS messages and two for push
 * messages split by failure and success, so they travel as a single request. Each inner request is
 * held by reference and may be null; the outer object neither creates them nor copies any receiver
 * data into them.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Systems.SMSs
{
    /// <summary>
    /// 获取一个收信人的短信+推送消息总请求闭包
    /// </summary>
    public class GetMessageWholeByReceiverReq:BaseRequest
    {
        private GetSMSMessageByReceiverReq _smsMessageListRequest;
        private GetFailPushMessageByReceiverReq _pushMessageListRequest;
        private GetSuccessPushMessageReq _successPushMessageRequest;

        /// <summary>
        /// 查询短信消息请求
        /// </summary>
        public GetSMSMessageByReceiverReq SMSMessageListRequest
        {
            get { return _smsMessageListRequest; }
            set { _smsMessageListRequest = value; }
        }

        /// <summary>
        /// 查询推送失败消息请求
        /// </summary>
        public GetFailPushMessageByReceiverReq PushMessageListRequest
        {
            get { return _pushMessageListRequest; }
            set { _pushMessageListRequest = value; }
        }

        /// <summary>
        /// 查询推送成功消息请求
        /// </summary>
        public GetSuccessPushMessageReq SuccessPushMessageRequest
        {
            get { return _successPushMessageRequest; }
            set { _successPushMessageRequest = value; }
        }
    }
}
