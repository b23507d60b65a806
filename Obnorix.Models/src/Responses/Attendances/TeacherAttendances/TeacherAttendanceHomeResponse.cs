/*
 * Carries two lists of combo box entries and two DataTables alongside whatever the inherited
 * response type holds; every property only reads or writes its backing field, with no validation.
 */
using System.Collections.Generic;
using System.Data;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Attendances.TeacherAttendances
{
    /// <summary>
    /// All four fields start as null until a caller sets them, so readers must check before use.
    /// </summary>
    public class TeacherAttendanceHomeResponse : PaginateDataTableResponse
    {
        private System.Collections.Generic.IList<Obnorix.Commons.Models.ComboBoxEntry> _subjectComboList;
        private System.Collections.Generic.IList<Obnorix.Commons.Models.ComboBoxEntry> _gradeComboList;
        private System.Data.DataTable lessonTimeTable;
        private System.Data.DataTable _studentTable;

        #region instances
        
        public System.Collections.Generic.IList<Obnorix.Commons.Models.ComboBoxEntry> SubjectComboList
        {
            get { return _subjectComboList; }
            set { _subjectComboList = value; }
        }

        public System.Collections.Generic.IList<Obnorix.Commons.Models.ComboBoxEntry> GradeComboList
        {
            get { return _gradeComboList; }
            set { _gradeComboList = value; }
        }

        public System.Data.DataTable LessonTimeTable
        {
            get { return lessonTimeTable; }
            set { lessonTimeTable = value; }
        }

        /// <summary>
        /// The setter stores the caller's DataTable reference itself, so later changes to that
        /// table show through here.
        /// </summary>
        public System.Data.DataTable StudentTable
        {
            get { return _studentTable; }
            set { _studentTable = value; }
        }
        #endregion
    }
}
