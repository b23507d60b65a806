/*
 * Returns three ComboBoxEntry lists, for grades, subjects and teachers. Each is stored and
 * returned by reference, and any list never set stays null, so code filling choices from it has to
 * check each list.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    public class TeacherCourseAwardResponse : BaseResponse
    {
        private IList<ComboBoxEntry> _gradeList;
        private IList<ComboBoxEntry> _subjectList;
        private IList<ComboBoxEntry> _teacherList;

        public IList<ComboBoxEntry> GradeList
        {
            get { return _gradeList; }
            set { _gradeList = value; }
        }

        public IList<ComboBoxEntry> SubjectList
        {
            get { return _subjectList; }
            set { _subjectList = value; }
        }

        public IList<ComboBoxEntry> TeacherList
        {
            get { return _teacherList; }
            set { _teacherList = value; }
        }
    }
}
