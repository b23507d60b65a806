/*
 * Requests one customer by id, with IsLoadCustomerGroup to ask for the customer group too. The
 * flag starts false, so a bare request asks only for the customer.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Systems.Customers
{
    public class CustomerAndCustomerGroupReq : BaseRequest
    {
        private int _customerId;
        private bool _isLoadCustomerGroup;

        public int CustomerId
        {
            get { return _customerId; }
            set { _customerId = value; }
        }
        public bool IsLoadCustomerGroup
        {
            get { return _isLoadCustomerGroup; }
            set { _isLoadCustomerGroup = value; }
        }
    }
}
