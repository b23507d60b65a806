/*
 * Collects the DevExpress editors inside a WinForms control tree by a depth-first walk, in the
 * order of each Controls collection; the control passed in is never added itself.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Obnorix.FrontBase.Controls.GridControls.CustomRepositoryItems
{
    /// <summary>
    /// 编辑查找器
    /// </summary>
    public static class EditorFinder
    {
        /// <summary>
        /// 查找编辑器
        /// </summary>
        public static List<BaseEdit> FindEditors(Control drawControl)
        {
            List<BaseEdit> edits = new List<BaseEdit>();
            foreach (Control childControl in drawControl.Controls)
            {
                BaseEdit childEdit = childControl as BaseEdit;
                if (childEdit != null)
                {
                    edits.Add(childEdit);
                }
                else
                {
                    // Only non-editor controls are descended into, so anything nested inside an
                    // editor is not collected.
                    edits.AddRange(FindEditors(childControl));
                }
            }
            return edits;
        }
    }
}
