/*
 * Carries the query for teacher contracts: a campus, a teacher, and a start and end date. Each
 * property simply wraps its private field.
 */
using System;
using Obnorix.Commons.Models.Requests;


namespace Obnorix.Models.Requests.Finances.TeacherContracts
{
    /// <summary>
    /// 请求获取教师合同
    /// </summary>
    public class GetTeacherContractRequest : BaseRequest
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
        /// A TeacherId left unset reads as 0, and so does SchoolId; both dates default to
        /// DateTime.MinValue.
        /// </summary>
        private int _teacherId;
		///<summary>
		/// 教师Id
		///</summary>
		public int TeacherId
		{
			get
			{
			    return _teacherId;
			}
			set
			{
			    _teacherId = value;
			}
		}
        
        private DateTime _startDate;
		///<summary>
		/// 开始时间
		///</summary>
		public DateTime StartDate
		{
			get
			{
			    return _startDate;
			}
			set
			{
			    _startDate = value;
			}
		}
        
        private DateTime _endDate;
		///<summary>
		/// 结束时间
		///</summary>
		public DateTime EndDate
		{
			get
			{
			    return _endDate;
			}
			set
			{
			    _endDate = value;
			}
		}
		#endregion
    }
}
