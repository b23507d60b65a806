using System;

namespace Obnorix.Models.Tables.Courses.Teachers
{
    /// <summary>
    /// 客户教材保存实体
    /// </summary>
    public class StudentMaterialSave
    {
        /// <summary>
        /// 学习中心，查询用
        /// </summary>
        private int _customerId;
        /// <summary>
        /// 教材ID
        /// </summary>
        private int _materialId;

        /// <summary>
        /// 销售数量
        /// </summary>
        private int _addSellCount;

        /// <summary>
        /// 金额
        /// </summary>
        private decimal _amount;

        /// <summary>
        /// 领取日期
        /// </summary>
        private DateTime _payAt;

        /// <summary>
        /// 收据号
        /// </summary>
        private string _receiptNum;

        /// <summary>
        /// 备注
        /// </summary>
        private string _remark;

        /// <summary>
        /// 缴费目的
        /// </summary>
        private string _purpose;

        /// <summary>
        /// 操作员ID
        /// </summary>
        private int _operateId;

        /// <summary>
        /// 学生Id
        /// </summary>
        private int _studentId;

        /// <summary>
        /// 课程Id
        /// </summary>
        private int _courseId;

        /// <summary>
        /// 价格
        /// </summary>
        private decimal _payPrice;

        /// <summary>
        /// 客户ID
        /// </summary>
        public int CustomerId
        {
            // Its backing field is described as the learning center and used for querying, while
            // the property is described as the customer ID.
            get { return _customerId; }
            set { _customerId = value; }
        }

        /// <summary>
        /// 教材ID
        /// </summary>
        public int MaterialId
        {
            get { return _materialId; }
            set { _materialId = value; }
        }

        /// <summary>
        /// 销售数量
        /// </summary>
        public int AddSellCount
        {
            // Number of copies sold in this save; together with PayPrice and Amount it describes
            // the charge.
            get { return _addSellCount; }
            set { _addSellCount = value; }
        }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount
        {
            // Total money for this sale, held as decimal like PayPrice, so money sums avoid double
            // rounding.
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// 领取日期
        /// </summary>
        public DateTime PayAt
        {
            // Date the material was handed over, despite the Pay prefix.
            get { return _payAt; }
            set { _payAt = value; }
        }

        /// <summary>
        /// 收据号
        /// </summary>
        public string ReceiptNum
        {
            get { return _receiptNum; }
            set { _receiptNum = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// 缴费目的
        /// </summary>
        public string Purpose
        {
            get { return _purpose; }
            set { _purpose = value; }
        }

        /// <summary>
        /// 操作员ID
        /// </summary>
        public int OperatorId
        {
            // The property is named OperatorId while its backing field is _operateId.
            get { return _operateId; }
            set { _operateId = value; }
        }

        /// <summary>
        /// 学生Id
        /// </summary>
        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        /// <summary>
        /// 课程Id
        /// </summary>
        public int CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }
        /// <summary>
        /// 价格
        /// </summary>
        public decimal PayPrice
        {
            get { return _payPrice; }
            set { _payPrice = value; }
        }

        /// <summary>
        /// Current time carried in the entity, so the receiver has a stamp to record with the save.
        /// </summary>
        private DateTime nowAt;

        /// <summary>
        /// 当前时间
        /// </summary>
        public DateTime NowAt
        {
            get { return nowAt; }
            set { nowAt = value; }
        }
    }
}
