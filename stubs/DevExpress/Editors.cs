// Stands in for DevExpress WinForms: XtraEditors (editors on plain WinForms controls), their repository items, buttons and masks.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// Imitates the XtraEditors editors by wrapping one plain WinForms control per editor, such as
    /// a TextBox, ComboBox, CheckBox or DateTimePicker, and keeping the settings in repository
    /// items. A repository item raises its internal Changed event when a setting with a backing
    /// field, its button list or its item list changes. The editor's ApplyProperties then copies
    /// those settings onto the inner control. A press on a WinForms Button goes through OnButton to
    /// the repository item's ButtonClick, so handlers added on the editor and on a grid column's
    /// item share one event. Many other settings are only stored and have no effect here.
    /// </summary>
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    /// <summary>
    /// EditMask, MaskType and UseMaskAsDisplayFormat are only stored: no editor here applies them,
    /// so input is not masked as it is in DevExpress.
    /// </summary>
    public class MaskProperties { public string EditMask { get; set; } public MaskType MaskType { get; set; } public bool UseMaskAsDisplayFormat { get; set; } }
    public class MaskSettings
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public void Set(string key, object value) => values[key] = value;
        public object Get(string key) => values.TryGetValue(key, out var v) ? v : null;
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear, SpinUp, SpinDown, SpinRight, SpinLeft, Combo, Glyph, DropDown }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public class EditorButtonImageOptions { public Image Image { get; set; } }

    public class EditorButton
    {
        bool visible = true;
        internal EditorButtonCollection Collection;
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// Width, shortcut, the four appearances, tool tip, super tip and tool tip anchor are
        /// ignored here, whereas DevExpress uses them for the button's size, hot key, look and
        /// tips.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions,
            DevExpress.Utils.KeyShortcut shortcut, DevExpress.Utils.AppearanceObject appearance, DevExpress.Utils.AppearanceObject appearanceHovered,
            DevExpress.Utils.AppearanceObject appearancePressed, DevExpress.Utils.AppearanceObject appearanceDisabled, string toolTip, object tag, object superTip,
            DevExpress.Utils.ToolTipAnchor toolTipAnchor)
        { Kind = kind; Caption = caption; Enabled = enabled; this.visible = visible; IsLeft = isLeft; ImageOptions = imageOptions; Tag = tag; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool IsLeft { get; set; }
        public object Tag { get; set; }
        public EditorButtonImageOptions ImageOptions { get; }
        public bool Visible { get => visible; set { visible = value; Collection?.OnChanged(); } }
        /// <summary>The button's position in its collection.</summary>
        public int Index => Collection?.IndexOf(this) ?? -1;
    }

    public class EditorButtonCollection : IEnumerable<EditorButton>
    {
        readonly List<EditorButton> list = new List<EditorButton>();
        internal event Action Changed;
        internal void OnChanged() => Changed?.Invoke();
        public void Add(EditorButton button) { button.Collection = this; list.Add(button); OnChanged(); }
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) { b.Collection = this; list.Add(b); } OnChanged(); }
        public void Clear() { list.Clear(); OnChanged(); }
        public int Count => list.Count;
        public int IndexOf(EditorButton button) => list.IndexOf(button);
        public EditorButton this[int index] => list[index];
        public IEnumerator<EditorButton> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ComboBoxItemCollection : IEnumerable
    {
        readonly List<object> list = new List<object>();
        internal event Action Changed;
        public int Add(object item) { list.Add(item); Changed?.Invoke(); return list.Count - 1; }
        public void AddRange(object[] items) { list.AddRange(items); Changed?.Invoke(); }
        public void AddRange(ICollection items) { foreach (var i in items) list.Add(i); Changed?.Invoke(); }
        public void Remove(object item) { list.Remove(item); Changed?.Invoke(); }
        public void Clear() { list.Clear(); Changed?.Invoke(); }
        public bool Contains(object item) => list.Contains(item);
        public int Count => list.Count;
        public object this[int index] => list[index];
        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs() { }
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public class ListItem { }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Controls;

    /// <summary>Editor settings shared by a standalone editor (its Properties) and grid cells (a column's ColumnEdit).</summary>
    public abstract class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        internal event Action Changed;
        internal void OnChanged() => Changed?.Invoke();
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
        public bool UseReadOnlyAppearance { get; set; } = true;
        /// <summary>
        /// No editor here ever shows NullText, unlike DevExpress, which displays it while the edit
        /// value is empty.
        /// </summary>
        public string NullText { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so each setting change is applied at
        /// once; DevExpress holds back updates between the two calls.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        public bool AllowMouseWheel { get; set; } = true;
        public DevExpress.Utils.FormatInfo DisplayFormat { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.FormatInfo EditFormat { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.XtraEditors.Mask.MaskProperties Mask { get; } = new DevExpress.XtraEditors.Mask.MaskProperties();
        public int MaxLength { get => maxLength; set { maxLength = value; OnChanged(); } }
    }
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles style;
        public RepositoryItemButtonEdit() { Buttons.Changed += OnChanged; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => style; set { style = value; OnChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        /// <summary>Raises ButtonClick; sender is the editor whose button was pressed (a ButtonEdit, or the GridControl for a grid cell).</summary>
        public void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
    }
    public class RepositoryItemCalcEdit : RepositoryItemButtonEdit { }
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items.Changed += OnChanged; }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }
    public class RepositoryItemGridLookUpEdit : RepositoryItemButtonEdit
    {
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridView PopupView { get; set; }
    }
    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEdit { public DevExpress.Utils.KeyShortcut CloseUpKey { get; set; } }
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
        object dataSource; string display, value;
        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get => display; set { display = value; OnChanged(); } }
        public string ValueMember { get => value; set { this.value = value; OnChanged(); } }
    }
    /// <summary>
    /// Nothing here reads these MaskSettings values, so DateTimeOffsetEdit ignores them for input
    /// and display, unlike DevExpress.
    /// </summary>
    public class RepositoryItemDateTimeOffsetEdit : RepositoryItemButtonEdit { public DevExpress.XtraEditors.Mask.MaskSettings MaskSettings { get; } = new DevExpress.XtraEditors.Mask.MaskSettings(); }
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        public string Caption { get => caption; set { caption = value; OnChanged(); } }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;

    public class XtraForm : Form { }
    public class XtraUserControl : UserControl { }
    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows the standard WinForms MessageBox, not DevExpress's skinned message dialog.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
    }

    /// <summary>An editor: a Control hosting a WinForms input control (Inner) configured from its Properties.</summary>
    public abstract class BaseEdit : Control
    {
        internal readonly RepositoryItem Props;
        internal Control Inner;
        object editValue;
        internal BaseEdit(RepositoryItem props, Control inner)
        {
            Props = props; Inner = inner;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            inner.TextChanged += (s, e) => OnTextChanged(e);
            Size = new Size(150, 22);
            props.Changed += () => ApplyProperties();
        }
        internal virtual void ApplyProperties() { }
        public virtual object EditValue { get => editValue; set => editValue = value; }
        /// <summary>
        /// StyleController and MenuManager are only stored; DevExpress takes shared appearance from
        /// the style controller and menus from the manager.
        /// </summary>
        public object StyleController { get; set; }
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }
        public override string Text { get => Inner == null ? base.Text : Inner.Text; set { if (Inner == null) base.Text = value; else Inner.Text = value; } }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner?.Focus(); }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new RepositoryItemTextEdit(), new TextBox()) { }
        internal TextEdit(RepositoryItem props, Control inner) : base(props, inner) { }
        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)Props;
        public override object EditValue { get => Text; set => Text = value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); }
        internal override void ApplyProperties()
        {
            if (Inner is TextBoxBase t)
            {
                var p = Properties;
                t.ReadOnly = p.ReadOnly || (p is RepositoryItemButtonEdit b && b.TextEditStyle == TextEditStyles.DisableTextEditor);
                // A MaxLength of 0 becomes the TextBox limit of 32767 characters, whereas in
                // DevExpress 0 means no limit.
                t.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            }
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit(), new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true }) { Height = 60; }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)Props;
    }

    /// <summary>A text editor with the buttons of Properties.Buttons at its right; a press raises ButtonClick with that button.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttonBar = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
        public ButtonEdit() : this(new RepositoryItemButtonEdit(), new TextBox()) { }
        internal ButtonEdit(RepositoryItem props, Control inner) : base(props, inner)
        {
            Controls.Add(buttonBar);
            inner.BringToFront();
        }
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)Props;
        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
        /// <summary>Presses the given button: raises ButtonClick.</summary>
        public void PerformClick(EditorButton button) => Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
        internal virtual bool OwnsDropDownButton => false;
        internal virtual void OnButton(EditorButton b) => PerformClick(b);

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            buttonBar.Controls.Clear();
            bool dropShown = false;
            foreach (var eb in Properties.Buttons)
            {
                bool drop = eb.Kind == ButtonPredefines.Combo || eb.Kind == ButtonPredefines.DropDown;
                if (drop && (OwnsDropDownButton || dropShown)) continue;
                dropShown |= drop;
                var b = new Button { Width = 22, Height = 20, Margin = Padding.Empty, Visible = eb.Visible, Enabled = eb.Enabled, FlatStyle = FlatStyle.System,
                    Text = !string.IsNullOrEmpty(eb.Caption) ? eb.Caption : drop ? "▼" : eb.Kind == ButtonPredefines.Plus ? "+" : eb.Kind == ButtonPredefines.Delete || eb.Kind == ButtonPredefines.Close ? "x" : "…" };
                if (eb.ImageOptions?.Image != null) { b.Image = eb.ImageOptions.Image; b.Text = ""; }
                var captured = eb;
                b.Click += (s, e) => OnButton(captured);
                buttonBar.Controls.Add(b);
            }
        }
    }

    /// <summary>A drop-down list (Properties.Items) that also takes free text; QueryPopUp fires before the list opens.</summary>
    public class ComboBoxEdit : ButtonEdit
    {
        bool popping;
        /// <summary>
        /// The inner ComboBox is always DropDown, and the TextBox-only ReadOnly step in
        /// TextEdit.ApplyProperties skips it, so TextEditStyles.DisableTextEditor does not stop
        /// typing here; in DevExpress it limits input to picking from the list.
        /// </summary>
        public ComboBoxEdit() : base(new RepositoryItemComboBox(), new ComboBox { DropDownStyle = ComboBoxStyle.DropDown })
        {
            Combo.DropDown += (s, e) =>
            {
                if (popping) return;
                if (RaiseQueryPopUp()) BeginInvoke((Action)(() => Combo.DroppedDown = false));
            };
        }
        ComboBox Combo => (ComboBox)Inner;
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)Props;
        public event CancelEventHandler QueryPopUp;
        public override object EditValue { get => Combo.SelectedItem ?? Text; set => base.EditValue = value; }
        internal override bool OwnsDropDownButton => true;
        bool RaiseQueryPopUp() { var e = new CancelEventArgs(); QueryPopUp?.Invoke(this, e); return e.Cancel; }

        /// <summary>Opens the list as the drop-down button does (QueryPopUp first).</summary>
        public void ShowPopup()
        {
            if (RaiseQueryPopUp() || !IsHandleCreated || !Visible) return;
            popping = true;
            try { Combo.DroppedDown = true; } finally { popping = false; }
        }
        public void ClosePopup() { if (IsHandleCreated) Combo.DroppedDown = false; }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            string text = Combo.Text;
            var items = Properties.Items.Cast<object>().ToArray();
            if (!items.SequenceEqual(Combo.Items.Cast<object>()))
            {
                Combo.Items.Clear();
                Combo.Items.AddRange(items);
                Combo.Text = text;
            }
            Combo.Enabled = !Properties.ReadOnly;
        }
    }

    /// <summary>A list of check boxes over Properties.DataSource. EditValue = the checked ValueMember values joined with ", "
    /// ("" when none), Text = their DisplayMember texts joined the same way; assigning Text checks the items with those texts.</summary>
    public class CheckedComboBoxEdit : ButtonEdit
    {
        class Entry { public object Value; public string Display; public bool Checked; }
        List<Entry> entries = new List<Entry>();
        string pendingText;
        ToolStripDropDown popup;

        public CheckedComboBoxEdit() : base(new RepositoryItemCheckedComboBoxEdit(), new TextBox { ReadOnly = true })
        {
            Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
        }
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)Props;
        public event CancelEventHandler QueryPopUp;

        public override object EditValue
        {
            get => entries.Count == 0 ? pendingText ?? "" : string.Join(", ", entries.Where(x => x.Checked).Select(x => Convert.ToString(x.Value, CultureInfo.InvariantCulture)));
            set
            {
                var parts = Split(value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.InvariantCulture));
                if (entries.Count == 0) { pendingText = string.Join(", ", parts); ShowText(); return; }
                foreach (var x in entries) x.Checked = parts.Contains(Convert.ToString(x.Value, CultureInfo.InvariantCulture));
                ShowText();
            }
        }
        public override string Text
        {
            get => entries.Count == 0 ? pendingText ?? "" : string.Join(", ", entries.Where(x => x.Checked).Select(x => x.Display));
            set
            {
                if (Inner == null) { base.Text = value; return; }
                if (entries.Count == 0) { pendingText = value; ShowText(); return; }
                var parts = Split(value);
                foreach (var x in entries) x.Checked = parts.Contains(x.Display);
                ShowText();
            }
        }
        static string[] Split(string s) => (s ?? "").Split(',').Select(p => p.Trim()).Where(p => p.Length > 0).ToArray();
        void ShowText() { if (Inner != null) Inner.Text = Text; }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            var p = Properties;
            var list = p.DataSource == null ? null : ListBindingHelper.GetList(p.DataSource) as IList;
            var props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            var was = entries.Where(x => x.Checked).Select(x => x.Value).ToList();
            var restore = entries.Count == 0 && pendingText != null ? Split(pendingText) : null;
            entries = new List<Entry>();
            if (list != null)
                foreach (var row in list)
                {
                    var vp = string.IsNullOrEmpty(p.ValueMember) ? null : props.Find(p.ValueMember, true);
                    var dp = string.IsNullOrEmpty(p.DisplayMember) ? null : props.Find(p.DisplayMember, true);
                    var e = new Entry { Value = vp != null ? vp.GetValue(row) : row };
                    e.Display = Convert.ToString(dp != null ? dp.GetValue(row) : e.Value, CultureInfo.CurrentCulture);
                    e.Checked = restore != null ? restore.Contains(e.Display) : was.Any(v => Equals(v, e.Value));
                    entries.Add(e);
                }
            if (entries.Count > 0) pendingText = null;
            ShowText();
        }
        internal override bool OwnsDropDownButton => false;
        internal override void OnButton(EditorButton b)
        {
            if (b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown) ShowPopup(); else PerformClick(b);
        }

        /// <summary>Raises QueryPopUp, then (when shown on screen) opens the check list under the editor.</summary>
        public void ShowPopup()
        {
            var ce = new CancelEventArgs();
            QueryPopUp?.Invoke(this, ce);
            if (ce.Cancel || !IsHandleCreated || !Visible) return;
            var box = new CheckedListBox { CheckOnClick = true, Width = Math.Max(Width, 150), Height = Math.Min(200, 18 * entries.Count + 6) };
            foreach (var x in entries) box.Items.Add(x.Display, x.Checked);
            box.ItemCheck += (s, e) => { entries[e.Index].Checked = e.NewValue == CheckState.Checked; ShowText(); };
            popup?.Dispose();
            popup = new ToolStripDropDown { Padding = Padding.Empty };
            popup.Items.Add(new ToolStripControlHost(box) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = box.Size });
            popup.Show(this, new Point(0, Height));
        }
        public void ClosePopup() => popup?.Close();
    }

    /// <summary>A date editor. EditValue boxes the DateTimeOffset (null until set); Text is the short date ("d").</summary>
    public class DateTimeOffsetEdit : ButtonEdit
    {
        DateTimeOffset? value;
        bool syncing;
        public DateTimeOffsetEdit() : base(new RepositoryItemDateTimeOffsetEdit(), new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = " " })
        {
            Picker.ValueChanged += (s, e) => { if (!syncing) { value = new DateTimeOffset(Picker.Value); OnTextChanged(e); } };
        }
        DateTimePicker Picker => (DateTimePicker)Inner;
        public new RepositoryItemDateTimeOffsetEdit Properties => (RepositoryItemDateTimeOffsetEdit)Props;
        internal override bool OwnsDropDownButton => true;
        string Format => string.IsNullOrEmpty(Properties.EditFormat.FormatString) ? "d" : Properties.EditFormat.FormatString;

        public DateTimeOffset DateTimeOffset { get => value ?? default; set => Set(value); }
        public override object EditValue
        {
            get => value;
            set
            {
                if (value == null || value is DBNull) Set(null);
                else if (value is DateTimeOffset o) Set(o);
                else if (value is DateTime d) Set(d);
                else Set(DateTime.Parse(value.ToString(), CultureInfo.CurrentCulture));
            }
        }
        public override string Text
        {
            get => Inner == null ? base.Text : value?.ToString(Format, CultureInfo.CurrentCulture) ?? "";
            set { if (Inner == null) base.Text = value; else Set(string.IsNullOrWhiteSpace(value) ? (DateTimeOffset?)null : DateTime.Parse(value, CultureInfo.CurrentCulture)); }
        }
        void Set(DateTimeOffset? v)
        {
            value = v;
            syncing = true;
            try
            {
                if (v == null) Picker.CustomFormat = " ";
                else
                {
                    var d = v.Value.DateTime;
                    Picker.Value = d < DateTimePicker.MinimumDateTime ? DateTimePicker.MinimumDateTime : d > DateTimePicker.MaximumDateTime ? DateTimePicker.MaximumDateTime : d;
                    Picker.CustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                }
            }
            finally { syncing = false; }
            OnTextChanged(EventArgs.Empty);
        }
        internal override void ApplyProperties() { base.ApplyProperties(); Picker.Enabled = !Properties.ReadOnly; }
    }

    public class CheckEdit : BaseEdit
    {
        public CheckEdit() : base(new RepositoryItemCheckEdit(), new CheckBox()) { Box.CheckedChanged += (s, e) => CheckedChanged?.Invoke(this, e); }
        CheckBox Box => (CheckBox)Inner;
        public RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)Props;
        public bool Checked { get => Box.Checked; set => Box.Checked = value; }
        public event EventHandler CheckedChanged;
        public override object EditValue { get => Checked; set => Checked = value != null && !(value is DBNull) && Convert.ToBoolean(value, CultureInfo.InvariantCulture); }
        internal override void ApplyProperties() { Box.Text = Properties.Caption; Box.Enabled = !Properties.ReadOnly; }
    }

    public class SimpleButtonImageOptions { public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } }
    /// <summary>
    /// Appearance and ImageOptions.SvgImage are never drawn: this button shows only its Text,
    /// unlike the DevExpress SimpleButton.
    /// </summary>
    public class SimpleButton : Button
    {
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public object StyleController { get; set; }
    }
    public class LabelControl : Label { }
    public class PanelControl : Panel { }
}
