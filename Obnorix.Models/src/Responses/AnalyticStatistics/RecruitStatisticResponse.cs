/*
 * Returns the recruitment statistics as one DataTable through SimpleResponse.
 */
using Obnorix.Commons.Models.Responses;
using System.Data;

namespace Obnorix.Models.Responses.AnalyticStatistics
{
    public class RecruitStatisticResponse : SimpleResponse<DataTable>
    {
    }
}
