/*
 * Pending material order holding student, material and school ids, an order quantity and a decimal
 * purchase price. It has no id of its own and does not extend BaseTableModel.
 */
using Obnorix.Commons.Consts;
 namespace Obnorix.Models.Tables.Courses.Teachers
 {
	public class MaterialPendingOrder 
	{
		private int studentId;
		private int materialId;
		private int schoolId;
		/// <summary>
		/// OrderNum and PayPrice are stored separately; nothing here multiplies them or rejects
		/// zero or negative values.
		/// </summary>
		private int orderNum;
		private decimal payPrice;

		/// <summary>
        /// 学员id
		/// </summary>
		public int StudentId
		{
			get { return studentId;}
			set { studentId = value;}
		}
		/// <summary>
        /// 教材id
		/// </summary>
		public int MaterialId
		{
			get { return materialId;}
			set { materialId = value;}
		}
		/// <summary>
        /// 校区id
		/// </summary>
		public int SchoolId
		{
			get { return schoolId;}
			set { schoolId = value;}
		}
		/// <summary>
        /// 订购数
		/// </summary>
		public int OrderNum
		{
			get { return orderNum;}
			set { orderNum = value;}
		}
		/// <summary>
        /// 购买价
		/// </summary>
		public decimal PayPrice
		{
			get { return payPrice;}
			set { payPrice = value;}
		}
	}
}
