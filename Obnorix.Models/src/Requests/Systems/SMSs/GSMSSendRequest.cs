/*
 * Gathers what a group message send carries: a GSMS object, a list of SMSReceiver entries, a
 * school ID, a channel string and two booleans. All six are DataMember properties, and each is set
 * independently. The two flags can therefore be in any of their four combinations.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Tables.Systems.SMSs;

namespace Obnorix.Models.Requests.Systems.SMSs
{
    /// <summary>
    /// 群发短信发送请求
    /// </summary>
    [DataContract]
    public class GSMSSendRequest : BaseRequest
    {
        private GSMS _gsms;
        /// <summary>
        /// Null until assigned; the GSMS object above likewise keeps its type's default until set.
        /// </summary>
        private IList<SMSReceiver> _receiverStudentList;
        private int schoolId;
        /// <summary>
        /// Channel has no summary comment. It is a free string with no check, so null, empty or any
        /// other value is stored as given.
        /// </summary>
        private string channel;
        private bool _isAutoSMS;
        private bool _isSendStudent;

        /// <summary>
        /// 群发短信基本表
        /// </summary>
        [DataMember]
        public GSMS GSms
        {
            get { return _gsms; }
            set { this._gsms = value; }
        }
        /// <summary>
        /// 群发短信接收：学生列表
        /// </summary>
        [DataMember]
        public IList<SMSReceiver> ReceiverStudentList
        {
            get { return _receiverStudentList; }
            set { _receiverStudentList = value; }
        }
        /// <summary>
        /// 发送学员群发短信请求-所属门店
        /// </summary>
        [DataMember]
        public int SchoolId 
        {
            get { return schoolId;}
            set { schoolId = value;}
        }
        [DataMember]
        public string Channel 
        {
            get { return channel;}
            set { channel = value;}
        }
        /// <summary>
        /// 是否是群发短信还是自动短信
        /// </summary>
        [DataMember]
        public bool IsAutoSMS
        { 
            get { return _isAutoSMS; }
            set { _isAutoSMS = value; }
        }

        /// <summary>
        /// 是否发给学员
        /// </summary>
        [DataMember]
        public bool IsSendStudent
        {
            get { return _isSendStudent; }
            set { _isSendStudent = value; }
        }
    }
}
