/*
 * Declares the WCF contract for JobLog records. It adds a paged read and a save that returns a
 * BaseTableModel to the operations inherited from IBaseService.
 */
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Requests.Systems.Users;
using Obnorix.Models.Responses.Systems.Users;
using Obnorix.Models.Tables.Systems.Users;

namespace Obnorix.Services.Interfaces.Systems
{
    /// <summary>
    /// Service contract of JobLogServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IJobLogService : IBaseService
    {
        [OperationContract]
        JobLogHomeResponse GetByPage(JobLogHomeRequest req);

        [OperationContract]
        SimpleResponse<BaseTableModel> Save(SimpleRequest<JobLog> req);
    }
}
