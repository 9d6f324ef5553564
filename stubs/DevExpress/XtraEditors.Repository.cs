// Stand-in for DevExpress editor settings (not available): plain classes, written from this project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; changes are applied to the editor that owns them.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private static readonly Dictionary<string, Type> registered = new Dictionary<string, Type>();
        private bool readOnly;

        /// <summary>Makes editors whose EditorTypeName is the given name use this repository item type.</summary>
        public static void Register(string editorTypeName, Type repositoryItemType)
        {
            registered[editorTypeName] = repositoryItemType;
        }

        internal static RepositoryItem CreateRegistered(string editorTypeName)
        {
            Type type;
            return registered.TryGetValue(editorTypeName, out type) ? (RepositoryItem)Activator.CreateInstance(type) : null;
        }

        public BaseEdit OwnerEdit { get; internal set; }
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        /// <summary>
        /// Of these settings, a text editor in this stub applies only an opaque back colour. Fore
        /// colour and font are not applied, unlike DevExpress editors, which paint with them.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public bool ReadOnly
        {
            get { return readOnly; }
            set { Set(ref readOnly, value); }
        }

        /// <summary>The value as text, formatted by DisplayFormat.</summary>
        public virtual string GetDisplayText(object value)
        {
            return DisplayFormat.Format(value);
        }

        protected void Set<T>(ref T field, T value)
        {
            field = value;
            Changed();
        }

        protected void Changed()
        {
            if (OwnerEdit != null) OwnerEdit.ApplyProperties();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Changed();
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private bool useSystemPasswordChar;
        private char passwordChar;

        public int MaxLength
        {
            get { return maxLength; }
            set { Set(ref maxLength, value); }
        }

        public bool UseSystemPasswordChar
        {
            get { return useSystemPasswordChar; }
            set { Set(ref useSystemPasswordChar, value); }
        }

        public char PasswordChar
        {
            get { return passwordChar; }
            set { Set(ref passwordChar, value); }
        }

        public string NullText { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection(Changed);
        }

        public EditorButtonCollection Buttons { get; }

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { Set(ref textEditStyle, value); }
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        /// <summary>
        /// This stub only stores the flag: the pop-up here cannot be resized by the user, unlike
        /// DevExpress, where true lets it be.
        /// </summary>
        public bool PopupSizeable { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public bool ImmediatePopup { get; set; }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
    }

    public enum CalendarView { Default, Classic, Vista, TouchUI }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
        public CalendarView CalendarView { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
    }

    /// <summary>A grid cell shown as a link; clicking it raises Click.</summary>
    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public event EventHandler Click;

        internal void OnClick(object sender)
        {
            Click?.Invoke(sender, EventArgs.Empty);
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;

        public string Caption
        {
            get { return caption; }
            set { Set(ref caption, value); }
        }
    }

    /// <summary>Look-up settings: rows come from DataSource, keys from ValueMember, texts from DisplayMember.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = "", valueMember = "";

        public object DataSource
        {
            get { return dataSource; }
            set { Set(ref dataSource, value); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { Set(ref displayMember, value ?? ""); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { Set(ref valueMember, value ?? ""); }
        }

        /// <summary>
        /// This stub only stores the text: a null value shows an empty box here, where DevExpress
        /// shows this text for it.
        /// </summary>
        public string NullText { get; set; }
        public int DropDownRows { get; set; } = 7;
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ImmediatePopup { get; set; }
        public bool CaseSensitiveSearch { get; set; }

        /// <summary>The rows of DataSource as a list (empty when there is none).</summary>
        public IList Rows
        {
            get { return DataHelper.GetList(DataSource) ?? new object[0]; }
        }

        private object KeyOf(object row)
        {
            return string.IsNullOrEmpty(ValueMember) ? row : DataHelper.GetValue(row, ValueMember);
        }

        public int GetIndexByKeyValue(object keyValue)
        {
            if (keyValue == null) return -1;
            var rows = Rows;
            for (int i = 0; i < rows.Count; i++)
                if (Equals(KeyOf(rows[i]), keyValue)) return i;
            return -1;
        }

        public object GetKeyValue(int index)
        {
            var rows = Rows;
            return index >= 0 && index < rows.Count ? KeyOf(rows[index]) : null;
        }

        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            int i = GetIndexByKeyValue(keyValue);
            return i < 0 ? null : Rows[i];
        }

        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            var rows = Rows;
            return rowIndex >= 0 && rowIndex < rows.Count ? DataHelper.GetValue(rows[rowIndex], fieldName) : null;
        }

        /// <summary>The DisplayMember text of the row whose key is the value; empty when no row has it.</summary>
        public string GetDisplayTextByKeyValue(object keyValue)
        {
            var row = GetDataSourceRowByKeyValue(keyValue);
            if (row == null) return "";
            return Convert.ToString(string.IsNullOrEmpty(DisplayMember) ? row : DataHelper.GetValue(row, DisplayMember));
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        /// <summary>
        /// This stub only stores the mode: the pop-up grid's columns always share its width, while
        /// DevExpress sizes them to their contents by this mode.
        /// </summary>
        public BestFitMode BestFitMode { get; set; }
        public bool UseDropDownRowsAsMaxCount { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum ButtonPredefines { Ellipsis, Delete, OK, Plus, Minus, Redo, Undo, Down, Up, Left, Right, SpinUp, SpinDown, SpinRight, SpinLeft, Combo, Close, Glyph, DropDown, Separator, Clear, Search }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        /// <summary>
        /// This stub keeps only kind, caption, enabled, visible, image and tag. Width, side, image
        /// location, shortcut, appearance, tool tips and image transparency are dropped, though
        /// DevExpress keeps them on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind)
        {
            Caption = caption;
            Enabled = enabled;
            Visible = visible;
            Image = image;
            Tag = tag;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
    }

    /// <summary>Buttons of a button editor; adding or removing one redraws the editor.</summary>
    public class EditorButtonCollection : Collection<EditorButton>
    {
        private readonly Action changed;

        public EditorButtonCollection(Action changed)
        {
            this.changed = changed;
        }

        public void AddRange(EditorButton[] buttons)
        {
            foreach (var b in buttons) Items.Add(b);
            changed();
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            changed();
        }
    }

    /// <summary>An item of a checked list: its value and the text shown for it.</summary>
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, string description = null)
        {
            Value = value;
            Description = description;
        }

        private CheckState checkState;

        public object Value { get; set; }
        public string Description { get; set; }

        /// <summary>The check state, shown in the list that holds the item.</summary>
        public CheckState CheckState
        {
            get { return checkState; }
            set
            {
                if (checkState == value) return;
                checkState = value;
                Owner?.Show(this);
            }
        }

        internal CheckedListBoxItemCollection Owner { get; set; }

        /// <summary>Takes the state the list shows now.</summary>
        internal void Shown(CheckState state)
        {
            checkState = state;
        }

        public override string ToString()
        {
            return Description ?? Value?.ToString() ?? "";
        }
    }

    /// <summary>The items of a checked list, shown in the given Windows Forms list.</summary>
    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        private readonly CheckedListBox list;

        public CheckedListBoxItemCollection(CheckedListBox list)
        {
            this.list = list;
        }

        public void Add(object value)
        {
            base.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value));
        }

        public void Add(object value, string description)
        {
            base.Add(new CheckedListBoxItem(value, description));
        }

        public void AddRange(object[] values)
        {
            foreach (var value in values)
                Add(value);
        }

        /// <summary>Shows an item's check state set on the item itself.</summary>
        internal void Show(CheckedListBoxItem item)
        {
            int i = IndexOf(item);
            if (i >= 0 && i < list.Items.Count && list.GetItemCheckState(i) != item.CheckState)
                list.SetItemCheckState(i, item.CheckState);
        }

        protected override void InsertItem(int index, CheckedListBoxItem item)
        {
            item.Owner = this;
            base.InsertItem(index, item);
            list.Items.Insert(index, item);
            list.SetItemCheckState(index, item.CheckState);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            list.Items.RemoveAt(index);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            list.Items.Clear();
        }
    }

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state)
        {
            Index = index;
            State = state;
        }

        public int Index { get; }
        public CheckState State { get; }
    }

    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public class ComboBoxItemCollection : Collection<object>
    {
        public void AddRange(ICollection items)
        {
            foreach (var item in items) Add(item);
        }

        public void AddRange(object[] items)
        {
            foreach (var item in items) Add(item);
        }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo()
        {
        }

        public LookUpColumnInfo(string fieldName)
            : this(fieldName, fieldName)
        {
        }

        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption)
        {
            Width = width;
            FormatType = formatType;
            FormatString = formatString;
            Visible = visible;
            Alignment = alignment;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }

        public string FormatValue(object value)
        {
            return new FormatInfo { FormatString = FormatString }.Format(value);
        }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public int VisibleCount
        {
            get { return this.Count(c => c.Visible); }
        }

        public LookUpColumnInfo this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        }

        public void AddRange(LookUpColumnInfo[] columns)
        {
            foreach (var c in columns) Add(c);
        }
    }

    public enum StringId
    {
        XtraMessageBoxOkButtonText,
        XtraMessageBoxCancelButtonText,
        XtraMessageBoxYesButtonText,
        XtraMessageBoxNoButtonText,
        XtraMessageBoxAbortButtonText,
        XtraMessageBoxRetryButtonText,
        XtraMessageBoxIgnoreButtonText,
    }

    /// <summary>Texts of the editors' own captions; Active is the one in use.</summary>
    public class Localizer
    {
        public static Localizer Active { get; set; } = new Localizer();

        /// <summary>
        /// The text is the member name with its prefix and suffix cut off, so the OK member gives
        /// "Ok". DevExpress's localizer looks texts up in its own table instead of deriving them
        /// from names.
        /// </summary>
        public virtual string GetLocalizedString(StringId id)
        {
            return id.ToString().Replace("XtraMessageBox", "").Replace("ButtonText", "");
        }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    /// <summary>The value typed into a grid cell; Valid false keeps the editor open.</summary>
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue)
        {
            DisplayValue = displayValue;
        }

        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
