/*
 * Client for the remote course-type service, implementing ICoursetypeService by forwarding each
 * call. The constructor sets remoteAddr to the configured EndPointBaseHost followed by
 * /Bases/CoursetypeService.svc. Each of the seven methods passes its request, unaltered, and a
 * lambda calling the same-named operation on Channel to InvokeServiceMethod, and returns that
 * call's result. None of them keeps local state between calls.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.ServiceClients;
using Obnorix.Services.Interfaces.Bases;
using Obnorix.Models.Requests.Bases.Coursetypes;
using Obnorix.Models.Responses.Bases.Coursetypes;
using System.Data;

namespace Obnorix.ServiceClients.Bases
{
    /// <summary>
    /// Internal, so only code in this assembly can construct it.
    /// </summary>
    internal class SchoolCoursetypeServiceClient : ServiceClientBase<ICoursetypeService>, ICoursetypeService
    {
        private const string relativeAddress = "/Bases/CoursetypeService.svc";
        public SchoolCoursetypeServiceClient()
        {
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }
        public CoursetypeHomeResponse GetAll(SchoolCoursetypeHomeRequest req)
        {
            return this.InvokeServiceMethod(req, () => { return Channel.GetAll(req); });
        }

        public SimpleResponse<DataTable> Save(SchoolCoursetypeBatchSaveRequest req)
        {
            return this.InvokeServiceMethod(req, () => { return Channel.Save(req); });
        }

        /// <summary>
        /// The request carries a list of ids, and only a BaseResponse comes back.
        /// </summary>
        public BaseResponse RemoveCoursetypeRecord(SimpleRequest<IList<int>> req)
        {
            return this.InvokeServiceMethod(req, () => { return Channel.RemoveCoursetypeRecord(req); });
        }

        public CoursetypeHomeResponse UpdateAndSaveCoursetypes(CoursetypeUpdateAndSaveRequest req)
        {
            return base.InvokeServiceMethod(req, () => { return Channel.UpdateAndSaveCoursetypes(req); });
        }

        public SimpleResponse<DataTable> GetCourseTypeDt(BaseRequest req)
        {
          return  this.InvokeServiceMethod(req, () => { return Channel.GetCourseTypeDt(req); });
        }

        public SimpleResponse<DataTable> BatchUpdateSchoolCourseTypePriority(BatchUpdateSchoolCoursetypeRequest req)
        {
           return this.InvokeServiceMethod(req, () => { return Channel.BatchUpdateSchoolCourseTypePriority(req); });
        }

        public SimpleResponse<DataTable> RemoveSchoolCoursetypeRecord(RemoveSchoolCoursetypeRequest req)
        {
            return this.InvokeServiceMethod(req, () => { return Channel.RemoveSchoolCoursetypeRecord(req); });
        }
    }
}
