/*
 * Pairs an order number with a List of PremiumStaff entries. The list uses the concrete List type,
 * is stored by reference and is null until assigned.
 */
using System.Collections.Generic;
using Obnorix.Models.Tables.Persons.Staffs;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.Orders
{
	public class OrderPremiumStaffSaveReq : BaseRequest
	{

		private int _orderNum;
		
		private List<PremiumStaff> _premiumStaffList;
		
		public int OrderNum
		{
			get
			{
				return _orderNum;
			}
			set
			{
				_orderNum = value;
			}
		}

		public List<PremiumStaff> PremiumStaffList
		{
			get
			{
				return _premiumStaffList;
			}
			set
			{
				_premiumStaffList = value;
			}
		}
	}
}
