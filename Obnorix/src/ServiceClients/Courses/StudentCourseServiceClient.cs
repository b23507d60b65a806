/*
 * Client proxy for the student course service: the constructor sets remoteAddr from the configured
 * base host and this service's relative path. Each operation passes its request and a delegate
 * calling the same Channel operation to InvokeServiceMethod.
 */
using Obnorix.Services.Interfaces.Courses;
using Obnorix.Models.Responses.Courses.Students;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Requests.Courses.Students;

namespace Obnorix.ServiceClients.Courses
{
    public class StudentCourseServiceClient : ServiceClientBase<IStudentCourseService>, IStudentCourseService
    {
        private const string relativeAddress = "/Courses/StudentCourseService.svc";

        public StudentCourseServiceClient()
        {
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        /// <summary>
        /// Written with its namespace, but it is the same SimpleRequest&lt;int&gt; type used
        /// elsewhere; the integer is the only input.
        /// </summary>
        public GetApplyStudentByCourseResp GetStudentsByCourseId(Commons.Models.Requests.SimpleRequest<int> req)
        {
            return InvokeServiceMethod(req, delegate
            {
                return Channel.GetStudentsByCourseId(req);
            });
        }

        /// <summary>
        /// Both trial operations return only a BaseResponse.
        /// </summary>
        public BaseResponse SaveLastPayTrialCourse(StudentCourseTrialSaveReq req)
        {
            return InvokeServiceMethod(req, delegate
            {
                return Channel.SaveLastPayTrialCourse(req);
            });
        }

        public BaseResponse StudentCourseTrialTrans(StudentCourseTrialTransReq req)
        {
            return InvokeServiceMethod(req, delegate
            {
                return Channel.StudentCourseTrialTrans(req);
            });
        }
    }
}
