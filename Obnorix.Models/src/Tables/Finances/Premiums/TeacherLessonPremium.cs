/*
 * Records one lesson premium entry: the course detail and student it comes from, the amount as a
 * double, the billing date and a premium custom id. Two flags record whether absence and arrears
 * were counted.
 */
using System;



namespace Obnorix.Models.Tables.Finances.Premiums
{
    /// <summary>
    /// 顾问提成
    /// 欠费需补  老师提成  
    /// 公式：
    ///     流失后.欠款需退时，原来欠款越多，扣款越多，提成越多
    ///     流失后，欠款是负的时候，(欠款值-扣款值)/2
    ///     流失后，未欠款时候，扣款值
    ///     
    /// 主要是继续上课需要产生的提成，
    ///     流失后，扣款产生的提成，另一个表PremiumStudentRevoke(学员流失提成表)
    /// </summary>
    public class TeacherLessonPremium
    {
        //防连减
        public static readonly int STUDENT_ALL;

        private int _id;
        private int _courseDetailId;
        /// <summary>
        /// Held as a double, so adding 0.1 and 0.2 gives 0.30000000000000004 rather than exactly
        /// 0.3.
        /// </summary>
        private double _premiumAmount;
        private int _studentId;
        /// <summary>
        /// If never assigned, it stays at DateTime.MinValue.
        /// </summary>
        private DateTime _billingDate;
        private int _premiumCustomId;

        /// <summary>
        /// Both flags start false, so a new entry counts neither absence nor arrears until they are
        /// set.
        /// </summary>
        private bool _isCalAbsence;
        private bool _isCalArrear;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public int CourseDetailId
        {
            get { return _courseDetailId; }
            set { _courseDetailId = value; }
        }
        public double PremiumAmount
        {
            get { return _premiumAmount; }
            set { _premiumAmount = value; }
        }
        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
        public DateTime BillingDate
        {
            get { return _billingDate; }
            set { _billingDate = value; }
        }
        public int PremiumCustomId
        {
            get { return _premiumCustomId; }
            set { _premiumCustomId = value; }
        }
        public bool IsCalAbsence
        {
            get { return _isCalAbsence; }
            set { _isCalAbsence = value; }
        }
        public bool IsCalArrear
        {
            get { return _isCalArrear; }
            set { _isCalArrear = value; }
        }
    }
}
