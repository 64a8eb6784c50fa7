// Stands in for DevExpress WinForms: XtraGrid (GridControl hosting a DataGridView in virtual mode; GridView over its own row list).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid
{
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    /// <summary>
    /// Imitates XtraGrid by keeping rows, columns, focus and selection in GridView and showing them
    /// through a virtual-mode DataGridView owned by GridControl. Setting MainView attaches the view
    /// to that DataGridView's events. Setting DataSource or calling RefreshDataSource rebinds the
    /// view to a list resolved from the source. Column and option changes mark the layout dirty and
    /// rebuild the DataGridView columns once its handle exists and no BeginInit is open; list
    /// notifications only update the row count or repaint a row. Cell values go through property
    /// descriptors, and the user's clicks, edits and selections come back as view focus, values and
    /// events.
    /// </summary>
    public class NavigatorButton { public bool Visible { get; set; } = true; }
    public class NavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton(); public NavigatorButton CancelEdit { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton(); public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
    }
    public class ControlNavigator { public NavigatorButtons Buttons { get; } = new NavigatorButtons(); public string TextStringFormat { get; set; } }
    public class RepositoryItemCollection : IEnumerable<RepositoryItem>
    {
        readonly List<RepositoryItem> list = new List<RepositoryItem>();
        public void Add(RepositoryItem item) => list.Add(item);
        public void AddRange(RepositoryItem[] items) => list.AddRange(items);
        public int Count => list.Count;
        public IEnumerator<RepositoryItem> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public class ViewRepositoryCollection : IEnumerable<BaseView>
    {
        readonly List<BaseView> list = new List<BaseView>();
        public void AddRange(BaseView[] views) => list.AddRange(views);
        public IEnumerator<BaseView> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Shows its MainView in a DataGridView (Controls[0]). The view keeps the rows; the DataGridView only displays them.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersWidth = 24, AllowUserToResizeRows = false,
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2, BackgroundColor = SystemColors.Window
        };
        object dataSource; BaseView mainView;
        public GridControl() { Controls.Add(Grid); Size = new Size(400, 200); }

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                (mainView as GridView)?.Bind();
            }
        }
        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                (mainView as GridView)?.Detach();
                mainView = value;
                if (value == null) return;
                if (value.GridControl != this) value.GridControl = this;
                (value as GridView)?.Attach();
            }
        }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        /// <summary>
        /// No navigator is ever shown: UseEmbeddedNavigator and the navigator's button settings are
        /// only stored, whereas DevExpress shows a navigator bar under the grid.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }
        /// <summary>Re-reads the data source (rows and, for a view without columns, its fields).</summary>
        public void RefreshDataSource() => (mainView as GridView)?.Bind();
        public void BeginInit() => mainView?.BeginInit();
        public void EndInit() => mainView?.EndInit();
    }
}

namespace DevExpress.XtraGrid.Columns
{
    using DevExpress.XtraGrid.Views.Grid;

