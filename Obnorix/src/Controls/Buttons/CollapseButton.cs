/*
 * Implements a clickable picture-box button that collapses or expands a DevExpress panel and
 * shifts a neighbouring panel by the same amount so together they fill the same space.
 * ShrinkInstall does the resizing and the image swap. LocationInstall places the button against
 * the collapsible panel's edge, and it runs again each time the application's main form changes
 * size. The private state field holds the step the next ShrinkInstall call will perform.
 * CollapsePanel and AutoSizePanelControl must be assigned before either method runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Obnorix.Controls.Buttons
{
    /// <summary>
    /// 可收缩按钮（绝对布局）
    /// </summary>
    public class CollapseButton:PictureBox
    {
        /// <summary>
        /// Live toggle state read and flipped by ShrinkInstall; it holds the action the next call
        /// performs, so Collapse means the next call shrinks the panel.
        /// </summary>
        private ShrinkDefaultState currentShrinkDefaultState;

        /// <summary>
        /// When true in vertical mode, the button's Y is taken from the collapsible panel's height
        /// alone rather than from the position of its lower edge.
        /// </summary>
        private bool _isInto;
        private DevExpress.XtraEditors.PanelControl _autoSizePanelControl;
        private System.Drawing.Image _collapseImage;
        private System.Drawing.Image _expandSizeImage;
        private ShrinkAlignment _alignment;
        private DevExpress.XtraEditors.PanelControl _collapsePanel;
        /// <summary>
        /// Heights (vertical) or widths (horizontal) of CollapsePanel; their difference is the
        /// distance AutoSizePanelControl is moved and resized.
        /// </summary>
        private Int32 _collapseSize;
        private Int32 _expandSize;
        private ShrinkDefaultState defaultState;
        private System.ComponentModel.IContainer components;
        public  bool IsInto
        {
            get { return _isInto; }
            set { _isInto = value; }
        }
        public  DevExpress.XtraEditors.PanelControl AutoSizePanelControl
        {
            get { return _autoSizePanelControl; }
            set { _autoSizePanelControl = value; }
        }
        public  System.Drawing.Image CollapseImage
        {
            get { return _collapseImage; }
            set { _collapseImage = value; }
        }
        public  System.Drawing.Image ExpandSizeImage
        {
            get { return _expandSizeImage; }
            set { _expandSizeImage = value; }
        }
        public  ShrinkAlignment  Alignment
        {
            get { return _alignment; }
            set { _alignment = value; }
        }
        public  DevExpress.XtraEditors.PanelControl CollapsePanel
        {
            get { return _collapsePanel; }
            set { _collapsePanel = value; }
        }
        public  Int32 CollapseSize
        {
            get { return _collapseSize; }
            set { _collapseSize = value; }
        }
        public  Int32 ExpandSize
        {
            get { return _expandSize; }
            set {_expandSize = value;}
        }
        /// <summary>
        /// Setting this also resets the live toggle state, so the next ShrinkInstall call acts
        /// according to the new value.
        /// </summary>
        public  ShrinkDefaultState DefaultState
        {
            get { return defaultState; }
            set { defaultState = value; currentShrinkDefaultState = value; }
        }
        /// <summary>
        /// The SizeChanged subscription only happens if the main form already exists when the
        /// button is created; otherwise the button is never repositioned on resize.
        /// </summary>
        public  CollapseButton()
        {
            InitializeComponent();
            if (AppBaseLocator.MainForm != null)
            {
                AppBaseLocator.MainForm.SizeChanged += new EventHandler(MainForm_SizeChanged);
            }
            this.BackgroundImage = Obnorix.Properties.Resources.collaspe;
            _collapseImage = Obnorix.Properties.Resources.collaspe;
            _expandSizeImage = Obnorix.Properties.Resources.expand;
            this.defaultState = Obnorix.Controls.Buttons.ShrinkDefaultState.Expand;
            this.Width = 27;
            this.Height = 27;
        }
        /// <summary>
        /// Clicks pass true, which lets vertical expansion move the neighbouring panel as well.
        /// </summary>
        private void ShrinkPanelButton_Click(object sender, EventArgs e)
        {
            ShrinkInstall(true);
        }
        /// <summary>
        /// The Collapse branch shrinks CollapsePanel and lets AutoSizePanelControl take over the
        /// freed space. The other branch grows CollapsePanel back and gives that space back. Each
        /// branch then records the opposite state and swaps the image. Each call moves the panels
        /// again, so two calls in a row undo each other.
        /// </summary>
        public void ShrinkInstall(bool isClickTrigger = false)
        {
            if (currentShrinkDefaultState == ShrinkDefaultState.Collapse)
            {
                if (Alignment == ShrinkAlignment.Horizonal)
                {
                    this.CollapsePanel.Width = CollapseSize;
                    // With ExpandSize 200 and CollapseSize 30 the delta is 170: a panel at X 210
                    // moves to X 40 and becomes 170 wider.
                    this.AutoSizePanelControl.Location = new System.Drawing.Point(this.AutoSizePanelControl.Location.X - (ExpandSize - CollapseSize), this.AutoSizePanelControl.Location.Y);
                    this.AutoSizePanelControl.Size = new System.Drawing.Size(this.AutoSizePanelControl.Width + (ExpandSize - CollapseSize), this.AutoSizePanelControl.Height);
                }
                else
                {
                    this.CollapsePanel.Height = CollapseSize;
                    this.AutoSizePanelControl.Location = new System.Drawing.Point(this.AutoSizePanelControl.Location.X, this.AutoSizePanelControl.Location.Y - (ExpandSize - CollapseSize));
                    this.AutoSizePanelControl.Size = new System.Drawing.Size(this.AutoSizePanelControl.Width, this.AutoSizePanelControl.Height + (ExpandSize - CollapseSize));
                }
                // After collapsing, the next call expands, and the button shows the expand image.
                currentShrinkDefaultState = ShrinkDefaultState.Expand;
                this.BackgroundImage = ExpandSizeImage;
            }
            else
            {
                if (Alignment == ShrinkAlignment.Horizonal)
                {
                    // Horizontal expansion always shifts the neighbouring panel back, whether or
                    // not a click triggered it.
                    this.CollapsePanel.Width = ExpandSize;
                    this.AutoSizePanelControl.Location = new System.Drawing.Point(this.AutoSizePanelControl.Location.X + (ExpandSize - CollapseSize), this.AutoSizePanelControl.Location.Y);
                    this.AutoSizePanelControl.Size = new System.Drawing.Size(this.AutoSizePanelControl.Width - (ExpandSize - CollapseSize), this.AutoSizePanelControl.Height);

                }
                else
                {
                    this.CollapsePanel.Height = ExpandSize;
                    // A call that is not from a click sets CollapsePanel's height but leaves
                    // AutoSizePanelControl where it is, so any shift comes only from the panels'
                    // existing layout.
                    if (isClickTrigger)
                    {
                        this.AutoSizePanelControl.Location = new System.Drawing.Point(this.AutoSizePanelControl.Location.X, this.AutoSizePanelControl.Location.Y + (ExpandSize - CollapseSize));
                        this.AutoSizePanelControl.Size = new System.Drawing.Size(this.AutoSizePanelControl.Width, this.AutoSizePanelControl.Height - (ExpandSize - CollapseSize));
                    }
                    // Centres the button horizontally on the panel with integer division: for
                    // panel X 10, width 300 and button width 27, the result is 10 + 150 - 13 =
                    // 147.
                    Int32 x_Value = this.CollapsePanel.Location.X + (this.CollapsePanel.Width / 2) - (this.Width / 2);
                    Int32 y_Value = 0;
                    if (IsInto)
                    {
                        // Uses the panel's height but not its Y, so the button's bottom lines up
                        // with the panel's inner bottom edge only when the panel sits at Y 0.
                        y_Value = this.CollapsePanel.Height - this.Height; 
                    }
                    else
                    {
                        // Places the button's top exactly at the panel's lower edge, just outside
                        // it.
                        y_Value = this.CollapsePanel.Location.Y + this.CollapsePanel.Height;
                    }
                    this.Location = new System.Drawing.Point(x_Value, y_Value);
                }
                currentShrinkDefaultState = ShrinkDefaultState.Collapse;
                this.BackgroundImage = CollapseImage;
            }
            
        }
        /// <summary>
        /// 隐藏PictureBox按钮位置安装
        /// </summary>
        public void LocationInstall()
        {
            // Both state branches compute the same positions. The computed values are then
            // assigned to Location.
            if (currentShrinkDefaultState == ShrinkDefaultState.Collapse)
            {
                // Horizontal mode places the button at the panel's right edge and centres it
                // vertically: for panel Y 20, height 100 and button height 27, the result is 20 +
                // 50 - 13 = 57.
                if (Alignment == ShrinkAlignment.Horizonal)
                {
                    Int32 x_Value = this.CollapsePanel.Location.X + this.CollapsePanel.Width;
                    Int32 y_Value = this.CollapsePanel.Location.Y + (this.CollapsePanel.Height / 2) - (this.Height / 2);
                    this.Location = new System.Drawing.Point(x_Value, y_Value);
                }
                else
                {
                    Int32 x_Value = this.CollapsePanel.Location.X + (this.CollapsePanel.Width / 2) - (this.Width / 2);
                    Int32 y_Value = 0;
                    if (IsInto)
                    {
                        y_Value = this.CollapsePanel.Height - this.Height;
                    }
                    else
                    {
                        y_Value = this.CollapsePanel.Location.Y + this.CollapsePanel.Height;
                    }
                    this.Location = new System.Drawing.Point(x_Value, y_Value);
                }

            }
            else
            {
                if (Alignment == ShrinkAlignment.Horizonal)
                {
                    Int32 x_Value = this.CollapsePanel.Location.X + this.CollapsePanel.Width;
                    Int32 y_Value = this.CollapsePanel.Location.Y + (this.CollapsePanel.Height / 2) - (this.Height / 2);
                    this.Location = new System.Drawing.Point(x_Value, y_Value);
                }
                else
                {
                    Int32 x_Value = this.CollapsePanel.Location.X + (this.CollapsePanel.Width / 2) - (this.Width / 2);
                    Int32 y_Value = 0;
                    if (IsInto)
                    {
                        y_Value = this.CollapsePanel.Height - this.Height;
                    }
                    else
                    {
                        y_Value = this.CollapsePanel.Location.Y + this.CollapsePanel.Height;
                    }
                    this.Location = new System.Drawing.Point(x_Value, y_Value);
                }
            }
        }
        /// <summary>
        /// Runs LocationInstall, which dereferences CollapsePanel, so that property must be set
        /// before the main form can be resized.
        /// </summary>
        public void MainForm_SizeChanged(object sender, EventArgs e)
        {
            LocationInstall();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Unsubscribing with a new delegate works because delegates compare equal by target
            // and method, which removes the handler added in the constructor.
            if (disposing && AppBaseLocator.MainForm != null)
            {
                AppBaseLocator.MainForm.SizeChanged -= new EventHandler(MainForm_SizeChanged);
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Connects Click to ShrinkPanelButton_Click; the BeginInit/EndInit pair comes from
        /// PictureBox's ISupportInitialize.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            this.Click += new System.EventHandler(this.ShrinkPanelButton_Click);
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
        }
    }
}
