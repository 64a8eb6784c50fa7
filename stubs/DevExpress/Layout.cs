// Stands in for DevExpress WinForms: XtraLayout (items placed at their designer Location/Size; Visibility shows or hides them).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>
    /// Imitates DevExpress layout types: each LayoutControlItem's control and a caption label are
    /// placed at positions computed from the Location offsets of the item and its parent groups. A
    /// framed nested group becomes a GroupBox, and its children are shifted 6 pixels right and 20
    /// down inside it. Changing Text, TextVisible or Visibility walks up the Parent chain to the
    /// owning LayoutControl and re-arranges everything, unless a BeginInit count is still open.
    /// Setting Location or Size does not re-arrange. Caption controls are created once per item and
    /// kept in a dictionary. After that, they are only hidden or moved.
    /// </summary>
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; } public int Right { get; } public int Top { get; } public int Bottom { get; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AlignWithChildren }
    public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }

    /// <summary>
    /// Places each item's control (with a caption label) at the item's Location/Size inside its groups; a group with borders
    /// is a GroupBox showing its Text. Visibility Never hides the item and its control. ShowCustomizationForm opens a small
    /// window listing the items with a check box each (checked = visible); closing it raises HideCustomization.
    /// </summary>
    public class LayoutControl : ScrollableControl, ISupportInitialize
    {
        LayoutControlGroup root; int init; Form customization;
        readonly Dictionary<BaseLayoutItem, Control> captions = new Dictionary<BaseLayoutItem, Control>();

        public LayoutControl()
        {
            AutoScroll = true;
            ContextMenuStrip = new ContextMenuStrip();
            ContextMenuStrip.Items.Add("Düzeni Özelleştir", null, (s, e) => ShowCustomizationForm());
        }
        public LayoutControlGroup Root { get => root; set { root = value; if (value != null) value.Owner = this; Arrange(); } }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public event EventHandler HideCustomization;
        public void BeginInit() => init++;
        public void EndInit() { if (init > 0 && --init == 0) Arrange(); }

        /// <summary>Every item under Root (groups included), depth first.</summary>
        public LayoutItemCollection Items
        {
            get
            {
                var all = new LayoutItemCollection(null);
                void Walk(BaseLayoutItem i) { all.List.Add(i); if (i is LayoutControlGroup g) foreach (var c in g.Items) Walk(c); }
                if (root != null) foreach (var c in root.Items) Walk(c);
                return all;
            }
        }

        public void ShowCustomizationForm()
        {
            if (customization != null && !customization.IsDisposed) { customization.Activate(); return; }
            var items = Items.Where(i => !string.IsNullOrEmpty(i.Name)).ToList();
            var box = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            foreach (var i in items) box.Items.Add(string.IsNullOrEmpty(i.Text) ? i.Name : i.Text + " (" + i.Name + ")", i.Visibility != LayoutVisibility.Never);
            box.ItemCheck += (s, e) => items[e.Index].Visibility = e.NewValue == CheckState.Checked ? LayoutVisibility.Always : LayoutVisibility.Never;
            customization = new Form { Name = "CustomizationForm", Text = "Özelleştirme", Size = new Size(300, 400), ShowInTaskbar = false, StartPosition = FormStartPosition.CenterParent };
            customization.Controls.Add(box);
            customization.FormClosed += (s, e) => { customization = null; HideCustomization?.Invoke(this, EventArgs.Empty); };
            var owner = FindForm();
            if (owner != null && owner.TopLevel) customization.Show(owner); else customization.Show();
        }
        public void HideCustomizationForm() => customization?.Close();

        /// <summary>Writes each named item's visibility ("Name\tVisibility" lines).</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            // DevExpress saves the whole layout, including positions and sizes, as XML. This stub
            // writes only each named item's name and visibility, so nothing else survives a save
            // and restore.
            var w = new StreamWriter(stream);
            foreach (var i in Items) if (!string.IsNullOrEmpty(i.Name)) w.WriteLine(i.Name + "\t" + i.Visibility);
            w.Flush();
        }
        public void RestoreLayoutFromStream(Stream stream)
        {
            // This only reads the stub's own tab-separated lines, not a DevExpress XML layout.
            // Lines it cannot match are skipped silently.
            var byName = Items.Where(i => !string.IsNullOrEmpty(i.Name)).GroupBy(i => i.Name).ToDictionary(g => g.Key, g => g.First());
            init++;
            using (var r = new StreamReader(stream))
                for (string line; (line = r.ReadLine()) != null;)
                {
                    var f = line.Split('\t');
                    if (f.Length == 2 && byName.TryGetValue(f[0], out var item) && Enum.TryParse(f[1], out LayoutVisibility v)) item.Visibility = v;
                }
            init--;
            Arrange();
        }

        internal void Arrange()
        {
            if (init > 0 || root == null) return;
            SuspendLayout();
            try { Place(root, Point.Empty, true); }
            finally { ResumeLayout(); }
        }
        void Place(BaseLayoutItem it, Point origin, bool parentVisible)
        {
            bool vis = parentVisible && it.Visibility != LayoutVisibility.Never && it.Visibility != LayoutVisibility.OnlyInCustomization;
            var at = new Point(origin.X + it.Location.X, origin.Y + it.Location.Y);
            if (it is LayoutControlGroup g)
            {
                bool framed = g != root && g.GroupBordersVisible;
                var box = Caption(g, framed, () => new GroupBox());
                if (box != null)
                {
                    box.Text = g.TextVisible ? g.Text : "";
                    box.Bounds = new Rectangle(at, g.Size);
                    box.Visible = vis;
                    box.SendToBack();
                }
                var inner = framed ? new Point(at.X + 6, at.Y + 20) : at;
                foreach (var c in g.Items) Place(c, inner, vis);
            }
            else if (it is LayoutControlItem li)
            {
                int tw = 0;
                bool text = li.TextVisible && !string.IsNullOrEmpty(li.Text);
                var lbl = Caption(li, text, () => new Label { AutoEllipsis = true });
                if (lbl != null)
                {
                    tw = li.TextSize.Width > 0 ? li.TextSize.Width : TextRenderer.MeasureText(li.Text, Font).Width;
                    lbl.Text = li.Text;
                    lbl.Bounds = new Rectangle(at.X + 2, at.Y + 4, tw, 18);
                    lbl.Visible = vis;
                    tw += li.TextToControlDistance > 0 ? li.TextToControlDistance : 5;
                }
                var ctl = li.Control;
                if (ctl == null) return;
                if (ctl.Parent != this) Controls.Add(ctl);
                ctl.Bounds = new Rectangle(at.X + 2 + tw, at.Y + 2, Math.Max(10, li.Size.Width - tw - 4), Math.Max(10, li.Size.Height - 4));
                ctl.Visible = vis;
            }
        }
        /// <summary>The caption control of an item, made on first need; null (and hidden) when the item shows no caption.</summary>
        Control Caption(BaseLayoutItem it, bool wanted, Func<Control> make)
        {
            captions.TryGetValue(it, out var c);
            if (!wanted) { if (c != null) c.Visible = false; return null; }
            if (c == null) { c = make(); c.Name = "caption_" + it.Name; captions[it] = c; Controls.Add(c); }
            return c;
        }
    }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        string text; LayoutVisibility visibility; bool textVisible = true;
        internal LayoutControlGroup Parent;
        internal LayoutControl OwnerControl { get { var g = this as LayoutControlGroup ?? Parent; while (g != null && g.Owner == null) g = g.Parent; return g?.Owner; } }
        void Changed() => OwnerControl?.Arrange();
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Changed(); } }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get => textVisible; set { textVisible = value; Changed(); } }
        /// <summary>Never hides the item and its control; Always shows them.</summary>
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; Changed(); } }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public string CustomizationFormText { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public bool AllowHotTrack { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutItemCollection : IEnumerable<BaseLayoutItem>
    {
        readonly LayoutControlGroup owner;
        internal readonly List<BaseLayoutItem> List = new List<BaseLayoutItem>();
        internal LayoutItemCollection(LayoutControlGroup owner) { this.owner = owner; }
        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (var i in items) { i.Parent = owner; List.Add(i); }
            owner?.OwnerControl?.Arrange();
        }
        public int Count => List.Count;
        public BaseLayoutItem this[int index] => List[index];
        public IEnumerator<BaseLayoutItem> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        internal LayoutControl Owner;
        public LayoutControlGroup() { Items = new LayoutItemCollection(this); }
        public LayoutItemCollection Items { get; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
    }
    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public VertAlignment ContentVertAlignment { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; }
    }
    public class EmptySpaceItem : BaseLayoutItem { }
}
