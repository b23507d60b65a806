/*
 * Holds a student's trial of one course: the ids and names of the student, teacher and course, the
 * school id, and the trial lesson count. It does not derive from BaseTableModel, even though that
 * namespace is imported.
 */
using Obnorix.Commons.Models.Tables;


namespace Obnorix.Models.Tables.Courses.Students
{
    public class StudentCourseTrial
    {
        private int _studentId;

        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        private string _studentName;

        public string StudentName
        {
            get { return _studentName; }
            set { _studentName = value; }
        }

        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        private int _teacherId;

        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        private string _teacherName;

        public string TeacherName
        {
            get { return _teacherName; }
            set { _teacherName = value; }
        }

        private int _courseId;

        public int CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }

        private string _courseName;

        public string CourseName
        {
            get { return _courseName; }
            set { _courseName = value; }
        }

        /// <summary>
        /// The backing field is _trialLessonNum, but the property is LessonCount, so data bound by
        /// property name uses LessonCount.
        /// </summary>
        private int _trialLessonNum;
        /// <summary>
        /// 试听次数
        /// </summary>
        public int LessonCount
        {
            get { return _trialLessonNum; }
            set { _trialLessonNum = value; }
        }
    }
}
