/*
 * Paged request that adds one student ID filter to PaginateRequest's fields; the ID stays 0 when
 * unset.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.StudentFinances
{
    public class CourseRevokeRequest : PaginateRequest
    {
        private int _studentId;
        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
    }
}
