/*
 * Pages through one student's courses. The student id is marked with a minimum of 1, so zero means
 * no student chosen.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Validations;

namespace Obnorix.Models.Requests.Persons.Students
{
    public class StudentCourseRequest : PaginateRequest
    {
        [MinValue(1, ErrorMessage="请选择学员信息")]
        private int _studentId;

        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
    }
}
