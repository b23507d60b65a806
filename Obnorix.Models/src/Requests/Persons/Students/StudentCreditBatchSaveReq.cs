/*
 * Submits a batch of student credit records for one campus, together with one shared remark.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Persons.Students;


namespace Obnorix.Models.Requests.Persons.Students
{
    /// <summary>
    /// 小留学版qq对话框批量清理学生学分（qq家长群）请求
    /// </summary>
    public class StudentCreditBatchSaveReq : BaseRequest
    {
		#region Property		
        private int _schoolId;
		///<summary>
		/// 校区Id
		///</summary>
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
        
        /// <summary>
        /// The remark is a single string for the whole batch, not one per record.
        /// </summary>
        private string _remark;
		///<summary>
		/// 备注说明
		///</summary>
		public string Remark
		{
			get
			{
			    return _remark;
			}
			set
			{
			    _remark = value;
			}
		}
        
        /// <summary>
        /// Typed as the concrete List rather than IList, and null until assigned; the instance
        /// passed in is kept as it is.
        /// </summary>
        private List<StudentCredit> _studentCreditList;
		///<summary>
		/// 学生学分列表
		///</summary>
		public List<StudentCredit> StudentCreditList
		{
			get
			{
			    return _studentCreditList;
			}
			set
			{
			    _studentCreditList = value;
			}
		}
		#endregion
    }
}
