/*
 * Carries one textbook stock-in entry to save. It holds the material, the date, the quantity, the
 * amount, a receipt number, a remark and the staff member who made the purchase.
 */
using System;

namespace Obnorix.Models.Tables.Courses.Teachers
{
    /// <summary>
    /// 入库信息保存
    /// </summary>
    public class MaterialBuySave
    {
        private int materialId;
        /// <summary>
        /// 教材ID
        /// </summary>
        public int MaterialId { get { return materialId; } set { materialId = value; } }
        private DateTime _buyDate;
        /// <summary>
        /// 入库日期
        /// </summary>
        public DateTime BuyDate { get { return _buyDate; } set { _buyDate = value; } }
        private int _materialCount;
        /// <summary>
        /// 采购数量
        /// </summary>
        public int MaterialCount { get { return _materialCount; } set { _materialCount = value; } }
        /// <summary>
        /// A double that defaults to 0.0; it is stored separately from MaterialCount, and nothing
        /// here derives one from the other.
        /// </summary>
        private double _amount;
        /// <summary>
        /// 采购金额
        /// </summary>
        public double Amount { get { return _amount; } set { _amount = value; } }
        /// <summary>
        /// Null until set, as is Remark.
        /// </summary>
        private string _receiptNum;
        /// <summary>
        /// 入库单号
        /// </summary>
        public string ReceiptNum { get { return _receiptNum; } set { _receiptNum = value; } }
        private string _remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get { return _remark; } set { _remark = value; } }
        /// <summary>
        /// Identifies the buyer by staff ID rather than by name; defaults to 0.
        /// </summary>
        private int _buyStaffId;
        /// <summary>
        /// 采购人员
        /// </summary>
        public int BuyStaffId { get { return _buyStaffId; } set { _buyStaffId = value; } } 
    }
}
