/*
 * Searches customers by name, with a customer id and a second id naming a customer to exclude.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Systems.Customers
{
    public class GetCustomerListByNameReq : BaseRequest
    {
        //客户id
        private int _customerId;
        //客户名称
        private string _customerName;
        //排除的客户ID
        private int _excludedCustomerId;

        public int CustomerId
        {
            get
            {
                return _customerId;
            }
            set
            {
                _customerId = value;
            }
        }

        public string CustomerName
        {
            get
            {
                return _customerName;
            }
            set
            {
                _customerName = value;
            }
        }

        /// <summary>
        /// An unset exclusion id is 0, the same as an unset CustomerId. Every value here is passed
        /// through unchanged.
        /// </summary>
        public int ExcludedCustomerId
        {
            get
            {
                return _excludedCustomerId;
            }
            set
            {
                _excludedCustomerId = value;
            }
        }
    }
}
