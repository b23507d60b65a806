/*
 * Response used to set up teacher contract editing. It bundles a contract DataTable, a typed
 * TeacherContract, combo entries for custom premiums and for teachers, and a teacher id. The
 * DataTable and the typed contract are separate properties, so nothing ties their contents
 * together, and a change to one is not reflected in the other.
 */
using System.Collections.Generic;
using System.Data;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Finances.TeacherContracts;

 namespace Obnorix.Models.Responses.Finances.TeacherContracts
 {
	/// <summary>
    /// 初始化老师合同
    /// </summary>
	public class TeacherContractEditInfoResp : BaseResponse
	{

        private DataTable _teacherContractDt;
        private TeacherContract _teacherContract;
        private IList<ComboBoxEntry> _premiumCustomList;
        private IList<ComboBoxEntry> _teacherList;
	    private int _teacherId;

        /// <summary>
        /// 老师签约信息表
		/// </summary>
        public DataTable TeacherContractDt
        {
            get { return _teacherContractDt; }
            set { _teacherContractDt = value; }
        }

		/// <summary>
        /// 用来编辑使用
		/// </summary>
		public TeacherContract TeacherContract
		{
		    get { return _teacherContract; }
		    set { _teacherContract = value; }
		}

		/// <summary>
        /// 自定义课酬列表
        /// </summary>
		public IList<ComboBoxEntry> PremiumCustomList
		{
            get { return _premiumCustomList; }
            set { _premiumCustomList = value; }
		}

		/// <summary>
        /// 老师列表
		/// </summary>
		public IList<ComboBoxEntry> TeacherList
		{
            get { return _teacherList; }
            set { _teacherList = value; }
		}

		/// <summary>
        /// 教师Id
		/// </summary>
		public int TeacherId
		{
            // TeacherId is 0 until set, and it is not read from TeacherContract.
            get { return _teacherId; }
            set { _teacherId = value; }
		}
	}
}