    public class OptionsColumn
    {
        internal Action Changed;
        bool allowEdit = true, readOnly;
        public bool AllowEdit { get => allowEdit; set { allowEdit = value; Changed?.Invoke(); } }
        public bool AllowShowHide { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowSort { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed?.Invoke(); } }
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class GridColumn : Component
    {
        internal GridView View;
        internal bool PendingVisible; internal int PendingIndex = -1;
        string caption, fieldName; int width; RepositoryItem edit;
        public GridColumn() { OptionsColumn.Changed = Changed; }
        void Changed() => View?.LayoutChanged();
        /// <summary>
        /// AppearanceCell and AppearanceHeader are never applied here; only the Appearance filled
        /// in by a CustomDrawCell handler colours cells.
        /// </summary>
        public DevExpress.Utils.AppearanceObject AppearanceCell { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceHeader { get; } = new DevExpress.Utils.AppearanceObject();
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public RepositoryItem ColumnEdit { get => edit; set { edit = value; Changed(); } }
        public string FieldName { get => fieldName ?? ""; set { fieldName = value; Changed(); } }
        public string Name { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        /// <summary>
        /// UnboundType has no effect and there is no unbound-data event here, so a column whose
        /// FieldName is not a source field reads null and ignores writes; DevExpress fills unbound
        /// columns through the view's CustomUnboundColumnData event.
        /// </summary>
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public int Width { get => width; set { width = value; Changed(); } }
        /// <summary>Shown in the view (VisibleIndex >= 0). Showing a hidden column puts it last.</summary>
        public bool Visible
        {
            get => View != null ? View.ColumnIndex(this) >= 0 : PendingVisible;
            set { if (View != null) View.SetVisible(this, value, -1); else PendingVisible = value; }
        }
        /// <summary>Position among the visible columns; -1 when hidden. Setting a position shows the column there.</summary>
        public int VisibleIndex
        {
            get => View != null ? View.ColumnIndex(this) : PendingVisible ? PendingIndex : -1;
            set { if (View != null) View.SetVisible(this, value >= 0, value); else { PendingVisible = value >= 0; PendingIndex = value; } }
        }
        public override string ToString() => string.IsNullOrEmpty(caption) ? FieldName : caption;
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        readonly GridView view; readonly List<GridColumn> list = new List<GridColumn>();
        internal GridColumnCollection(GridView view) { this.view = view; }
        public void Add(GridColumn column) => AddRange(new[] { column });
        public void AddRange(GridColumn[] columns)
        {
            foreach (var c in columns)
            {
                if (list.Contains(c)) continue;
                list.Add(c); c.View = view;
                if (c.PendingVisible) view.SetVisible(c, true, c.PendingIndex);
            }
            view.LayoutChanged();
        }
        public void Clear() { foreach (var c in list.ToList()) { view.SetVisible(c, false, -1); c.View = null; } list.Clear(); view.LayoutChanged(); }
        public int Count => list.Count;
        public GridColumn this[int index] => list[index];
        /// <summary>The column bound to the given field (null if none).</summary>
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => list.FirstOrDefault(c => c.FieldName == fieldName);
        public GridColumn ColumnByName(string name) => list.FirstOrDefault(c => c.Name == name);
        public IEnumerator<GridColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    using DevExpress.XtraGrid.Columns;

    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        internal int InitDepth;
        public GridControl GridControl
        {
            get => grid;
            set { if (grid == value) return; grid = value; if (value != null && value.MainView == null) value.MainView = this; }
        }
        public string Name { get; set; }
        public void Focus() { if (grid != null && grid.MainView == this) grid.Grid.Focus(); }
        public void BeginInit() { if (InitDepth++ == 0) OnBeginInit(); }
        public void EndInit() { if (InitDepth > 0 && --InitDepth == 0) OnEndInit(); }
        internal virtual void OnBeginInit() { }
        internal virtual void OnEndInit() { }
    }

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs() : this(GridControl.InvalidRowHandle, null, null, new DevExpress.Utils.AppearanceObject()) { }
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, DevExpress.Utils.AppearanceObject appearance)
        { RowHandle = rowHandle; Column = column; CellValue = cellValue; Appearance = appearance; }
        public GridColumn Column { get; }
        public int RowHandle { get; }
        public object CellValue { get; }
        public DevExpress.Utils.AppearanceObject Appearance { get; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs() : base(MouseButtons.Left, 1, 0, 0, 0) { }
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    /// <summary>
    /// Row, OddRow and HeaderPanel appearances are only stored and never painted, unlike
    /// DevExpress.
    /// </summary>
    public class GridViewAppearances { public AppearanceObject HeaderPanel { get; } = new AppearanceObject(); public AppearanceObject OddRow { get; } = new AppearanceObject(); public AppearanceObject Row { get; } = new AppearanceObject(); }
    public class GridOptionsBehavior
    {
        internal Action Changed; bool editable = true;
        public DefaultBoolean AllowAddRows { get; set; }
        public bool Editable { get => editable; set { editable = value; Changed?.Invoke(); } }
        /// <summary>
        /// EditorShowMode is ignored here: a plain click on an editable cell always opens its
        /// editor, while in DevExpress this setting decides when the editor opens.
        /// </summary>
        public EditorShowMode EditorShowMode { get; set; }
    }
    /// <summary>
    /// OptionsCustomization and OptionsMenu have no effect, since this grid has no filtering,
    /// grouping, header sorting or column menus, all of which DevExpress provides.
    /// </summary>
    public class GridOptionsCustomization { public bool AllowFilter { get; set; } = true; public bool AllowGroup { get; set; } = true; public bool AllowSort { get; set; } = true; }
    public class GridOptionsMenu { public bool EnableGroupPanelMenu { get; set; } public DefaultBoolean ShowAddNewSummaryItem { get; set; } public bool ShowAutoFilterRowItem { get; set; } public bool ShowDateTimeGroupIntervalItems { get; set; } public bool ShowGroupSortSummaryItems { get; set; } public bool ShowSplitItem { get; set; } }
    public class GridOptionsSelection
    {
        internal Action Changed; bool multi;
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool MultiSelect { get => multi; set { multi = value; Changed?.Invoke(); } }
    }
    /// <summary>
    /// These options do nothing here. Columns keep their own widths and no group panel appears,
    /// whereas in DevExpress ColumnAutoWidth fits the columns to the grid width and ShowGroupPanel
    /// shows the group panel.
    /// </summary>
    public class GridOptionsView { public bool ColumnAutoWidth { get; set; } = true; public bool ShowGroupExpandCollapseButtons { get; set; } public bool ShowGroupPanel { get; set; } = true; }

    /// <summary>
    /// Rows are the data source's list (a DataTable's DefaultView, a BindingList, a list); row handle = index in it.
    /// Everything works without a GridControl or before the control is shown; the DataGridView (virtual mode) only displays
    /// the rows and turns the user's clicks and edits into the view's focus, selection, values and events.
    /// </summary>
    public class GridView : BaseView
    {
        IList list; PropertyDescriptorCollection props; IBindingList notifying; DataGridView dgv;
        internal readonly List<GridColumn> VisibleColumns = new List<GridColumn>();
        readonly SortedSet<int> selected = new SortedSet<int>();
        int focused = GridControl.InvalidRowHandle; GridColumn focusedColumn;
        bool syncing, dirty = true;

        public GridView() { Columns = new GridColumnCollection(this); OptionsBehavior.Changed = OptionsSelection.Changed = LayoutChanged; }
        public GridColumnCollection Columns { get; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public int DetailHeight { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public event RowClickEventHandler RowClick;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event EventHandler DoubleClick;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;

        // ---- data ----
        internal void Bind()
        {
            if (notifying != null) notifying.ListChanged -= OnListChanged;
            list = Resolve(GridControl?.DataSource);
            props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            notifying = list as IBindingList;
            if (notifying != null) notifying.ListChanged += OnListChanged;
            if (Columns.Count == 0 && props != null && props.Count > 0)
                Columns.AddRange(props.Cast<PropertyDescriptor>().Select(p => new GridColumn { FieldName = p.Name, Caption = p.DisplayName, Name = "col" + p.Name, Visible = true }).ToArray());
            selected.Clear();
            focused = RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            if (OptionsSelection.MultiSelect && focused >= 0) selected.Add(focused);
            LayoutChanged();
            // New data resets the selection: the view raises SelectionChanged with Refresh, as DevExpress does.
            if (OptionsSelection.MultiSelect) SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs(System.ComponentModel.CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }
        static IList Resolve(object ds)
        {
            switch (ds)
            {
                case null: return null;
                case DataTable t: return t.DefaultView;
                // Only the first table of a DataSet is shown, and this GridControl has no
                // DataMember to choose another, unlike DevExpress.
                case DataSet s: return s.Tables.Count > 0 ? s.Tables[0].DefaultView : null;
                case IListSource ls: return ls.GetList();
                case IList l: return l;
                case IEnumerable e: return e.Cast<object>().ToList();
                default: return new[] { ds };
            }
        }
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted)
                props = ListBindingHelper.GetListItemProperties(list);
            int n = RowCount;
            if (n == 0) focused = GridControl.InvalidRowHandle;
            else if (focused >= n) focused = n - 1;
            else if (focused < 0 && focused == GridControl.InvalidRowHandle) focused = 0;
            selected.RemoveWhere(h => h >= n);
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < n) InvalidateRow(e.NewIndex);
            else RefreshRows();
        }

        public int RowCount => list?.Count ?? 0;
        /// <summary>
        /// With no grouping here, DataRowCount always equals RowCount; in DevExpress RowCount also
        /// counts group rows.
        /// </summary>
        public int DataRowCount => RowCount;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;
        PropertyDescriptor Prop(string field) => props == null || string.IsNullOrEmpty(field) ? null : props.Find(field, false) ?? props.Find(field, true);

        /// <summary>The row object: a DataRowView for a DataTable source, else the list item. Null for an invalid handle.</summary>
        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? list[rowHandle] : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        public DataRow GetFocusedDataRow() => GetDataRow(focused);
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        /// <summary>The raw source value (DBNull for a database null); null for an invalid handle or a field not in the source.</summary>
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var p = Prop(fieldName);
            return p == null || !IsValidRowHandle(rowHandle) ? null : p.GetValue(list[rowHandle]);
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column.FieldName, value); }
        /// <summary>Writes through to the DataRow or object, converted to the field's type (null becomes DBNull for a DataRow).</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var p = Prop(fieldName);
            if (p == null || !IsValidRowHandle(rowHandle)) return;
            var row = list[rowHandle];
            if (row is DataRowView rv)
            {
                var col = rv.Row.Table.Columns[p.Name];
                rv.Row[col] = Convert(value, col.DataType) ?? DBNull.Value;
            }
            else
            {
                var v = Convert(value, p.PropertyType);
                if (v == null && p.PropertyType.IsValueType && Nullable.GetUnderlyingType(p.PropertyType) == null) v = Activator.CreateInstance(p.PropertyType);
                p.SetValue(row, v);
                if (!(notifying?.SupportsChangeNotification ?? false) || !(row is INotifyPropertyChanged)) InvalidateRow(rowHandle);
            }
        }
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focused, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focused, fieldName);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(focused, column, value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(focused, fieldName, value);

        static object Convert(object value, Type type)
        {
            if (value == null || value is DBNull) return null;
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (t == typeof(object) || t.IsInstanceOfType(value)) return value;
            if (value is string s)
            {
                if (s.Trim().Length == 0 && t != typeof(string)) return null;
                if (t == typeof(Guid)) return Guid.Parse(s);
                if (t == typeof(DateTimeOffset)) return DateTimeOffset.Parse(s, CultureInfo.CurrentCulture);
            }
            if (t.IsEnum) return value is string es ? Enum.Parse(t, es) : Enum.ToObject(t, value);
            try { return System.Convert.ChangeType(value, t, CultureInfo.CurrentCulture); }
            catch (FormatException) { return System.Convert.ChangeType(value, t, CultureInfo.InvariantCulture); }
        }

        // ---- focus and selection ----
        /// <summary>The focused row (GridControl.InvalidRowHandle when none). With MultiSelect, focusing a row from code
        /// makes it the only selected row, as in DevExpress; use SelectRow afterwards to add rows.</summary>
        public int FocusedRowHandle { get => focused; set => SetFocused(value, false); }
        public GridColumn FocusedColumn
        {
            get => focusedColumn != null && focusedColumn.View == this ? focusedColumn : VisibleColumns.FirstOrDefault() ?? Columns.FirstOrDefault();
            set { focusedColumn = value; SyncCurrentCell(); }
        }
        void SetFocused(int value, bool fromGrid)
        {
            int n = RowCount;
            if (value >= n) value = n > 0 ? n - 1 : GridControl.InvalidRowHandle;
            if (value < 0) value = GridControl.InvalidRowHandle;
            bool changed = value != focused;
            focused = value;
            if (!fromGrid && changed && OptionsSelection.MultiSelect)
            {
                selected.Clear();
                if (value >= 0) selected.Add(value);
                RaiseSelectionChanged(System.ComponentModel.CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
            }
            if (!fromGrid) SyncCurrentCell();
        }

        public int SelectedRowsCount => GetSelectedRows().Length;
        /// <summary>Selected row handles, ascending; without MultiSelect, the focused row.</summary>
        public int[] GetSelectedRows() => OptionsSelection.MultiSelect ? selected.ToArray() : focused >= 0 ? new[] { focused } : new int[0];
        public bool IsRowSelected(int rowHandle) => GetSelectedRows().Contains(rowHandle);
        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            if (!OptionsSelection.MultiSelect) { FocusedRowHandle = rowHandle; return; }
            if (selected.Add(rowHandle)) RaiseSelectionChanged(System.ComponentModel.CollectionChangeAction.Add, rowHandle);
        }
        public void UnselectRow(int rowHandle)
        {
            if (OptionsSelection.MultiSelect && selected.Remove(rowHandle)) RaiseSelectionChanged(System.ComponentModel.CollectionChangeAction.Remove, rowHandle);
        }
        public void SelectAll()
        {
            if (!OptionsSelection.MultiSelect) return;
            for (int i = 0; i < RowCount; i++) selected.Add(i);
            RaiseSelectionChanged(System.ComponentModel.CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }
        public void ClearSelection()
        {
            if (!OptionsSelection.MultiSelect || selected.Count == 0) return;
            selected.Clear();
            RaiseSelectionChanged(System.ComponentModel.CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }
        void RaiseSelectionChanged(System.ComponentModel.CollectionChangeAction action, int row)
        {
            SyncSelection();
            SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs(action, row));
        }

        /// <summary>
        /// Master-detail is not supported here: expanding and collapsing do nothing and there is
        /// never a detail view, whereas DevExpress shows detail views for a source's relations.
        /// </summary>
        public void ExpandMasterRow(int rowHandle, int relationIndex) { }
        public void CollapseMasterRow(int rowHandle, int relationIndex) { }
        public BaseView GetDetailView(int rowHandle, int relationIndex) => null;

        /// <summary>Writes the columns' order, visibility and width (one "Name-or-FieldName\tVisibleIndex\tWidth" line each).</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            // This tab-separated text differs from the XML layout DevExpress writes, so a layout
            // saved by one cannot be restored by the other.
            var w = new StreamWriter(stream);
            foreach (var c in Columns) w.WriteLine((string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name) + "\t" + c.VisibleIndex + "\t" + c.Width);
            w.Flush();
        }
        public void RestoreLayoutFromStream(Stream stream)
        {
            var rows = new List<(GridColumn c, int index)>();
            using (var r = new StreamReader(stream))
                for (string line; (line = r.ReadLine()) != null;)
                {
                    var f = line.Split('\t');
                    var c = f.Length == 3 ? Columns.ColumnByName(f[0]) ?? Columns.ColumnByFieldName(f[0]) : null;
                    if (c == null || !int.TryParse(f[1], out int idx) || !int.TryParse(f[2], out int width)) continue;
                    c.Width = width; rows.Add((c, idx));
                }
            foreach (var x in rows) SetVisible(x.c, false, -1);
            foreach (var x in rows.Where(x => x.index >= 0).OrderBy(x => x.index)) SetVisible(x.c, true, -1);
            LayoutChanged();
        }

        // ---- columns ----
        /// <summary>Position among visible columns, -1 if hidden. While the view is initialising (designer code),
        /// requested positions are only recorded and applied in order at EndInit.</summary>
        internal int ColumnIndex(GridColumn c) => InitDepth > 0 ? (c.PendingVisible ? c.PendingIndex : -1) : VisibleColumns.IndexOf(c);
        internal override void OnBeginInit()
        {
            foreach (var c in Columns) { c.PendingIndex = VisibleColumns.IndexOf(c); c.PendingVisible = c.PendingIndex >= 0; }
        }
        internal void SetVisible(GridColumn c, bool visible, int index)
        {
            if (InitDepth > 0)
            {
                c.PendingVisible = visible;
                c.PendingIndex = !visible ? -1 : index >= 0 ? index : c.PendingIndex >= 0 ? c.PendingIndex : int.MaxValue;
                return;
            }
            VisibleColumns.Remove(c);
            if (visible) VisibleColumns.Insert(index < 0 || index > VisibleColumns.Count ? VisibleColumns.Count : index, c);
            LayoutChanged();
        }
        internal override void OnEndInit()
        {
            VisibleColumns.Clear();
            VisibleColumns.AddRange(Columns.Where(c => c.PendingVisible).OrderBy(c => c.PendingIndex));
            LayoutChanged();
        }

        // ---- the DataGridView ----
        internal void Attach()
        {
            dgv = GridControl.Grid;
            dgv.HandleCreated += OnGridHandleCreated;
            dgv.CellValueNeeded += OnCellValueNeeded;
            dgv.CellValuePushed += OnCellValuePushed;
            dgv.CellFormatting += OnCellFormatting;
            dgv.CurrentCellChanged += OnCurrentCellChanged;
            dgv.SelectionChanged += OnGridSelectionChanged;
            dgv.CellMouseClick += OnCellMouseClick;
            dgv.CellContentClick += OnCellContentClick;
            dgv.DoubleClick += OnGridDoubleClick;
            dgv.DataError += OnDataError;
            if (GridControl.DataSource != null) Bind(); else LayoutChanged();
        }
        internal void Detach()
        {
            if (dgv == null) return;
            dgv.HandleCreated -= OnGridHandleCreated;
            dgv.CellValueNeeded -= OnCellValueNeeded;
            dgv.CellValuePushed -= OnCellValuePushed;
            dgv.CellFormatting -= OnCellFormatting;
            dgv.CurrentCellChanged -= OnCurrentCellChanged;
            dgv.SelectionChanged -= OnGridSelectionChanged;
            dgv.CellMouseClick -= OnCellMouseClick;
            dgv.CellContentClick -= OnCellContentClick;
            dgv.DoubleClick -= OnGridDoubleClick;
            dgv.DataError -= OnDataError;
            dgv = null;
        }
        bool Live => dgv != null && dgv.IsHandleCreated && InitDepth == 0;
        internal void LayoutChanged() { dirty = true; if (Live && !OffThread(() => { if (dirty && Live) Rebuild(); })) Rebuild(); }
        /// <summary>Data changes may come from a worker thread (the module binds after ConfigureAwait(false)): the view's own
        /// state changes at once, the DataGridView is updated later on its thread.</summary>
        bool OffThread(Action a)
        {
            if (!dgv.InvokeRequired) return false;
            dgv.BeginInvoke(a);
            return true;
        }
        void OnGridHandleCreated(object s, EventArgs e)
        {
            if (dirty) Rebuild(); else RefreshRows();
            dgv.BeginInvoke((Action)(() => { if (Live) { SyncCurrentCell(); SyncSelection(); } }));
        }

        bool CanEdit(GridColumn c)
        {
            var p = Prop(c.FieldName);
            return OptionsBehavior.Editable && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly && !(c.ColumnEdit?.ReadOnly ?? false) && p != null && !p.IsReadOnly;
        }
        void Rebuild()
        {
            dirty = false;
            syncing = true;
            try
            {
                dgv.CancelEdit();
                dgv.RowCount = 0;
                dgv.Columns.Clear();
                dgv.MultiSelect = OptionsSelection.MultiSelect;
                foreach (var c in VisibleColumns)
                {
                    var p = Prop(c.FieldName);
                    DataGridViewColumn col;
                    var edit = c.ColumnEdit;
                    // Only combo-box, plain button-edit and check columns get their own cell types
                    // here. Memo, calc, lookup, checked-combo and date editors show as plain text
                    // cells, while DevExpress edits each cell with its repository item's own
                    // editor.
                    if (edit is RepositoryItemComboBox) col = new DataGridViewColumn(new ComboTextCell());
                    else if (edit != null && edit.GetType() == typeof(RepositoryItemButtonEdit))
                        col = new DataGridViewButtonColumn { UseColumnTextForButtonValue = false, FlatStyle = FlatStyle.Popup };
                    else if (edit is RepositoryItemCheckEdit || p?.PropertyType == typeof(bool)) col = new DataGridViewCheckBoxColumn();
                    else
                    {
                        col = new DataGridViewTextBoxColumn();
                        if (p != null) col.ValueType = p.PropertyType;
                        var fmt = (edit as RepositoryItemTextEdit)?.DisplayFormat.FormatString;
                        if (!string.IsNullOrEmpty(fmt)) col.DefaultCellStyle.Format = fmt;
                    }
                    col.Name = c.Name ?? c.FieldName;
                    col.HeaderText = c.ToString();
                    col.Tag = c;
                    // Header clicks never sort here, whatever the column's or view's AllowSort
                    // says, while DevExpress sorts by a header click by default.
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                    if (c.Width > 0) col.Width = c.Width;
                    col.ReadOnly = !CanEdit(c);
                    dgv.Columns.Add(col);
                }
                if (dgv.Columns.Count > 0) dgv.RowCount = RowCount;
            }
            finally { syncing = false; }
            SyncCurrentCell();
            SyncSelection();
            dgv.Invalidate();
        }
        void RefreshRows()
        {
            if (!Live || OffThread(RefreshRows)) return;
            if (dirty) { Rebuild(); return; }
            syncing = true;
            try { if (dgv.Columns.Count > 0 && dgv.RowCount != RowCount) { dgv.CancelEdit(); dgv.RowCount = RowCount; } }
            finally { syncing = false; }
            SyncCurrentCell(); SyncSelection();
            dgv.Invalidate();
        }
        void InvalidateRow(int row) { if (Live && !dirty && !OffThread(() => InvalidateRow(row)) && row < dgv.RowCount) dgv.InvalidateRow(row); }
        void SyncCurrentCell()
        {
            if (!Live || dirty || OffThread(SyncCurrentCell) || dgv.Columns.Count == 0) return;
            syncing = true;
            try
            {
                if (focused < 0 || focused >= dgv.RowCount) { if (dgv.CurrentCell != null) dgv.CurrentCell = null; return; }
                int ci = Math.Max(0, VisibleColumns.IndexOf(FocusedColumn));
                var cell = dgv.Rows[focused].Cells[ci];
                if (dgv.CurrentCell != cell) dgv.CurrentCell = cell;
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }
        void SyncSelection()
        {
            if (!Live || dirty || OffThread(SyncSelection)) return;
            syncing = true;
            try
            {
                var want = GetSelectedRows();
                foreach (DataGridViewRow r in dgv.SelectedRows) if (!want.Contains(r.Index)) r.Selected = false;
                foreach (int h in want) if (h < dgv.RowCount && !dgv.Rows[h].Selected) dgv.Rows[h].Selected = true;
            }
            finally { syncing = false; }
        }

        GridColumn ColumnAt(int index) => index >= 0 && dgv != null && index < dgv.Columns.Count ? dgv.Columns[index].Tag as GridColumn : null;
        void OnCellValueNeeded(object s, DataGridViewCellValueEventArgs e) => e.Value = GetRowCellValue(e.RowIndex, ColumnAt(e.ColumnIndex));
        void OnCellValuePushed(object s, DataGridViewCellValueEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c != null && CanEdit(c)) SetRowCellValue(e.RowIndex, c, e.Value);
        }
        void OnCellFormatting(object s, DataGridViewCellFormattingEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c == null || e.RowIndex < 0) return;
            var a = new AppearanceObject();
            // Only BackColor, ForeColor and Font from the handler's Appearance are used. These
            // args carry no graphics, bounds or Handled flag, so a handler cannot paint the cell
            // itself as it can in DevExpress.
            CustomDrawCell?.Invoke(this, new RowCellCustomDrawEventArgs(e.RowIndex, c, e.Value, a));
            if (!a.BackColor.IsEmpty) { e.CellStyle.BackColor = a.BackColor; var b = a.BackColor; e.CellStyle.SelectionBackColor = Color.FromArgb(b.R * 4 / 5, b.G * 4 / 5, b.B * 4 / 5); }
            if (!a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
            if (a.Font != null) e.CellStyle.Font = a.Font;
        }
        void OnCurrentCellChanged(object s, EventArgs e)
        {
            if (syncing || dgv.CurrentCell == null || !dgv.ContainsFocus) return;
            focusedColumn = ColumnAt(dgv.CurrentCell.ColumnIndex) ?? focusedColumn;
            SetFocused(dgv.CurrentCell.RowIndex, true);
        }
        void OnGridSelectionChanged(object s, EventArgs e)
        {
            if (syncing || !OptionsSelection.MultiSelect) return;
            var now = new SortedSet<int>(dgv.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
            if (now.SetEquals(selected)) return;
            var added = now.Except(selected).ToList(); var removed = selected.Except(now).ToList();
            selected.Clear(); selected.UnionWith(now);
            if (added.Count + removed.Count == 1)
                SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs(added.Count == 1 ? System.ComponentModel.CollectionChangeAction.Add : System.ComponentModel.CollectionChangeAction.Remove, added.Count == 1 ? added[0] : removed[0]));
            else SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs(System.ComponentModel.CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }
        void FocusCell(int row, int col)
        {
            focusedColumn = ColumnAt(col) ?? focusedColumn;
            SetFocused(row, (Control.ModifierKeys & (Keys.Control | Keys.Shift)) != 0 && OptionsSelection.MultiSelect);
        }
        /// <summary>A click on a data cell: focus moves there, then RowClick.</summary>
        void OnCellMouseClick(object s, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= RowCount) return;
            FocusCell(e.RowIndex, e.ColumnIndex);
            RowClick?.Invoke(this, new RowClickEventArgs(e, e.RowIndex));
            // A user's click opens the cell's editor (DevExpress shows it on click); the combo drops its list.
            if (dgv == null || e.ColumnIndex < 0 || Control.ModifierKeys != Keys.None || dgv.Columns[e.ColumnIndex] is DataGridViewButtonColumn
                || dgv.CurrentCell == null || dgv.CurrentCell.RowIndex != e.RowIndex || dgv.CurrentCell.ColumnIndex != e.ColumnIndex || dgv.CurrentCell.ReadOnly) return;
            if (dgv.BeginEdit(false) && dgv.EditingControl is ComboBox cb) cb.DroppedDown = true;
        }
        /// <summary>The button of a ButtonEdit cell: raises the repository item's ButtonClick with its first button (a read-only editor's buttons still work).</summary>
        void OnCellContentClick(object s, DataGridViewCellEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (e.RowIndex < 0 || !(c?.ColumnEdit is RepositoryItemButtonEdit b) || !(dgv.Columns[e.ColumnIndex] is DataGridViewButtonColumn) || !OptionsBehavior.Editable || !c.OptionsColumn.AllowEdit) return;
            FocusCell(e.RowIndex, e.ColumnIndex);
            b.RaiseButtonClick(GridControl, new ButtonPressedEventArgs(b.Buttons.Count > 0 ? b.Buttons[0] : new EditorButton()));
        }
        void OnGridDoubleClick(object s, EventArgs e) => DoubleClick?.Invoke(this, e);
        void OnDataError(object s, DataGridViewDataErrorEventArgs e) => e.ThrowException = false;

        /// <summary>A text cell whose editor is a drop-down of the column's RepositoryItemComboBox.Items.</summary>
        class ComboTextCell : DataGridViewTextBoxCell
        {
            public override Type EditType => typeof(ComboEditingControl);
            public override Type ValueType => typeof(object);
            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle style)
            {
                var ctl = (ComboEditingControl)DataGridView.EditingControl;
                var item = (OwningColumn?.Tag as GridColumn)?.ColumnEdit as RepositoryItemComboBox;
                ctl.Items.Clear();
                if (item != null) ctl.Items.AddRange(item.Items.Cast<object>().ToArray());
                ctl.DropDownStyle = item?.TextEditStyle == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
                ctl.Text = initialFormattedValue as string ?? "";
                ctl.EditingControlValueChanged = false;
            }
        }
        class ComboEditingControl : ComboBox, IDataGridViewEditingControl
        {
            public DataGridView EditingControlDataGridView { get; set; }
            public object EditingControlFormattedValue { get => Text; set => Text = value as string; }
            public int EditingControlRowIndex { get; set; }
            public bool EditingControlValueChanged { get; set; }
            public Cursor EditingPanelCursor => Cursors.Default;
            public bool RepositionEditingControlOnValueChange => false;
            public void ApplyCellStyleToEditingControl(DataGridViewCellStyle style) { Font = style.Font; }
            public bool EditingControlWantsInputKey(Keys keyData, bool wants)
            {
                var k = keyData & Keys.KeyCode;
                return k == Keys.Up || k == Keys.Down || k == Keys.Home || k == Keys.End || k == Keys.Left || k == Keys.Right || !wants;
            }
            public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) => Text;
            public void PrepareEditingControlForEdit(bool selectAll) { if (selectAll && DropDownStyle != ComboBoxStyle.DropDownList) SelectAll(); }
            protected override void OnTextChanged(EventArgs e)
            {
                base.OnTextChanged(e);
                if (EditingControlDataGridView == null) return;
                EditingControlValueChanged = true;
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
        }
    }
}
