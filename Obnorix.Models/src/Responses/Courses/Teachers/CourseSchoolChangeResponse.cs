/*
 * Response for a school switch. It holds the dropdown lists for grade, subject, course type and
 * price, a DataTable of course types and a list of course issues. Every member is a plain property
 * that is null until assigned, so a handler may fill only some of them.
 * CourseInitUpdateLoadDataResponse derives from this class and reuses all of these members.
 */
using System.Collections.Generic;
using System.Data;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    /// <summary>
    /// 切换校区响应
    /// </summary>
    public class CourseSchoolChangeResponse : BaseResponse
    {
        /// <summary>
        /// grade下拉列表
        /// </summary>
        private IList<ComboBoxEntry> _gradeList;

        public IList<ComboBoxEntry> GradeList
        {
            get { return _gradeList; }
            set { _gradeList = value; }
        }

        /// <summary>
        /// subject下拉列表
        /// </summary>
        private IList<ComboBoxEntry> _subjectList;

        public IList<ComboBoxEntry> SubjectList
        {
            get { return _subjectList; }
            set { _subjectList = value; }
        }

        /// <summary>
        /// 课种下拉列表
        /// </summary>
        private IList<ComboBoxEntry> _typeList;

        /// <summary>
        /// CoursetypeList is backed by _typeList and holds ComboBoxEntry items. CoursetypeTable
        /// keeps course types as a DataTable, and the two are filled separately.
        /// </summary>
        public IList<ComboBoxEntry> CoursetypeList
        {
            get { return _typeList; }
            set { _typeList = value; }
        }

        /// <summary>
        /// 课种列表
        /// </summary>
        private DataTable _coursetypeTable;

        public DataTable CoursetypeTable
        {
            get { return _coursetypeTable; }
            set { _coursetypeTable = value; }
        }

        /// <summary>
        /// 价格表列表
        /// </summary>
        private IList<ComboBoxEntry> _priceList;

        public IList<ComboBoxEntry> PriceList
        {
            get { return _priceList; }
            set { _priceList = value; }
        }

        private IList<Tables.Courses.Teachers.CourseIssue> courseIssueList;

        public IList<Tables.Courses.Teachers.CourseIssue> CourseIssueList
        {
            get { return courseIssueList; }
            set { courseIssueList = value; }
        }
    }
}
