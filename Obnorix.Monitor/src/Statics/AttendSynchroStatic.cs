/*
 * Defines the three attendance-machine sync types and builds the entries a combo box shows for
 * choosing one.
 */
using Obnorix.Commons.Models;
using System.Collections.Generic;

namespace Obnorix.Monitor.Statics
{
    public class AttendSynchroStatic
    {
        /// <summary>
        /// 删除标识
        /// </summary>
        public static int DELETE = 1;
        /// <summary>
        /// 更新标识
        /// </summary>
        public static int UPDATE = 2;
        /// <summary>
        /// 添加标识
        /// </summary>
        public static int ADD = 3;

        /// <summary>
        /// 获取考勤机同步类型结果集
        /// </summary>
        /// <returns>
        /// 考勤机同步类型结果集
        /// </returns>
        public static IList<ComboBoxEntry> GetSynchroTypeList()
        {
            // Entries are added in the order delete, update, add, with values 1, 2 and 3 written
            // as literals that match DELETE, UPDATE and ADD; changing those fields does not change
            // these values.
            IList<ComboBoxEntry> SynchroTypeList = new List<ComboBoxEntry>();
            ComboBoxEntry delComboBoxEntry = new ComboBoxEntry();
            delComboBoxEntry.Value = 1;
            delComboBoxEntry.Display = "删除同步";
            SynchroTypeList.Add(delComboBoxEntry);
            ComboBoxEntry updateComboBoxEntry = new ComboBoxEntry();
            updateComboBoxEntry.Value = 2;
            updateComboBoxEntry.Display = "更新同步";
            SynchroTypeList.Add(updateComboBoxEntry);
            ComboBoxEntry addComboBoxEntry = new ComboBoxEntry();
            addComboBoxEntry.Value = 3;
            addComboBoxEntry.Display = "新增同步";
            SynchroTypeList.Add(addComboBoxEntry);

            // A new list is built on each call, so callers may modify it.
            return SynchroTypeList;
        }
   
    }
}
