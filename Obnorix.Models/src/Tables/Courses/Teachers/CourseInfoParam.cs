/*
 * Passes a school id, a teacher id and a course id together as one parameter object. All three are
 * ints that default to zero.
 */
namespace Obnorix.Models.Tables.Courses.Teachers
{
    public class CourseInfoParam
    {
        private int _schoolId;
        private int _teacherId;
        private int _courseId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }
        public int CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }
    }
}
