using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Obnorix.Properties;
using static Obnorix.Controls.Buttons.ECollapseButton;
// 核心模块-- 导航栏收缩按钮
namespace Obnorix.Controls.Buttons {
    public class MenuCollapseButton : PictureBox {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 当前的默认显示状态 （注：为了避免bug 发生 请勿 直接 调用DefaultState属性，而是调用该属性）
        /// </summary>
        private ShrinkState currentShrinkDefaultState;

        /// <summary>
        /// 要收缩的面板(注意：该属性控制的面板只能控制窗体的height 而 边界宽度 必须由设计器中设置好)
        /// </summary>		
        public System.Windows.Forms.Panel CollapsePanel {
            get { return this._collapsePanel; }
            set { this._collapsePanel = value; }
        }
        /// <summary>
        /// 收缩状态下显示的图片
        /// </summary>
        public System.Drawing.Image CollapseImage {
            get { return this._collapseImage; }
            set { this._collapseImage = value; }
        }
        /// <summary>
        /// 延伸状态下显示的图片
        /// </summary>
        public System.Drawing.Image ExpandSizeImage {
            get { return this._expandSizeImage; }
            set { this._expandSizeImage = value; }
        }
        /// <summary>
        /// 鼠标移动到按钮上时显示的图片
        /// </summary>
        public System.Drawing.Image MouseEnterImage {
            get { return this._mouseEnterImage; }
            set { this._mouseEnterImage = value; }
        }
        /// <summary>
        /// 非激活状态下显示的图片
        /// </summary>
        public System.Drawing.Image NormalImage {
            get { return this._normalImage; }
            set { this._normalImage = value; }
        }
        /// <summary>
        /// 收缩的大小
        /// </summary>
        public int CollapseSize {
            get { return this._collapseSize; }
            set { this._collapseSize = value; }
        }
        /// <summary>
        /// 延伸时大小
        /// </summary>
        public int ExpandSize {
            get { return this._expandSize; }
            set { this._expandSize = value; }
        }
        /// <summary>
        /// 面板默认状态
        /// </summary>
        public ShrinkState DefaultState {
            get { return this.defaultState; }
            set {
                // Setting DefaultState also resets the live state, so a toggle after this starts
                // from the new default.
                this.defaultState = value;
                this.currentShrinkDefaultState = value;
            }
        }

        //******私有字段*****//    
        /// <summary>
        /// 要收缩的面板
        /// </summary>
        private System.Windows.Forms.Panel _collapsePanel;
        /// <summary>
        /// 收缩状态下显示的图片
        /// </summary>
        private System.Drawing.Image _collapseImage;
        /// <summary>
        /// 延伸状态下显示的图片
        /// </summary>
        private System.Drawing.Image _expandSizeImage;
        /// <summary>
        /// 鼠标移动到按钮上显示的图片
        /// </summary>
        private System.Drawing.Image _mouseEnterImage;
        /// <summary>
        /// 非激活状态下显示的图片
        /// </summary>
        private System.Drawing.Image _normalImage;
        /// <summary>
        /// 收缩的大小
        /// </summary>
        private int _collapseSize;
        /// <summary>
        /// 延伸时大小
        /// </summary>
        private int _expandSize;
        /// <summary>
        /// 面板默认状态
        /// </summary>
        private ShrinkState defaultState;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
        #endregion


        public MenuCollapseButton() {
            InitializeComponent();
            //设置默认控件大小
            this.Width = 172;
            this.Height = 60;
            // Only the collapsed height gets a default; ExpandSize stays 0 until set, so expanding
            // before it is set gives the panel zero height.
            this._collapseSize = 60;
        }

        protected override void OnClick(EventArgs e) {
            // The toggle runs before base.OnClick, so Click handlers already see the new state and
            // panel height.
            this.ShrinkInstall(true);
            base.OnClick(e);
        }

        protected override void OnMouseEnter(EventArgs e) {
            // The hover image is swapped only while collapsed; in the expanded state hover leaves
            // the background unchanged.
            switch (this.currentShrinkDefaultState) {
                case ShrinkState.Collapse:
                    this.BackgroundImage = this.MouseEnterImage;
                    break;
                default:
                    break;
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e) {
            switch (this.currentShrinkDefaultState) {
                // Leaving restores NormalImage, not CollapseImage, so after one hover a collapsed
                // button shows NormalImage until the next toggle.
                case ShrinkState.Collapse:
                    this.BackgroundImage = this.NormalImage;
                    break;
                default:
                    break;
            }
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// 用于 收缩/延伸 当前按钮
        /// </summary>
        /// <param name="isClickTrigger">由 点击 事件出发时 为 true 否则 默认为 false</param>
        public void ShrinkInstall(bool isClickTrigger = false) {
            // Any state other than Collapse is handled as expanded, so this branch collapses the
            // panel.
            switch (this.currentShrinkDefaultState) {
                //当前状态为收缩状态
                case ShrinkState.Collapse:
                    //设置 延伸 状态
                    this.currentShrinkDefaultState = ShrinkState.Expand;
                    //将按钮背景  设置为 延伸状态图片
                    this.BackgroundImage = this.ExpandSizeImage;
                    //设置 当前面板大小为 设置的 延伸高度  防止用户修改
                    this.CollapsePanel.Height = this.ExpandSize;
                    break;
                //其他状态
                default:
                    //设置当前面板大小为 设置的 收缩高度  防止用户修改
                    this.CollapsePanel.Height = this.CollapseSize;
                    //设置 当前状态为 收缩状态
                    this.currentShrinkDefaultState = ShrinkState.Collapse;
                    //将按钮背景  设置为 收缩状态图片
                    this.BackgroundImage = this.CollapseImage;
                    break;
            }
        }
        /// <summary>
        /// 在切换 MenuCollapseButton 时调用 用于 设置默认大小 设置 默认 收缩 状态
        /// </summary>
        public void LocationInstall() {
            // This only sets the image for the current state and never touches the panel height.
            switch (this.currentShrinkDefaultState) {
                //当前默认状态为收缩状态
                case ShrinkState.Collapse:
                    //将按钮背景  设置为 非激活状态图片
                    this.BackgroundImage = this.NormalImage;
                    break;
                //其他状态
                default:
                    //将按钮背景  设置为 延伸状态图片
                    this.BackgroundImage = this.ExpandSizeImage;
                    break;
            }
        }


        /// <summary>
        /// This overload skips the default size and default collapsed height set by the
        /// parameterless constructor, and throws if container is null.
        /// </summary>
        public MenuCollapseButton(System.ComponentModel.IContainer container) {
            container.Add(this);

            InitializeComponent();
        }
    }
}
