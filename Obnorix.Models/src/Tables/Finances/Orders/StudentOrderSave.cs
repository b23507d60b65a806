/*
 * Holds the order-level totals for a save: school, student, total lesson hours bought, the market,
 * payable and material sums, and the operator's staff id.
 */
namespace Obnorix.Models.Tables.Finances.Orders
{
    /// <summary>
    /// 订单实体
    /// </summary>
    public class StudentOrderSave
    {
        private int _schoolId;

        private int _studentId;

        /// <summary>
        /// The sum fields are plain values set by the caller. Nothing here adds them up from
        /// OrderCourseSave lines or checks that they match.
        /// </summary>
        private int _buySumLesson;

        private decimal _marketSumAmount;

        private decimal _payableSumAmount;

        private decimal _materialSumAmount;

        private int _staffId;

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

        public int BuySumLesson
        {
            get
            {
                return _buySumLesson;
            }
            set
            {
                _buySumLesson = value;
            }
        }

        public decimal MarketSumAmount
        {
            get
            {
                return _marketSumAmount;
            }
            set
            {
                _marketSumAmount = value;
            }
        }

        public decimal PayableSumAmount
        {
            get
            {
                return _payableSumAmount;
            }
            set
            {
                _payableSumAmount = value;
            }
        }

        public decimal MaterialSumAmount
        {
            get
            {
                return _materialSumAmount;
            }
            set
            {
                _materialSumAmount = value;
            }
        }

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

        /// <summary>
        /// Builds a one-line summary of five fields, leaving out MaterialSumAmount and StaffId. For
        /// values 3, 17, 40, 4000.00 and 3600.00 it gives "SchoolId: 3,StudentId: 17,BuySumLesson:
        /// 40,MarketSumAmount: 4000.00,PayableSumAmount: 3600.00". The decimals are formatted with
        /// the current culture.
        /// </summary>
        public override string ToString()
        {
            return "SchoolId: " + SchoolId + ",StudentId: " + StudentId + ",BuySumLesson: " + BuySumLesson + ",MarketSumAmount: " + MarketSumAmount + ",PayableSumAmount: " + PayableSumAmount;
        }
    }
}
