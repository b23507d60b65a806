/*
 * Keeps one app-wide ETabControl in a static field so any code can reach it; reads return null
 * until something assigns it.
 */
using Obnorix.Controls.TabControls;

namespace Obnorix
{
    /// <summary>
    /// 定位器
    /// </summary>
    public class AppLocator
    {
        private static ETabControl eTabControl;
        public static ETabControl ETabControl
        {
            get { return AppLocator.eTabControl; }
            set { AppLocator.eTabControl = value; }
        }
    }
}
