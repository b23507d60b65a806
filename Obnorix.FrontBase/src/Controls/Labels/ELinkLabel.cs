/*
 * Shows a separator line image inside a Label. The parameterless constructor loads a horizontal
 * and a vertical image from resources and picks one by the direction field. The Text setter
 * discards any assigned value. AutoSize is switched off when the handle is created, so the label
 * keeps the size it was given.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Obnorix.FrontBase.Properties;

namespace Obnorix.Controls.Labels
{
    public class ELinkLabel : Label
    {
        public enum LinkDirection
        {
            Horizontal = 1,
            Vertical = 2
        }

        private ELinkLabel.LinkDirection _linkDirection = ELinkLabel.LinkDirection.Horizontal;

        private Image horizontalImage;

        private Image verticalImage;

        private IContainer components;

        [Browsable(false)]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Whatever is assigned, the label's text stays four spaces, so only the image
                // shows.
                base.Text = "    ";
            }
        }

        public ELinkLabel()
        {
            this.InitializeComponent();
            this.horizontalImage = Resources.parting_line;
            this.verticalImage = Resources.parting_Verline;
            // _linkDirection still holds its initializer value here, so the horizontal image is
            // the one chosen.
            if (this._linkDirection == ELinkLabel.LinkDirection.Horizontal)
            {
                this.Image = this.horizontalImage;
            }
            else
            {
                this.Image = this.verticalImage;
            }
        }

        protected override void OnCreateControl()
        {
            // Set before the base call, so the label never grows or shrinks to fit its four-space
            // text.
            base.AutoSize = false;
            base.OnCreateControl();
        }

        public ELinkLabel(IContainer container)
        {
            // This constructor registers the label with the container but assigns neither image.
            container.Add(this);
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
        }
    }
}
