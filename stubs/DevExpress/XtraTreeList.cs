// Stand-in for DevExpress (DevExpress.XtraTreeList): an unbound tree list over a TreeView; each node
// keeps one value per column and shows the value of the first visible column.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum HitInfoType { None, Cell }

    public class NodeEventArgs : EventArgs
    {
        internal NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }

    /// <summary>
    /// Holds only the newly focused node. The DevExpress class also carries the previously focused
    /// node as OldNode.
    /// </summary>
    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        internal FocusedNodeChangedEventArgs(TreeListNode node) : base(node) { }
    }

    public class BeforeFocusNodeEventArgs : FocusedNodeChangedEventArgs
    {
        internal BeforeFocusNodeEventArgs(TreeListNode node) : base(node) { }
        public bool CanFocus { get; set; } = true;
    }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);

    public class TreeListHitInfo
    {
        internal TreeListHitInfo(TreeListNode node, HitInfoType type) { Node = node; HitInfoType = type; }
        public TreeListNode Node { get; }
        public HitInfoType HitInfoType { get; }
    }

    public class TreeListAppearanceCollection
    {
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
    }

    /// <summary>
    /// Editable is never read, and nodes cannot be edited in place here. DevExpress opens cell
    /// editors when it is true.
    /// </summary>
    public class TreeListOptionsBehavior { public bool Editable { get; set; } = true; }
    public class TreeListOptionsPrint { public bool UsePrintStyles { get; set; } }
    public class TreeListOptionsSelection { public bool InvertSelection { get; set; } }

    /// <summary>
    /// These flags are stored but never read, so they change nothing on screen. In DevExpress they
    /// show or hide grid lines, the indicator and column headers.
    /// </summary>
    public class TreeListOptionsView
    {
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
    }

    /// <summary>
    /// Derives from TreeView, so each node shows a single text, the value of one column. The
    /// DevExpress TreeList is its own control that draws every visible column as a cell.
    /// </summary>
    public class TreeList : TreeView, ISupportInitialize
    {
        public TreeList()
        {
            HideSelection = false;
            Columns = new TreeListColumnCollection();
            Nodes = new TreeListNodes(this);
        }

        public new TreeListNodes Nodes { get; }
        public TreeListColumnCollection Columns { get; }
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public object StateImageList { get { return ImageList; } set { ImageList = value as ImageList; } }
        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public event BeforeFocusNodeEventHandler BeforeFocusNode;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public new event NodeEventHandler AfterExpand;
        public new event NodeEventHandler AfterCollapse;

        public TreeListNode FocusedNode
        {
            get { return SelectedNode?.Tag as TreeListNode; }
            set { SelectedNode = value?.TreeNode; }
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var node = new TreeListNode(this, nodeData as object[] ?? new[] { nodeData });
            (parentNode == null ? base.Nodes : parentNode.TreeNode.Nodes).Add(node.TreeNode);
            return node;
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            return AppendNode(nodeData, parentNodeId < 0 ? null : AllNodes(base.Nodes).FirstOrDefault(n => n.Id == parentNodeId));
        }

        public TreeListNode FindNodeByFieldValue(string fieldName, object value)
        {
            return AllNodes(base.Nodes).FirstOrDefault(n => Equals(n[fieldName], value) || n[fieldName] != null && value != null && n[fieldName].ToString() == value.ToString());
        }

        public void ClearNodes() { base.Nodes.Clear(); }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var hit = HitTest(point);
            // Gives only Cell (label or image) or None. DevExpress reports many more kinds, such
            // as the expand button, column headers and the indicator.
            bool cell = hit.Node != null && (hit.Location == TreeViewHitTestLocations.Label || hit.Location == TreeViewHitTestLocations.Image);
            return new TreeListHitInfo(hit.Node?.Tag as TreeListNode, cell ? HitInfoType.Cell : HitInfoType.None);
        }

        internal static System.Collections.Generic.IEnumerable<TreeListNode> AllNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return (TreeListNode)n.Tag;
                foreach (var child in AllNodes(n.Nodes)) yield return child;
            }
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            var args = new BeforeFocusNodeEventArgs(e.Node?.Tag as TreeListNode);
            BeforeFocusNode?.Invoke(this, args);
            e.Cancel = !args.CanFocus;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(e.Node?.Tag as TreeListNode));
        }

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            base.OnAfterExpand(e);
            AfterExpand?.Invoke(this, new NodeEventArgs(e.Node?.Tag as TreeListNode));
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            base.OnAfterCollapse(e);
            AfterCollapse?.Invoke(this, new NodeEventArgs(e.Node?.Tag as TreeListNode));
        }

        /// <summary>
        /// BeginInit and EndInit do nothing here. DevExpress holds back layout and updates between
        /// them.
        /// </summary>
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        /// <summary>
        /// Visible and VisibleIndex are independent here. In DevExpress, setting one changes the
        /// other.
        /// </summary>
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; }
    }

    public class TreeListColumnCollection : CollectionBase
    {
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) List.Add(c); }
        internal int IndexOf(string fieldName) { return List.Cast<TreeListColumn>().ToList().FindIndex(c => c.FieldName == fieldName); }
        internal int IndexOf(TreeListColumn column) { return List.IndexOf(column); }

        // The column whose value a node shows: the first visible one, else the first.
        internal int ShownIndex()
        {
            var shown = List.Cast<TreeListColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault();
            return shown == null ? 0 : List.IndexOf(shown);
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        static int nextId;
        readonly TreeList tree;
        readonly object[] values;
        internal readonly TreeNode TreeNode;
        internal readonly int Id = nextId++;

        internal TreeListNode(TreeList tree, object[] values)
        {
            this.tree = tree;
            this.values = (object[])values.Clone();
            TreeNode = new TreeNode { Tag = this, ImageIndex = -1, SelectedImageIndex = -1 };
            UpdateText();
        }

        void UpdateText()
        {
            int i = tree.Columns.ShownIndex();
            TreeNode.Text = i < values.Length ? Convert.ToString(values[i]) : "";
        }

        int Index(object column)
        {
            if (column is TreeListColumn) return tree.Columns.IndexOf((TreeListColumn)column);
            if (column is string) return tree.Columns.IndexOf((string)column);
            return column is int ? (int)column : -1;
        }

        public object this[object column]
        {
            get { int i = Index(column); return i >= 0 && i < values.Length ? values[i] : null; }
            set { int i = Index(column); if (i >= 0 && i < values.Length) { values[i] = value; UpdateText(); } }
        }

        public int StateImageIndex
        {
            get { return TreeNode.ImageIndex; }
            set { TreeNode.ImageIndex = value; TreeNode.SelectedImageIndex = value; }
        }

        public int Level { get { return TreeNode.Level; } }

        public bool Expanded
        {
            get { return TreeNode.IsExpanded; }
            set { if (value) TreeNode.Expand(); else TreeNode.Collapse(); }
        }
    }

    public class TreeListNodes : IEnumerable
    {
        readonly TreeList tree;
        internal TreeListNodes(TreeList tree) { this.tree = tree; }
        TreeNodeCollection Roots { get { return ((TreeView)tree).Nodes; } }
        public void Clear() { Roots.Clear(); }
        public IEnumerator GetEnumerator() { foreach (TreeNode n in Roots) yield return n.Tag; }
    }
}
