/*
 * Response that carries a list of CourseRelated items, named for the previous issue's courses and
 * commented as the first lesson. The list is stored by reference and is null until set.
 */
using System;
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    /// <summary>
    /// 通过课程Id获取第一课程的相关信心
    /// </summary>
    [Serializable]
    public class GetCourseListByCourseIssueIdResp:BaseResponse
    {

        private IList<CourseRelated> prevIssueCourseList;
        /// <summary>
        /// 首次上课相关的列表
        /// </summary>
        public IList<CourseRelated> PrevIssueCourseList
        {
            get { return prevIssueCourseList; }
            set { prevIssueCourseList = value; }
        }
    }
}
