using System.Drawing;
using System.Windows.Forms;

namespace Obnorix.Controls.TabControls
{
    /// <summary>
    /// A page of TabControlEx, whose header is drawn with BackImageNormal, or BackImageHovers
    /// while selected or hovered.
    /// </summary>
    public class TabPageEx : TabPage
    {
        private Image _backImageNormal;
        private Image _backImageHovers;

        public Image BackImageNormal
        {
            get { return _backImageNormal; }
            set { _backImageNormal = value; }
        }

        public Image BackImageHovers
        {
            get { return _backImageHovers; }
            set { _backImageHovers = value; }
        }
    }
}
