/*
 * Bundles a student top-up and a student payment into one request, together with the campus Id and
 * the SMS settings: whether to send one and the signature text to use. StudentTopup and
 * StudentPayment are separate references, each null until set, so a request may carry either, both
 * or neither.
 */
using System;
using Obnorix.Models.Tables.Finances.StudentFinances;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.StudentFinances
{
    /// <summary>
    /// 学员充值缴费模型
    /// </summary>
    [Serializable]
    public class TopupAndPaymentRequest : BaseRequest
    {
        private bool _isSendSMS; //是否发送短信
        private int _schoolId;//校区ID
        private string _smsSign;//短信签名
        /// <summary>
        /// Unlike its neighbours, this field has no leading underscore; the StudentTopup property
        /// is its only accessor.
        /// </summary>
        private StudentTopup studentTopup;
        private StudentPayment _studentPayment;

        /// <summary>
        /// 是否发送短信
        /// </summary>
        public bool IsSendSMS
        {
            get { return _isSendSMS; }
            set { _isSendSMS = value; }
        }

        /// <summary>
        /// 校区ID
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// 短信签名
        /// </summary>
        public string SMSSign
        {
            get { return _smsSign; }
            set { _smsSign = value; }
        }

        /// <summary>
        /// 学员充值模型
        /// </summary>
        public StudentTopup StudentTopup
        {
            get { return studentTopup; }
            set { studentTopup = value; }
        }

        /// <summary>
        /// 学员缴费模型
        /// </summary>
        public StudentPayment StudentPayment
        {
            get { return _studentPayment; }
            set { _studentPayment = value; }
        }
    }
}
