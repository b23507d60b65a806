/*
 * Payment request carrying one StudentPayment, a list of course-transfer entries, and the options
 * for a group SMS (switch, school, signature).
 */
using System.Collections.Generic;
using Obnorix.Models.Tables.Finances.StudentFinances;
using Obnorix.Models.Tables.Finances.CompanyFinances;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.StudentFinances
{
    public class VirementAndPaymentRequest : BaseRequest
    {
        /// <summary>
        /// Defaults to false. The SMS school and signature fields are carried whatever this
        /// switch's value is.
        /// </summary>
        private bool _isSendSMS;//是否短信群发标识
        private int _smsSchoolId;//短信群发选择校区
        /// <summary>
        /// SMS signature string, documented on its property; null when unset.
        /// </summary>
        private string _smsSign;
        /// <summary>
        /// Single payment entity, held by reference as assigned; null until set.
        /// </summary>
        private StudentPayment _studentPayment;

        /// <summary>
        /// The setter keeps the caller's list instance; null and empty are distinct.
        /// </summary>
        private IList<OrderTransfer> _orderTransferList;//转课信息集合

        /// <summary>
        /// 是否短信群发标识
        /// </summary>
        public bool IsSendSMS
        {
            get { return _isSendSMS; }
            set { _isSendSMS = value; }
        }
        /// <summary>
        /// 短信群发选择校区
        /// </summary>
        public int SMSSchoolId
        {
            get { return _smsSchoolId; }
            set { _smsSchoolId = value; }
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
        /// 缴费(支出)实体
        /// </summary>
        public StudentPayment StudentPayment
        {
            get { return _studentPayment; }
            set { _studentPayment = value; }
        }
        /// <summary>
        /// 转课信息集合
        /// </summary>
        public IList<OrderTransfer> OrderTransferList
        {
            get { return _orderTransferList; }
            set { _orderTransferList = value; }
        }
    }
}
