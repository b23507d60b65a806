// Stand-in for DevExpress (DevExpress.XtraNavBar, .XtraScheduler, .XtraCharts, .XtraBars and the
// namespaces that are only imported): a navigation bar that lists groups and item links, the rest
// only as far as the code names them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraScheduler;

namespace DevExpress.XtraReports.UI { internal class Placeholder { } }
namespace DevExpress.XtraWizard { internal class Placeholder { } }
namespace DevExpress.XtraScheduler.Drawing { internal class Placeholder { } }

namespace DevExpress.XtraNavBar
{
    public class NavBarItemLink
    {
        internal NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
    }

    public class NavBarLinkEventArgs : EventArgs
    {
        internal NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarItem : Component
    {
        public string Caption { get; set; }
        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseLinkClicked(NavBarItemLink link) { LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); }
    }

    public class NavBarItemLinkCollection : CollectionBase
    {
        internal NavBarControl NavBar;
        public NavBarItemLink Add(NavBarItem item) { var link = new NavBarItemLink(item); List.Add(link); NavBar?.Rebuild(); return link; }
    }

    public class NavBarGroup : Component
    {
        string caption; bool expanded = true;
        internal NavBarControl NavBar;
        public string Caption { get { return caption; } set { caption = value; NavBar?.Rebuild(); } }
        public bool Expanded { get { return expanded; } set { expanded = value; NavBar?.Rebuild(); } }
        public NavBarItemLinkCollection ItemLinks { get; } = new NavBarItemLinkCollection();
    }

    public class NavBarGroupCollection : CollectionBase
    {
        readonly NavBarControl navBar;
        internal NavBarGroupCollection(NavBarControl navBar) { this.navBar = navBar; }
        public NavBarGroup this[int index] { get { return (NavBarGroup)List[index]; } }
        public NavBarGroup Add(NavBarGroup group) { List.Add(group); return group; }
        protected override void OnInsertComplete(int index, object value)
        {
            var group = (NavBarGroup)value;
            group.NavBar = navBar;
            group.ItemLinks.NavBar = navBar;
            navBar.Rebuild();
        }
    }

    /// <summary>A column of group headers (a click folds the group) with their item links below.</summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        BaseViewInfoRegistrator view;

        public NavBarControl() { AutoScroll = true; BackColor = SystemColors.Window; Groups = new NavBarGroupCollection(this); }

        public BaseViewInfoRegistrator View { get { return view; } set { view = value; Rebuild(); } }
        public NavBarGroupCollection Groups { get; }

        /// <summary>
        /// In this stub the bar is laid out as Label and LinkLabel child controls that are rebuilt
        /// after every change to the view, groups, links, captions or Expanded, unlike DevExpress,
        /// which draws the bar itself.
        /// </summary>
        internal void Rebuild()
        {
            SuspendLayout();
            Controls.Clear();
            var painter = view?.CreateGroupPainter(this);
            int headerHeight = 24, y = 0;
            if (painter != null)
            {
                int h = painter.CalcObjectMinBounds(new ObjectInfoArgs { Bounds = new Rectangle(0, 0, Width, headerHeight) }).Height;
                if (h > 0) headerHeight = h;
            }
            foreach (NavBarGroup group in Groups)
            {
                var header = new Label { Text = group.Caption, Font = new Font(Font, FontStyle.Bold), BackColor = SystemColors.Control, TextAlign = ContentAlignment.MiddleLeft, Bounds = new Rectangle(0, y, Width, headerHeight), Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top };
                var g = group;
                header.Click += (s, e) => g.Expanded = !g.Expanded;
                Controls.Add(header);
                y += headerHeight;
                if (!group.Expanded) continue;
                foreach (NavBarItemLink link in group.ItemLinks)
                {
                    var label = new LinkLabel { Text = link.Item.Caption, Bounds = new Rectangle(16, y + 2, Width - 20, 20), Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top };
                    var l = link;
                    label.LinkClicked += (s, e) => l.Item.RaiseLinkClicked(l);
                    Controls.Add(label);
                    y += 24;
                }
            }
            ResumeLayout();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Rebuild(); }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class BaseNavGroupPainter : ObjectPainter
    {
        internal BaseNavGroupPainter(DevExpress.XtraNavBar.NavBarControl navBar) { NavBar = navBar; }
        public DevExpress.XtraNavBar.NavBarControl NavBar { get; }
    }

    public class SkinNavigationPaneGroupPainter : BaseNavGroupPainter
    {
        public SkinNavigationPaneGroupPainter(DevExpress.XtraNavBar.NavBarControl navBar) : base(navBar) { }
    }

    public class BaseViewInfoRegistrator
    {
        public virtual string ViewName { get { return ""; } }
        public virtual BaseNavGroupPainter CreateGroupPainter(DevExpress.XtraNavBar.NavBarControl navBar) { return new SkinNavigationPaneGroupPainter(navBar); }
    }
}

namespace DevExpress.XtraScheduler
{
    public class CustomFieldCollection
    {
        readonly Dictionary<string, object> fields = new Dictionary<string, object>();
        public object this[string name]
        {
            get { object v; return fields.TryGetValue(name, out v) ? v : null; }
            set { fields[name] = value; }
        }
        internal void CopyTo(CustomFieldCollection other) { foreach (var f in fields) other.fields[f.Key] = f.Value; }
        internal bool SameAs(CustomFieldCollection other)
        {
            if (fields.Count != other.fields.Count) return false;
            foreach (var f in fields) if (!Equals(f.Value, other[f.Key])) return false;
            return true;
        }
    }

    public class Appointment
    {
        internal Appointment() { }
        public CustomFieldCollection CustomFields { get; } = new CustomFieldCollection();
    }

    public class SchedulerControl : Control, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraScheduler.UI
{
    /// <summary>Edits a copy of an appointment's custom fields; applying copies them back.</summary>
    public class AppointmentFormController
    {
        /// <summary>
        /// This stub copies only the custom fields into EditedAppointmentCopy, unlike DevExpress,
        /// whose controller edits a copy of the whole appointment.
        /// </summary>
        public AppointmentFormController(SchedulerControl control, Appointment apt)
        {
            SourceAppointment = apt;
            apt.CustomFields.CopyTo(EditedAppointmentCopy.CustomFields);
        }

        public Appointment SourceAppointment { get; }
        public Appointment EditedAppointmentCopy { get; } = new Appointment();
        public virtual bool IsAppointmentChanged() { return !EditedAppointmentCopy.CustomFields.SameAs(SourceAppointment.CustomFields); }
        protected virtual void ApplyCustomFieldsValues() { EditedAppointmentCopy.CustomFields.CopyTo(SourceAppointment.CustomFields); }
    }
}

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control, ISupportInitialize
    {
        /// <summary>
        /// This stub always throws NotSupportedException, unlike DevExpress, which writes the chart
        /// to the XLS file at filePath.
        /// </summary>
        public void ExportToXls(string filePath, XlsExportOptions options) { throw new NotSupportedException("The chart stand-in holds no chart to export."); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraBars
{
    public class Bar { }
    public class BarDockControl : Control { }

    /// <summary>
    /// BeginInit and EndInit do nothing in this stub, and the manager holds no bars or items.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class PopupMenu : Component { }
}
