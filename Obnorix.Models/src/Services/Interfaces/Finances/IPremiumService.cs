/*
 * Declares the WCF contract for premium records: a paged listing, loading one record before
 * editing, then update, save and remove, plus two course premium lookups that take only a
 * BaseRequest. Each call blocks until the server replies.
 */
using System.Data;
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Requests.Finances.Premiums;
using Obnorix.Models.Responses.Finances.Premiums;
using Obnorix.Models.Responses.Persons.Premiums;
using Obnorix.Models.Tables.Finances.Premiums;

namespace Obnorix.Services.Interfaces.Finances
{
    /// <summary>
    /// Service contract of PremiumServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IPremiumService
    {
        [OperationContract]
        PremiumResponse GetByPage(PremiumHomeRequest req);

        [OperationContract]
        SimpleResponse<PremiumUpdateBefInfo> GetById(SimpleRequest<int> req);

        [OperationContract]
        PremiumUpdateResponse Update(PremiumUpdateRequest req);

        [OperationContract]
        SimpleResponse<int> Save(SimpleRequest<PremiumCustom> req);

        [OperationContract]
        PremiumRemoveResponse RemovePremium(SimpleRequest<BaseTableModel> req);

        /// <summary>
        /// The operation name begins with a lower-case letter as written. The default action is
        /// built from the method name, so this exact casing must match on client and server.
        /// </summary>
        [OperationContract]
        GetCoursePremiumGroupAddDataResp getCoursePremiumGroupAddData(BaseRequest req);

        [OperationContract]
        SimpleResponse<DataTable> GetCoursePremiumDt(BaseRequest req);
    }
}
