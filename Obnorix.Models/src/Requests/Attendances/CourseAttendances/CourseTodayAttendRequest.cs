/*
 * Holds a school id, two lesson ids and a flag for a course attendance request. Each property only
 * stores what it is given, so unset ids read as 0 and the flag reads as false.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Attendances.CourseAttendances
{
    public class CourseTodayAttendRequest : BaseRequest
    {
        private int _schoolId;
        private int _lessonId;
        private int _minlessonId;
        private bool isLessonInterval;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        public int LessonId
        {
            get { return _lessonId; }
            set { _lessonId = value; }
        }

        public int MinLessonId
        {
            get { return _minlessonId; }
            set { _minlessonId = value; }
        }

        /// <summary>
        /// Nothing ties this flag to MinLessonId, so a caller can set either one without the other.
        /// </summary>
        public bool IsLessonInterval
        {
            get { return isLessonInterval; }
            set { isLessonInterval = value; }
        }
    }
}
