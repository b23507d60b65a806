using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Persons.Staffs
{
    public class StaffRecordResponse : BaseResponse
    {
    }
}
