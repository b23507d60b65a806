/*
 * Client-side proxy for the course revoke service. The constructor builds the endpoint by adding
 * this service's relative path to the configured base host. Each method passes its request to the
 * inherited InvokeServiceMethod, together with a lambda that calls the operation of the same name
 * on Channel. Whatever that call returns is passed back unchanged.
 */
using Obnorix.ServiceClients;
using Obnorix.Models.Requests.Finances.StudentFinances;
using Obnorix.Models.Responses.Finances.CourseRevokes;
using Obnorix.Models.Tables.Finances.StudentFinances;
using Obnorix.Services.Interfaces.Finances;
using Obnorix.Commons.Models.Requests;
using System.Data;
using Obnorix.Commons.Models.Responses;
namespace Obnorix.ServiceClients.Finances.CourseRevokeServiceClient
{
    public class CourseRevokeServiceClient : ServiceClientBase<ICourseRevokeService>, ICourseRevokeService
    {
        /// <summary>
        /// The path starts with a slash, so it is appended to the base host exactly as written and
        /// no separator is added here.
        /// </summary>
        private const string relativeAddress = "/Finances/CourseRevokeService.svc";

        public CourseRevokeServiceClient()
        {
            // The base host is read only once, when the client is constructed.
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        public Obnorix.Models.Responses.Finances.CourseRevokes.CourseRevokeHomeResponse GetByPage(Obnorix.Models.Requests.Finances.StudentFinances.CourseRevokeHomeRequest req)
        {
            return this.InvokeServiceMethod(req, () =>
            {
                return this.Channel.GetByPage(req);
            });
        }

        /// <summary>
        /// 获取退款记录中的课时扣费信息
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SimpleResponse<DataTable> GetCourseDetailRevoke(SimpleRequest<int> req)
        {
            return this.InvokeServiceMethod(req, () =>
            {
                return this.Channel.GetCourseDetailRevoke(req);
            });
        }
    }
}
