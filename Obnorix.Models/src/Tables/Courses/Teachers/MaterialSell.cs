namespace Obnorix.Models.Tables.Courses.Teachers
{
    /// <summary>
    /// Row for a material sale to a student, with its pay and refund state.
    /// </summary>
    public class MaterialSell
    {
        /// <summary>
        /// 学生姓名
        /// </summary>
        private string _studentName;

        /// <summary>
        /// 学生姓名
        /// </summary>
        public string StudentName
        {
            get { return _studentName; }
            set { _studentName = value; }
        }

        /// <summary>
        /// 教材姓名
        /// </summary>
        private string _materialName;

        /// <summary>
        /// 教材姓名
        /// </summary>
        public string MaterialName
        {
            get { return _materialName; }
            set { _materialName = value; }
        }

        /// <summary>
        /// 价格
        /// </summary>
        private double _price;

        /// <summary>
        /// 价格
        /// </summary>
        public double Price
        {
            get { return _price; }
            set { _price = value; }
        }

        /// <summary>
        /// 学生教材ID
        /// </summary>
        private int _studentMaterialId;

        /// <summary>
        /// 学生教材ID
        /// </summary>
        public int StudentMaterialId
        {
            get { return _studentMaterialId; }
            set { _studentMaterialId = value; }
        }

        /// <summary>
        /// 缴费状态 0退款未缴1退款已缴2退款退货3已退款已缴4已退款退货
        /// </summary>
        private int _payState;

        /// <summary>
        /// 缴费状态
        /// </summary>
        public int PayState
        {
            // Values 0 to 4 follow the list on the backing field: refund unpaid, refund paid,
            // refund returned, refunded and paid, refunded and returned.
            get { return _payState; }
            set { _payState = value; }
        }
    }
}
