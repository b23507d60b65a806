/*
 * Request carrying a school id and a lesson id on top of BaseRequest; both ints stay 0 when a
 * caller leaves them unset.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Attendances.StudentAttendances
{
    public class AttendAutoSignOutRequest : BaseRequest
    {
        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        private int _lessonId;

        public int LessonId
        {
            get { return _lessonId; }
            set { _lessonId = value; }
        }
    }
}
