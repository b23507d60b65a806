/*
 * Builds a new review-state list on each call: 0 pending review, 1 passed, 2 not passed, in that
 * order.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;

namespace Obnorix.Statics
{
	/// <summary>
	/// 审核静态类
	/// </summary>
	public class VerifyStatic
	{
		/// <summary>
		/// 获取审核状态列表
		/// </summary>
		public static IList<ComboBoxEntry> GetVerifyStateComboList()
		{
			IList<ComboBoxEntry> list = new List<ComboBoxEntry>();
            list.Add(new ComboBoxEntry { Value = 0, Display = "待审核" });
            list.Add(new ComboBoxEntry { Value = 1, Display = "通过" });
            list.Add(new ComboBoxEntry { Value = 2, Display = "不通过" });
			return list;
		}
	}
}
