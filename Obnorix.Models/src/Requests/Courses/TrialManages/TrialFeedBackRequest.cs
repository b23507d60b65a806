/*
 * Paged request for trial feedback in one school, filtered by a course start date and by
 * flag-and-value pairs for purchase state and student. HasBuy is an int rather than a bool, so the
 * meaning of each value is up to whoever reads it. IsHasBuy and IsStudentId are set independently
 * of the values beside them.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.TrialManages
{
    public class TrialFeedBackRequest : PaginateRequest
    {
        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        private CustomDateModel _startCourseDate;

        public CustomDateModel StartCourseDate
        {
            get { return _startCourseDate; }
            set { _startCourseDate = value; }
        }
        private bool _isHasBuy;

        public bool IsHasBuy
        {
            get { return _isHasBuy; }
            set { _isHasBuy = value; }
        }

        private int hasBuy;

        public int HasBuy
        {
            get { return hasBuy; }
            set { hasBuy = value; }
        }
        private bool _isStudentId;

        public bool IsStudentId
        {
            get { return _isStudentId; }
            set { _isStudentId = value; }
        }
        private int _studentId;

        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
    }
}
