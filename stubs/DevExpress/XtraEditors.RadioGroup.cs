// Stand-in for the DevExpress radio group (not available): radio buttons in a table, written from this project's callers.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>One radio button per item of Properties.Items; EditValue is the Value of the checked one.</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly TableLayoutPanel panel = new TableLayoutPanel { Margin = Padding.Empty, Padding = Padding.Empty };
        private bool showing;

        public RadioGroup()
        {
            SetInner(panel);
        }

        public new RepositoryItemRadioGroup Properties
        {
            get { return (RepositoryItemRadioGroup)base.Properties; }
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemRadioGroup();
        }

        /// <summary>Index of the item whose Value is EditValue; -1 when none is.</summary>
        public int SelectedIndex
        {
            get { return Properties.Items.ToList().FindIndex(x => Equals(x.Value, EditValue)); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        public event EventHandler SelectedIndexChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            // This stub raises it on every EditValue change, even when the value moves between two
            // values that match no item and the index stays -1. DevExpress raises it when the
            // selected index changes.
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected internal override void ApplyProperties()
        {
            var items = Properties.Items;
            int columns = Properties.Columns > 0 ? Properties.Columns : Math.Max(items.Count, 1);
            panel.SuspendLayout();
            panel.Controls.Clear();
            panel.ColumnStyles.Clear();
            panel.ColumnCount = columns;
            for (int i = 0; i < columns; i++) panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / columns));
            foreach (var item in items)
            {
                var button = new RadioButton { Text = item.Description, AutoSize = true, Enabled = item.Enabled && Enabled && !Properties.ReadOnly };
                var value = item.Value;
                button.CheckedChanged += (s, e) => { if (!showing && button.Checked) EditValue = value; };
                panel.Controls.Add(button);
            }
            panel.ResumeLayout();
            base.ApplyProperties();
        }

        protected override void UpdateDisplay()
        {
            showing = true;
            int index = SelectedIndex;
            for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == index;
            showing = false;
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int columns;

        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection(Changed);
        }

        public RadioGroupItemCollection Items { get; }
        /// <summary>
        /// This stub only stores the flag, so the mouse wheel never moves the selection here. In
        /// DevExpress, true lets the wheel change the checked item.
        /// </summary>
        public bool AllowMouseWheel { get; set; } = true;

        /// <summary>Buttons per row; 0 puts them all in one row.</summary>
        public int Columns
        {
            get { return columns; }
            set { Set(ref columns, value); }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItem
    {
        public RadioGroupItem()
        {
        }

        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
    }

    /// <summary>Items of a radio group; adding or removing one redraws the group.</summary>
    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        private readonly Action changed;

        public RadioGroupItemCollection(Action changed)
        {
            this.changed = changed;
        }

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (var item in items) Items.Add(item);
            changed();
        }

        protected override void InsertItem(int index, RadioGroupItem item)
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
}
