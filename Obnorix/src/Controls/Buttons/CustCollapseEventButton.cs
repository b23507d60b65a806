/*
 * A two-state button that flips between expanded and collapsed on every click, showing a different
 * icon and text for each state. The field defaultState holds the current state, not just the
 * starting one, because the click handler toggles it. Every property setter and the click handler
 * call ShrinkInstall, which redraws the icon and text from that state. After a click, the change
 * is reported through OnCollapseStateChanged, passing this button.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using static Obnorix.Controls.Buttons.ECollapseButton;


namespace Obnorix.Controls.Buttons
{
    public partial class CustCollapseEventButton : EButton
    {
        #region 字段

        /// <summary>
        /// 收缩时的图片
        /// </summary>
        private Image _collapseImage = null;

        /// <summary>
        /// 展开时的图片
        /// </summary>
        private Image _expandImage = null;

        /// <summary>
        /// 收缩时的文本
        /// </summary>
        private string _collapseText = null;

        /// <summary>
        /// 展开时的文本
        /// </summary>
        private string _expandText = null;

        /// <summary>
        /// 初始化时的状态
        /// </summary>
        private ShrinkState defaultState;
        #endregion

        #region 构造
        /// <summary>
        /// 用设计器打开时的构造方法
        /// </summary>
        /// 
        public CustCollapseEventButton()
            : base()
        {
            // The button starts expanded with the built-in resource images. The expanded text is
            // still null here, so the button shows no text until ExpandText is set.
            _collapseImage = Obnorix.Properties.Resources.collaspe;
            _expandImage = Obnorix.Properties.Resources.expand;
            defaultState = ShrinkState.Expand;
            Icon = new Bitmap(_expandImage);
            this.Text = _expandText;
            this.Click += new EventHandler(CustomCollapseButton_Click);

        }
        #endregion

        #region 属性
        /// <summary>
        /// 收缩时的图片
        /// </summary>
        public Image CollapseImage
        {
            get
            {
                return _collapseImage;
            }
            set
            {
                _collapseImage = value;
                // Changing any image or text refreshes the display at once, even if the value
                // belongs to the state that is not shown; the refresh then just reapplies the
                // current state's values.
                ShrinkInstall();
            }

        }

        /// <summary>
        /// 展开时的图片
        /// </summary>
        public Image ExpandImage
        {
            get
            {
                return _expandImage;
            }
            set
            {
                _expandImage = value;
                ShrinkInstall();
            }
        }

        /// <summary>
        /// 收缩时的文本
        /// </summary>
        public string CollapseText
        {
            get
            {
                return _collapseText;
            }
            set
            {
                _collapseText = value;
                ShrinkInstall();
            }

        }

        /// <summary>
        /// 展开时的文本
        /// </summary>
        public string ExpandText
        {
            get
            {
                return _expandText;
            }
            set
            {
                _expandText = value;
                ShrinkInstall();
            }

        }


        //初始化时的状态

        /// <summary>
        /// 获取或者设置状态
        /// </summary>
        public ShrinkState DefaultState
        {
            get
            {
                return defaultState;
            }
            set
            {
                defaultState = value;
                // Setting this at runtime, not only in the designer, switches the current state
                // and updates icon and text immediately.
                ShrinkInstall();
            }
        }


        #endregion

        #region 事件
        private void CustomCollapseButton_Click(object sender, EventArgs e)
        {
            // Toggle: Expand becomes Collapse, and any other value becomes Expand.
            if (defaultState.Equals(ShrinkState.Expand))
            {
                defaultState = ShrinkState.Collapse;
            }
            else
            {
                defaultState = ShrinkState.Expand;

            }
            // The display is refreshed before the event is raised, so handlers already see the new
            // icon, text and DefaultState.
            ShrinkInstall();

            // With no subscribers the event is null, and nothing is raised.
            if (OnCollapseStateChanged != null)
            {
                OnCollapseStateChanged(this);
            }
        }
        #endregion

        #region 其他
        /// <summary>
        /// 根据当前状态初始化按钮的其他属性
        /// </summary>
        public void ShrinkInstall()
        {
            // Each branch builds a fresh Bitmap copied from the stored image; a state matching
            // neither Expand nor Collapse leaves icon and text unchanged.
            if (defaultState.Equals(ShrinkState.Expand))
            {
                defaultState = ShrinkState.Expand;
                Icon = new Bitmap(_expandImage);
                this.Text = _expandText;
                return;
            }
            if (defaultState.Equals(ShrinkState.Collapse))
            {
                defaultState = ShrinkState.Collapse;
                Icon = new Bitmap(_collapseImage);
                this.Text = _collapseText;
                return;
            }
        }
        #endregion

    }

}
