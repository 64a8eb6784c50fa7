// Stands in for DevExpress WinForms: XtraBars (menus as MenuStrip/StatusStrip) and Docking2010 tabbed documents (a TabControl).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarCanDockStyle { All = 0, Left = 1, Top = 2, Right = 4, Bottom = 8, Floating = 16, Standalone = 32 }

    public class StateAppearances { public DevExpress.Utils.AppearanceObject Normal { get; } = new DevExpress.Utils.AppearanceObject(); }
    public class BarOptions { public bool AllowQuickCustomization { get; set; } public bool DrawBorder { get; set; } public bool DrawDragBorder { get; set; } public bool MultiLine { get; set; } public bool UseWholeRow { get; set; } }

    public class LinksInfo : IEnumerable<LinkPersistInfo>
    {
        readonly List<LinkPersistInfo> list = new List<LinkPersistInfo>();
        public void AddRange(LinkPersistInfo[] links) => list.AddRange(links);
        public int Count => list.Count;
        public IEnumerator<LinkPersistInfo> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class Bar
    {
        public StateAppearances BarAppearance { get; } = new StateAppearances();
        public string BarName { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarOptions OptionsBar { get; } = new BarOptions();
        public string Text { get; set; }
        /// <summary>The strip this bar is shown as, once its manager has been initialised.</summary>
        internal ToolStrip Strip;
    }

    public class BarItemImageOptions
    {
        internal Action Changed;
        Image image;
        public Image Image { get => image; set { image = value; Changed?.Invoke(); } }
        /// <summary>
        /// This stub keeps SvgImage but never draws it; links show only Image. DevExpress renders
        /// the SVG glyph when one is set.
        /// </summary>
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    /// <summary>A bar item; each place it is shown (a ToolStripItem link) follows its Caption, Image and Visibility.</summary>
    public abstract class BarItem : Component
    {
        internal readonly List<ToolStripItem> Links = new List<ToolStripItem>();
        string caption; BarItemVisibility visibility;
        protected BarItem() { ImageOptions.Changed = Update; }
        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value; Update(); } }
        public int Id { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public StateAppearances ItemAppearance { get; } = new StateAppearances();
        public StateAppearances ItemInMenuAppearance { get; } = new StateAppearances();
        public BarItemLinkAlignment Alignment { get; set; }
        /// <summary>
        /// This stub stores PaintStyle and the appearance objects without reading them. DevExpress
        /// uses PaintStyle to choose caption, glyph or both; here Update sets the caption and image
        /// on each link regardless.
        /// </summary>
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Update(); } }
        public BarManager Manager { get; internal set; }
        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick as a click on the item does.</summary>
        public void PerformClick() => ItemClick?.Invoke((object)Manager ?? this, new ItemClickEventArgs(this, null));

        internal void Update()
        {
            foreach (var l in Links)
            {
                l.Text = caption;
                l.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
                if (!(l is ToolStripStatusLabel)) l.Image = ImageOptions.Image;
            }
        }
    }
    public class BarButtonItem : BarItem { public Size Size { get; set; } }
    public class BarStaticItem : BarItem { }
    public class MenuAppearance { public StateAppearances AppearanceMenu { get; } = new StateAppearances(); }
    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public MenuAppearance MenuAppearance { get; } = new MenuAppearance();
    }
    public class BarDockControl : Control { public BarManager Manager { get; set; } }

    public class BarsCollection : IEnumerable<Bar>
    {
        readonly List<Bar> list = new List<Bar>();
        public void AddRange(Bar[] bars) => list.AddRange(bars);
        public int Count => list.Count;
        public Bar this[int index] => list[index];
        public IEnumerator<Bar> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public class BarItemsCollection : IEnumerable<BarItem>
    {
        readonly BarManager owner; readonly List<BarItem> list = new List<BarItem>();
        internal BarItemsCollection(BarManager owner) { this.owner = owner; }
        public void AddRange(BarItem[] items) { foreach (var i in items) { i.Manager = owner; list.Add(i); } }
        public int Count => list.Count;
        public BarItem this[int index] => list[index];
        public IEnumerator<BarItem> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public class DockControlsCollection : IEnumerable<BarDockControl>
    {
        readonly List<BarDockControl> list = new List<BarDockControl>();
        public void Add(BarDockControl c) => list.Add(c);
        public int Count => list.Count;
        public IEnumerator<BarDockControl> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>At EndInit, shows MainMenu as a MenuStrip, StatusBar as a StatusStrip and other bars as ToolStrips,
    /// each inside the BarDockControl docked on its side of Form (or directly on Form).</summary>
    public class BarManager : Component, ISupportInitialize
    {
        bool built;
        public BarManager() { Items = new BarItemsCollection(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public BarsCollection Bars { get; } = new BarsCollection();
        public DockControlsCollection DockControls { get; } = new DockControlsCollection();
        public Control Form { get; set; }
        public BarItemsCollection Items { get; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }
        public Bar StatusBar { get; set; }
        public void BeginInit() { }
        /// <summary>
        /// BeginInit does nothing here. Bars are built once, at the first EndInit that finds Form
        /// set, so bars or links added later never appear. A DevExpress BarManager shows changes to
        /// its bars at run time.
        /// </summary>
        public void EndInit()
        {
            if (built || Form == null) return;
            built = true;
            foreach (var bar in Bars) Build(bar);
        }

        void Build(Bar bar)
        {
            // DevExpress draws its bars itself. This stub maps them to WinForms strips instead:
            // the main menu becomes a MenuStrip, the status bar a StatusStrip, and any other bar a
            // ToolStrip without a grip.
            ToolStrip strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            strip.Name = bar.BarName; strip.Text = bar.Text; strip.Dock = DockStyle.Fill;
            if (bar.BarAppearance.Normal.Options.UseFont && bar.BarAppearance.Normal.Font != null) strip.Font = bar.BarAppearance.Normal.Font;
            bar.Strip = strip;
            AddLinks(strip.Items, bar.LinksPersistInfo, strip is MenuStrip);
            var side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
            var host = DockControls.FirstOrDefault(d => d.Dock == side && !d.Controls.OfType<ToolStrip>().Any());
            if (host != null)
            {
                host.Height = Math.Max(strip.PreferredSize.Height, 24);
                host.Controls.Add(strip);
            }
            else { strip.Dock = side; Form.Controls.Add(strip); }
            if (strip is MenuStrip ms && Form is Form f) f.MainMenuStrip = ms;
        }

        void AddLinks(ToolStripItemCollection target, LinksInfo links, bool menu)
        {
            foreach (var link in links)
            {
                var item = link.Item;
                if (item == null) continue;
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                ToolStripItem t;
                if (item is BarSubItem sub)
                {
                    var mi = new ToolStripMenuItem();
                    AddLinks(mi.DropDownItems, sub.LinksPersistInfo, true);
                    t = mi;
                }
                else if (item is BarStaticItem) t = menu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripStatusLabel();
                else
                {
                    t = menu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
                    t.Click += (s, e) => item.PerformClick();
                }
                t.Name = item.Name;
                if (item.Alignment == BarItemLinkAlignment.Right) t.Alignment = ToolStripItemAlignment.Right;
                item.Links.Add(t);
                target.Add(t);
            }
            // A menu strip lays right-aligned items out from the right edge: add them last-first to keep their order.
            if (menu) foreach (var r in target.Cast<ToolStripItem>().Where(x => x.Alignment == ToolStripItemAlignment.Right).Reverse().ToList()) { target.Remove(r); target.Add(r); }
            foreach (var link in links) link.Item?.Update();
        }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs() { }
        public ItemClickEventArgs(BarItem item, object link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public object Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
}

namespace DevExpress.XtraBars.Docking2010
{
    using DevExpress.XtraBars.Docking2010.Views;

    public class ViewCollection : IEnumerable<BaseView>
    {
        readonly List<BaseView> list = new List<BaseView>();
        public void AddRange(BaseView[] views) => list.AddRange(views);
        public IEnumerator<BaseView> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Hosts its View's tab control in ContainerControl (filling the space the bars leave).</summary>
    public class DocumentManager : Component, ISupportInitialize
    {
        ContainerControl container; BaseView view;
        public DocumentManager() { }
        public DocumentManager(IContainer container) { container?.Add(this); }
        public ContainerControl ContainerControl { get => container; set { container = value; Host(); } }
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }
        public BaseView View { get => view; set { view = value; Host(); } }
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public void BeginInit() { }
        public void EndInit() => Host();
        void Host()
        {
            var c = view?.HostControl;
            if (c == null || container == null || c.Parent == container) return;
            c.Dock = DockStyle.Fill;
            container.Controls.Add(c);
            c.BringToFront();
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        internal abstract Control HostControl { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class Document
    {
        internal TabPage Page;
        public string Caption { get => Page.Text; set => Page.Text = value; }
        public Image Image { get; internal set; }
        public Control Control { get; internal set; }
    }
    public class DocumentSettings { public string Caption { get; set; } public Image Image { get; set; } }

    public class DocumentCollection : IEnumerable<Document>
    {
        internal readonly List<Document> List = new List<Document>();
        public int Count => List.Count;
        public Document this[int index] => List[index];
        public IEnumerator<Document> GetEnumerator() => List.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class TabbedViewController
    {
        readonly TabbedView view;
        internal TabbedViewController(TabbedView view) { this.view = view; }
        public bool Select(Document document)
        {
            if (document == null || !view.Documents.List.Contains(document)) return false;
            view.Tabs.SelectedTab = document.Page;
            return true;
        }
        public bool Close(Document document)
        {
            if (document == null || !view.Documents.List.Contains(document)) return false;
            view.RemoveDocument(document.Control);
            document.Control?.Dispose();
            return true;
        }
    }

    /// <summary>Documents as the pages of a TabControl; a page shows the caption and image attached by BasePropertiesProvider.</summary>
    public class TabbedView : DevExpress.XtraBars.Docking2010.Views.BaseView
    {
        /// <summary>
        /// Documents here are pages of a plain TabControl. The DevExpress tabbed view's own tab
        /// headers, such as close buttons and floating documents, do not exist in this stub.
        /// </summary>
        internal readonly TabControl Tabs = new TabControl { ImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit } };
        public TabbedView() { Controller = new TabbedViewController(this); }
        public TabbedView(IContainer container) : this() { container?.Add(this); }
        internal override Control HostControl => Tabs;
        public DocumentCollection Documents { get; } = new DocumentCollection();
        public TabbedViewController Controller { get; }
        public Document ActiveDocument => Documents.List.FirstOrDefault(d => d.Page == Tabs.SelectedTab);

        public Document AddDocument(Control control)
        {
            if (control == null) return null;
            var existing = Find(control);
            if (existing != null) return existing;
            var s = DevExpress.Utils.Base.BasePropertiesProvider.Get(control) as DocumentSettings;
            var doc = new Document { Control = control, Image = s?.Image, Page = new TabPage(s?.Caption ?? control.Text) };
            if (doc.Image != null) { Tabs.ImageList.Images.Add(doc.Image); doc.Page.ImageIndex = Tabs.ImageList.Images.Count - 1; }
            if (control is Form f) { f.TopLevel = false; f.FormBorderStyle = FormBorderStyle.None; }
            control.Dock = DockStyle.Fill;
            doc.Page.Controls.Add(control);
            control.Visible = true;
            Documents.List.Add(doc);
            Tabs.TabPages.Add(doc.Page);
            Tabs.SelectedTab = doc.Page;
            return doc;
        }
        public void ActivateDocument(Control control) { var d = Find(control); if (d != null) Tabs.SelectedTab = d.Page; }
        public void RemoveDocument(Control control)
        {
            var d = Find(control);
            if (d == null) return;
            Documents.List.Remove(d);
            // Mono's TabControl fails removing the selected last page: another page is selected first.
            if (Tabs.SelectedTab == d.Page && Tabs.TabCount > 1) Tabs.SelectedIndex = Tabs.SelectedIndex > 0 ? Tabs.SelectedIndex - 1 : 1;
            Tabs.TabPages.Remove(d.Page);
            d.Page.Controls.Remove(control);
            d.Page.Dispose();
        }
        Document Find(Control c) => c == null ? null : Documents.List.FirstOrDefault(d => d.Control == c);
    }
}
