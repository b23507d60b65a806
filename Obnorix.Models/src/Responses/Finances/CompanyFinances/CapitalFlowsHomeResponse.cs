/*
 * Paged response of CashFlows rows that adds an IncomePaymentSum totals object and a list of cash
 * flow type combo entries. The totals are assigned separately and are not computed from the paged
 * rows here.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Finances.CompanyFinances;

 namespace Obnorix.Models.Responses.Finances.CompanyFinances
 {
	/// <summary>
    /// 资金流水及首页响应模型
    /// </summary>
	public class CapitalFlowsHomeResponse : PaginateResponse<CashFlows>
	{
        private IList<ComboBoxEntry> cashflowtypeList;
	    private IncomePaymentSum _sumIncomePayment;

		/// <summary>
        /// 当日总收支汇总
		/// </summary>
		public IncomePaymentSum SumIncomePayment
		{
		    get { return _sumIncomePayment; }
		    set { _sumIncomePayment = value; }
		}


        public IList<ComboBoxEntry> CashflowtypeList
        {
            get{return cashflowtypeList;}
            set{cashflowtypeList = value;}
        }
	}
}
