using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Finances.StudentFinances;
using System.Collections.Generic;

namespace Obnorix.Models.Responses.Finances.StudentAccounts
{
    /// <summary>
    /// 查看欠费响应
    /// </summary>
    public class GetDebtStudentAccountResponse : SimpleResponse<IList<DebtStudentAccount>>
    {
    }
}
