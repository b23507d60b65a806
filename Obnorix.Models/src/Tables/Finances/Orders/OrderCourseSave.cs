/*
 * Holds one course line of an order being saved: school, student and name, course, lesson hours
 * bought, three decimal amounts and the operator's staff id. MarketAmount is the package's listed
 * fee and PayableAmount is what is actually owed. The discount is their difference, e.g. 1200.00
 * listed against 1000.00 payable is 200.00 off.
 */
namespace Obnorix.Models.Tables.Finances.Orders
{
    /// <summary>
    /// 订单课程实体
    /// </summary>
    public class OrderCourseSave
    {
        private int _schoolId;

        private int _studentId;

        /// <summary>
        /// The name travels alongside the id and is not checked against it.
        /// </summary>
        private string _studentName;

        private int _courseId;

        /// <summary>
        /// An int count that defaults to 0; nothing here rejects zero or negative hours.
        /// </summary>
        private int _buyLesson;

        private decimal _marketAmount;

        private decimal _payableAmount;

        /// <summary>
        /// Stored apart from both package amounts, so a caller that needs the full sum must add it,
        /// e.g. 1000.00 payable plus 80.00 material is 1080.00.
        /// </summary>
        private decimal _materialAmount;

        private int _staffId;

        //本校ID
        public int SchoolId
        {
            get
            {
                return _schoolId;
            }
            set
            {
                _schoolId = value;
            }
        }

        //学员Id
        public int StudentId
        {
            get
            {
                return _studentId;
            }
            set
            {
                _studentId = value;
            }
        }

        public string StudentName
        {
            get
            {
                return _studentName;
            }
            set
            {
                _studentName = value;
            }
        }

        //课程Id
        public int CourseId
        {
            get
            {
                return _courseId;
            }
            set
            {
                _courseId = value;
            }
        }

        //购买的课程包课时
        public int BuyLesson
        {
            get
            {
                return _buyLesson;
            }
            set
            {
                _buyLesson = value;
            }
        }

        //课程包课时费用
        public decimal MarketAmount
        {
            get
            {
                return _marketAmount;
            }
            set
            {
                _marketAmount = value;
            }
        }

        //实际应缴纳的课程包课时费用
        public decimal PayableAmount
        {
            get
            {
                return _payableAmount;
            }
            set
            {
                _payableAmount = value;
            }
        }

        //课程内含教材费
        public decimal MaterialAmount
        {
            get
            {
                return _materialAmount;
            }
            set
            {
                _materialAmount = value;
            }
        }

        //操作员Id
        public int StaffId
        {
            get
            {
                return _staffId;
            }
            set
            {
                _staffId = value;
            }
        }
    }
}
