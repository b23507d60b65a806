/*
 * Builds a year drop-down spanning five years before to five years after the current system year,
 * giving eleven entries in ascending order.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Commons.Utilities;

namespace Obnorix.Statics {
    /// <summary>
    /// 年份
    /// </summary>
    public class YearStatic {
        /// <summary>
        /// 今年前5年，后5年
        /// </summary>
        /// <returns></returns>
        public static IList<ComboBoxEntry> GetYearList() {
            IList<ComboBoxEntry> lst = new List<ComboBoxEntry>();

            int year = DateUtility.SysDateTime.Year;
            // The bounds are computed inline from the current system year, so for year Y the
            // entries run from Y-5 to Y+5 inclusive. This is the same span as
            // CountSalaryYearStatic.GetSearchingYearList.
            for (int i = year - 5; i <= year + 5; i++) {
                ComboBoxEntry box = new ComboBoxEntry();
                box.Display = i.ToString();
                box.Value = i;

                lst.Add(box);
            }

            return lst;
        }

    }
}
