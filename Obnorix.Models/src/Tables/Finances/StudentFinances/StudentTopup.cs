/*
 * Describes one recorded student top-up on top of the BaseTableModel members. It holds student and
 * school IDs and names, the time, the amount, the balance afterwards, a remark, the handling
 * staff, a receipt number and an sbyte top-up type. Three static readonly sbyte fields give the
 * named values 1, 2 and 3 for that type. Static fields are never serialized, so only the
 * DataMember properties go on the wire. AfterBalance is stored as given rather than computed from
 * TopupAmount.
 */
using Obnorix.Commons.Models.Tables;
using System;
using System.Runtime.Serialization;

namespace Obnorix.Models.Tables.Finances.StudentFinances
{
    /// <summary>
    /// 学生充值
    /// </summary>
    [DataContract]
    public class StudentTopup : BaseTableModel
    {
        private int _studentId;
        private String _studentNum;
        /// <summary>
        /// Field names such as _studentname and _remarks differ in case or form from their
        /// properties. Only the property names, such as StudentName and Remark, appear in the
        /// contract.
        /// </summary>
        private String _studentname;
        private int _schoolId;
        private String _schoolname;
        private DateTime _topupat;
        /// <summary>
        /// Double with no check here, so zero or negative amounts are stored as given.
        /// </summary>
        private Double _topupamount;
        private Double _afterBalance;
        private String _remarks;
        private int _staffid;
        private String _staffname;
        private String _receiptNum;
        private sbyte topupType;

        [DataMember]
        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
        [DataMember]
        public String StudentNum
        {
            get { return _studentNum; }
            set { _studentNum = value; }
        }
        [DataMember]
        public String StudentName
        {
            get { return _studentname; }
            set { _studentname = value; }
        }
        [DataMember]
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        [DataMember]
        public String SchoolName
        {
            get { return _schoolname; }
            set { _schoolname = value; }
        }

        //充值类型
        public static readonly sbyte CASH = 1, SWIPE_CARD = 2, BANK_TRANSFER = 3;

        /// <summary>
        /// 充值时间
        /// </summary>
        [DataMember]
        public DateTime TopupAt
        {
            get { return _topupat; }
            set { _topupat = value; }
        }        
        /// <summary>
        /// 充值金额
        /// </summary>
        [DataMember]
        public Double TopupAmount
        {
            get { return _topupamount; }
            set { _topupamount = value; }
        }     
        /// <summary>
        /// 充值后余额
        /// </summary>
        [DataMember]
        public Double AfterBalance
        {
            get { return _afterBalance; }
            set { _afterBalance = value; }
        }      
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public String Remark
        {
            get { return _remarks; }
            set { _remarks = value; }
        }        
        
        /// <summary>
        /// 经办人 StaffId
        /// </summary>
        [DataMember]
        public int StaffId
        {
            get { return _staffid; }
            set { _staffid = value; }
        }        
        [DataMember]
        public String StaffName
        {
            get { return _staffname; }
            set { _staffname = value; }
        }        
        /// <summary>
        /// 充值单号
        /// </summary>
        [DataMember]
        public String ReceiptNum
        {
            get { return _receiptNum; }
            set { _receiptNum = value; }
        }
        /// <summary>
        /// Same sbyte type as the CASH, SWIPE_CARD and BANK_TRANSFER fields, so it compares with
        /// them directly. A new instance holds 0, which none of the three equals.
        /// </summary>
        [DataMember]
        public sbyte TopupType
        {
            get { return topupType; }
            set { topupType = value; }
        }
        
    }
}
