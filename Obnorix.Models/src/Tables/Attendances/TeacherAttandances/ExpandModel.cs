/*
 * UI state for a collapsible area: whether it is expanded, and its height in each state.
 */
namespace Obnorix.Models.Tables.Attendances.TeacherAttandances
{
    public class ExpandModel
    {
        private bool isExpand;
        private int expandHeight;
        /// <summary>
        /// Starts at 30, while ExpandHeight starts at 0 until set. An unconfigured model therefore
        /// expands to a smaller height than it collapses to.
        /// </summary>
        private int collapseHeight = 30;

        public bool IsExpand
        {
            get { return isExpand; }
            set { isExpand = value; }
        }

        public int ExpandHeight
        {
            get { return expandHeight; }
            set { expandHeight = value; }
        }

        public int CollapseHeight
        {
            get { return collapseHeight; }
            set { collapseHeight = value; }
        }
    }
}
