/*
 * Returns the data needed to start adding a course and its details: combo lists for grade, subject
 * and course type, DataTables for teacher subjects, rooms and day lesson times, and a list of
 * CourseIssue entries. Every member starts null until the sender fills it in.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using System.Data;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    public class CourseAndDetailAddInitDataResp : BaseResponse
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

        /// <summary>
        /// The DataTable members come from System.Data and have no fixed column set in this class;
        /// their columns depend entirely on whatever fills them.
        /// </summary>
        private DataTable _teacherSubjectTable;

        public DataTable TeacherSubjectTable
        {
            get { return _teacherSubjectTable; }
            set { _teacherSubjectTable = value; }
        }

        /// <summary>
        /// The field is _typeList, but the public name is CoursetypeList with a lower-case t, and
        /// code reading this response must use that exact spelling.
        /// </summary>
        private IList<ComboBoxEntry> _typeList;

        public IList<ComboBoxEntry> CoursetypeList
        {
            get { return _typeList; }
            set { _typeList = value; }
        }

        private DataTable _roomTable;

        public DataTable RoomTable
        {
            get { return _roomTable; }
            set { _roomTable = value; }
        }

        private DataTable _dayLessonTimeDt;

        public DataTable DayLessonTimeDt
        {
            get { return _dayLessonTimeDt; }
            set { _dayLessonTimeDt = value; }
        }

        /// <summary>
        /// Fully qualified because there is no using for Obnorix.Models.Tables.Courses.Teachers here.
        /// </summary>
        private IList<Obnorix.Models.Tables.Courses.Teachers.CourseIssue> courseIssueList;

        public IList<Obnorix.Models.Tables.Courses.Teachers.CourseIssue> CourseIssueList
        {
            get { return courseIssueList; }
            set { courseIssueList = value; }
        }

    }
}
