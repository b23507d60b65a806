/*
 * Course detail row with an id, a decimal price, and three groups of static int codes: state, pay
 * state and outlay state.
 */
namespace Obnorix.Models.Tables.Courses.Students
{
    public class StudentCourseDetail
    {
        /// <summary>
        /// Static readonly rather than const, so the values are read at run time. The codes repeat
        /// across groups: 1 means normal buy, payed or pay depending on which field it is compared
        /// with.
        /// </summary>
        public static readonly int STATE_NORMAL_BUY = 1;

        public static readonly int STATE_DISCOUNT_TRIAL = 2;

        public static readonly int STATE_LASTPAID_TRIAL = 3;

        public static readonly int PAY_STATE_WAITING = 0;

        public static readonly int PAY_STATE_PAYED = 1;

        public static readonly int OUTLAYSTA_STATE_PAY = 1;

        public static readonly int OUTLAYSTA_STATE_ARREARAGE = 0;

        public static readonly int OUTLAYSTA_STATE_UN_CONFIRMED = 2;

        private int _courseDetailId;

        public int CourseDetailId
        {
            get { return _courseDetailId; }
            set { _courseDetailId = value; }
        }

        private decimal _price = 0;


        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }


    }
}
