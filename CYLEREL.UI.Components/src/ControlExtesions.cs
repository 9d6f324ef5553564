/*
 * Extension methods that set up DevExpress editors the same way wherever they are used. One
 * refills a combo box and selects its first item. The TreeList overload of Init turns a tree list
 * into a plain, headerless, read-only list for use as a dropdown. The TreeListLookUpEdit overload
 * applies that setup to its embedded tree list and adds placeholder text. Both Init overloads do
 * nothing when given null.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using System.Collections.Generic;

namespace CYLEREL.UI.Components
{
    public static class ControlExtesions
    {
        /// <summary>
        /// datasource is dynamic, so the AddRange overload is chosen at run time; an argument it
        /// cannot accept fails only when this call runs.
        /// </summary>
        public static void BindingDataSource(this ComboBoxEdit combobox, dynamic datasource)
        {
            combobox.Properties.Items.Clear();
            combobox.Properties.Items.AddRange(datasource);
            // Selects the first item, so a filled combo box never starts blank.
            combobox.SelectedIndex = 0;
        }

        public static void Init(this TreeListLookUpEdit treeListLookUpEdit)
        {
            if (treeListLookUpEdit == null)
                return;

            Init(treeListLookUpEdit.Properties.TreeList);

            // Placeholder shown while no value is selected.
            treeListLookUpEdit.Properties.NullText = "--请选择--";
        }
      
        public static void Init(this TreeList treeList)
        {
            if (treeList == null)
                return;
                // Column headers, grid lines, the indicator column and the focus frame are all
                // turned off, so the tree looks like a plain list.
                treeList.OptionsView.ShowColumns = false;
            treeList.BorderStyle = BorderStyles.NoBorder;
            treeList.OptionsBehavior.AutoChangeParent = false;
            treeList.OptionsBehavior.AutoNodeHeight = false;
            treeList.OptionsBehavior.AutoSelectAllInEditor = false;
            treeList.OptionsBehavior.CloseEditorOnLostFocus = false;
            // Nodes cannot be edited in place; they can only be picked.
            treeList.OptionsBehavior.Editable = false;
            treeList.OptionsBehavior.KeepSelectedOnClick = false;
            treeList.OptionsBehavior.ResizeNodes = false;
            treeList.OptionsBehavior.SmartMouseHover = false;
            treeList.OptionsMenu.EnableFooterMenu = false;
            treeList.OptionsPrint.PrintHorzLines = false;
            treeList.OptionsPrint.PrintVertLines = false;
            treeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            treeList.OptionsView.ShowFocusedFrame = false;
            treeList.OptionsView.ShowHorzLines = false;
            treeList.OptionsView.ShowIndicator = false;
            treeList.OptionsView.ShowVertLines = false;

        }
    }
}
