/*
 * Describes one student within a course: id, name, lesson count, sex, mobile phone and a trial
 * flag, plus a read-only Display text. Only Display is computed; every other property stores what
 * the caller sets.
 */
namespace Obnorix.Models.Tables.Courses.Students
{
    public class StudentOfCourse
    {
        private int _studentId;
        private string _studentName;
        private int _lessonCount;
        private int _sex;
        private string _mobilephone;
        private bool _isTrial;

        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        public string StudentName
        {
            get { return _studentName; }
            set { _studentName = value; }
        }

        public int LessonCount
        {
            get { return _lessonCount; }
            set { _lessonCount = value; }
        }

        public int Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        public string Mobilephone
        {
            get { return _mobilephone; }
            set { _mobilephone = value; }
        }
        public string Display
        {
            // Recomputed on each read from the current name and count. StudentName "S1" with
            // LessonCount 12 gives "S1(12)", and a null name gives "(12)".
            get { return StudentName + "(" + LessonCount + ")"; }
        }

        public bool IsTrial
        {
            get { return _isTrial; }
            set { _isTrial = value; }
        }
    }
}
