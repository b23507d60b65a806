/*
 * Parameterises SimpleResponse with StudentOrderPaymentInfo and adds a flag for whether to send an
 * SMS; the flag defaults to false.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Finances.StudentFinances;

namespace Obnorix.Models.Responses.Finances.StudentOrders
{
    /// <summary>
    /// 学生订单支付信息响应
    /// </summary>
    public class StudentOrderPaymentInfoResp : SimpleResponse<StudentOrderPaymentInfo>
    {
        private bool _isSendSMS;
        /// <summary>
        /// 是否发送短信
        /// </summary>
        public bool IsSendSMS { get { return _isSendSMS; } set { _isSendSMS = value; } }
    }
}
