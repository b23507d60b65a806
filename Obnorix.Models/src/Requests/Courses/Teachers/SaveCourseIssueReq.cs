/*
 * A request that carries a series number and a list of CourseRelatedPriorityUpdate entries, in
 * addition to the login name and session held by BaseRequest.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    /// <summary>
    /// 保存课后课程处理请求
    /// </summary>
    public class SaveCourseIssueReq : BaseRequest
    {
        private int _seriesNum;
        /// <summary>
        /// This field stays null until it is set. The setter stores the caller's own list rather
        /// than a copy, so later edits to that list also show here.
        /// </summary>
        private IList<CourseRelatedPriorityUpdate> _courseRelatedPriorityUpdateList;

        /// <summary>
        /// 系列号
        /// </summary>
        public int SeriesNum
        {
            get { return _seriesNum; }
            set { _seriesNum = value; }
        }
        /// <summary>
        /// 关联课程顺序
        /// </summary>
        public IList<CourseRelatedPriorityUpdate> CourseRelatedPriorityUpdateList
        {
            get { return _courseRelatedPriorityUpdateList; }
            set { _courseRelatedPriorityUpdateList = value; }
        }
    }
}
