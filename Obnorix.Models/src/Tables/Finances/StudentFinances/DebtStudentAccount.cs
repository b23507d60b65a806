/*
 * Debt account row for a student at a school: ids and names, the debt amount, the student's state,
 * a phone number and whether the student has a course today. It only holds values and computes
 * neither the debt nor the today flag.
 */
using System;

namespace Obnorix.Models.Tables.Finances.StudentFinances
{
    /// <summary>
    /// 欠费账户实体
    /// </summary>
    public class DebtStudentAccount
    {
        #region Property

        /// <summary>
        /// Int32 is the same type as int, so these ids mix with int fields elsewhere without
        /// conversion.
        /// </summary>
        private Int32 _studentId;

        /// <summary>
        /// 学员编号
        /// </summary>
        public Int32 StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        private string _studentname;

        /// <summary>
        /// 学员姓名
        /// </summary>
        public string StudentName
        {
            get { return _studentname; }
            set { _studentname = value; }
        }

        private Int32 _schoolId;

        /// <summary>
        /// 校区编号
        /// </summary>
        public Int32 SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        private string _schoolname;

        /// <summary>
        /// 校区名称
        /// </summary>
        public string SchoolName
        {
            get { return _schoolname; }
            set { _schoolname = value; }
        }

        /// <summary>
        /// System.Double is double. The amount is whatever the producer sets; the class neither
        /// rounds it nor checks its sign.
        /// </summary>
        private System.Double _debtAmount;

        /// <summary>
        /// 欠费金额。
        /// </summary>
        public System.Double DebtAmount
        {
            get { return _debtAmount; }
            set { _debtAmount = value; }
        }

        /// <summary>
        /// A raw int; this class defines no values for it.
        /// </summary>
        private Int32 _studentState;

        public Int32 StudentState
        {
            get { return _studentState; }
            set { _studentState = value; }
        }

        private string _phone;

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        /// <summary>
        /// False by default, so a row filled without this field reads as having no course today.
        /// </summary>
        private bool _hasTodayCourse;

        public bool HasTodayCourse
        {
            get { return _hasTodayCourse; }
            set { _hasTodayCourse = value; }
        }

        #endregion
    }

}
