/*
 * Declares the WCF contract for backups: a DataTable listing, a call that needs only a
 * BaseRequest, and three calls keyed by one int, of which GetDownloadInfo returns a string.
 */
using System.Data;
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Services.Interfaces.Systems
{
    /// <summary>
    /// Service contract of BackupServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IBackupService
    {
        [OperationContract]
        SimpleResponse<DataTable> GetAll(BaseRequest req);

        [OperationContract]
        BaseResponse BackupAndSave(BaseRequest req);

        [OperationContract]
        BaseResponse Remove(SimpleRequest<int> req);

        [OperationContract]
        BaseResponse Restore(SimpleRequest<int> req);

        [OperationContract]
        SimpleResponse<string> GetDownloadInfo(SimpleRequest<int> req);
    }
}
