// Stand-in for DevExpress (DevExpress.Utils, .Utils.Drawing, .Utils.Menu, .LookAndFeel, .Data):
// appearance settings, image collections, tooltips and popup menus over plain WinForms.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Object, Boolean, DateTime }
}

namespace DevExpress.Data.Filtering { internal class Placeholder { } }

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat }

    /// <summary>
    /// These settings are only stored in this stub and never change how a control looks, whereas
    /// DevExpress applies the skin and style to the controls that own them.
    /// </summary>
    public class UserLookAndFeel
    {
        public bool UseDefaultLookAndFeel { get; set; }
        public string SkinName { get; set; }
        public LookAndFeelStyle Style { get; set; }
    }
}

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False }
    public enum EditorShowMode { Default, MouseDown }
    public enum FormatType { None, Numeric, DateTime }
    public enum HorzAlignment { Default, Center, Far }
    public enum WordWrap { Default, Wrap }
    public enum ToolTipLocation { BottomCenter, BottomLeft, BottomRight, LeftBottom, LeftCenter, LeftTop, RightBottom, RightCenter, RightTop, TopCenter, TopLeft, TopRight }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Colours and font of a part; Changed lets the owning control apply them.</summary>
    public class AppearanceObject
    {
        Color foreColor, backColor;
        Font font;
        internal event EventHandler Changed;
        /// <summary>
        /// Setting a colour or font here leaves the matching Options flag (UseForeColor,
        /// UseBackColor, UseFont) false in this stub, whereas DevExpress turns that flag on when
        /// the property is set.
        /// </summary>
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Font Font { get { return font ?? Control.DefaultFont; } set { font = value; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        internal bool HasFont { get { return font != null; } }
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public StringFormat GetStringFormat()
        {
            var sf = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
            sf.Alignment = TextOptions.HAlignment == HorzAlignment.Center ? StringAlignment.Center
                : TextOptions.HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            if (TextOptions.WordWrap != WordWrap.Wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            return sf;
        }
    }

    public class AppearanceObjectEx : AppearanceObject { }
    public class SerializableAppearanceObject : AppearanceObject { }

    public class AppearanceDefault
    {
        internal Color ForeColor, BackColor, BorderColor, BackColor2;
        internal LinearGradientMode GradientMode;
        public AppearanceDefault(Color foreColor, Color backColor, Color borderColor, Color backColor2, LinearGradientMode gradientMode)
        {
            ForeColor = foreColor; BackColor = backColor; BorderColor = borderColor; BackColor2 = backColor2; GradientMode = gradientMode;
        }
    }

    public class AppearanceHelper
    {
        public static void Apply(AppearanceObject appearance, AppearanceDefault defaults)
        {
            appearance.ForeColor = defaults.ForeColor;
            appearance.BackColor = defaults.BackColor;
            appearance.BorderColor = defaults.BorderColor;
            appearance.BackColor2 = defaults.BackColor2;
            appearance.GradientMode = defaults.GradientMode;
        }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) { return e as DXMouseEventArgs ?? new DXMouseEventArgs(e); }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
    }

    public class KeyShortcut
    {
        /// <summary>
        /// The key is dropped in this stub, so the shortcut holds nothing, unlike DevExpress, which
        /// keeps it.
        /// </summary>
        public KeyShortcut(Keys key) { }
    }

    public class SuperToolTip { }

    /// <summary>Designer resource for an image collection; the stand-in keeps no images from it.</summary>
    public class ImageCollectionStreamer { }

    public class Images : CollectionBase
    {
        public Image this[int index] { get { return (Image)List[index]; } }
        /// <summary>An image the designer names but the stream (the art, not kept) would have held is a blank one.</summary>
        public void SetKeyName(int index, string name) { while (Count <= index) List.Add(new Bitmap(16, 16)); }
        internal void Insert(int index, Image image) { List.Insert(Math.Min(index, Count), image); }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container) { container?.Add(this); }
        public Images Images { get; } = new Images();
        public ImageCollectionStreamer ImageStream { get; set; }
        public void InsertImage(Image image, string name, Type resourceType, int index) { Images.Insert(index, image); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ToolTipControlInfo
    {
        internal object Object; internal string Text;
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        internal ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point position) { SelectedControl = control; ControlMousePosition = position; }
        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>Asks its handlers for a tip while the mouse moves over a control that uses it.</summary>
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        object shown;
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        internal void OnMouseMove(Control control, Point position)
        {
            var e = new ToolTipControllerGetActiveObjectInfoEventArgs(control, position);
            GetActiveObjectInfo?.Invoke(this, e);
            if (e.Info == null || string.IsNullOrEmpty(e.Info.Text)) { OnMouseLeave(control); return; }
            if (Equals(e.Info.Object, shown)) return;
            shown = e.Info.Object;
            tip.Show(e.Info.Text, control, position.X + 12, position.Y + 18);
        }

        internal void OnMouseLeave(Control control)
        {
            if (shown != null) { tip.Hide(control); shown = null; }
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal, Disabled }

    public class ObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public ObjectState State { get; set; }
    }

    public class StyleObjectInfoArgs : ObjectInfoArgs { }
    public class CheckObjectInfoArgs : StyleObjectInfoArgs { }

    public class DrawElementInfo
    {
        public bool Visible { get; set; } = true;
    }

    public class DrawElementInfoCollection : CollectionBase
    {
        internal void Add(DrawElementInfo element) { List.Add(element); }
    }

    public class HeaderObjectInfoArgs : StyleObjectInfoArgs
    {
        public DrawElementInfoCollection InnerElements { get; } = new DrawElementInfoCollection();
    }

    public class GraphicsCache : IDisposable
    {
        internal GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
        public void Dispose() { }
    }

    public class ObjectPainter
    {
        /// <summary>
        /// Draws nothing in this stub, where DevExpress painters draw the element, and
        /// CalcObjectMinBounds hands back the given bounds unmeasured.
        /// </summary>
        public virtual void DrawObject(ObjectInfoArgs e) { }
        public virtual Rectangle CalcObjectMinBounds(ObjectInfoArgs e) { return e.Bounds; }
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        internal string Caption; internal EventHandler Click;
        public DXMenuItem(string caption, EventHandler click) { Caption = caption; Click = click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public bool BeginGroup { get; set; }
        public Image Image { get; set; }

        internal ToolStripItem ToStripItem()
        {
            var item = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled };
            var sub = this as DXSubMenuItem;
            if (sub != null) item.DropDownItems.AddRange(sub.Items.ToStripItems());
            else if (Click != null) item.Click += (s, e) => Click(this, e);
            return item;
        }
    }

    public class DXMenuItemCollection : CollectionBase
    {
        public int Add(DXMenuItem item) { return List.Add(item); }

        internal ToolStripItem[] ToStripItems()
        {
            var items = new ArrayList();
            foreach (DXMenuItem item in List)
            {
                if (item.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                items.Add(item.ToStripItem());
            }
            return (ToolStripItem[])items.ToArray(typeof(ToolStripItem));
        }
    }

    public class DXSubMenuItem : DXMenuItem
    {
        internal DXSubMenuItem() : base("", null) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
    }

    public class DXPopupMenu : DXSubMenuItem
    {
        internal void Show(Control control, Point position)
        {
            if (Items.Count == 0) return;
            var menu = new ContextMenuStrip();
            menu.Items.AddRange(Items.ToStripItems());
            menu.Show(control, position);
        }
    }
}
