/*
 * Response to saving premium and per-lesson commission rules. It carries the rule's new update
 * time and a DataTable of records recalculated automatically by the save.
 */
using System;
using Obnorix.Commons.Models.Responses;
using System.Data;

namespace Obnorix.Models.Responses.Finances.Premiums
{
    /// <summary>
    /// 课程奖金、课时提成规则设置页面，點擊保存按鈕的響應類
    /// </summary>
    public class PremiumUpdateResponse : BaseResponse
    {
        /// <summary>
        /// 课程奖金、课时提成规则修改后的修改时间
        /// </summary>
        private DateTime _updateAt;

        /// <summary>
        /// 保存奖金规则操作的 自动重核的数据table
        /// </summary>
        private DataTable _recalculatePremiumTable;

        /// <summary>
        /// 课程奖金、课时提成规则修改后的修改时间
        /// </summary>
        public DateTime UpdateAt
        {
            get { return _updateAt; }
            set { _updateAt = value; }
        }

        /// <summary>
        /// 保存奖金规则操作的 自动重核的数据table
        /// </summary>
        public DataTable RecalculatePremiumTable
        {
            // Untyped DataTable whose columns are set by the code that fills it; null until
            // assigned.
            get { return _recalculatePremiumTable; }
            set { _recalculatePremiumTable = value; }
        }
    }
}
