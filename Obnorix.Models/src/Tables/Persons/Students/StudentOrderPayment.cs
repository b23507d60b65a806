/*
 * Describes one recorded tuition payment as a flat set of values: the schools by name, the payment
 * and order times, a payment number, the units and amount, the operator and the student. Every
 * property stores what it is given, and nothing relates the two schools, the two times, or the
 * amount to the unit count.
 */
using System;

namespace Obnorix.Models.Tables.Persons.Students
{
    /// <summary>
    /// 学员缴费信息
    /// </summary>
    public class StudentOrderPayment
    {
        /// <summary>
        /// Both school fields are strings, so they compare by text rather than by id.
        /// </summary>
        private string _paymentSchool;
        private string _orderSchool;
        /// <summary>
        /// PaymentAt and OrderAt are non-nullable DateTime values, so an unset time reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _paymentAt;
        private DateTime _orderAt;
        private string _paymentNum;
        private int _orderNum;
        /// <summary>
        /// PaymentAmount is a double, so decimal amounts such as 0.1 are stored only approximately.
        /// </summary>
        private double _paymentAmount;
        private string _operatorName;
        private string _studentName;
        /// <summary>
        /// StudentId and StudentName are stored separately, and nothing here checks that they
        /// describe the same student.
        /// </summary>
        private int _studentId;

        /// <summary>
        /// 缴费校区
        /// </summary>
        public string PaymentSchool
        {
            get { return _paymentSchool; }
            set { _paymentSchool = value; }
        }

        /// <summary>
        /// 订单来源校区
        /// </summary>
        public string OrderSchool
        {
            get { return _orderSchool; }
            set { _orderSchool = value; }
        }

        /// <summary>
        /// 缴费时间
        /// </summary>
        public DateTime PaymentAt
        {
            get { return _paymentAt; }
            set { _paymentAt = value; }
        }

        /// <summary>
        /// 订单生成时间
        /// </summary>
        public DateTime OrderAt
        {
            get { return _orderAt; }
            set { _orderAt = value; }
        }

        /// <summary>
        /// 缴费编号
        /// </summary>
        public string PaymentNum
        {
            get { return _paymentNum; }
            set { _paymentNum = value; }
        }

        /// <summary>
        /// 缴费份数
        /// </summary>
        public int OrderNum
        {
            get { return _orderNum; }
            set { _orderNum = value; }
        }

        /// <summary>
        /// 缴费金额
        /// </summary>
        public double PaymentAmount
        {
            get { return _paymentAmount; }
            set { _paymentAmount = value; }
        }

        /// <summary>
        /// 缴费操作员
        /// </summary>
        public string OperatorName
        {
            get { return _operatorName; }
            set { _operatorName = value; }
        }

        /// <summary>
        /// 学员姓名
        /// </summary>
        public string StudentName
        {
            get { return _studentName; }
            set { _studentName = value; }
        }

        /// <summary>
        /// 学员编号
        /// </summary>
        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
    }
}
