/*
 * Links a customer id to a related customer id, with a remark. The two ids are separate fields
 * with a direction, and no check here ties them to each other.
 */
namespace Obnorix.Models.Tables.Systems.Customers
{
    public class CustomerRelationRemark
    {
        private int _customerId;
        private int _relatedCustomerId;
        private string _remark;

        public int CustomerId
        {
            get { return _customerId; }
            set { _customerId = value; }
        }

        public int RelatedCustomerId
        {
            get { return _relatedCustomerId; }
            set { _relatedCustomerId = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
