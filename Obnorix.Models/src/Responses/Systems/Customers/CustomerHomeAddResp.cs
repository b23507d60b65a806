/*
 * Response returning a customer's id and name. The id reads 0 and the name null until set.
 */
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Systems.Customers
{
    public class CustomerHomeAddResp : BaseResponse
    {
        private int _customerId;

        private string _customerName;

        public int CustomerId
        {
            get { return _customerId; }
            set { _customerId = value; }
        }

        public string CustomerName
        {
            get { return _customerName; }
            set { _customerName = value; }
        }

    }
}
