namespace Obnorix.Models.Requests.Systems.Customers
{
    /// <summary>
    /// 客户联动
    /// </summary>
    public class CustomerRelated
    {
        /// <summary>
        /// 客户ID
        /// </summary>
        private int _customerId;
        /// <summary>
        /// 联动的客户ID
        /// </summary>
        private int _relatedCustomerId;

        /// <summary>
        /// 备注
        /// </summary>
        private string _remark;

        /// <summary>
        /// 客户ID
        /// </summary>
        public int CustomerId
        {
            get { return _customerId; }
            set { _customerId = value; }
        }
        /// <summary>
        /// 联动的客户ID
        /// </summary>
        public int RelatedCustomerId
        {
            // ID of the customer on the other side of the link; the same type as CustomerId.
            get { return _relatedCustomerId; }
            set { _relatedCustomerId = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
