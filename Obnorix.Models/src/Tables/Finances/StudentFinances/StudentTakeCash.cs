/*
 * Describes one cash withdrawal for a student. It holds ids and display names for the student,
 * school and teacher, the amount taken, two balance figures, the time, a remark, a phone number
 * and a receipt number. Every property stores its field unchanged, and no balance is computed from
 * the amount here. ToString reports only the three ids.
 */
using System;

namespace Obnorix.Models.Tables.Finances.StudentFinances
{
 
    public class StudentTakeCash
    {
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private int _studentId;
        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        /// <summary>
        /// StudentNum is text, separate from the int StudentId.
        /// </summary>
        private string _studentNum;
        public string StudentNum
        {
            get { return _studentNum; }
            set { _studentNum = value; }
        }

        private string _studentname;
        public string StudentName
        {
            get { return _studentname; }
            set { _studentname = value; }
        }

        private int _schoolId;
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        private string _schoolName;
        public string SchoolName
        {
            get { return _schoolName; }
            set { _schoolName = value; }
        }

        /// <summary>
        /// TakeCashAmount, SumAccountBalance and AccountBalance are independent doubles; none is
        /// derived from another in this class.
        /// </summary>
        private double _takeCashAmount;
        public double TakeCashAmount
        {
            get { return _takeCashAmount; }
            set { _takeCashAmount = value; }
        }

        private double _sumAccountBalance;

        public double SumAccountBalance
        {
            get { return _sumAccountBalance; }
            set { _sumAccountBalance = value; }
        }
        

        private double _accountBalance;

        public double AccountBalance
        {
            get { return _accountBalance; }
            set { _accountBalance = value; }
        }


        /// <summary>
        /// This is DateTime.MinValue until set.
        /// </summary>
        private DateTime _takeCashAt;
        public DateTime TakeCashAt
        {
            get { return _takeCashAt; }
            set { _takeCashAt = value; }
        }

        private int _teacherId;
        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        private string _teacherName;
        public string TeacherName
        {
            get { return _teacherName; }
            set { _teacherName = value; }
        }

        /// <summary>
        /// The field _remarks backs the property Remark.
        /// </summary>
        private string _remarks;
        public string Remark
        {
            get { return _remarks; }
            set { _remarks = value; }
        }
        /// <summary>
        /// The phone number is stored as given, with no format check.
        /// </summary>
        private string _mobilePhone;
        public string MobilePhone
        {
            get { return _mobilePhone; }
            set { _mobilePhone = value; }
        }

        private string _receiptNum;
        /// <summary>
        /// 收据编号
        /// </summary>
        public string ReceiptNum
        {
            get { return _receiptNum; }
            set { _receiptNum = value; }
        }
        /// <summary>
        /// The result starts with a leading comma and leaves out names and amounts; for StudentId
        /// 5, SchoolId 2 and TeacherId 9 it returns ", StudentId: 5, SchoolId: 2, TeacherId: 9".
        /// </summary>
        public override string ToString()
        {
            return ", StudentId: " + StudentId + ", SchoolId: " + SchoolId + ", TeacherId: " + TeacherId;
        }  
    }

}
