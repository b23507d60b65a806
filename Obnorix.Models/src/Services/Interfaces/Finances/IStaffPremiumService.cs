/*
 * Declares the WCF contract for staff premium calculation: a paged result, reading the premium
 * setting and its types and configuration for an int argument, saving the setting, and a preview
 * returned as a DataTable. Every operation is request-reply.
 */
using System.ServiceModel;
using Obnorix.Models.Requests.Finances.StaffPremiums;
using Obnorix.Models.Responses.Finances.StaffPremiums;

namespace Obnorix.Services.Interfaces.Finances
{
    /// <summary>
    /// Service contract of StaffPremiumServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IStaffPremiumService
    {
        [OperationContract]
        PremiumCalculateHomeResponse GetPremiumCalByPage(PremiumCalculateHomeRequest req);

        [OperationContract]
        StaffPremiumSettingResp GetPremiumSetting(Obnorix.Commons.Models.Requests.SimpleRequest<int> req);

        [OperationContract]
        StaffPremiumTypeAndConfigResp GetPremiumTypeAndConfig(Obnorix.Commons.Models.Requests.SimpleRequest<int> req);

        [OperationContract]
        Obnorix.Commons.Models.Responses.BaseResponse SavePremiumSetting(StaffPremiumSettingSaveReq req);

        /// <summary>
        /// The preview comes back as a DataTable, so only the server defines its columns.
        /// </summary>
        [OperationContract]
        Obnorix.Commons.Models.Responses.SimpleResponse<System.Data.DataTable> GetPremiumPreview(StaffPremiumPreviewReq req);
    }
}
