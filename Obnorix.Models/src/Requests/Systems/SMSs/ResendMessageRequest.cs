/*
 * Declares two request types. ResendMessageRequest names a message by ID together with a school ID
 * and a channel string. GetPushMessageWholeReq wraps one GetFailPushMessageReq and one
 * GetSuccessPushMessageReq. Both types are DataContract classes deriving from BaseRequest, and the
 * wrapper adds no fields beyond its two nested requests.
 */
using Obnorix.Models.Tables.Systems.SMSs.PushMessageJsons;

using System.Runtime.Serialization;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Systems.SMSs
{
    /// <summary>
    /// 群发短信发送请求
    /// </summary>
    [DataContract]
    public class ResendMessageRequest : BaseRequest
    {
        private int smsId;
        private int schoolId;
        private string channel;

        /// <summary>
        /// 短信Id
        /// </summary>
        [DataMember]
        public int SmsId
        {
            get { return smsId; }
            set { smsId = value; }
        }
        /// <summary>
        /// SchoolId
        /// </summary>
        [DataMember]
        public int SchoolId
        {
            get { return schoolId; }
            set { schoolId = value; }
        }
        /// <summary>
        /// 短信类型
        /// </summary>
        [DataMember]
        public string Channel
        {
            get { return channel; }
            set { channel = value; }
        }
    }

    /// <summary>
    /// 极光推送失败请求
    /// </summary>
    [DataContract]
    public class GetPushMessageWholeReq : BaseRequest
    {
        /// <summary>
        /// Neither nested request is created here, so both keep their type's default until
        /// assigned. Code reading the wrapper must allow for either one being unset.
        /// </summary>
        private GetFailPushMessageReq _failPushRequest;
        private GetSuccessPushMessageReq _successPushRequest;

        /// <summary>
        /// 失败的请求
        /// </summary>
        [DataMember]
        public GetFailPushMessageReq FailPushRequest
        {
            get { return _failPushRequest; }
            set { _failPushRequest = value; }
        }
        /// <summary>
        /// 成功的极光推送
        /// </summary>
        [DataMember]
        public GetSuccessPushMessageReq SuccessPushRequest
        {
            get { return _successPushRequest; }
            set { _successPushRequest = value; }
        }
    }
}
