/*
 * Extends a paged list of Teacher rows with three combo lists, for teachers, subjects and grades,
 * using the non-generic ComboBoxEntry. Paging comes from PaginateResponse<Teacher>.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Persons.Teachers;

namespace Obnorix.Models.Responses.Persons.Teachers
{
    public class TeacherHomeResponse : PaginateResponse<Teacher>
    {
        /// <summary>
        /// The lists are null until set and are held by reference; the setters do not copy them.
        /// </summary>
        private IList<ComboBoxEntry> _teacherComboList;
        public IList<ComboBoxEntry> TeacherComboList
        {
            get { return _teacherComboList; }
            set { _teacherComboList = value; }
        }

        private IList<ComboBoxEntry> _subjectList;
        public IList<ComboBoxEntry> SubjectList
        {
            get { return _subjectList; }
            set { _subjectList = value; }
        }

        private IList<ComboBoxEntry> _gradeList;
        public IList<ComboBoxEntry> GradeList
        {
            get { return _gradeList; }
            set { _gradeList = value; }
        }
    }
}
