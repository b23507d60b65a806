/*
 * Declares the WCF operations for price references: loading data before an add or a delete,
 * listing, saving, deleting, looking up one price, and two update forms. GetPriceRefer returns the
 * price as a decimal inside SimpleResponse.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Bases.PriceRefers;
using Obnorix.Models.Responses.Bases.PriceRefers;
using Obnorix.Models.Tables.Bases.PriceRefers;

namespace Obnorix.Services.Interfaces.Bases
{
    /// <summary>
    /// Service contract of PriceReferServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IPriceReferService
    {
        [OperationContract]
        PriceReferBefAddResp GetBeforeAdd(SimpleRequest<int> req);

        [OperationContract]
        PriceReferHomeResponse GetAll(PriceReferHomeRequest req);

        [OperationContract]
        BaseResponse Save(PriceReferSaveRequest req);

        [OperationContract]
        SimpleResponse<decimal> GetPriceRefer(PriceReferGetRequest req);

        [OperationContract]
        BaseResponse Delete(PriceReferDeleteRequest req);

        /// <summary>
        /// Takes a single int and returns PriceReferBefAddResp, the same types that GetBeforeAdd
        /// uses.
        /// </summary>
        [OperationContract]
        PriceReferBefAddResp GetBeforeDelete(SimpleRequest<int> req);

        /// <summary>
        /// Sends a list of PriceReferId values in one request and reports back only a BaseResponse.
        /// </summary>
        [OperationContract]
        BaseResponse UpdatePriceRefer(SimpleRequest<IList<PriceReferId>> req);

        [OperationContract]
        BaseResponse UpdatePriceReferSubject(UpdatePriceReferSubjectRequest req);
    }
}
