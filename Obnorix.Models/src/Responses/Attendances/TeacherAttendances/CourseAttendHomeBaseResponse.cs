/*
 * Returns two ComboBoxEntry lists, for subjects and for grades, and a DataTable of lesson times,
 * all stored by reference.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using System.Data;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Responses.Attendances.TeacherAttendances
{
    public class CourseAttendHomeBaseResponse : BaseResponse
    {
        private IList<ComboBoxEntry> _subjectComboList;
        private IList<ComboBoxEntry> _gradeComboList;
        /// <summary>
        /// Any of the three can be null if the code that fills the response leaves it unset, so
        /// check each one before binding it.
        /// </summary>
        private DataTable lessonTimeTable;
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

        public DataTable LessonTimeTable
        {
            get { return lessonTimeTable; }
            set { lessonTimeTable = value; }
        }
    }
}
