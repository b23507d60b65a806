/*
 * Bundles the parameters for exporting teacher performance to Excel: a scope id with a flag saying
 * whether that id is a campus id, a teacher id and an attendance date range. The class only stores
 * the values; the flag and the range bounds are interpreted by whoever reads the request.
 */
using System;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;


namespace Obnorix.Models.Requests.Attendances.CourseAttendances
{
    /// <summary>
    /// 教师绩效导出Excel请求
    /// </summary>
   public class TeacherPremiumExportRequest : BaseRequest
    {
                #region Proeprty	
                        
        /// <summary>
        /// Defaults to false, so SchoolId is not marked as a campus id unless this is set.
        /// </summary>
        private bool isSchoolId;
		///<summary>
		/// 标识sSchoolId是不是校区Id
		///</summary>
		public bool IsSchoolId
		{
			get
			{
			    return isSchoolId;
			}
			set
			{
			    isSchoolId = value;
			}
		}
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
                
        private int _teacherId;
		///<summary>
		/// 老师Id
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
		/// 考勤开始时间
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
		/// 考勤结束时间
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
