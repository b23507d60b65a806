/*
 * Request that wraps one CustomerAndAccessSave object on top of BaseRequest; the payload stays
 * null until set.
 */
using Obnorix.Commons.Models.Requests;
 namespace Obnorix.Models.Tables.Systems.Customers
 {
	/// <summary>
    /// 客户与权限保存请求信息
    /// </summary>
	public class CustomerAndAccessSaveReq : BaseRequest 
	{
		private CustomerAndAccessSave _customerAndAccessSave;

		public CustomerAndAccessSave CustomerAndAccessSave
		{
		    get { return _customerAndAccessSave; }
		    set { _customerAndAccessSave = value; }
		}
	}
}
