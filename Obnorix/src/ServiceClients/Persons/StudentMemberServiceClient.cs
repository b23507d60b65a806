/*
 * Client proxy for a student's member records: each method hands the request to the same-named
 * operation on the inherited Channel via InvokeServiceMethod and returns the result unchanged. The
 * endpoint is fixed in the constructor from the configured host plus the Persons path. Reads take
 * an int in SimpleRequest, writes take a MemberModel, and removal takes a BaseTableModel.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Tables.Persons.Students;
using Obnorix.Services.Interfaces.Persons;
using System.Collections.Generic;

namespace Obnorix.ServiceClients.Persons
{
    public class StudentMemberServiceClient : ServiceClientBase<IStudentMemberService>, IStudentMemberService
    {
        private const string relativeAddress = "/Persons/StudentMemberService.svc";

        public StudentMemberServiceClient()
        {
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }
        public SimpleResponse<IList<MemberModel>> GetStudentMembers(SimpleRequest<int> req)
        {
            return base.InvokeServiceMethod<SimpleResponse<IList<MemberModel>>>(req, () =>
            {
                return base.Channel.GetStudentMembers(req);
            });
        }
        public SimpleResponse<System.DateTime> UpdateStudentMember(SimpleRequest<MemberModel> req)
        {
            return base.InvokeServiceMethod<SimpleResponse<System.DateTime>>(req, () =>
            {
                return base.Channel.UpdateStudentMember(req);
            });
        }
        /// <summary>
        /// The reply carries a BaseTableModel, while UpdateStudentMember returns only a DateTime.
        /// </summary>
        public SimpleResponse<BaseTableModel> SaveStudentMember(SimpleRequest<MemberModel> req)
        {
            return base.InvokeServiceMethod<SimpleResponse<BaseTableModel>>(req, () =>
            {
                return base.Channel.SaveStudentMember(req);
            });
        }


        /// <summary>
        /// The only call here whose reply type is SimpleRemoveResponse.
        /// </summary>
        public SimpleRemoveResponse RemoveStudentMember(SimpleRequest<BaseTableModel> req)
        {
            return base.InvokeServiceMethod<SimpleRemoveResponse>(req, () =>
            {
                return base.Channel.RemoveStudentMember(req);
            });


        }
    }
}
