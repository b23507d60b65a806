/*
 * Builds the "has bought" filter list for follow-up visit records, with a no-limit option followed
 * by the yes, no and no-feedback answers.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;

namespace Obnorix.Statics {
    /// <summary>
    /// 回访记录
    /// </summary>
    public class HasBuyStatic {
        /// <summary>
        /// 回访记录:是否购买
        /// </summary>
        /// <returns></returns>
        public static IList<ComboBoxEntry> GetHasBuyList() {
            IList<ComboBoxEntry> lst = new List<ComboBoxEntry>();

            // -1 means no restriction (不限). It comes first, so it is the top choice and stays
            // outside the 0 to 2 answer codes.
            ComboBoxEntry box = new ComboBoxEntry();
            box.Display = "不限";
            box.Value = -1;
            lst.Add(box);

            // The answer codes are 1 for yes, 0 for no and 2 for no feedback. List order is
            // display order, not numeric order, so do not sort by Value.
            ComboBoxEntry box1 = new ComboBoxEntry();
            box1.Display = "是";
            box1.Value = 1;
            lst.Add(box1);

            ComboBoxEntry box2 = new ComboBoxEntry();
            box2.Display = "否";
            box2.Value = 0;
            lst.Add(box2);

            ComboBoxEntry box3 = new ComboBoxEntry();
            box3.Display = "未反馈";
            box3.Value = 2;
            lst.Add(box3);

            return lst;
        }
    }
}
