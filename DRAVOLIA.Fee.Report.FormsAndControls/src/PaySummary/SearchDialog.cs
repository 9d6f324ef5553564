/*
 * A popup picker that lists one kind of dictionary item (villages, charge items, deposit items,
 * prepayment items or payment modes), filters the list by search text and reports the chosen IDs
 * and names through EventChoose. The constructor copies the preselected IDs into _ids, binds the
 * list through DateBind and adds the confirm and cancel operators. Checking or unchecking a row
 * keeps _ids in step, and each rebind rechecks rows from _ids. The select-all box follows whether
 * every visible row is checked, and _isNotPersonDoIt keeps that sync from checking or clearing all
 * rows.
 */
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DRAVOLIA.Fee.IBusiness;

namespace DRAVOLIA.Fee.Report.FormsAndControls.PaySummary
{
    /// <summary>
    /// 选择器(小区、收费项目、押金类收费项目、预收款类收费项目、支付方式)
    /// </summary>
    public class SearchDialog : CYLEREL.UI.Components.BasePopForm
    {
        private List<DicItem> _lstVillage;           //小区(楼盘)
        private List<DicItem> _lstItem;              //收费项目
        private List<DicItem> _lstPayMode;           //支付方式
        private List<DicItem> _items_choose;                                                //列表中列出的数据
        private List<DicItem> _items;                                                       //列表中全部列出的信息
        /// <summary>
        /// Kind key from the constructor; the search handler passes it to DateBind again on each
        /// text change.
        /// </summary>
        private string _type;
        /// <summary>
        /// Each service is resolved on first use only, so a dialog resolves just the one its type
        /// needs.
        /// </summary>
        private readonly Lazy<IPaymentHistoryBusiness> paymentHistoryBusiness = new Lazy<IPaymentHistoryBusiness>(ServiceFactory.GetService<IPaymentHistoryBusiness>);
        private readonly Lazy<IManageMentChargeSummaryBusiness> manageMentChargeSummaryBusiness = new Lazy<IManageMentChargeSummaryBusiness>(ServiceFactory.GetService<IManageMentChargeSummaryBusiness>);
        private readonly Lazy<IBuildingInfoBusiness> buildingInfoBusiness = new Lazy<IBuildingInfoBusiness>(ServiceFactory.GetService<IBuildingInfoBusiness>);
        readonly Lazy<IForegiftInfoBusiness> _foregiftInfoBusiness = ServiceFactory.GetLazyService<IForegiftInfoBusiness>();

        /// <summary>
        /// Working set of checked IDs, kept across search filters, so it can hold IDs of rows the
        /// current filter hides.
        /// </summary>
        private List<Guid> _ids;

        /// <summary>
        /// True: the confirm result is the visible checked rows. False: it is _ids, with names
        /// looked up in _items.
        /// </summary>
        private bool _simpleSelect;
        /// <summary>
        /// 并非人为执行“全部选择”
        /// </summary>
        private bool _isNotPersonDoIt;
        /// <summary>
        /// 选择后执行操作。
        /// </summary>
        public event EventChoose EventChoose;

