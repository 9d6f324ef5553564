// Stand-in for DevExpress editors (not available): plain Windows Forms controls, written from this project's callers.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Base of every editor: a plain control around one inner Windows Forms control. The value
    /// lives in EditValue; the settings live in Properties (a repository item).
    /// </summary>
    public class BaseEdit : Control
    {
        private RepositoryItem properties;
        private object editValue;
        protected Control Inner;

        public BaseEdit()
        {
            Size = new Size(100, 20);
        }

        /// <summary>Names the repository item to create (see RepositoryItem.Register).</summary>
        public virtual string EditorTypeName
        {
            get { return GetType().Name; }
        }

        /// <summary>The layout control whose look the editor takes (looks only).</summary>
        public IStyleController StyleController { get; set; }

        public RepositoryItem Properties
        {
            get
            {
                if (properties == null)
                {
                    properties = RepositoryItem.CreateRegistered(EditorTypeName) ?? CreateProperties();
                    properties.OwnerEdit = this;
                }
                return properties;
            }
        }

        protected virtual RepositoryItem CreateProperties()
        {
            return new RepositoryItem();
        }

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                UpdateDisplay();
                OnEditValueChanged();
            }
        }

        public event EventHandler EditValueChanged;

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Shows EditValue in the inner control.</summary>
        protected virtual void UpdateDisplay()
        {
        }

        /// <summary>Applies the current Properties to the inner control (called when they change).</summary>
        protected internal virtual void ApplyProperties()
        {
            UpdateDisplay();
        }

        public override string Text
        {
            get { return Inner != null ? Inner.Text : base.Text; }
            set { if (Inner != null) Inner.Text = value; else base.Text = value; }
        }

        /// <summary>Makes the inner control fill the editor and pass its input events on as the editor's own.</summary>
        protected void SetInner(Control inner)
        {
            Inner = inner;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.MouseClick += (s, e) => OnMouseClick(e);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.GotFocus += (s, e) => base.OnGotFocus(e);
            inner.LostFocus += (s, e) => base.OnLostFocus(e);
            inner.TextChanged += (s, e) => OnTextChanged(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            if (Inner != null && Inner.CanFocus) Inner.Focus();
            else base.OnGotFocus(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            ApplyProperties();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ApplyProperties();
        }
    }

    /// <summary>Text box editor; EditValue is the text (a decimal under a numeric mask).</summary>
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox Box = new TextBox();
        private bool showing, typing;

        public TextEdit()
        {
            SetInner(Box);
            Box.TextChanged += (s, e) =>
            {
                if (showing) return;
                typing = true;
                base.EditValue = ParseText(Box.Text);
                typing = false;
            };
            Height = Box.PreferredHeight;
        }

        public new RepositoryItemTextEdit Properties
        {
            get { return (RepositoryItemTextEdit)base.Properties; }
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemTextEdit();
        }

        /// <summary>
        /// Only a numeric mask has any effect in this stub, and only on how the typed text is read.
        /// Other keys are not blocked, unlike DevExpress, whose mask limits what can be typed.
        /// </summary>
        protected virtual object ParseText(string text)
        {
            decimal d;
            if (Properties.Mask.MaskType == Mask.MaskType.Numeric)
                return decimal.TryParse(text, out d) ? (object)d : null;
            return text;
        }

        /// <summary>The text shown for the current EditValue (by the numeric mask when it serves as the display format).</summary>
        protected virtual string DisplayText
        {
            get
            {
                var mask = Properties.Mask;
                if (EditValue is IFormattable number && mask.MaskType == Mask.MaskType.Numeric && mask.UseMaskAsDisplayFormat)
                    return number.ToString(mask.EditMask, null);
                // A null value shows an empty box here, and NullText is never shown. DevExpress
                // shows NullText for a null value.
                return EditValue == null ? "" : Properties.DisplayFormat.Format(EditValue);
            }
        }

        protected override void UpdateDisplay()
        {
            if (typing) return;
            showing = true;
            Box.Text = DisplayText;
            showing = false;
        }

        protected internal override void ApplyProperties()
        {
            var p = Properties;
            Box.ReadOnly = p.ReadOnly;
            // In this stub, 0 falls back to the text box's default limit of 32767 characters,
            // while in DevExpress a MaxLength of 0 means no limit.
            Box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            Box.UseSystemPasswordChar = p.UseSystemPasswordChar;
            Box.PasswordChar = p.PasswordChar;
            // A text box cannot paint a transparent background: it keeps its own then.
            if (p.Appearance.Options.UseBackColor && p.Appearance.BackColor.A == 255) Box.BackColor = p.Appearance.BackColor;
            base.ApplyProperties();
        }

        public void SelectAll()
        {
            Box.SelectAll();
        }

    }

    public class MemoEdit : TextEdit
    {
        public bool UseOptimizedRendering { get; set; }

        public MemoEdit()
        {
            Box.Multiline = true;
            Box.AcceptsReturn = true;
            Box.ScrollBars = ScrollBars.Vertical;
            // Mono puts a text box back to its first height when its window is made: lay it out again afterwards.
            Box.HandleCreated += (s, e) => BeginInvoke((Action)PerformLayout);
        }
    }

    /// <summary>Text box with buttons (Properties.Buttons) on its right.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Padding = Padding.Empty, Margin = Padding.Empty };

        public ButtonEdit()
        {
            Controls.Add(buttonPanel);
            buttonPanel.SendToBack();
        }

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemButtonEdit();
        }

        protected virtual ButtonPredefines DefaultButtonKind
        {
            get { return ButtonPredefines.Ellipsis; }
        }

        public event ButtonPressedEventHandler ButtonClick;

        protected virtual void OnButtonClick(EditorButton button)
        {
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
        }

        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            Box.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            Box.ReadOnly |= Properties.TextEditStyle == TextEditStyles.DisableTextEditor;
            // A new editor in this stub has an empty Buttons collection and shows a made-up button
            // of DefaultButtonKind. DevExpress puts that default button in Properties.Buttons
            // itself, so its count starts at one.
            var buttons = Properties.Buttons.Count > 0 ? Properties.Buttons.Cast<EditorButton>().ToList() : new[] { new EditorButton(DefaultButtonKind) }.ToList();
            buttonPanel.Controls.Clear();
            foreach (var b in buttons.Where(x => x.Visible))
            {
                var btn = new Button { Text = b.Kind == ButtonPredefines.Glyph ? b.Caption : ButtonText(b.Kind), Image = b.Image, Width = 20, Height = Height, Margin = Padding.Empty, Enabled = b.Enabled && Enabled && !Properties.ReadOnly, TabStop = false };
                var button = b;
                btn.Click += (s, e) => OnButtonClick(button);
                buttonPanel.Controls.Add(btn);
            }
        }

        private static string ButtonText(ButtonPredefines kind)
        {
            switch (kind)
            {
                case ButtonPredefines.Combo:
                case ButtonPredefines.DropDown:
                case ButtonPredefines.Down: return "▾";
                case ButtonPredefines.Delete:
                case ButtonPredefines.Close: return "×";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Search: return "?";
                case ButtonPredefines.OK: return "OK";
                default: return IsDropDownKind(kind) ? "▾" : "…";
            }
        }

        /// <summary>Combo, DropDown, and the kinds the designer writes as numbers that are not names of the enum: these open the pop-up.</summary>
        protected static bool IsDropDownKind(ButtonPredefines kind)
        {
            return kind == ButtonPredefines.Combo || kind == ButtonPredefines.DropDown || !Enum.IsDefined(typeof(ButtonPredefines), kind);
        }
    }

    /// <summary>Button editor whose drop-down button opens a pop-up (a ToolStripDropDown holding PopupContent).</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        private ToolStripDropDown dropDown;
        private ToolStripControlHost host;

        protected override ButtonPredefines DefaultButtonKind
        {
            get { return ButtonPredefines.Combo; }
        }

        public bool IsPopupOpen
        {
            get { return dropDown != null && dropDown.Visible; }
        }

        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;

        /// <summary>The control shown in the pop-up; null shows nothing.</summary>
        protected virtual Control CreatePopupContent()
        {
            return null;
        }

        protected override void OnButtonClick(EditorButton button)
        {
            base.OnButtonClick(button);
            if (IsDropDownKind(button.Kind)) ShowPopup();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (Properties.TextEditStyle != TextEditStyles.Standard && !IsPopupOpen && !Properties.ReadOnly) ShowPopup();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) ShowPopup();
        }

        public virtual void ShowPopup()
        {
            var q = new CancelEventArgs();
            QueryPopUp?.Invoke(this, q);
            if (q.Cancel || Properties.ReadOnly) return;
            var content = CreatePopupContent();
            if (content == null) return;
            if (host == null || host.Control != content)
            {
                // The pop-up of an earlier content goes with it: a window left to the finalizer crashes Mono.
                dropDown?.Dispose();
                host = new ToolStripControlHost(content) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty };
                // Mono's host disposes its control from its finalizer too, freeing the control's drawing buffer a second
                // time on the finalizer thread, which ends the process; the pop-up is disposed with the editor instead.
                GC.SuppressFinalize(host);
                dropDown = new ToolStripDropDown { Padding = Padding.Empty };
                dropDown.Items.Add(host);
                dropDown.Closing += (s, e) => { var c = new CancelEventArgs(); QueryCloseUp?.Invoke(this, c); e.Cancel = c.Cancel; };
            }
            content.Visible = true;
            host.Size = new Size(Math.Max(content.Width, Width), content.Height);
            dropDown.Show(this, new Point(0, Height));
        }

        public void ClosePopup()
        {
            if (IsPopupOpen) dropDown.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) dropDown?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>With the text editor hidden a pop-up editor still shows its value, which only the pop-up changes.</summary>
        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Properties.TextEditStyle != TextEditStyles.HideTextEditor) return;
            Box.Visible = true;
            Box.ReadOnly = true;
        }
    }

    /// <summary>Drop-down list of Properties.Items; EditValue is the chosen item (or the typed text).</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemComboBox();
        }

        /// <summary>The editor's value: the chosen item or the text put in the box; choosing an item selects the whole text, as after a pick from the list.</summary>
        public object SelectedItem
        {
            get { return EditValue; }
            set { Choose(value); }
        }

        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { Choose(value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null); }
        }

        private void Choose(object item)
        {
            EditValue = item;
            Box.SelectAll();
        }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        /// <summary>The selected part of the text; setting it replaces that part.</summary>
        public string SelectedText
        {
            get { return Box.SelectedText; }
            set { Box.SelectedText = value; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            // This stub raises both events after every EditValue change, including each keystroke
            // of text that matches no item. DevExpress raises SelectedIndexChanged when the index
            // changes.
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override object ParseText(string text)
        {
            return Properties.Items.Cast<object>().FirstOrDefault(x => Convert.ToString(x) == text) ?? text;
        }

        protected override Control CreatePopupContent()
        {
            var list = new ListBox { IntegralHeight = false, Width = Width };
            list.Items.AddRange(Properties.Items.Cast<object>().ToArray());
            list.Height = Math.Min(Math.Max(list.Items.Count, 1), Properties.DropDownRows) * Math.Max(list.ItemHeight, list.Font.Height + 3) + 6;
            list.SelectedItem = SelectedItem;
            list.MouseClick += (s, e) => { if (list.SelectedItem != null) { Choose(list.SelectedItem); ClosePopup(); } };
            return list;
        }
    }

    public class LookUpEditBase : PopupBaseEdit
    {
    }

    /// <summary>Look-up over Properties.DataSource: EditValue is the ValueMember of the chosen row, the text its DisplayMember.</summary>
    public class LookUpEdit : LookUpEditBase
    {
        public new RepositoryItemLookUpEdit Properties
        {
            get { return (RepositoryItemLookUpEdit)base.Properties; }
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemLookUpEdit();
        }

        protected override string DisplayText
        {
            get { return Properties.GetDisplayTextByKeyValue(EditValue); }
        }

        protected override object ParseText(string text)
        {
            return EditValue;
        }

        public object GetSelectedDataRow()
        {
            return Properties.GetDataSourceRowByKeyValue(EditValue);
        }

        public int ItemIndex
        {
            get { return Properties.GetIndexByKeyValue(EditValue); }
            set { EditValue = Properties.GetKeyValue(value); }
        }

        public event ProcessNewValueEventHandler ProcessNewValue;

        /// <summary>Index of the row whose display text is (or starts with) the text; -1 when none.</summary>
        protected virtual int FindItem(string text, bool partialSearch, int startIndex)
        {
            var rows = Properties.Rows;
            for (int i = Math.Max(startIndex, 0); i < rows.Count; i++)
            {
                var shown = Convert.ToString(DataHelper.GetValue(rows[i], Properties.DisplayMember));
                // The search here always ignores case, and Properties.CaseSensitiveSearch is never
                // read, unlike DevExpress, which follows that setting.
                if (partialSearch ? shown.StartsWith(text, StringComparison.CurrentCultureIgnoreCase) : string.Equals(shown, text, StringComparison.CurrentCultureIgnoreCase)) return i;
            }
            return -1;
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (Properties.TextEditStyle != TextEditStyles.Standard || Box.Text == DisplayText) return;
            int i = FindItem(Box.Text, false, 0);
            if (i >= 0) EditValue = Properties.GetKeyValue(i);
            else if (Box.Text.Length == 0) EditValue = null;
            else
            {
                var args = new ProcessNewValueEventArgs(Box.Text);
                ProcessNewValue?.Invoke(this, args);
                if (!args.Handled) UpdateDisplay();
            }
        }

        protected override Control CreatePopupContent()
        {
            var rows = Properties.Rows;
            var grid = new DataGridView { ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, ColumnHeadersVisible = Properties.ShowHeader, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, Width = Width };
            var cols = Properties.Columns.Cast<LookUpColumnInfo>().Where(c => c.Visible).ToList();
            if (cols.Count == 0) cols.Add(new LookUpColumnInfo(Properties.DisplayMember));
            foreach (var c in cols) grid.Columns.Add(c.FieldName, string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption);
            foreach (var row in rows) grid.Rows.Add(cols.Select(c => c.FormatValue(DataHelper.GetValue(row, c.FieldName))).ToArray());
            grid.Height = Math.Min(Math.Max(rows.Count, 1), Properties.DropDownRows) * grid.RowTemplate.Height + (Properties.ShowHeader ? grid.ColumnHeadersHeight : 0) + 4;
            int index = ItemIndex;
            grid.VisibleChanged += (s, e) => { if (grid.Visible && index >= 0) grid.CurrentCell = grid.Rows[index].Cells[0]; };
            grid.CellClick += (s, e) => { if (e.RowIndex >= 0) { ItemIndex = e.RowIndex; ClosePopup(); } };
            return grid;
        }
    }

    /// <summary>Editor whose pop-up is the PopupContainerControl in Properties.PopupControl.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        public new RepositoryItemPopupContainerEdit Properties
        {
            get { return (RepositoryItemPopupContainerEdit)base.Properties; }
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemPopupContainerEdit();
        }

        protected override Control CreatePopupContent()
        {
            return Properties.PopupControl;
        }
    }

    /// <summary>Panel shown in a PopupContainerEdit's pop-up; hidden while it is not popped up.</summary>
    public class PopupContainerControl : Panel
    {
        public PopupContainerControl()
        {
            Visible = false;
        }
    }

    /// <summary>Date editor; EditValue is a DateTime or null, the pop-up a month calendar.</summary>
    public class DateEdit : PopupBaseEdit
    {
        public new RepositoryItemDateEdit Properties
        {
            get { return (RepositoryItemDateEdit)base.Properties; }
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemDateEdit();
        }

        public DateTime DateTime
        {
            get { return EditValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override string DisplayText
        {
            get { return EditValue is DateTime d ? d.ToString(string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? "d" : Properties.DisplayFormat.FormatString) : ""; }
        }

        protected override object ParseText(string text)
        {
            DateTime d;
            return DateTime.TryParse(text, out d) ? (object)d : (text.Trim().Length == 0 ? null : EditValue);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            UpdateDisplay();
        }

        /// <summary>Ctrl+Delete (or Ctrl+0) empties the date, which the callers check for.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Control && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.D0) && !Properties.ReadOnly) EditValue = null;
        }

        protected override Control CreatePopupContent()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            cal.Font = SystemFonts.MenuFont;
            if (EditValue is DateTime d) cal.SetDate(d);
            cal.DateSelected += (s, e) => { EditValue = e.Start.Date + DateTime.TimeOfDay; ClosePopup(); };
            return cal;
        }
    }

    /// <summary>Check box editor; EditValue is the checked state as a bool.</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox box = new CheckBox();

        public CheckEdit()
        {
            SetInner(box);
            box.CheckedChanged += (s, e) => { EditValue = box.Checked; CheckedChanged?.Invoke(this, e); };
            base.EditValue = false;
        }

        public new RepositoryItemCheckEdit Properties
        {
            get { return (RepositoryItemCheckEdit)base.Properties; }
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemCheckEdit();
        }

        public bool Checked
        {
            get { return box.Checked; }
            set { box.Checked = value; }
        }

        public CheckState CheckState
        {
            get { return box.CheckState; }
            set { box.CheckState = value; }
        }

        public event EventHandler CheckedChanged;

        /// <summary>The caption: a check editor's text is its Properties.Caption.</summary>
        public override string Text
        {
            get { return Properties.Caption ?? base.Text; }
            set { Properties.Caption = value; }
        }

        protected override void UpdateDisplay()
        {
            box.Checked = EditValue is bool b && b;
        }

        protected internal override void ApplyProperties()
        {
            box.AutoCheck = !Properties.ReadOnly;
            if (Properties.Caption != null) box.Text = Properties.Caption;
            base.ApplyProperties();
        }
    }

    public enum ImageLocation { Default, MiddleCenter, MiddleLeft, MiddleRight, TopCenter, TopLeft, TopRight, BottomCenter, BottomLeft, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum PopupFilterMode { Default, StartsWith, Contains }

    /// <summary>Label that sizes to its text; its Appearance colour, font and alignment apply when it is first shown.</summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; }
            set { AutoSize = value != LabelAutoSizeMode.None; }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The appearance is read only when the window is created, so later changes to it show
            // nothing here. DevExpress repaints the label with them.
            if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (Appearance.Font != null) Font = Appearance.Font;
            if (Appearance.TextOptions.HAlignment == HorzAlignment.Far) TextAlign = ContentAlignment.MiddleRight;
            if (Appearance.TextOptions.HAlignment == HorzAlignment.Center) TextAlign = ContentAlignment.MiddleCenter;
        }
    }

    public class SimpleButton : Button
    {
        /// <summary>Mono draws no caption whose line is taller than the button's inside; a 22-pixel button needs the room.</summary>
        public SimpleButton()
        {
            Padding = new Padding(0, -2, 0, -2);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // As with the label, the appearance is applied only when the window is created, so
            // later changes are not shown.
            if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (Appearance.Font != null) Font = Appearance.Font;
        }

        public IStyleController StyleController { get; set; }

        /// <summary>Mono draws no caption on a button too low for the caption's line inside its frame and padding: it is drawn here then.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ClientSize.Height - 8 - Padding.Vertical < TextRenderer.MeasureText(Text, Font).Height)
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>A control that lends its look to editors (the layout control).</summary>
    public interface IStyleController
    {
    }

    /// <summary>A frame with a caption around its controls.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        private string caption = "";
        private bool showCaption = true;

        public bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; base.Text = value ? caption : ""; }
        }

        public override string Text
        {
            get { return caption; }
            set { caption = value ?? ""; base.Text = showCaption ? caption : ""; }
        }

        /// <summary>
        /// Nothing in this stub reads this appearance: the caption keeps the group box's own look,
        /// unlike DevExpress, which paints the caption by it.
        /// </summary>
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A list of items. Bound to a DataSource, it hands back the items' values (the data rows); unbound, the
    /// CheckedListBoxItem objects themselves.
    /// </summary>
    public class BaseListBoxControl : UserControl, ISupportInitialize
    {
        private object dataSource;
        protected readonly CheckedListBox List = new CheckedListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public BaseListBoxControl()
        {
            Items = new CheckedListBoxItemCollection(List);
            Controls.Add(List);
            List.SelectedIndexChanged += (s, e) => OnSelectedIndexChanged(e);
        }

        public CheckedListBoxItemCollection Items { get; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Items.Clear();
                if (value is IEnumerable rows)
                    foreach (var row in rows)
                        Items.Add(row);
            }
        }

        public SelectionMode SelectionMode
        {
            get { return List.SelectionMode; }
            // This stub turns None into One, so an item can still be selected. With None,
            // DevExpress allows no selection.
            set { List.SelectionMode = value == SelectionMode.None ? SelectionMode.One : value; }
        }

        public int SelectedIndex
        {
            get { return List.SelectedIndex; }
            set { List.SelectedIndex = value; }
        }

        public event EventHandler SelectedIndexChanged;

        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            SelectedIndexChanged?.Invoke(this, e);
        }

        public object GetItem(int index)
        {
            return dataSource != null ? Items[index].Value : Items[index];
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A list whose items have check boxes; ItemCheck tells the new state after a change.</summary>
    public class CheckedListBoxControl : BaseListBoxControl
    {
        public CheckedListBoxControl()
        {
            List.ItemCheck += (s, e) =>
            {
                Items[e.Index].Shown(e.NewValue);
                if (e.NewValue != e.CurrentValue)
                    RaiseItemCheckAfterChange(e.Index);
            };
        }

        public bool CheckOnClick
        {
            get { return List.CheckOnClick; }
            set { List.CheckOnClick = value; }
        }

        /// <summary>The checked items: values when bound, CheckedListBoxItem objects when not.</summary>
        public IList CheckedItems
        {
            get
            {
                var list = new ArrayList();
                for (int i = 0; i < Items.Count; i++)
                    if (Items[i].CheckState == CheckState.Checked)
                        list.Add(GetItem(i));
                return list;
            }
        }

        public event Controls.ItemCheckEventHandler ItemCheck;

        public void SetItemChecked(int index, bool value)
        {
            List.SetItemChecked(index, value);
        }

        public void CheckAll()
        {
            for (int i = 0; i < Items.Count; i++)
                List.SetItemChecked(i, true);
        }

        public void UnCheckAll()
        {
            for (int i = 0; i < Items.Count; i++)
                List.SetItemChecked(i, false);
        }

        // CheckedListBox raises ItemCheck before the state changes; ItemCheck here comes after it.
        private void RaiseItemCheckAfterChange(int index)
        {
            if (IsHandleCreated)
                BeginInvoke(new Action(() => RaiseItemCheck(index)));
            else
                RaiseItemCheck(index);
        }

        private void RaiseItemCheck(int index)
        {
            if (index < Items.Count)
                ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(index, Items[index].CheckState));
        }
    }

    /// <summary>Two panels with a movable splitter; SplitterPosition is the width of the first.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { SplitterDistance = value; }
        }

        public new void BeginInit()
        {
        }

        public new void EndInit()
        {
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        /// <summary>
        /// This stub only stores the style and draws the panel's usual border, while DevExpress
        /// draws the border by this value.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class XtraForm : Form
    {
        public Image BackgroundImageStore
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; }
        }

        public ImageLayout BackgroundImageLayoutStore
        {
            get { return BackgroundImageLayout; }
            set { BackgroundImageLayout = value; }
        }

        public UserLookAndFeel LookAndFeel
        {
            // Every form in this stub hands back the one shared UserLookAndFeel.Default, so a
            // setting made through one form reaches them all. DevExpress gives each form its own
            // look-and-feel object.
            get { return UserLookAndFeel.Default; }
        }
    }

    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel
        {
            get { return UserLookAndFeel.Default; }
        }
    }

    /// <summary>A modal message box whose buttons take their texts from Localizer.Active.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return Show(text, string.Empty, MessageBoxButtons.OK);
        }

        public static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxButtons.OK);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // This stub drops the icon and shows no image, unlike DevExpress, which shows the icon
            // in the box.
            return Show(text, caption, buttons);
        }

        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons)
        {
            // This stub ignores the look-and-feel argument, so the box keeps the plain form look.
            return Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            var results = buttons == MessageBoxButtons.OKCancel ? new[] { DialogResult.OK, DialogResult.Cancel }
                : buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.Yes, DialogResult.No }
                : buttons == MessageBoxButtons.YesNoCancel ? new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }
                : buttons == MessageBoxButtons.RetryCancel ? new[] { DialogResult.Retry, DialogResult.Cancel }
                : buttons == MessageBoxButtons.AbortRetryIgnore ? new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore }
                : new[] { DialogResult.OK };
            using (var form = new Form { Text = caption, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, Padding = new Padding(16) })
            {
                var row = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, WrapContents = false };
                foreach (var result in results.AsEnumerable().Reverse())
                {
                    var id = (StringId)Enum.Parse(typeof(StringId), "XtraMessageBox" + result + "ButtonText", true);
                    row.Controls.Add(new Button { Text = Localizer.Active.GetLocalizedString(id), DialogResult = result });
                }
                var label = new Label { AutoSize = true, MaximumSize = new Size(480, 0), Dock = DockStyle.Top };
                label.Text = Wrap(text ?? "", label.Font, 480);
                form.Controls.Add(row);
                form.Controls.Add(label);
                form.ClientSize = new Size(Math.Max(label.PreferredSize.Width, row.PreferredSize.Width) + 32, label.PreferredSize.Height + row.PreferredSize.Height + 48);
                form.AcceptButton = (IButtonControl)row.Controls[results.Length - 1];
                form.ActiveControl = row.Controls[results.Length - 1];
                form.CancelButton = (IButtonControl)row.Controls[0];
                return form.ShowDialog();
            }
        }

        /// <summary>The text broken into lines that fit the width: a label under Mono wraps only at spaces, which Chinese text lacks.</summary>
        private static string Wrap(string text, Font font, int width)
        {
            var lines = new System.Collections.Generic.List<string>();
            foreach (var paragraph in text.Replace("\r\n", "\n").Split('\n'))
            {
                string line = "";
                foreach (char c in paragraph)
                {
                    if (line.Length > 0 && TextRenderer.MeasureText(line + c, font).Width > width)
                    {
                        lines.Add(line);
                        line = "";
                    }
                    line += c;
                }
                lines.Add(line);
            }
            return string.Join("\n", lines);
        }
    }

    public enum NavigatorButtonType { First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit, Custom }

    public class NavigatorButton
    {
        public NavigatorButtonType ButtonType { get; set; }
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButton Button { get; set; }
        public bool Handled { get; set; }
    }

    public class ControlNavigator
    {
        public string TextStringFormat { get; set; }
    }
}
