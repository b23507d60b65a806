/*
 * Account history row for a student's top-ups: staff name, school, date, top-up and refund amounts
 * as doubles, a remark and a receipt number.
 */
using System;

namespace Obnorix.Models.Tables.Persons.Students
{
    /// <summary>
    /// StudentHistory 学员充值记录账户历史
    /// </summary>
    public class StudentHistory
    {
        private string _staffName;
        public string StaffName
        {
            get { return _staffName; }
            set { _staffName = value; }
        }

        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        private DateTime _topupDate;

        public DateTime TopupDate
        {
            get { return _topupDate; }
            set { _topupDate = value; }
        }

        private double _topupAmount;

        public double TopupAmount
        {
            get { return _topupAmount; }
            set { _topupAmount = value; }
        }

        /// <summary>
        /// Kept separate from TopupAmount; the class stores both and computes no net amount.
        /// </summary>
        private double _refundAmount;

        public double RefundAmount
        {
            get { return _refundAmount; }
            set { _refundAmount = value; }
        }

        private string remark;

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        private string receiptNum;

        /// <summary>
        /// 票据号
        /// </summary>
        public string ReceiptNum
        {
            get { return receiptNum; }
            set { receiptNum = value; }
        }

        /// <summary>
        /// StudentHistory derives directly from object, so base.ToString() gives the full type
        /// name. For school 2, top-up 100 and refund 0 the result is
        /// "Obnorix.Models.Tables.Persons.Students.StudentHistory,SchoolId:2,TopupDate:
        /// &lt;date&gt;,TopupAmount: 100, RefundAmount: 0".
        /// </summary>
        public override string ToString()
        {
            return base.ToString() + ",SchoolId:" + SchoolId + ",TopupDate: " + TopupDate + ",TopupAmount: " + TopupAmount + ", RefundAmount: " + RefundAmount;
        }
    }
}
