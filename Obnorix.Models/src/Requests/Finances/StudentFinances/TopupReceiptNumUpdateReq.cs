/*
 * Carries the id, receipt number, top-up type and remark of one update request, and all four
 * properties store and return their fields without checks.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.StudentFinances
{
    /// <summary>
    ///     修改充值类型收据号、备注请求
    /// </summary>
    public class TopupReceiptNumUpdateReq : BaseRequest
    {
        private int _id;

        private string _receiptNum;

        /// <summary>
        /// TopupType is an sbyte, so only -128 to 127 fit. For example, an int 200 under an
        /// unchecked cast wraps to -56, and an unset value reads as 0.
        /// </summary>
        private sbyte _topupType;

        /// <summary>
        /// Remark, like ReceiptNum, is null until set, and empty strings are stored as given.
        /// </summary>
        private string _remark;

        /// <summary>
        ///     年度校区账户ID
        /// </summary>
        /// <returns> </returns>
        public int Id
        {
            get { return _id; }
            set { this._id = value; }
        }

        /// <summary>
        ///     收据号
        /// </summary>
        /// <returns> </returns>
        public string ReceiptNum
        {
            get { return _receiptNum; }
            set { this._receiptNum = value; }
        }

        /// <summary>
        ///     充值类型
        /// </summary>
        /// <returns> </returns>
        public sbyte TopupType
        {
            get { return _topupType; }
            set { this._topupType = value; }
        }

        /// <summary>
        ///     备注
        /// </summary>
        /// <returns> </returns>
        public string Remark
        {
            get { return _remark; }
            set { this._remark = value; }
        }
    }
}
