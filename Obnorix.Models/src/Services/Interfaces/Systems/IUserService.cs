/*
 * Declares the WCF contract for users on top of IBaseService: a user table for one role id, save,
 * update, password update and delete. Save returns a BaseTableModel, while Update and UpdatePwd
 * both answer with a DateTime.
 */
using System;
using System.Data;
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Systems.Users;
using Obnorix.Models.Tables.Systems.Users;

namespace Obnorix.Services.Interfaces.Systems
{
    /// <summary>
    /// Service contract of UserServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IUserService : IBaseService
    {
        [OperationContract]
        SimpleResponse<DataTable> GetUserTableByRoleId(SimpleRequest<int> req);

        [OperationContract]
        SimpleResponse<Commons.Models.Tables.BaseTableModel> Save(UserSaveRequest req);

        [OperationContract]
        SimpleResponse<DateTime> Update(UserUpdateRequest req);

        [OperationContract]
        SimpleResponse<DateTime> UpdatePwd(SimpleRequest<User> req);

        [OperationContract]
        BaseResponse DeleteUser(UserDeleteRequest req);
    }
}
