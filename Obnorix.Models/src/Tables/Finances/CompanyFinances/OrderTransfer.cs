/*
 * Table model for a student's order transfer between schools. It holds the student, school,
 * amount, handling staff, order number and order type, plus the names of the outgoing and incoming
 * schools. The names are stored as strings next to SchoolId, so nothing here keeps them in step
 * with it.
 */
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Finances.CompanyFinances
{
    public class OrderTransfer : BaseTableModel
    {
        #region 属性
        private int _studentId;

        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        private int _schoolId;
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// Amount held as a double, stored as given with no sign check.
        /// </summary>
        private double _orderAmount;
        public double OrderAmount
        {
            get { return _orderAmount; }
            set { _orderAmount = value; }
        }

        private int _staffId;
        public int StaffId
        {
            get { return _staffId; }
            set { _staffId = value; }
        }

        private string _orderNum;
        public string OrderNum
        {
            get { return _orderNum; }
            set { _orderNum = value; }
        }

        /// <summary>
        /// OrderType is a bare int; this class defines no constants for it.
        /// </summary>
        private int _orderType;
        public int OrderType
        {
            get { return _orderType; }
            set { _orderType = value; }
        }

        private string outSchoolName; //转出校区名称
        public string OutSchoolName
        {
            get { return outSchoolName; }
            set { outSchoolName = value; }
        }

        private string inSchoolName; //转入校区名称
        public string InSchoolName
        {
            get { return inSchoolName; }
            set { inSchoolName = value; }
        }
        #endregion

    }
}