        public SearchDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选择器构造方法。
        /// </summary>
        /// <param name="type">类型。</param>
        /// <param name="ids">已选中的集合。</param>
        /// <param name="search">搜索内容。</param>
        /// <param name="items">数据列表。</param>
        /// <param name="simpleSelect">是否使用简单赋值方式（直接取_ids）</param>
        public SearchDialog(string type, List<Guid> ids, string search,List<DicItem> items = null,bool simpleSelect = true)
        {
            this._simpleSelect = simpleSelect;
            this._type = type;
            // A copy, so checking and unchecking rows never changes the caller's list.
            this._ids = new List<Guid>(ids);
            this._items = items;
            InitializeComponent();
            txtSearch.Text = search;
            //3.DateBind
            DateBind(type, search);

            //注册事件
            base.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator()
            {
                Name = "确认",
                Icon = null,
                SortIndex = 0,
                Click = SearchBind_Click
            });
            base.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator()
            {
                Name = "取消",
                Icon = null,
                SortIndex = 1,
                Click = btn_Cancel_Click
            });
        }

        private void btn_Cancel_Click(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void SearchBind_Click(object sender, ItemClickEventArgs e)
        {
            #region Search
            var items = chklist_Data.CheckedItems.Cast<DicItem>();

            var ids = items.Select(x => x.ID.Value).ToList();
            var returnItems = items.Select(x => x.Name).ToList();

            // Here the event receives the _ids list itself, and names come out in _items order
            // rather than check order.
            if (!_simpleSelect)
            {
                ids = _ids;
                returnItems = _items.Where(x => ids.Contains(x.ID.Value)).Select(x => x.Name).ToList();
            }

            // Search text is handed back with the result so the caller can reopen the dialog with
            // the same filter.
            var search = txtSearch.Text.Trim();
            #endregion

            #region 派发事件

            if (EventChoose != null)
            {
                EventChoose(ids, returnItems, search);
            }
            #endregion

            Close();
        }

        /// <summary>
        /// Rebinds the list for the given type and filter text, then restores checks and the
        /// select-all box.
        /// </summary>
        private void DateBind(string type, string text)
        {
            switch (type)
            {
                case "Village":
                    // Order of the chain: the type's cached list, then the current _items, then a
                    // service load stored in the cache. Example: type "Village" with items null
                    // loads on the first call; later searches find _items already set and make no
                    // service call.
                    _items = _lstVillage ?? _items ?? (_lstVillage = buildingInfoBusiness.Value.GetVillageList());
                    Text = "社区选择";
                    break;
                case "Item":
                    _items = _lstItem ?? _items ?? (_lstItem = manageMentChargeSummaryBusiness.Value.GetChargeItems());
                    Text = "收费项目选择";
                    break;
                // The three item kinds share _lstItem; a dialog only ever uses one type.
                case "Item_Foregift":
                    _items = _lstItem ?? _items ?? (_lstItem = _foregiftInfoBusiness.Value.BindListItemForegift().ToList());
                    Text = "押金类收费项目选择";
                    break;
                case "Item_Pre":
                    _items = _lstItem ?? _items ?? (_lstItem = _foregiftInfoBusiness.Value.BindListItemPrepay().ToList());
                    Text = "预收款类收费项目选择";
                    break;
                case "PayMode":
                    _items = _lstPayMode ?? _items ?? (_lstPayMode = paymentHistoryBusiness.Value.GetPayModeItems());
                    Text = "支付方式选择";
                    break;
            }
            // Substring match on Name; a blank or whitespace-only text shows the whole list.
            if (!string.IsNullOrWhiteSpace(text))
            {

                _items_choose = _items.Where(x => x.Name.Contains(text)).ToList();
            }
            else
            {
                _items_choose = _items;
            }
            chklist_Data.DataSource = _items_choose.ToArray();
            chklist_Data.Items.Clear();

            chklist_Data.Items.AddRange(_items_choose.ToArray());
            // Rows rebuilt from the filter come in unchecked, so the IDs in _ids are checked again
            // here.
            HasCheckedItem(_ids);
            // Parses as (checked count == row count) != box state, true when the box disagrees.
            // Example: 3 rows, all checked, box clear gives true != false, so the box is set. An
            // empty list counts as all checked.
            if (chklist_Data.CheckedItems.Count == chklist_Data.Items.Count != checkEdit1.Checked)
            {
                // Set before flipping the box so its handler skips CheckAll/UnCheckAll.
                _isNotPersonDoIt = true;
                checkEdit1.Checked = !checkEdit1.Checked;
            }
        }

        /// <summary>
        /// 已勾选的选择框
        /// </summary>
        /// <param name="ids"></param>
        private void HasCheckedItem(List<Guid> ids)
        {
            // An empty list leaves every row unchecked.
            if (ids.Count >= 1)
            {
                var count = chklist_Data.Items.Count;
                for (var i = 0; i < count; i++)
                {
                    // Rows whose value is not a DicItem are skipped; di.ID is compared with a
                    // Guid, so an item with no ID never matches.
                    var di = chklist_Data.Items[i].Value as DicItem;
                    if (di == null || !ids.Any(x => x == di.ID))
                    {
                        continue;
                    }
                    chklist_Data.SetItemChecked(i, true);
                }
            }
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // The flag covers one change only and is cleared as it is consumed.
            if (_isNotPersonDoIt)
            {
                _isNotPersonDoIt = false;
                return;
            }

            if (checkEdit1.Checked)
            {
                chklist_Data.CheckAll();
            }
            else
            {
                chklist_Data.UnCheckAll();
            }
        }

        private void txtSearch_EditValueChanged(object sender, EventArgs e)
        {
            var text = txtSearch.Text.Trim();
            // Every edit refilters from the full _items, not from the rows already shown.
            DateBind(_type, text);
        }

        private void chklist_Data_ItemCheckEventHandler(object sender, ItemCheckEventArgs e)
        {
            var item = (DicItem) ((DevExpress.XtraEditors.BaseListBoxControl) sender).GetItem(e.Index);

            var id = item.ID.Value;
            // Adds or removes the row's ID only when _ids differs from the new state. Otherwise
            // the handler returns early and the select-all sync is skipped.
            if (e.State == System.Windows.Forms.CheckState.Checked && !_ids.Contains(id))
            {
                _ids.Add(id);
            }
            else if (e.State == System.Windows.Forms.CheckState.Unchecked && _ids.Contains(id))
            {
                _ids.Remove(id);
            }
            else
            {
                return;
            }

            // Same select-all sync as DateBind, so the box follows manual clicks on rows.
            if (chklist_Data.CheckedItems.Count == chklist_Data.Items.Count != checkEdit1.Checked)
            {
                _isNotPersonDoIt = true;
                checkEdit1.Checked = !checkEdit1.Checked;
            }
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CheckedListBoxControl chklist_Data;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.TextEdit txtSearch;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.chklist_Data = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chklist_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chklist_Data
            // 
            this.chklist_Data.CheckOnClick = true;
            this.chklist_Data.Location = new System.Drawing.Point(0, 29);
            this.chklist_Data.Name = "chklist_Data";
            this.chklist_Data.Size = new System.Drawing.Size(331, 241);
            this.chklist_Data.TabIndex = 0;
            this.chklist_Data.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.chklist_Data_ItemCheckEventHandler);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(3, 5);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "全部选择";
            this.checkEdit1.Size = new System.Drawing.Size(75, 19);
            this.checkEdit1.TabIndex = 1;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // txtSearch
            // 
            this.txtSearch.EditValue = "";
            this.txtSearch.Location = new System.Drawing.Point(104, 5);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSearch.Properties.Appearance.Options.UseBackColor = true;
            this.txtSearch.Size = new System.Drawing.Size(207, 20);
            this.txtSearch.TabIndex = 2;
            this.txtSearch.EditValueChanged += new System.EventHandler(this.txtSearch_EditValueChanged);
            // 
            // SearchDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 304);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.chklist_Data);
            this.Name = "SearchDialog";
            this.Text = "选择框";
            ((System.ComponentModel.ISupportInitialize)(this.chklist_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
