/*
 * Paging request for the push messages that failed for one receiver, identified by receiver Id and
 * receiver type. It has an optional send date filter made of the IsSSendDate switch and a
 * CustomDateModel value. The Ids are plain ints, 0 when unset, and the date value is a reference
 * that stays null until assigned.
 */
using System;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Systems.SMSs
{
    /// <summary>
    /// 获取推送消息失败的请求类
    /// </summary>
    [Serializable]
    public class GetFailPushMessageByReceiverReq : PaginateRequest
    {
        private int _receiverId; //接收者的ID
        private int _receiverType; //消息接收者的类型
        private bool _isSSendDate; //是否按推送日期搜索
        private CustomDateModel _sendDate; //发送日期

        /// <summary>
        /// 接收者的ID
        /// </summary>
        public int ReceiverId
        {
            get { return _receiverId; }
            set { _receiverId = value; }
        }

        /// <summary>
        /// 消息接收者的类型
        /// </summary>
        public int ReceiverType
        {
            get { return _receiverType; }
            set { _receiverType = value; }
        }

        /// <summary>
        /// 是否按推送日期搜索
        /// </summary>
        public bool IsSSendDate
        {
            get { return _isSSendDate; }
            set { _isSSendDate = value; }
        }

        /// <summary>
        /// 发送日期
        /// </summary>
        public CustomDateModel SendDate
        {
            get { return _sendDate; }
            set { _sendDate = value; }
        }
    }
}
