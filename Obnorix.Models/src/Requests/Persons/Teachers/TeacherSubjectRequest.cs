/*
 * Passes two DataTables in one request: course rows, and teacher-subject rows to delete. Both
 * start null, and the setters keep the caller's table instances.
 */
using System.Data;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Teachers
{
    public class TeacherSubjectRequest: BaseRequest
    {
        private DataTable _coursedt;

        public DataTable Coursedt
        {
            get { return _coursedt; }
            set { _coursedt = value; }
        }
        private DataTable _deleteTeacherSubjectDt;

        public DataTable DeleteTeacherSubjectDt
        {
            get { return _deleteTeacherSubjectDt; }
            set { _deleteTeacherSubjectDt = value; }
        }
    }
}
