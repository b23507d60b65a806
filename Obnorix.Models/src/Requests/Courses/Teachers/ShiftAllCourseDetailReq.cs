using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Courses.Teachers;


namespace Obnorix.Models.Requests.Courses.Teachers
{
    /// <summary>
    /// 全课程顺延参数
    /// </summary>
    public class ShiftAllCourseDetailReq : BaseRequest
    {
	    /// <summary>
	    /// 课程Id
	    /// </summary>
        public int CourseId { get; set; }
	    /// <summary>
	    /// 老师Id
	    /// </summary>
        public int TeacherId { get; set; }
	
        ///<summary>
        /// 需要更新课程节列表
        /// UnMapped Property
        ///</summary>
        private IList<UpdateShiftCourseDetail> _updateShiftCourseDetailList;
		///<summary>
		/// 需要更新课程节列表
		///</summary>
		public IList<UpdateShiftCourseDetail> UpdateShiftCourseDetailList
		{
			// CourseId and TeacherId are auto-properties and read as 0 when unset. The detail list
			// is null until assigned.
			get
			{
			    return _updateShiftCourseDetailList;
			}
			set
			{
			    _updateShiftCourseDetailList = value;
			}
		}
    }
}
