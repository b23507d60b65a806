using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Persons.Premiums
{
    /// <summary>
    /// 课酬导出响应
    /// </summary>
    public class PremiumResponse : PaginateDataTableResponse
    {
    }
}
