/*
 * Adds no members; it carries only BaseRequest's login name and session.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.CountSalarys
{
    public class SalaryRequest : BaseRequest
    {
    }
}
