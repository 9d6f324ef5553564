/*
 * Filters the items of another ComboBoxEdit, passed to the constructor, as the user types; it acts
 * on that editor, not on itself. DefaultData supplies the full list of DicItem entries. After
 * that, each text change either narrows the items to entries whose Name contains the trimmed text
 * and opens the popup, or restores the full list when the text is blank or an item is already
 * selected.
 */
using DRAVOLIA.Fee.Model;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CYLEREL.UI.Components
{
    public class ComboBoxEditBase : ComboBoxEdit
    {
        private ComboBoxEdit _comboBoxEdit;
        public ComboBoxEditBase(ComboBoxEdit comboBoxEdit)
        {
            this._comboBoxEdit = comboBoxEdit;
            this._comboBoxEdit.TextChanged += _comboBoxEdit_TextChanged;
        }

        public void _comboBoxEdit_TextChanged(object sender, EventArgs e)
        {
            // Until DefaultData is called, text changes leave the items alone.
            if (_defalultlist == null) { return; }
            string seltxt = this._comboBoxEdit.Text.Trim();
            if (!(this._comboBoxEdit.SelectedItem is DicItem) && (!string.IsNullOrWhiteSpace(seltxt)))
            {
                // String.Contains is ordinal and case-sensitive: typing "ab" keeps "cab" but drops
                // "AB".
                List<DicItem> sel = _defalultlist.Where(x => x.Name.Contains(seltxt)).ToList();
                this._comboBoxEdit.Properties.Items.Clear();
                this._comboBoxEdit.Properties.Items.AddRange(sel);
                this._comboBoxEdit.ShowPopup();
            }
            else
            {
                // Runs when an item has been chosen or the text is blank, so the full list comes
                // back for the next pick.
                this._comboBoxEdit.Properties.Items.Clear();
                this._comboBoxEdit.Properties.Items.AddRange(_defalultlist);
            }
        }

        List<DicItem> _defalultlist;
        public void DefaultData(List<DicItem> defalultlist)
        {
            _defalultlist = defalultlist;
        }
    }
}
