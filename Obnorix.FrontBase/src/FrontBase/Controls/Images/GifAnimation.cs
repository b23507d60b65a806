/*
 * Plays an animated image, by default the loading resource, drawn at its natural size in the
 * top-left corner. ImageAnimator calls OnImageAnimate whenever a frame is due, and that only
 * invalidates. OnPaint then moves the image to its current frame with UpdateFrames and draws it.
 * Setting Gif stops the old image's animation, sizes the control to the new image and starts
 * animating that one. Dispose stops any running animation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using Obnorix.FrontBase.Properties;


namespace Obnorix.FrontBase.Controls.Images
{
    public class GifAnimation : Control
    {
        private System.EventHandler evtHandler;
        private Image _gif = Resources.loading;
        public GifAnimation()
        {
            // Double buffering with all painting in WM_PAINT stops frame changes from flickering,
            // and a transparent BackColor is allowed.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable |
                     ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer, true);
            evtHandler = new System.EventHandler(OnImageAnimate);
            BeginAnimate();
        }

        public Image Gif
        {
            get { return _gif; }
            set
            {
                // StopAnimate must run while _gif still holds the old image, because it
                // unregisters that image with the current handler; it also sets _gif to null.
                if (_gif != null)
                {
                    StopAnimate();
                }

                _gif = value;
                if (_gif != null)
                {
                    // A null value leaves the size unchanged.
                    this.Width = _gif.Width;
                    this.Height = _gif.Height;
                }
                // A fresh handler is made for every new image and kept in evtHandler, so
                // StopAnimate can later pass the same delegate.
                evtHandler = new System.EventHandler(OnImageAnimate);
                BeginAnimate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (Gif != null)
            {
                UpdateImage();
                e.Graphics.DrawImage(Gif, new Rectangle(0, 0, Gif.Width, Gif.Height));
            }
        }

        private void BeginAnimate()
        {

            if (Gif != null)
            {
                ImageAnimator.Animate(Gif, evtHandler);
            }
        }

        private void OnImageAnimate(object sender, EventArgs e)
        {
            // Only requests a repaint; the frame actually advances inside OnPaint.
            this.Invalidate();
        }

        private void UpdateImage()
        {
            ImageAnimator.UpdateFrames(Gif);
        }

        private void StopAnimate()
        {
            ImageAnimator.StopAnimate(Gif, evtHandler);
            // Clearing the field makes the Gif setter assign the new image afterwards, and it
            // prevents a second StopAnimate during disposal.
            _gif = null;
        }

        protected override void Dispose(bool disposing)
        {
            // Animation is stopped only on managed disposal, not from a finalizer.
            if (disposing && _gif != null)
            {
                StopAnimate();
            }
            base.Dispose(disposing);
        }
    }
}
