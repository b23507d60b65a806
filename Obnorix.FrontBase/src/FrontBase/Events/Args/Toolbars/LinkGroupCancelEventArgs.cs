/*
 * Cancelable event data carrying a selected item's integer value, its display text and a tool
 * name, so a handler can inspect the choice and set Cancel.
 */
using System.ComponentModel;

namespace Obnorix.FrontBase.Events.Args.Toolbars
{
    public class LinkGroupCancelEventArgs : CancelEventArgs
    {
        /// <summary>
        /// 选择项的值
        /// </summary>
        private int _selectValue;
        public int SelectValue
        {
            get { return _selectValue; }
            set { _selectValue = value; }
        }
        /// <summary>
        /// Display text paired with SelectValue.
        /// </summary>
        private string _selectDisplay;

        public string SelectDisplay
        {
            get { return _selectDisplay; }
            set { _selectDisplay = value; }
        }

        /// <summary>
        /// 工具名称
        /// </summary>
        private string _name;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
