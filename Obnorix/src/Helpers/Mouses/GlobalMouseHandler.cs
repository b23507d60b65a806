/*
 * Message filter that asks the main form to hide its tool whenever a mouse-move message passes
 * through the application's message loop.
 */
using System.Windows.Forms;

namespace Obnorix.Helpers.Mouses
{
    public class GlobalMouseHandler : IMessageFilter
    {
        private const int WM_MOUSEMOVE = 0x0200;

        private Obnorix.MainForm mainForm;

        public Obnorix.MainForm MainForm
        {
            get { return mainForm; }
            set { mainForm = value; }
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_MOUSEMOVE)
            {
                mainForm.HideTool();
            }


            // Returning false lets every message, mouse moves included, continue on to its target.
            return false;
        }
    }
}
