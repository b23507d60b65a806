/*
 * Lists the attendance-machine sync operations (delete, update, add) as integer codes and as
 * drop-down entries pairing each code with its label.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;

namespace Obnorix.Statics
{
    /// <summary>
    /// 考勤同步类型
    /// </summary>
    public class AttendSynchroStatic
    {
        /// <summary>
        /// These fields are mutable and separate from the list below, which uses literal values, so
        /// changing a field does not change the drop-down.
        /// </summary>
        public static int delete = 1;
        public static int  update = 2;
        public static int add = 3;

        /// <summary>
        /// 同步操作下拉列表初始化
        /// </summary>
        public static IList<ComboBoxEntry> GetSynchroTypeList()
        {
            // A new list is built on every call, in the order delete (1), update (2), add (3).
            IList<ComboBoxEntry> cbe = new List<ComboBoxEntry>();
            ComboBoxEntry deleteOperate = new ComboBoxEntry();
            deleteOperate.Value = 1;
            deleteOperate.Display = "删除考勤机记录";
            cbe.Add(deleteOperate);
            ComboBoxEntry updateOperate = new ComboBoxEntry();
            updateOperate.Value = 2;
            updateOperate.Display = "更新考勤机记录";
            cbe.Add(updateOperate);
            ComboBoxEntry addOperate = new ComboBoxEntry();
            addOperate.Value = 3;
            addOperate.Display = "新增考勤机记录";
            cbe.Add(addOperate);
            return cbe;
        }
    }
}
