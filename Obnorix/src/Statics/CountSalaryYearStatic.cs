/*
 * Supplies the years a salary-detail search can be filtered by, centred on the current system
 * year. The same eleven-year span is returned either as drop-down entries or as a plain int array.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Commons.Utilities;

namespace Obnorix.Statics {
    /// <summary>
    /// 结薪明细，查询条件静态类
    /// </summary>
    public static class CountSalaryYearStatic {
        /// <summary>
        /// 今年前5年，后5年
        /// </summary>
        /// <returns></returns>
        public static IList<ComboBoxEntry> GetSearchingYearList() {
            IList<ComboBoxEntry> lst = new List<ComboBoxEntry>();

            // The centre year is read from DateUtility.SysDateTime on each call, so the range
            // moves forward as the year changes.
            int year = DateUtility.SysDateTime.Year;
            int beg = year - 5;
            int end = year + 5;
            for (int i = beg; i <= end; i++) {
                ComboBoxEntry box = new ComboBoxEntry();
                box.Display = i.ToString();
                box.Value = i;
                lst.Add(box);
            }

            return lst;
        }
        /// <summary>
        /// 今年前5年，后5年
        /// </summary>
        /// <returns></returns>
        public static int[] GetSearchYears() {
            // The fixed length 11 equals five years before, the current year and five after. If
            // the offsets change, this must change too, or the loop will run past the array or
            // leave trailing zeros.
            int length = 11;
            int[] years = new int[length];
            int year = DateUtility.SysDateTime.Year;
            int beg = year - 5;
            int end = year + 5;
            for (int i = beg; i <= end; i++) {
                // Subtracting beg maps the earliest year to index 0. For a current year Y, index 0
                // holds Y-5 and index 10 holds Y+5.
                years[i - beg] = i;
            }
            return years;
        }
    }
}
