/*
 * Declares the WCF contract for customers, customer groups, customer access records and relations
 * between customers. Every method is an [OperationContract] that takes one request object. Results
 * range from BaseResponse, which reports only success or failure, to PaginateDataTableResponse for
 * paged tables, plus dedicated response types for calls that load several things at once.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Systems.Customers;
using Obnorix.Models.Responses.Systems.Customers;
using Obnorix.Models.Tables.Systems.Customers;

namespace Obnorix.Services.Interfaces.Systems
{
    /// <summary>
    /// Service contract of CustomerServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface ICustomerService
    {
        [OperationContract]
        CustomerHomeResponse GetCustomerListByPage(CustomerHomeRequest req);

        [OperationContract]
        SimpleResponse<IList<CustomerGroup>> GetCustomerGroupList(BaseRequest req);

        [OperationContract]
        CustomerAccessUpdateBefInfoResp GetCustomerAccessUpdateBefInfo(SimpleRequest<int> req);

        /// <summary>
        /// This lookup is keyed by a Phone value rather than an id and returns a single
        /// CustomerMessage.
        /// </summary>
        [OperationContract]
        SimpleResponse<CustomerMessage> GetCustomerMessage(SimpleRequest<Phone> req);

        /// <summary>
        /// Returns ComboBoxEntry pairs, the same Display/Value items that the monitor form binds to
        /// its lookup editors.
        /// </summary>
        [OperationContract]
        SimpleResponse<IList<ComboBoxEntry>> GetAutoName(CustomerAutoNameReq req);

        [OperationContract]
        BaseResponse CustomerAddRelation(CustomerAddRelationReq req);

        [OperationContract]
        BaseResponse CustomerDeleteRelation(CustomerRelationDeleteReq req);

        [OperationContract]
        PaginateDataTableResponse GetCustomerAndRelatedAccessList(GetCustomerAccessReq req);

        [OperationContract]
        PaginateDataTableResponse GetCustomerAccessHomeDt(CustomerAccessHomeReq req);

        [OperationContract]
        GetGroupListAndComeListResp GetCustomerAndAccessGroupList(BaseRequest req);

        [OperationContract]
        SimpleResponse<IList<ComboBoxEntry>> GetCustomersAccessGroupList(BaseRequest req);

        [OperationContract]
        BaseResponse SaveCustomerAccess(SimpleRequest<CustomerAccessSave> req);

        [OperationContract]
        CustomerAndCustomerGroupResp GetCustomerAndGroupList(CustomerAndCustomerGroupReq req);

        /// <summary>
        /// Deletes report their outcome in different shapes. DeleteCustomerGroup and
        /// DeleteCustomerAccess answer with SimpleResponse&lt;bool&gt;, CustomerAccessDelete with
        /// BaseResponse, and DeleteCustomers with SimpleRemoveResponse.
        /// </summary>
        [OperationContract]
        SimpleResponse<bool> DeleteCustomerGroup(SimpleRequest<int> req);

        [OperationContract]
        BaseResponse BatchUpdateAndSaveCustomerGroup(BacthUpdateAndSaveCustomerGroupReq req);

        [OperationContract]
        SimpleResponse<bool> DeleteCustomerAccess(SimpleRequest<int> req);

        [OperationContract]
        BaseResponse BatchUpdateAndSaveCustomerAccess(BatchUpdateAndSaveCustomerAccessReq req);

        /// <summary>
        /// Takes a List&lt;int&gt;, so several customers are removed in one call.
        /// </summary>
        [OperationContract]
        SimpleRemoveResponse DeleteCustomers(SimpleRequest<List<int>> req);

        [OperationContract]
        CustomerHomeAddResp SaveCustomer(CustomerSaveReq req);

        [OperationContract]
        BaseResponse UpdateCustomer(CustomerHomeUpdateReq req);

        [OperationContract]
        BaseResponse UpdateCustomerForBinding(UpdateCustomerForBindingReq req);

        [OperationContract]
        BaseResponse CustomerAccessDelete(SimpleRequest<int> req);

        [OperationContract]
        GetCustomerDetailResp GetCustomerDetailByCustomerId(SimpleRequest<int> req);

        [OperationContract]
        BaseResponse CustomerAccessUpdate(SimpleRequest<CustomerAccessUpdate> req);

        [OperationContract]
        BaseResponse SaveCustomerRelationRemarks(SimpleRequest<IList<CustomerRelationRemark>> req);

        /// <summary>
        /// This is the many-customer form of GetCustomerAndRelatedAccessList: it takes a
        /// GetMoreCustomerAccessReq and also answers with a paged table.
        /// </summary>
        [OperationContract]
        PaginateDataTableResponse GetCustomersAndRelatedsAccessList(GetMoreCustomerAccessReq req);

        /// <summary>
        /// MergeCustomers answers only with BaseResponse; the merge-specific data comes back from
        /// GetCustomerMergeInitInfo and GetCustomerMergeInfoAfterSelectedCustomerTwo.
        /// </summary>
        [OperationContract]
        BaseResponse MergeCustomers(CustomerMergeReq req);

        /// <summary>
        /// Returns its before-update information as a plain string, whereas
        /// GetCustomerAccessUpdateBefInfo has its own response type.
        /// </summary>
        [OperationContract]
        SimpleResponse<string> GetCustomerRelatedUpdateBefInfo(CustomerRelatedUpdateBefReq req);

        [OperationContract]
        BaseResponse UpdateCustomerRelated(CustomerRelatedUpdateReq req);

        [OperationContract]
        GetCustomerMergeInitInfoResp GetCustomerMergeInitInfo(GetCustomerListByNameReq req);

        [OperationContract]
        GetMergeInfoAfterSelectedCustomer2Resp GetCustomerMergeInfoAfterSelectedCustomerTwo(SimpleRequest<int> req);

        /// <summary>
        /// Answers with a bool for the single int carried in the request.
        /// </summary>
        [OperationContract]
        SimpleResponse<bool> IsCustomerBindingTeacher(SimpleRequest<int> req);
    }
}
