/*
 * Forwards staff premium calls to a remote service. The calls cover a premium calculation query,
 * reading premium settings, reading premium types with course configuration, saving settings, and
 * previewing a premium scheme. Each method passes req and a lambda over one Channel call to the
 * inherited InvokeServiceMethod and returns what that yields. Nothing here changes the request or
 * the response.
 */
using Obnorix.Services.Interfaces;
using Obnorix.Models.Requests;
using Obnorix.Models.Responses;
using System.Data;
using Obnorix.Services.Interfaces.Finances;
using Obnorix.Models.Requests.Finances.StaffPremiums;
using Obnorix.Models.Responses.Finances.StaffPremiums;

namespace Obnorix.ServiceClients.Finances
{
    public class StaffPremiumServiceClient : ServiceClientBase<IStaffPremiumService>, IStaffPremiumService
    {
        private const string relativeAddress = "/Finances/StaffPremiumService.svc";
        public StaffPremiumServiceClient()
		{
			// The address is the shared base host joined directly to this path, so the host must
			// not end in a slash.
			this.remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
		}

        /// <summary>
        /// This method forwards in the same way as the others, but with a request type of its own
        /// instead of SimpleRequest&lt;int&gt;.
        /// </summary>
        public PremiumCalculateHomeResponse GetPremiumCalByPage(PremiumCalculateHomeRequest req)
        {
            return InvokeServiceMethod<PremiumCalculateHomeResponse>(req, () =>
            {
                return Channel.GetPremiumCalByPage(req);
            });
        }

        /// <summary>
        /// 司机教练-获取提成设置
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public StaffPremiumSettingResp GetPremiumSetting(Obnorix.Commons.Models.Requests.SimpleRequest<int> req)
        {
            // GetPremiumSetting and GetPremiumTypeAndConfig take the same SimpleRequest<int> but
            // return different responses, so the method chosen, not the integer, decides which
            // data comes back.
            return InvokeServiceMethod<StaffPremiumSettingResp>(req, () =>
            {
                return Channel.GetPremiumSetting(req);
            });
        }

        /// <summary>
        /// 司机教练-获取提成类型和课程配置
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public StaffPremiumTypeAndConfigResp GetPremiumTypeAndConfig(Obnorix.Commons.Models.Requests.SimpleRequest<int> req)
        {
            return InvokeServiceMethod<StaffPremiumTypeAndConfigResp>(req, () =>
            {
                return Channel.GetPremiumTypeAndConfig(req);
            });
        }

        /// <summary>
        /// 司机教练-保存提成设置
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public Obnorix.Commons.Models.Responses.BaseResponse SavePremiumSetting(StaffPremiumSettingSaveReq req)
        {
            // Returns only a BaseResponse, with no saved data echoed back.
            return InvokeServiceMethod<Obnorix.Commons.Models.Responses.BaseResponse>(req, () =>
            {
                return Channel.SavePremiumSetting(req);
            });
        }

        /// <summary>
        /// 提成方案预览
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public Obnorix.Commons.Models.Responses.SimpleResponse<System.Data.DataTable> GetPremiumPreview(StaffPremiumPreviewReq req)
        {
            // The preview comes back as an untyped DataTable inside SimpleResponse, so its columns
            // are set by the service.
            return InvokeServiceMethod<Obnorix.Commons.Models.Responses.SimpleResponse<System.Data.DataTable>>(req, () =>
            {
                return Channel.GetPremiumPreview(req);
            });
        }
    }
}
