/*
 * Holds the display data of one scheduled course session for a room reservation view and renders
 * it as a three-line label through ToString. The fields are plain get/set backing stores, and the
 * label mixes them with the StartTime this class inherits through CourseTime.
 */
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.Commons.Utilities;
using System.Text;

namespace Obnorix.Views.Courses.RoomReserves
{
    internal class RoomCourseDetail : CourseTime
    {
        #region attributes
        private int _courseDetailId;
        private int _courseId;
        private string _courseName;
        private int _teacherId;
        private string _teacherName;
        private string _extName;
        /// <summary>
        /// Printed as the first term of the count line; _trialCount is the second term.
        /// </summary>
        private int _applylearnCount;
        private int _trialCount;
        #endregion

        #region properties
        public int CourseDetailId
        {
            get { return _courseDetailId; }
            set { _courseDetailId = value; }
        }
        public int CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }
        public string CourseName
        {
            get { return _courseName; }
            set { _courseName = value; }
        }
        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }
        public string TeacherName
        {
            get { return _teacherName; }
            set { _teacherName = value; }
        }
        public string ExtName
        {
            get { return _extName; }
            set { _extName = value; }
        }
        public int ApplylearnCount
        {
            get { return _applylearnCount; }
            set { _applylearnCount = value; }
        }
        public int TrialCount
        {
            get { return _trialCount; }
            set { _trialCount = value; }
        }
        #endregion

        #region override method
        /// <summary>
        /// Builds the label as: course name, then "applylearn + trial 人", then "teacher |
        /// StartTime". For example, counts 5 and 2 with ExtName "A" give the middle line "5 + 2 人
        /// [A]".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(_courseName);
            // Environment.NewLine makes the line breaks follow the host platform.
            sb.Append(System.Environment.NewLine);
            sb.Append(_applylearnCount);
            sb.Append(" + ");
            sb.Append(_trialCount);
            sb.Append(" 人");
            // The bracketed suffix is added only when StringUtility.IsEmpty reports _extName as
            // not empty; otherwise the line ends at 人.
            if (!StringUtility.IsEmpty(_extName))
            {
                sb.Append(" [").Append(_extName).Append("]");
            }
            sb.Append(System.Environment.NewLine);
            sb.Append(_teacherName);
            sb.Append(" | ");
            sb.Append(StartTime);
            return sb.ToString();
        }
        #endregion
    }
}
