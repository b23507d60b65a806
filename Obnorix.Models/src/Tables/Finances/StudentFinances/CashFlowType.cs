using System;
 namespace Obnorix.Models.Tables.Finances.StudentFinances
 {
	/// <summary>
    /// 学员资金流水类型
    /// </summary>
	public class CashFlowType : Obnorix.Commons.Models.Tables.BaseTableModel
	{
	    /// <summary>
        /// 加载默认学员资金流水类型
		/// </summary>
		public static readonly int ID_STUDENT_TOPUP = 1; // 学员充值


	    /// <summary>
	    /// Sorted in ascending order, so a lower value comes first.
	    /// </summary>
	    private int _priority;

		/// <summary>
        /// 排序权重（低至高）
        /// </summary>
		public int Priority
		{
		    get { return _priority; }
		    set { _priority = value; }
		}
        private String typeName;
		/// <summary>
        /// typeName
		/// </summary>
		public String TypeName
		{
			get { return typeName;}
			set { typeName = value;}
		}
	}
}
