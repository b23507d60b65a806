/*
 * Builds the drop-down choices for consecutive lesson counts, from one to four periods per block.
 */
using Obnorix.Commons.Models;
using System.Collections.Generic;

namespace Obnorix.Statics.Courses.Teachers
{
    /// <summary>
    /// 连排课程
    /// </summary>
    public class ContinousLessonNumStatic
    {
        /// <summary>
        /// 构建 连排课程数
        /// </summary>
        public static IList<ComboBoxEntry> ContinousLessonNumComboList()
        {
            //初始化
            IList<ComboBoxEntry> list = new List<ComboBoxEntry>();

            // Each entry's Value equals the count shown in its label, e.g. Value 3 displays "3节".
            ComboBoxEntry cb1 = new ComboBoxEntry();
            cb1.Value = 1;
            cb1.Display = "1节";
            list.Add(cb1);

            ComboBoxEntry cb2 = new ComboBoxEntry();
            cb2.Value = 2;
            cb2.Display = "2节";
            list.Add(cb2);

            ComboBoxEntry cb3 = new ComboBoxEntry();
            cb3.Value = 3;
            cb3.Display = "3节";
            list.Add(cb3);

            ComboBoxEntry cb4 = new ComboBoxEntry();
            cb4.Value = 4;
            cb4.Display = "4节";
            list.Add(cb4);

            // A fresh list of four entries is returned on each call, in ascending order, so
            // callers may change it freely.
            return list;
        }
    }
}
