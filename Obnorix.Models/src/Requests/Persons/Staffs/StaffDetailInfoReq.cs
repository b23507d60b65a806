/*
 * Requests one staff member's details by StaffId, with a flag that asks for related customer
 * information too.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Staffs
{
    public class StaffDetailInfoReq:BaseRequest
    {
        /// <summary>
        /// Defaults to false when the request is built without setting it.
        /// </summary>
        private bool _isReqCustomerInfo;
        /// <summary>
        /// 是否请求相关客户信息
        /// </summary>
        public bool IsReqCustomerInfo { get { return _isReqCustomerInfo; } set { _isReqCustomerInfo = value; } }
        private int _staffId;
        /// <summary>
        /// ID
        /// </summary>
        public int StaffId { get { return _staffId; } set { _staffId = value; } }

    }
}
