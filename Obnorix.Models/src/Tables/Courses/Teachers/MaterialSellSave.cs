/*
 * Save model for one courseware sale: customer, courseware Id, count, amount, sale time, receipt
 * number, remark, purpose and operator. Each value sits in a private field with a plain get/set
 * property and no checks, so a count of 0 or a negative amount is stored as given.
 */
using System;

namespace Obnorix.Models.Tables.Courses.Teachers
{
    /// <summary>
    /// 课件销售保存对象
    /// </summary>
    [Serializable]
    public class MaterialSellSave
    {
        
        private int _customerId;

        public int CustomerId
        {
            get { return _customerId; }
            set { _customerId = value; }
        }

        private int _materialId;

        public int MaterialId
        {
            get { return _materialId; }
            set { _materialId = value; }
        }

        private int _materialCount;

        public int MaterialCount
        {
            get { return _materialCount; }
            set { _materialCount = value; }
        }

        /// <summary>
        /// Amount is kept separately from MaterialCount; nothing here multiplies a unit price by
        /// the count.
        /// </summary>
        private double _amount;

        public double Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        private DateTime _sellAt;

        public DateTime SellAt
        {
            get { return _sellAt; }
            set { _sellAt = value; }
        }

        private string _receiptNum;

        public string ReceiptNum
        {
            get { return _receiptNum; }
            set { _receiptNum = value; }
        }

        private string _remark;

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        private string _purpose;

        public string Purpose
        {
            get { return _purpose; }
            set { _purpose = value; }
        }

        /// <summary>
        /// The field is named _operateId, while its property is OperatorId.
        /// </summary>
        private int _operateId;

        public int OperatorId
        {
            get { return _operateId; }
            set { _operateId = value; }
        }
    }
}
