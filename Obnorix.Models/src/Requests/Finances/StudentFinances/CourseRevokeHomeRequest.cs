/*
 * Paged request for course revokes in one school, with two optional filters: revoke date and
 * student id. Each filter is split into a bool flag and a value, and the flag is never derived
 * from its value. A set StudentId with IsSStudentId false is therefore a distinct state that a
 * reader must handle.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.StudentFinances
{
    public class CourseRevokeHomeRequest : PaginateRequest
    {
        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        private bool _isSRevokeAt;

        public bool IsSRevokeAt
        {
            get { return _isSRevokeAt; }
            set { _isSRevokeAt = value; }
        }

        private CustomDateModel _revokeAt;

        public CustomDateModel RevokeAt
        {
            get { return _revokeAt; }
            set { _revokeAt = value; }
        }

        private bool _isSStudentId;

        public bool IsSStudentId
        {
            get { return _isSStudentId; }
            set { _isSStudentId = value; }
        }

        private int _StudentId;

        public int StudentId
        {
            get { return _StudentId; }
            set { _StudentId = value; }
        }
    }
}
