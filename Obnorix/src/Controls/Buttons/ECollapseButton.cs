/*
 * Implements a picture-box button that toggles a DevExpress panel's height between two sizes and
 * moves a main panel below it up or down by the difference, changing the main panel's height to
 * match. Clicking flips the state and applies it, and setting DefaultState applies it when both
 * panels are present. A shownState field records the applied layout so that a state is not applied
 * twice.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Obnorix.Controls.Buttons
{
    /// <summary>
    /// 可收缩按钮（线性布局）,用于线性布局的伸缩布局（简洁布局）
    /// </summary>
    public class ECollapseButton:PictureBox
    {
        /// <summary>
        /// Collapse comes first in the enum, so it is the default value of any field of this type
        /// that is not initialised.
        /// </summary>
        public enum ShrinkState { Collapse, Expand }
        private DevExpress.XtraEditors.PanelControl _collapsePanel;   //包含控件
        private DevExpress.XtraEditors.PanelControl _mainautoPanel;   //主体线性面板
        private System.Drawing.Image _collapseImage;                  //收缩状态图片资源
        private System.Drawing.Image  _expandSizeImage;               //展开状态图片资源
        private Int32 _collapseSize;                                  //收缩状态控件高度
        private Int32  _expandSize;                                   //展开状态控件高度
        private System.ComponentModel.IContainer components;

        public DevExpress.XtraEditors.PanelControl CollapsePanel
        {
            get { return _collapsePanel; }

            set { _collapsePanel = value; }
        }
        public DevExpress.XtraEditors.PanelControl MainAutoPanel
        {
            get { return _mainautoPanel; }
            set { _mainautoPanel = value; }
        }
        public System.Drawing.Image  CollapseImage
        {
            get { return _collapseImage; }
            set { _collapseImage = value; }
        }
        public System.Drawing.Image ExpandSizeImage
        {
            get { return _expandSizeImage; }
            set { _expandSizeImage = value; }
        }
        public Int32 CollapseSize
        {
            get { return _collapseSize; }
            set { _collapseSize = value; }
        }
        public Int32 ExpandSize
        {
            get { return _expandSize; }
            set { _expandSize = value; }
        }

        /// <summary>
        /// Target state: clicks flip it and the DefaultState setter assigns it; it is not always
        /// the same as the layout actually shown.
        /// </summary>
        ECollapseButton.ShrinkState defaultState;
        // The state the panels are laid out in; they are designed expanded.
        ECollapseButton.ShrinkState shownState = ECollapseButton.ShrinkState.Expand;
        /// <summary>
        /// The setter applies the new state only when both panels are already assigned, so a
        /// DefaultState set before the panels is only recorded and is not applied later by
        /// assigning the panels.
        /// </summary>
        public ECollapseButton.ShrinkState DefaultState
        {
            get { return defaultState; }
            set
            {
                defaultState = value;
                if (_collapsePanel != null && _mainautoPanel != null && shownState != value)
                {
                    ShrinkInstall(defaultState);
                }
            }
        }

        /// <summary>
        /// Toggles and applies the state before base.OnClick raises Click, so Click subscribers see
        /// the layout already updated. The panels must be set, because this path does not check
        /// them for null.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (defaultState == ECollapseButton.ShrinkState.Collapse)
            {
                defaultState = ECollapseButton.ShrinkState.Expand;
                ShrinkInstall(defaultState);
            }
            else
            {
                defaultState = ECollapseButton.ShrinkState.Collapse;
                ShrinkInstall(defaultState);
            }
            // Raises Click, which reaches ECollapseButton_Click, a handler that does nothing.
            base.OnClick(e);
        }
        public ECollapseButton()
        {
            InitializeComponent();
            BackgroundImage = Obnorix.Properties.Resources.expand;
            _collapseImage = Obnorix.Properties.Resources.collaspe;
            _expandSizeImage = Obnorix.Properties.Resources.expand;
            defaultState = ECollapseButton.ShrinkState.Expand;
            Width=27;
            Height = 27;
            Click += new EventHandler(ECollapseButton_Click);
        }
        /// <summary>
        /// Only registers with the container: images, size and the 27x27 default are not set, so
        /// defaultState keeps the enum default Collapse while shownState is still Expand.
        /// </summary>
        public ECollapseButton(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
        private void ECollapseButton_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 设置伸缩状态
        /// </summary>
        /// <param name="shrinkstate"></param>
        public void ShrinkInstall(ECollapseButton.ShrinkState shrinkstate)
        {
            // Not idempotent: each call shifts the main panel by the delta again, so callers must
            // pass a state different from shownState.
            if (shrinkstate == ECollapseButton.ShrinkState.Collapse)
            {
                this.CollapsePanel.Height = CollapseSize;
                // With ExpandSize 120 and CollapseSize 40 the delta is 80: a main panel at Y 130
                // with height 300 moves to Y 50 with height 380.
                this._mainautoPanel.Location = new System.Drawing.Point(this._mainautoPanel.Location.X,this._mainautoPanel.Location.Y - (ExpandSize - CollapseSize));
                this._mainautoPanel.Size = new System.Drawing.Size(this._mainautoPanel.Width, this._mainautoPanel.Height + (ExpandSize - CollapseSize));
                this.BackgroundImage = CollapseImage;
            }
            else
            {
                this.CollapsePanel.Height = ExpandSize;
                this._mainautoPanel.Location = new System.Drawing.Point(this._mainautoPanel.Location.X, this._mainautoPanel.Location.Y + (ExpandSize - CollapseSize));
                this._mainautoPanel.Size = new System.Drawing.Size(this._mainautoPanel.Width, this._mainautoPanel.Height - (ExpandSize - CollapseSize));
                this.BackgroundImage = ExpandSizeImage;
            }
            // Records the applied layout, which the DefaultState setter compares against to skip
            // calls that would change nothing.
            shownState = shrinkstate;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
