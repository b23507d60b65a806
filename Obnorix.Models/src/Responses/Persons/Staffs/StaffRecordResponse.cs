/*
 * A reply that adds one Staff record to the BaseResponse fields; the record is null until it is
 * set.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Persons.Staffs;

namespace Obnorix.Models.Responses.Persons.Staffs
{
    public class StaffRecordResponse : BaseResponse
    {
        private Staff _staff;

        public Staff Staff
        {
            get { return _staff; }
            set { _staff = value; }
        }
    }
}
