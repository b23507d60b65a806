/*
 * Asks for one student's account within a given school. Both ids are plain ints that default to
 * zero and carry no validation marks.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.StudentFinances
{
    public class GetStudentAccountRequest : BaseRequest
    {
        private int schoolId;
        private int studentId;

        public int SchoolId
        {
            get { return schoolId; }
            set { schoolId = value; }
        }
        public int StudentId
        {
            get { return studentId; }
            set { studentId = value; }
        }
    }
}
