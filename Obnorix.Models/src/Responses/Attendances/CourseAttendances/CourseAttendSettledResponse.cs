/*
 * Adds a second DataTable of student rows to a paged table response, so one reply carries both the
 * paged rows and the student rows.
 */
using Obnorix.Commons.Models.Responses;
using System.Data;

namespace Obnorix.Models.Responses.Attendances.CourseAttendances
{
    public class CourseAttendSettledResponse : PaginateDataTableResponse
    {
        private DataTable _studentTable;

        public DataTable StudentTable
        {
            get
            {
                return _studentTable;
            }
            set
            {
                _studentTable = value;
            }
        }
    }
}
