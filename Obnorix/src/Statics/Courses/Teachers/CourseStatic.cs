/*
 * Builds the course-state drop-down list from the state constants on CourseSimple, pairing each
 * with its display label.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Statics.Courses.Teachers
{
    /// <summary>
    /// 课程信息静态类
    /// </summary>
    public class CourseStatic
    {
        /// <summary>
        /// 课程状态
        /// </summary>
        /// <returns></returns>
        public static IList<ComboBoxEntry> CourseStateComboList()
        {
            // A new list on each call, so callers may change it freely.
            IList<ComboBoxEntry> lst = new List<ComboBoxEntry>();

            ComboBoxEntry box = new ComboBoxEntry();
            // Values come from CourseSimple's constants. The order shown is in progress (进行中)
            // first, then ended (已结束).
            box.Value = CourseSimple.STATE_STARTED;
            box.Display = "进行中";
            lst.Add(box);

            ComboBoxEntry box1 = new ComboBoxEntry();
            box1.Value = CourseSimple.STATE_OVER;
            box1.Display = "已结束";
            lst.Add(box1);

            return lst;
        }
    }
}
