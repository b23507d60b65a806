/*
 * Returns grade and subject combo lists together with a list of TeacherSubject rows. All three
 * lists start null, so an unset list and an empty one stay distinct to the reader.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Persons.Teachers;

namespace Obnorix.Models.Responses.Persons.Teachers
{
    public class TeacherSubjectResponse : BaseResponse
    {
        private IList<ComboBoxEntry> _gradeList;

        public IList<ComboBoxEntry> GradeList
        {
            get { return _gradeList; }
            set { _gradeList = value; }
        }

        private IList<ComboBoxEntry> _subjectList;

        public IList<ComboBoxEntry> SubjectList
        {
            get { return _subjectList; }
            set { _subjectList = value; }
        }

        private IList<TeacherSubject> _teacherSubjectList;

        public IList<TeacherSubject> TeacherSubjectList
        {
            get { return _teacherSubjectList; }
            set { _teacherSubjectList = value; }
        }
    }
}
