/*
 * Grade table model that adds a phase id, a name and a sort priority to BaseTableModel.
 */
using System;
 namespace Obnorix.Models.Tables.Bases.Grades
 {
	/// <summary>
    /// 年级；
    /// </summary>
	public class Grade : Obnorix.Commons.Models.Tables.BaseTableModel
	{
		private int _phaseId;
		private String _name;
		private int _priority;

		/// <summary>
        /// 年级阶段（小初高）
        /// </summary>
		public int PhaseId
		{
		    get { return _phaseId; }
		    set { _phaseId = value; }
		}

		/// <summary>
        /// 年级名称
        /// </summary>
		public String Name
		{
		    get { return _name; }
		    set { _name = value; }
		}

		/// <summary>
        /// 排序权重（低至高）
        /// </summary>
		public int Priority
		{
		    get { return _priority; }
		    set { _priority = value; }
		}

		public override String ToString()
		{
			// Appends the three fields to the base text. A null Name prints as nothing, so with
			// priority 2 the end reads ", Name: , Priority: 2".
			return base.ToString()+", PhaseId: "+PhaseId +", Name: "+Name +", Priority: "+Priority; 
		}
	}
}
