/*
 * Lookup editor bound to a custom repository item. It selects all of its text on the first left
 * click after gaining focus, or when its button is clicked. The static constructor registers the
 * custom editor type before any instance exists, and EditorTypeName and the Properties override
 * tie each instance to CustomRepositoryItemLookupEdit. When TextEditStyle is Standard, which
 * allows free typing, FindItem returns -1 so typed text never matches a row through the base
 * search, and entering a new value closes the popup. FindItemEx gives callers an exact, whole-text
 * match over the visible columns instead.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using DevExpress.XtraEditors.Repository;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace CYLEREL.UI.Components
{
    /// <summary>
    /// Custom Look Up Edit Control which opens only after Click Event and not any other event.
    /// </summary>
    public class CustomLookUpEdit : LookUpEdit
    {
        static CustomLookUpEdit()
        {
            // A static constructor runs once, before the first instance is created, so the editor
            // name below is registered before it is first resolved.
            CustomRepositoryItemLookupEdit.RegisterCustomEdit();
        }

        public CustomLookUpEdit()
            : base()
        {
            this.ProcessNewValue += new ProcessNewValueEventHandler(CustomLookUpEdit_ProcessNewValue);
            tag = false;
            this.GotFocus += new EventHandler(CustomLookUpEdit_GotFocus);

            this.ButtonClick += new ButtonPressedEventHandler(CustomLookUpEdit_ButtonClick);
            this.MouseUp += new MouseEventHandler(CustomLookUpEdit_MouseUp);
        }


        void CustomLookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Clears the flag so the mouse-up that follows a button click does not select the text
            // a second time.
            this.tag = false;
            this.SelectAll();
        }

        private void CustomLookUpEdit_MouseUp(object sender, MouseEventArgs e)
        {
            // tag is set on GotFocus and cleared here, so only the click that focuses the editor
            // selects all the text; later clicks place the caret normally.
            if (e.Button == MouseButtons.Left)
            {
                if (this.tag)
                {
                    this.SelectAll();
                    this.tag = false;
                }
            }
        }
        void CustomLookUpEdit_GotFocus(object sender, EventArgs e)
        {
            tag = true;
        }
        void CustomLookUpEdit_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            // Only in free-typing mode; other styles keep the popup's default behaviour.
            if (this.Properties.TextEditStyle == TextEditStyles.Standard)
            {
                this.ClosePopup();
            }
        }

        /// <summary>
        /// Must match the name under which CustomRepositoryItemLookupEdit is registered.
        /// </summary>
        public override string EditorTypeName
        {
            get
            {
                return "CustomRepositoryItemLookupEdit";
            }
        }

        bool tag = false;
        protected override int FindItem(string text, bool partialSearch, int startIndex)
        {
            // Non-standard styles keep the base incremental search.
            if (this.Properties.TextEditStyle != TextEditStyles.Standard)
            {
                return base.FindItem(text, partialSearch, startIndex);
            }
            else
                return -1;
        }

        /// <summary>
        /// Scans each row, and each visible column within the row, for display text equal to the
        /// whole of text. It returns the first match's key value, or a boxed -1 when text is empty
        /// or nothing matches. Without CaseSensitiveSearch both sides are lowercased, so "abc"
        /// matches "ABC" but not "abcd".
        /// </summary>
        public object FindItemEx(string text)
        {
            if (text == null || text.Length == 0)
                return -1;
            if (!this.Properties.CaseSensitiveSearch)
                text = text.ToLower();

            for (int i = 0; i < this.Properties.CustomDataAdapter.ItemCount; i++)
            {
                for (int column = 0; column < Properties.Columns.Count; column++)
                {
                    LookUpColumnInfo searchColumn = Properties.Columns[column];
                    if (!searchColumn.Visible)
                        continue;

                    // Compares against the formatted text the user sees, not the raw field value.
                    string dt = Properties.GetDisplayText(Properties.CustomDataAdapter.GetValueAtIndex(searchColumn.FieldName, i));
                    if (!Properties.CaseSensitiveSearch)
                        dt = dt.ToLower();

                    if (text == dt)
                    {
                        return Properties.CustomDataAdapter.GetKeyValue(i);
                    }
                }
            }
            return -1; ;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new CustomRepositoryItemLookupEdit Properties
        {
            get
            {
                return base.Properties as CustomRepositoryItemLookupEdit;
            }
        }

        protected override bool ProcessCmdKey(ref  Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Returns the bound data row when one is selected, otherwise EditValue.
        /// </summary>
        public virtual object SelectedItem
        {
            get
            {
                object dataRow = GetSelectedDataRow();
                if (dataRow != null)
                    return dataRow;
                return this.EditValue;
            }
        }
        /// <summary>
        /// Another name for the base ItemIndex.
        /// </summary>
        public virtual int SelectedIndex
        {
            get
            {
                return ItemIndex;
            }
            set
            {
                ItemIndex = value;
            } 
        }
    }
}
