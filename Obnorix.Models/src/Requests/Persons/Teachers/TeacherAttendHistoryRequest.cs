/*
 * Paged request for one teacher's attendance history, narrowed by the CustomDateModel held in
 * SCourseDate. TeacherId reads 0 when unset.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Teachers
{
    public class TeacherAttendHistoryRequest : PaginateRequest
    {
        private int _teacherId;

        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        private CustomDateModel _sCourseDate;

        public CustomDateModel SCourseDate
        {
            get { return _sCourseDate; }
            set { _sCourseDate = value; }
        }
    }
}
