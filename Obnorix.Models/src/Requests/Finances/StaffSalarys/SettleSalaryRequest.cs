/*
 * Carries a batch salary settlement: the school, the ids of the salary records to settle, the
 * operator, and a summary total and count sent along with them.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.StaffSalarys
{
    /// <summary>
    /// 一键结算请求对象
    /// </summary>
    public class SettleSalaryRequest : BaseRequest
    {
        private int _schoolId;
        /// <summary>
        /// TotalAmount is a double, so sums of decimal currency values can pick up binary rounding
        /// error; for example, 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
        private double _totalAmount;
        /// <summary>
        /// Count and TotalAmount are stored as given. Nothing here checks them against
        /// HistoryIdList, which may be null or contain duplicate ids.
        /// </summary>
        private int _count;
        private IList<int> _historyIdList;
        private int _operatorId;

        /// <summary>
        /// 学校编号
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// 结算汇总总金额
        /// </summary>
        public double TotalAmount
        {
            get { return _totalAmount; }
            set { _totalAmount = value; }
        }

        /// <summary>
        /// 结算汇总学员个数
        /// </summary>
        public int Count
        {
            get { return _count; }
            set { _count = value; }
        }

        /// <summary>
        ///薪资结算表编号列表
        /// </summary>
        public IList<int> HistoryIdList
        {
            get { return _historyIdList; }
            set { _historyIdList = value; }
        }

        /// <summary>
        /// 操作员ID
        /// </summary>
        public int OperatorId
        {
            get { return _operatorId; }
            set { _operatorId = value; }
        }
    }
}
