/*
 * Returns the option lists that fill the grade, subject and course type dropdowns of the course
 * application statistics view. Each list is null until it is filled.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;


namespace Obnorix.Models.Responses.AnalyticStatistics
{
    /// <summary>
    /// 课程申请统计分析初始化下拉列表的数据返回
    /// </summary>
    public class ApplyCourseInitDataResponse : BaseResponse
	{
        #region Property		
        private IList<ComboBoxEntry> _gradeList;
        /// <summary>
        /// 年级列表
        /// </summary>
        public IList<ComboBoxEntry> GradeList
        {
            get { return _gradeList; }
            set { _gradeList = value; }
        }

        private IList<ComboBoxEntry> _subjectList;
        /// <summary>
        /// 科目列表
        /// </summary>
        public IList<ComboBoxEntry> SubjectList
        {
            get { return _subjectList; }
            set { _subjectList = value; }
        }

        /// <summary>
        /// The backing field is named _typeList, but the public property is CoursetypeList.
        /// Anything that binds or serializes by name sees only CoursetypeList.
        /// </summary>
        private IList<ComboBoxEntry> _typeList;
        /// <summary>
        /// 类型列表
        /// </summary>
        public IList<ComboBoxEntry> CoursetypeList
        {
            get { return _typeList; }
            set { _typeList = value; }
        }
        #endregion
    }
}
