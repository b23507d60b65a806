/*
 * Records one SMS send: its identity and school, how many receivers it had, the text, who sent it
 * and when, and its state. Each property stores its value directly.
 */
using Obnorix.Commons.Models.Tables;
using System;

namespace Obnorix.Models.Tables.Systems.SMSs
{
    public class SMS
    {
        private int _id;//短信编号
        private int _schoolId;//学校编号
        /// <summary>
        /// ReceiversCount is stored, not derived. Nothing here counts the actual receivers or keeps
        /// the value at or above 0.
        /// </summary>
        private int _receiversCount;//接受者数量
        private string _content;//短信内容
        private int _staffId;//发送者编号
        private DateTime _sentAt;//发送时间
        /// <summary>
        /// State is a plain int with no named values in this class. SentAt reads as
        /// DateTime.MinValue until it is set.
        /// </summary>
        private int _state;//发送状态

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        public int ReceiversCount
        {
            get { return _receiversCount; }
            set { _receiversCount = value; }
        }

        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        public int StaffId
        {
            get { return _staffId; }
            set { _staffId = value; }
        }

        public DateTime SentAt
        {
            get { return _sentAt; }
            set { _sentAt = value; }
        }

        public int State
        {
            get { return _state; }
            set { _state = value; }
        }
    }
}
