/*
 * Carries a school id and two independent load flags on top of BaseRequest. The properties are
 * plain field accessors, so an unassigned request holds 0 and false.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    public class TeacherCourseAwardRequest : BaseRequest
    {
        private int _schoolId;
        private bool _isLoadGrade;
        private bool _isLoadSubject;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        public bool IsLoadGrade
        {
            get { return _isLoadGrade; }
            set { _isLoadGrade = value; }
        }

        public bool IsLoadSubject
        {
            get { return _isLoadSubject; }
            set { _isLoadSubject = value; }
        }
    }
}
