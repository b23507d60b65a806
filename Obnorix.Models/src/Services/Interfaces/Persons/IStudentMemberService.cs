/*
 * Declares the WCF contract for a student's member records: list them for an int argument, then
 * update, save or remove one MemberModel. Update replies with a DateTime, save with a
 * BaseTableModel and remove with a SimpleRemoveResponse.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Tables.Persons.Students;

namespace Obnorix.Services.Interfaces.Persons
{
    /// <summary>
    /// Service contract of StudentMemberServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IStudentMemberService
    {
        [OperationContract]
        SimpleResponse<IList<MemberModel>> GetStudentMembers(SimpleRequest<int> req);

        [OperationContract]
        SimpleResponse<System.DateTime> UpdateStudentMember(SimpleRequest<MemberModel> req);

        [OperationContract]
        SimpleResponse<BaseTableModel> SaveStudentMember(SimpleRequest<MemberModel> req);

        /// <summary>
        /// Removes one record identified by a single BaseTableModel, unlike the list-based Remove
        /// of IBaseService.
        /// </summary>
        [OperationContract]
        SimpleRemoveResponse RemoveStudentMember(SimpleRequest<BaseTableModel> req);
    }
}
