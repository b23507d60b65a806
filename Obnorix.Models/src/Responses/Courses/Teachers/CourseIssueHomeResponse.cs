/*
 * Returns two lists of CourseIssue in one response, under CourseIssueList and AllCourseIssueList.
 * The class keeps them as separate references and does not check that one is a subset of the
 * other.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Courses.Teachers;
using System.Collections.Generic;
namespace Obnorix.Models.Responses.Courses.Teachers
{
    /**
  *  功能:  教案组首页 响应 
  */

    public class CourseIssueHomeResponse : BaseResponse
    {
        private IList<CourseIssue> _courseIssueList;

        private IList<CourseIssue> _allCourseIssueList;

        /**
     * 取列表
     * 
     * @return
     */

        public IList<CourseIssue> CourseIssueList
        {
            get { return _courseIssueList; }
            set { this._courseIssueList = value; }
        }

        /**
         * 取所有列表
         * 
         * @return
         */

        public IList<CourseIssue> AllCourseIssueList
        {
            get { return _allCourseIssueList; }
            set { this._allCourseIssueList = value; }
        }
    }
}
