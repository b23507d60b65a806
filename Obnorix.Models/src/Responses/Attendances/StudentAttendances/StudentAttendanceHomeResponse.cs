/*
 * Extends the paginated data-table response with two lists of ComboBoxEntry. Both are null until
 * assigned, and assigning one shares the caller's list instead of copying it.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Responses.Attendances.StudentAttendances
{
    /// <summary>
    /// 学员考勤首页响应对象，可扩展固定数据
    /// </summary>
    public class StudentAttendanceHomeResponse : PaginateDataTableResponse
    {
        private IList<ComboBoxEntry> _subjectComboList; //科目下拉列表
        private IList<ComboBoxEntry> _gradeComboList; //年级下拉列表

        public IList<ComboBoxEntry> SubjectComboList
        {
            get { return _subjectComboList; }
            set { _subjectComboList = value; }
        }

        public IList<ComboBoxEntry> GradeComboList
        {
            get { return _gradeComboList; }
            set { _gradeComboList = value; }
        }
    }
}
