/*
 * Updates the link between a customer and its related upper customer, carrying a separate remark
 * for each direction.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Systems.Customers {
  /// <summary>
  /// 客户相关变更更新的请求
  /// </summary>
  public class CustomerRelatedUpdateReq : BaseRequest {

    private int _customerId; //客户ID
    private int _relatedCustomerId; //客户相关上级的ID
    private string _customerRemark; //当前客户的客户相关备注
    private string _relatedRemark; //当前客户的客户相关上级备注

    public int CustomerId {
      get { return _customerId; }
      set { _customerId = value; }
    }

    public int RelatedCustomerId {
      get { return _relatedCustomerId; }
      set { _relatedCustomerId = value; }
    }

    /// <summary>
    /// The property names differ from their fields. CustomerToRelatedRemark reads _customerRemark,
    /// and RelatedToCustomerRemark reads _relatedRemark.
    /// </summary>
    public string CustomerToRelatedRemark {
      get { return _customerRemark; }
      set { _customerRemark = value; }
    }

    public string RelatedToCustomerRemark {
      get { return _relatedRemark; }
      set { _relatedRemark = value; }
    }

  }
}
