// Stand-in for DevExpress (DevExpress.XtraTab): tab control and pages over TabControl/TabPage.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage()
        {
            UseVisualStyleBackColor = false;
            Appearance.PageClient.Changed += (s, e) => { if (Appearance.PageClient.BackColor != Color.Empty) BackColor = Appearance.PageClient.BackColor; };
        }
        public PageAppearance Appearance { get; } = new PageAppearance();
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); (Parent as XtraTabControl)?.FitHeaders(); }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        internal TabPageChangedEventArgs(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; }
    }

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        internal TabPageChangingEventArgs(XtraTabPage page) : base(page) { }
        public bool Cancel { get; set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class XtraTabPageCollection : IEnumerable
    {
        readonly TabControl.TabPageCollection pages;
        internal XtraTabPageCollection(TabControl.TabPageCollection pages) { this.pages = pages; }
        public XtraTabPage this[int index] { get { return (XtraTabPage)pages[index]; } }
        public int Count { get { return pages.Count; } }
        public void AddRange(XtraTabPage[] tabPages) { pages.AddRange(tabPages); }
        public int IndexOf(XtraTabPage page) { return pages.IndexOf(page); }
        public IEnumerator GetEnumerator() { return pages.GetEnumerator(); }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        DefaultBoolean showTabHeader = DefaultBoolean.True;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(base.TabPages); }

        public new XtraTabPageCollection TabPages { get; }
        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { SelectedTab = value; } }
        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// These border styles, like LookAndFeel, are only stored and never change drawing in this
        /// stub, unlike DevExpress, which paints the control and pages with them.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                // Only False changes the control here: it fakes hidden headers with flat buttons
                // and a one-pixel item height, and a later True or Default leaves that in place,
                // whereas DevExpress shows the headers again.
                if (value != DefaultBoolean.False) return;
                Appearance = TabAppearance.FlatButtons;
                SizeMode = TabSizeMode.Fixed;
                ItemSize = new Size(0, 1);
            }
        }

        public int TabPageWidth
        {
            get { return ItemSize.Width; }
            set { if (value > 0 && showTabHeader != DefaultBoolean.False) { SizeMode = TabSizeMode.Fixed; ItemSize = new Size(value, ItemSize.Height); FitHeaders(); } }
        }

        // Fixed-size headers are as tall as the page captions with the most lines.
        internal void FitHeaders()
        {
            if (SizeMode != TabSizeMode.Fixed || showTabHeader == DefaultBoolean.False) return;
            int height = Font.Height;
            foreach (TabPage page in base.TabPages) height = Math.Max(height, TextRenderer.MeasureText(page.Text, Font).Height);
            ItemSize = new Size(ItemSize.Width, height + 6);
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            var args = new TabPageChangingEventArgs(e.TabPage as XtraTabPage);
            SelectedPageChanging?.Invoke(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(SelectedTabPage));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
