/*
 * Implements ISchoolService on the client side by forwarding each call to a remote school service.
 * The constructor sets the endpoint address once. Each of the eight operations then hands two
 * things to the inherited InvokeServiceMethod: its request, and a lambda that calls the operation
 * of the same name on Channel. The typed result is returned unchanged.
 */
using Obnorix.Models.Requests.Bases.Schools;
using Obnorix.Models.Responses.Bases.Schools;
using Obnorix.Services.Interfaces.Bases;

using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Systems.BaseSettings;
using Obnorix.Models.Tables.Bases.Schools;

namespace Obnorix.ServiceClients.Bases
{
    public class SchoolServiceClient : ServiceClientBase<ISchoolService>, ISchoolService
    {
        /// <summary>
        /// This path is appended directly to the configured base host. Because it begins with a
        /// slash, the joined address has a single separator only when the base host has no trailing
        /// slash.
        /// </summary>
        private const string relativeAddress = "/Bases/SchoolService.svc";

        public SchoolServiceClient()
            : base()
        {
            // This runs after base() completes, so it replaces any value the base constructor may
            // have put in remoteAddr.
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        /// <summary>
        /// 修改学校信息
        /// </summary>
        public SchoolUpdateResponse Update(SchoolUpdateRequest req)
        {
            // The request is passed directly and is also captured in the lambda. The remote Update
            // call happens only when InvokeServiceMethod invokes that lambda.
            return InvokeServiceMethod<SchoolUpdateResponse>(req, () => { return Channel.Update(req); });
        }

         /// <summary>
        /// 学校详情
        /// </summary>
        public SchoolDetailResponse GetSchoolDetail(SimpleRequest<int> req)
        {
            return InvokeServiceMethod<SchoolDetailResponse>(req, () => { return Channel.GetSchoolDetail(req); });
        }

         /// <summary>
        /// 获取学校最大优先级
        /// </summary>
        public SimpleResponse<int> GetSchoolMaxPriority(BaseRequest req)
        {
            return InvokeServiceMethod<SimpleResponse<int>>(req, () => { return Channel.GetSchoolMaxPriority(req); });
        }

         /// <summary>
        /// 获取学校列表
        /// </summary>
        public SimpleResponse<System.Collections.Generic.IList<School>> GetSchoolList(BaseRequest req)
        {
            // The generic argument must exactly match the Channel method's return type, which here
            // is a SimpleResponse wrapping an IList of School.
            return InvokeServiceMethod<SimpleResponse<System.Collections.Generic.IList<School>>>(req, () => { return Channel.GetSchoolList(req); });
        }
        /// <summary>
        /// 保存学校设置
        /// </summary>
        public BaseResponse SaveSchoolSetting(SaveSchoolSettingsReq req)
        {
            return InvokeServiceMethod<BaseResponse>(req, () => { return Channel.SaveSchoolSetting(req); });
        }
        /// <summary>
        /// 获取学校设置
        /// </summary>
        public SimpleResponse<SchoolSettings> GetSchoolSetting(SimpleRequest<int> req)
        {
            return InvokeServiceMethod<SimpleResponse<SchoolSettings>>(req, () => { return Channel.GetSchoolSetting(req); });
        }
        /// <summary>
        /// 保存学校设置
        /// </summary>
        public BaseResponse SaveSchoolSalarySettledDay(SaveSalarySettledDayReq req)
        {
            // This summary matches the one on SaveSchoolSetting, but the method forwards to the
            // separate SaveSchoolSalarySettledDay operation with its own request type.
            return InvokeServiceMethod<BaseResponse>(req, () => { return Channel.SaveSchoolSalarySettledDay(req); });
        }
        /// <summary>
		/// 保存考勤设置
		/// </summary>
        public BaseResponse SaveSchoolAttendanceSetting(SchoolAttendanceSettingSaveReq req)
        {
            return InvokeServiceMethod<BaseResponse>(req, () => { return Channel.SaveSchoolAttendanceSetting(req); });
        }
    }
}
