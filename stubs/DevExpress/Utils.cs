// Stands in for DevExpress WinForms: DevExpress.Utils*, DevExpress.Data and the namespaces the module only imports.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public class KeyShortcut { public KeyShortcut(Keys key) { Key = key; } public Keys Key { get; } }
    public class AppearanceOptions { public bool UseFont { get; set; } public bool UseBackColor { get; set; } public bool UseForeColor { get; set; } public bool UseTextOptions { get; set; } }
    public class TextOptions { public HorzAlignment HAlignment { get; set; } }
    public class AppearanceObject
    {
        /// <summary>
        /// Assigning Font, BackColor or ForeColor here leaves the matching Options flag as it was,
        /// unlike DevExpress, where assigning one of these appearance properties also turns its Use
        /// flag on.
        /// </summary>
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }
    public class SerializableAppearanceObject : AppearanceObject { }
    public class FormatInfo { public string FormatString { get; set; } public FormatType FormatType { get; set; } }
}

namespace DevExpress.Utils.Base
{
    /// <summary>Attaches document settings (caption, image) to a control before a tabbed view hosts it.</summary>
    public static class BasePropertiesProvider
    {
        static readonly ConditionalWeakTable<Control, object> attached = new ConditionalWeakTable<Control, object>();
        public static void Attach(Control control, object properties)
        {
            if (control == null) return;
            attached.Remove(control);
            if (properties != null) attached.Add(control, properties);
        }
        internal static object Get(Control control) => control != null && attached.TryGetValue(control, out var p) ? p : null;
    }
}

namespace DevExpress.Utils.Svg { public class SvgImage { } }

namespace DevExpress.Data
{
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, int.MinValue) { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

// Namespaces the module imports without using anything from them.
namespace DevExpress.Utils.Menu { public static class __Anchor { } }
namespace DevExpress.XtraBars.Alerter { public static class __Anchor { } }
namespace DevExpress.XtraGrid.Layout { public static class __Anchor { } }
namespace DevExpress.XtraGrid.Views.WinExplorer { public static class __Anchor { } }
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { public static class __Anchor { } }
namespace DevExpress.XtraLayout.Customization { public static class __Anchor { } }
