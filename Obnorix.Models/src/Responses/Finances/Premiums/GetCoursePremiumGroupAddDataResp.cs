/*
 * Response with three drop-down option lists, for grades, subjects and course types, each made of
 * ComboBoxEntry items.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Responses.Finances.Premiums
{
    /// <summary>
    /// The backing fields here lack the underscore prefix used elsewhere. Every list starts null
    /// and is returned by reference as assigned.
    /// </summary>
    public class GetCoursePremiumGroupAddDataResp : BaseResponse
    { 
        /// <summary>
        /// 年级
        /// </summary>
        private IList<ComboBoxEntry> gradeList;

        /// <summary>
        /// 科目
        /// </summary>
        private IList<ComboBoxEntry> subjectList;
        /// <summary>
        /// 课程类型
        /// </summary>
        private IList<ComboBoxEntry> courseTypeList;

        /// <summary>
        /// 年级
        /// </summary>
        public IList<ComboBoxEntry> GradeList
        {
            // No copy is made, so edits to the returned list change the response's own list.
            get { return gradeList; }
            set { gradeList = value; }
        }

        /// <summary>
        /// 科目
        /// </summary>
        public IList<ComboBoxEntry> SubjectList
        {
            get { return subjectList; }
            set { subjectList = value; }
        }
        /// <summary>
        /// 课程类型
        /// </summary>
        public IList<ComboBoxEntry> CourseTypeList
        {
            get { return courseTypeList; }
            set { courseTypeList = value; }
        }
    }
}
