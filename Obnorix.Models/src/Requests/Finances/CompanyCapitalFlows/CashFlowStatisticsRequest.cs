/*
 * Adds no members, so it sends only BaseRequest's login name and session.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.CompanyCapitalFlows
{
    public class CashFlowStatisticsRequest : BaseRequest
    {
    }
}
