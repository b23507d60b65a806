using System.Collections.Generic;
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Services.Interfaces
{
    /// <summary>
    /// Common service contract: removing records, reached by casting a client or its channel.
    /// </summary>
    [ServiceContract]
    public interface IBaseService
    {
        [OperationContract]
        SimpleRemoveResponse Remove(SimpleRequest<IList<BaseTableModel>> req);
    }
}
