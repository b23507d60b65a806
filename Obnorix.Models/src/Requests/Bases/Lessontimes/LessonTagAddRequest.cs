/*
 * Carries the data for adding a lesson tag: its school, its name, and a start and end date.
 */
using Obnorix.Commons.Models.Requests;
using System;

namespace Obnorix.Models.Requests.Bases.Lessontimes
{
    /// <summary>
    /// 新增节次标签请求
    /// </summary>
    public class LessonTagAddRequest : BaseRequest
    {
        #region Properties
        private int _schoolId;
        /// <summary>
        /// 校区ID
        /// </summary>
        public int SchoolId { get { return _schoolId; } set { _schoolId = value; } } 
        /// <summary>
        /// Null until set.
        /// </summary>
        private string _LessonTagName;
        /// <summary>
        /// 节次名称
        /// </summary>
        public string LessonTagName { get { return _LessonTagName; } set { _LessonTagName = value; } }
        /// <summary>
        /// Neither setter compares StartDate with EndDate, so their order is left to the caller;
        /// when unset, both are DateTime.MinValue.
        /// </summary>
        private DateTime startDate;
        /// <summary>
        /// 开课日期
        /// </summary>
        public DateTime StartDate { get { return startDate; } set { startDate = value; } }
        private DateTime endDate;
        /// <summary>
        /// 下课日期
        /// </summary>
        public DateTime EndDate { get { return endDate; } set { endDate = value; } }

        #endregion
    }
}
