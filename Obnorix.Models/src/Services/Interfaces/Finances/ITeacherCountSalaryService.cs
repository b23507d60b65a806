/*
 * Declares the WCF contract that computes a teacher salary statistic for a SalaryRequest wrapped
 * in SimpleRequest and saves a list of teacher salaries. Both calls block until the server
 * replies.
 */
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Finances.CountSalarys;
using Obnorix.Models.Requests.Finances.TeacherSalarys;
using Obnorix.Models.Responses.Finances.TeacherSalarys;

namespace Obnorix.Services.Interfaces.Finances
{
    /// <summary>
    /// Service contract of TeacherCountSalaryServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface ITeacherCountSalaryService
    {
        [OperationContract]
        TeacherSalaryStatisticResp GetStatisticTeacherSalaryTable(SimpleRequest<SalaryRequest> req);

        /// <summary>
        /// Returns only a BaseResponse, so no saved data comes back to the caller.
        /// </summary>
        [OperationContract]
        BaseResponse SaveTeacherSalaryList(TeacherSalarySaveRequest req);
    }
}
