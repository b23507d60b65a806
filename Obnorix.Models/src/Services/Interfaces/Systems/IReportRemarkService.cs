using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Systems.Remarks;

namespace Obnorix.Services.Interfaces.Systems
{
    /// <summary>
    /// Service contract of ReportRemarkServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IReportRemarkService
    {
        [OperationContract]
        SimpleResponse<DataTable> GetReportRemarkDt(SimpleRequest<int> req);

        [OperationContract]
        SimpleResponse<DataTable> Save(SimpleRequest<IList<ReportRemark>> req);
    }
}
