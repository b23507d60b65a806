/*
 * Client proxy for the teacher settle salary service: the constructor joins the configured base
 * host with this service's relative path. Each operation passes its request and a delegate calling
 * the same-named Channel operation to the inherited InvokeServiceMethod, returning its result
 * unchanged.
 */
using System.Collections.Generic;
using Obnorix.Services.Interfaces.Finances;
using Obnorix.Models.Requests.Finances.TeacherSalarys;
using Obnorix.Models.Responses.Finances.TeacherSalarys;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Requests.Persons.Teachers;

namespace Obnorix.ServiceClients.Finances
{
    public class TeacherSettleSalaryServiceClient : ServiceClientBase<ITeacherSettleSalaryService>, ITeacherSettleSalaryService
    {
        private const string relativeAddress = "/Finances/TeacherSettleSalaryService.svc";

        public TeacherSettleSalaryServiceClient()
        {
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        public TeacherSettleSalaryHomeResponse GetByPage(TeacherSettleSalaryHomeRequest req)
        {
            return InvokeServiceMethod(req, delegate
            {
                return Channel.GetByPage(req);
            });
        }

        /// <summary>
        /// Deletion returns only a BaseResponse and carries no refreshed page of salary records.
        /// </summary>
        public BaseResponse DeleteStaffSalary(DeleteTeacherSalaryRequest req)
        {
            return InvokeServiceMethod(req, delegate
            {
                return Channel.DeleteStaffSalary(req);
            });
        }

        /// <summary>
        /// Each month entry pairs a string with a double through ComboBoxEntry&lt;string,
        /// double&gt;, not the non-generic ComboBoxEntry used by the other lists.
        /// </summary>
        public SimpleResponse<IList<ComboBoxEntry<string, double>>> GetMonthList(TeacherSalaryMonthRequest req)
        {
            return InvokeServiceMethod(req, delegate
            {
                return Channel.GetMonthList(req);
            });
        }

        /// <summary>
        /// The reply is a PaginateDataTableResponse rather than this service's own home response
        /// type.
        /// </summary>
        public PaginateDataTableResponse GetEveryCoursePush(TeacherCoursePushRequest req)
        {
            return InvokeServiceMethod(req, delegate
            {
                return Channel.GetEveryCoursePush(req);
            });
        }

        /// <summary>
        /// The last settled date comes back in its own response type, not in a SimpleResponse.
        /// </summary>
        public GetTeacherLastSettledDateResp GetTeacherLastSettledDate(GetTeacherLastSettledDateReq req)
        {
            return InvokeServiceMethod(req, delegate
            {
                return Channel.GetTeacherLastSettledDate(req);
            });
        }
    }
}
