/*
 * Forwards customer-service operations to a remote service endpoint. The constructor points the
 * inherited remoteAddr at the configured base host joined to this service's relative path. Each
 * public method then passes its request to InvokeServiceMethod together with a lambda that calls
 * the operation of the same name on this.Channel, and returns that result as is. No method here
 * reads or changes the request, so every reply comes straight from the remote operation.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Systems.Customers;
using Obnorix.Models.Responses.Systems.Customers;
using Obnorix.Models.Tables.Systems.Customers;
using Obnorix.Services.Interfaces.Systems;

namespace Obnorix.ServiceClients.Systems {
    /// <summary>
    /// Both a ServiceClientBase over ICustomerService and an ICustomerService itself, so callers
    /// can use this class wherever the service contract is expected, while the base class supplies
    /// Channel and InvokeServiceMethod.
    /// </summary>
    public class CustomerServiceClient : ServiceClientBase<ICustomerService>, ICustomerService {
        /// <summary>
        /// Joined to the base host in the constructor. Keep it matched to where the remote customer
        /// service is actually hosted.
        /// </summary>
        private const string relativeAddress = "/Systems/CustomerService.svc";

        #region 构造器
        public CustomerServiceClient() {
            // Plain string concatenation adds no separator, so the base host is joined directly to
            // the leading slash of the relative path. The address is fixed once, at construction.
            base.remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }
        #endregion

        #region 

        /// <summary>
        /// 当前客服下的客户信息列表
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public CustomerHomeResponse GetCustomerListByPage(CustomerHomeRequest req) {
            // The channel call is wrapped in a lambda, not made directly, so it runs only when
            // InvokeServiceMethod invokes it. The request is also handed over on its own. Every
            // method below follows this same two-argument pattern.
            return InvokeServiceMethod(req, () => this.Channel.GetCustomerListByPage(req));
        }

        public SimpleResponse<IList<CustomerGroup>> GetCustomerGroupList(BaseRequest req) {
            return InvokeServiceMethod(req, () => this.Channel.GetCustomerGroupList(req));
        }

        public CustomerAccessUpdateBefInfoResp GetCustomerAccessUpdateBefInfo(SimpleRequest<int> req) {
            return InvokeServiceMethod(req, () => this.Channel.GetCustomerAccessUpdateBefInfo(req));
        }

        public SimpleResponse<CustomerMessage> GetCustomerMessage(SimpleRequest<Phone> req) {
            return InvokeServiceMethod(req, () => this.Channel.GetCustomerMessage(req));
        }

        public SimpleResponse<IList<ComboBoxEntry>> GetAutoName(CustomerAutoNameReq req) {
            return InvokeServiceMethod(req, () => this.Channel.GetAutoName(req));
        }

        /// <summary>
        /// Adding and removing a relation are separate remote operations with their own request
        /// types, and both return only a BaseResponse.
        /// </summary>
        public BaseResponse CustomerAddRelation(CustomerAddRelationReq req) {
            return InvokeServiceMethod(req, () => this.Channel.CustomerAddRelation(req));
        }

        public BaseResponse CustomerDeleteRelation(CustomerRelationDeleteReq req) {
            return InvokeServiceMethod(req, () => this.Channel.CustomerDeleteRelation(req));
        }

        #endregion

        #region 原版Customer

        /// <summary>
        /// Returns paged table data instead of a typed list, which is why the reply is a
        /// PaginateDataTableResponse.
        /// </summary>
        public PaginateDataTableResponse GetCustomerAndRelatedAccessList(GetCustomerAccessReq req) {
            return InvokeServiceMethod(req, () => this.Channel.GetCustomerAndRelatedAccessList(req));
        }

        public PaginateDataTableResponse GetCustomerAccessHomeDt(CustomerAccessHomeReq req) {
            return InvokeServiceMethod(req, () => this.Channel.GetCustomerAccessHomeDt(req));
        }

        public GetGroupListAndComeListResp GetCustomerAndAccessGroupList(BaseRequest req) {
            return InvokeServiceMethod(req, () => this.Channel.GetCustomerAndAccessGroupList(req));
        }

        public SimpleResponse<IList<ComboBoxEntry>> GetCustomersAccessGroupList(BaseRequest req) {
            return InvokeServiceMethod(req, () => this.Channel.GetCustomersAccessGroupList(req));
        }

        public BaseResponse SaveCustomerAccess(SimpleRequest<CustomerAccessSave> req) {
            return InvokeServiceMethod(req, () => this.Channel.SaveCustomerAccess(req));
        }

        public CustomerAndCustomerGroupResp GetCustomerAndGroupList(CustomerAndCustomerGroupReq req) {
            return InvokeServiceMethod(req, () => this.Channel.GetCustomerAndGroupList(req));
        }

        /// <summary>
        /// This deletion returns SimpleResponse&lt;bool&gt;. DeleteCustomerAccess and
        /// CustomerAccessDelete below also take SimpleRequest&lt;int&gt;, but they call different
        /// remote operations and return different reply types, so do not treat them as
        /// interchangeable.
        /// </summary>
        public SimpleResponse<bool> DeleteCustomerGroup(SimpleRequest<int> req) {
            return InvokeServiceMethod(req, () => this.Channel.DeleteCustomerGroup(req));
        }

        public BaseResponse BatchUpdateAndSaveCustomerGroup(BacthUpdateAndSaveCustomerGroupReq req) {
            return InvokeServiceMethod(req, () => this.Channel.BatchUpdateAndSaveCustomerGroup(req));
        }

        public SimpleResponse<bool> DeleteCustomerAccess(SimpleRequest<int> req) {
            return InvokeServiceMethod(req, () => this.Channel.DeleteCustomerAccess(req));
        }

        public BaseResponse BatchUpdateAndSaveCustomerAccess(BatchUpdateAndSaveCustomerAccessReq req) {
            return InvokeServiceMethod(req, () => this.Channel.BatchUpdateAndSaveCustomerAccess(req));
        }

        /// <summary>
        /// The whole list of ids travels in one request and one channel call, not one call per
        /// customer.
        /// </summary>
        public SimpleRemoveResponse DeleteCustomers(SimpleRequest<List<int>> req) {
            return InvokeServiceMethod(req, () => this.Channel.DeleteCustomers(req));
        }

        /// <summary>
        /// Saving a new customer returns CustomerHomeAddResp, while UpdateCustomer below returns
        /// only a BaseResponse, so add and update replies cannot be handled the same way.
        /// </summary>
        public CustomerHomeAddResp SaveCustomer(CustomerSaveReq req) {
            return InvokeServiceMethod(req, () => this.Channel.SaveCustomer(req));
        }

        public BaseResponse UpdateCustomer(CustomerHomeUpdateReq req) {
            return InvokeServiceMethod(req, () => this.Channel.UpdateCustomer(req));
        }

        public BaseResponse UpdateCustomerForBinding(UpdateCustomerForBindingReq req) {
            return InvokeServiceMethod(req, () => this.Channel.UpdateCustomerForBinding(req));
        }

        /// <summary>
        /// Separate from DeleteCustomerAccess above even though the input type matches. This one
        /// yields a plain BaseResponse.
        /// </summary>
        public BaseResponse CustomerAccessDelete(SimpleRequest<int> req) {
            return InvokeServiceMethod(req, () => this.Channel.CustomerAccessDelete(req));
        }

        public GetCustomerDetailResp GetCustomerDetailByCustomerId(SimpleRequest<int> req) {
            return InvokeServiceMethod(req, () => this.Channel.GetCustomerDetailByCustomerId(req));
        }

        public BaseResponse CustomerAccessUpdate(SimpleRequest<CustomerAccessUpdate> req) {
            return InvokeServiceMethod(req, () => this.Channel.CustomerAccessUpdate(req));
        }

        public BaseResponse SaveCustomerRelationRemarks(SimpleRequest<IList<CustomerRelationRemark>> req) {
            return InvokeServiceMethod(req, () => this.Channel.SaveCustomerRelationRemarks(req));
        }

        public PaginateDataTableResponse GetCustomersAndRelatedsAccessList(GetMoreCustomerAccessReq req) {
            return InvokeServiceMethod(req, () => this.Channel.GetCustomersAndRelatedsAccessList(req));
        }

        /// <summary>
        /// The merge runs as one remote call. GetCustomerMergeInitInfo and
        /// GetCustomerMergeInfoAfterSelectedCustomerTwo below are separate calls that each return
        /// their own response type.
        /// </summary>
        public BaseResponse MergeCustomers(CustomerMergeReq req) {
            return InvokeServiceMethod(req, () => this.Channel.MergeCustomers(req));
        }

        public SimpleResponse<string> GetCustomerRelatedUpdateBefInfo(CustomerRelatedUpdateBefReq req) {
            return InvokeServiceMethod(req, () => this.Channel.GetCustomerRelatedUpdateBefInfo(req));
        }

        public BaseResponse UpdateCustomerRelated(CustomerRelatedUpdateReq req) {
            return InvokeServiceMethod(req, () => this.Channel.UpdateCustomerRelated(req));
        }

        public GetCustomerMergeInitInfoResp GetCustomerMergeInitInfo(GetCustomerListByNameReq req) {
            return InvokeServiceMethod(req, () => this.Channel.GetCustomerMergeInitInfo(req));
        }

        public GetMergeInfoAfterSelectedCustomer2Resp GetCustomerMergeInfoAfterSelectedCustomerTwo(SimpleRequest<int> req) {
            return InvokeServiceMethod(req, () => this.Channel.GetCustomerMergeInfoAfterSelectedCustomerTwo(req));
        }
        #endregion

        /// <summary>
        /// Sits outside both regions but forwards exactly like the others and returns its answer as
        /// a SimpleResponse&lt;bool&gt;.
        /// </summary>
        public SimpleResponse<bool> IsCustomerBindingTeacher(SimpleRequest<int> req) {
            return InvokeServiceMethod(req, () => this.Channel.IsCustomerBindingTeacher(req));
        }
    }
}
