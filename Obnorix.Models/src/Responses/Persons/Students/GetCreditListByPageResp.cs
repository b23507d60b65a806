/*
 * Empty subclass of PaginateDataTableResponse that adds no members of its own.
 */
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Persons.Students
{
    public class GetCreditListByPageResp : PaginateDataTableResponse
    {
    }
}
