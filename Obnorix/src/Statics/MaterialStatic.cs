/*
 * Supplies the two textbook states for a drop-down, each pairing a numeric code with its label.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;

namespace Obnorix.Statics
{
    /// <summary>
    /// 教材管理业务模块
    /// </summary>
    public class MaterialStatic
    {
        /// <summary>
        /// 教材状态下拉框集合
        /// </summary>
        public static IList<ComboBoxEntry> GetMaterialStateList()
        {
            IList<ComboBoxEntry> cbe = new List<ComboBoxEntry>();
            ComboBoxEntry open = new ComboBoxEntry();
            open.Value = 1;
            open.Display = "开放";
            cbe.Add(open);
            ComboBoxEntry forbidden = new ComboBoxEntry();
            // The restricted state is coded 0 and open is 1, but open is listed first.
            forbidden.Value = 0;
            forbidden.Display = "禁领";
            cbe.Add(forbidden);            
            return cbe;
        }
    }
}
