/*
 * Client-side proxy for the premium finance service. It implements IPremiumService by forwarding
 * each call over a channel to the remote endpoint. The constructor sets remoteAddr. Each method
 * then passes its request, plus a lambda that calls the same-named Channel operation, to
 * InvokeServiceMethod from ServiceClientBase and returns whatever that call yields.
 */
using System.Data;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Finances.Premiums;
using Obnorix.Services.Interfaces.Finances;
using Obnorix.Models.Requests.Finances.Premiums;
using Obnorix.Models.Responses.Finances.Premiums;
using Obnorix.Models.Responses.Persons.Premiums;
using Obnorix.Commons.Models.Tables;

namespace Obnorix.ServiceClients.Finances
{
    public class PremiumServiceClient : ServiceClientBase<IPremiumService>, IPremiumService
    {
        /// <summary>
        /// This path is appended directly to the configured base host, so the host should carry no
        /// trailing slash or the address gets a doubled one.
        /// </summary>
        private const string relativeAddress = "/Finances/PremiumService.svc";

        public PremiumServiceClient()
        {
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        public PremiumResponse GetByPage(PremiumHomeRequest req)
        {
            // The Channel call sits inside a lambda, so it runs only when InvokeServiceMethod
            // invokes it, not when GetByPage is entered.
            return InvokeServiceMethod(req, () =>
            {
                return Channel.GetByPage(req);
            });
        }

        public SimpleResponse<PremiumUpdateBefInfo> GetById(SimpleRequest<int> req)
        {
            return InvokeServiceMethod(req, () =>
            {
                return Channel.GetById(req);
            });
        }


        public PremiumUpdateResponse Update(PremiumUpdateRequest req)
        {
            return InvokeServiceMethod(req, () =>
            {
                return Channel.Update(req);
            });
        }

        public SimpleResponse<int> Save(SimpleRequest<PremiumCustom> req)
        {
            return InvokeServiceMethod(req, () =>
            {
                return Channel.Save(req);
            });
        }

        public PremiumRemoveResponse RemovePremium(SimpleRequest<BaseTableModel> req)
        {
            return InvokeServiceMethod(req, () =>
            {
                return Channel.RemovePremium(req);
            });
        }

        public GetCoursePremiumGroupAddDataResp getCoursePremiumGroupAddData(BaseRequest req)
        {
            return InvokeServiceMethod(req, () =>
            {
                return Channel.getCoursePremiumGroupAddData(req);
            });
        }

        /// <summary>
        /// Returns a whole DataTable wrapped in a SimpleResponse, which is why System.Data is
        /// imported.
        /// </summary>
        public SimpleResponse<DataTable> GetCoursePremiumDt(BaseRequest req)
        {
            return InvokeServiceMethod(req, () =>
            {
                return Channel.GetCoursePremiumDt(req);
            });
        }
    }
}
