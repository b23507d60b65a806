/*
 * Paged query for one staff member's job log, with a CustomDateModel search date added to
 * PaginateRequest.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Staffs
{
    public class StaffFileJobLogRequest : PaginateRequest
    {
        private int _staffId;

        public int StaffId
        {
            get { return _staffId; }
            set { _staffId = value; }
        }

        private CustomDateModel _sSearchDate;

        public CustomDateModel SSearchDate
        {
            get { return _sSearchDate; }
            set { _sSearchDate = value; }
        }
    }
}
