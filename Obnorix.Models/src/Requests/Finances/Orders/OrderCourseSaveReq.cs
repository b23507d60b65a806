/*
 * Gathers the input for saving a course order: the order header, its detail rows, a trial marker,
 * a premium amount, pending material rows and a switch for recalculating the premium. All are
 * plain fields, and both lists are null until a caller assigns them.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.Models.Tables.Finances.Orders;

namespace Obnorix.Models.Requests.Finances.Orders
{
	public class OrderCourseSaveReq : BaseRequest
	{
		private OrderCourseSave _orderCourseSave;
		
		private IList<OrderCourseDetailSave> _orderCourseDetailSaveList;
		
		/// <summary>
		/// IsTrial is an int, not a bool, so any integer value passes through unchecked.
		/// </summary>
		private int _isTrial;
		
		/// <summary>
		/// Premium is decimal, so it keeps exact base-10 amounts, unlike the double fields used for
		/// money elsewhere in these models.
		/// </summary>
		private decimal _premium;
		
		private IList<MaterialPendingOrderSave> _materialList;

        private bool isNeedRecalculatePremium;

        public bool IsNeedRecalculatePremium
        {
            get { return isNeedRecalculatePremium; }
            set { isNeedRecalculatePremium = value; }
        }

		public OrderCourseSave OrderCourseSave
		{
			get
			{
				return _orderCourseSave;
			}
			set
			{
				_orderCourseSave = value;
			}
		}

		public IList<OrderCourseDetailSave> OrderCourseDetailSaveList
		{
			get
			{
				return _orderCourseDetailSaveList;
			}
			set
			{
				_orderCourseDetailSaveList = value;
			}
		}

		public int IsTrial
		{
			get
			{
				return _isTrial;
			}
			set
			{
				_isTrial = value;
			}
		}

		public decimal Premium
		{
			get
			{
				return _premium;
			}
			set
			{
				_premium = value;
			}
		}

		public IList<MaterialPendingOrderSave> MaterialList
		{
			get
			{
				return _materialList;
			}
			set
			{
				_materialList = value;
			}
		}
	}
}
