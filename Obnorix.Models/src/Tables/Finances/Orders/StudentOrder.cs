/*
 * Describes one student order as a flat record: order number, student and school identity, order
 * date, summed lesson and money figures, payment state, receipt number, staff id and a list of
 * StudentOrderDetail lines. Every property is a plain get/set over its field. The sums are
 * therefore stored as given, not recomputed from StudentDetailList, and whoever fills the order
 * must keep them consistent with the lines. The two static fields name the values 0 and 1 for an
 * unpaid and a paid state.
 */
using Obnorix.Models.Tables.Finances.StudentFinances;
using System;
using System.Collections.Generic;

namespace Obnorix.Models.Tables.Finances.Orders
{
    public class StudentOrder
    {
        /// <summary>
        /// A long rather than an int, so order numbers above int.MaxValue (2,147,483,647) still
        /// fit.
        /// </summary>
        private long _ordernum;
        private int _studentId;
        private string _studentNum;
        private string _studentname;
        private int _schoolId;
        private string _schoolName;
        private DateTime _orderDate;
        private int _sumbuylesson;
        /// <summary>
        /// The money sums use double, while MaterialRevoke uses decimal; moving an amount between
        /// the two types needs an explicit cast.
        /// </summary>
        private double _summarketamount;
        private double _sumdiscountamount;
        private double _summaterialamount;
        private double _sumpayableamount;
        private double _paidAmount;
        private double _debtAmount;
        private double _accountbalance;
        private int _paymentState;
        private string _receiptnum;
        private int _staffid;
        private IList<StudentOrderDetail> _studentdetaillist;

        /// <summary>
        /// These are static readonly rather than const, so they can't be switch case labels;
        /// compare with == instead. A new order's PaymentState is 0, which equals STATE_UNPAY.
        /// </summary>
        public static readonly int STATE_UNPAY = 0;
        public static readonly int STATE_PAYED = 1;

        public long OrderNum 
        {
            get { return _ordernum; }
            set { _ordernum = value; }
        }
        public int StudentId 
        { 
            get { return _studentId; }
            set { _studentId = value; }
        }
        public string StudentNum
        {
            get { return _studentNum; }
            set { _studentNum = value; }
        }
        public string StudentName 
        { 
            get { return _studentname; }
            set { _studentname = value; }
        }
        public int SchoolId 
        { 
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        public string SchoolName 
        { 
            get { return _schoolName; }
            set { _schoolName = value; }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue when never set.
        /// </summary>
        public DateTime OrderDate
        {
            get { return _orderDate; }
            set { _orderDate = value; }
        }
        public int SumBuyLesson
        {
            get { return _sumbuylesson; }
            set { _sumbuylesson = value; }
        }
        public double SumMarketAmount
        {
            get { return _summarketamount; }
            set { _summarketamount = value; }
        }
        public double SumDiscountAmount
        {
            get { return _sumdiscountamount; }
            set { _sumdiscountamount = value; }
        }
        public double SumMaterialAmount
        {
            get { return _summaterialamount; }
            set { _summaterialamount = value; }
        }
        public double SumPayableAmount
        {
            get { return _sumpayableamount; }
            set { _sumpayableamount = value; }
        }
        public double PaidAmount
        {
            get { return _paidAmount; }
            set { _paidAmount = value; }
        }
        public double DebtAmount
        {
            get { return _debtAmount; }
            set { _debtAmount = value; }
        }
        public double AccountBalance
        {
            get { return _accountbalance; }
            set { _accountbalance = value; }
        }
        public int PaymentState
        {
            get { return _paymentState; }
            set { _paymentState = value; }
        }
        public string ReceiptNum
        {
            get { return _receiptnum; }
            set { _receiptnum = value; }
        }
        public int StaffId
        {
            get { return _staffid; }
            set { _staffid = value;}
        }
        /// <summary>
        /// Null until assigned; code that iterates the details must check for null first.
        /// </summary>
        public IList<StudentOrderDetail> StudentDetailList
        {
            get { return _studentdetaillist; }
            set { _studentdetaillist = value; }
        }
    }
}
