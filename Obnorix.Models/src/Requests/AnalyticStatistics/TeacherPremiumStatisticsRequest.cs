/*
 * Carries the filters for a teacher performance statistics query: a campus id, a period, and two
 * switches that choose whether results are grouped by date and by course. It adds these four
 * properties to BaseRequest and does no checking of its own.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;


namespace Obnorix.Models.Requests.AnalyticStatistics
{
    /// <summary>
    /// 教师绩效统计分析请求实体
    /// </summary>
    public class TeacherPremiumStatisticsRequest : BaseRequest
    {  
        #region Property		
        private int _sSchoolId;
		///<summary>
		/// 选择校区Id
		///</summary>
		public int SSchoolId
		{
			get
			{
			    return _sSchoolId;
			}
			set
			{
			    _sSchoolId = value;
			}
		}

        /// <summary>
        /// Defaults to false, so date grouping stays off unless the caller turns it on.
        /// </summary>
        private bool _isDateStatistics;
        ///<summary>
        /// 按照日期统计
        ///</summary>
        public bool IsDateStatistics
        {
            get
            {
                return _isDateStatistics;
            }
            set
            {
                _isDateStatistics = value;
            }
        }
        
        private CustomDateModel _sDateStatistics;
		///<summary>
		/// 选择统计时间段
		///</summary>
		public CustomDateModel SDateStatistics
		{
			get
			{
			    return _sDateStatistics;
			}
			set
			{
			    _sDateStatistics = value;
			}
		}
        
        private bool _isCourseStatistics;
		///<summary>
		/// 是否按照课程统计
		///</summary>
		public bool IsCourseStatistics
		{
			get
			{
			    return _isCourseStatistics;
			}
			set
			{
			    _isCourseStatistics = value;
			}
		}
		#endregion

    }
}
