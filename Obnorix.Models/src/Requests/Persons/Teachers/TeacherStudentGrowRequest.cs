/*
 * Adds a teacher id, 0 by default, to the paging fields of PaginateRequest.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Teachers
{

    public class TeacherStudentGrowRequest: PaginateRequest
    {
         private int _teacherId;

        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }
    }
}
