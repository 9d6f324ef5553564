/*
 * Shows a popup for picking a community, a charge item and a charge standard, then creates or
 * updates a standard setting record. The constructor fills the community and item lists, and a
 * change in either combo clears and refills the standard list for that pair through BindStand. In
 * edit mode the record is loaded, its values are reselected and the community and item combos are
 * locked. The Save operator checks the text, reads the three selected IDs, creates or updates the
 * record and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Permissions;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model;
using DevExpress.XtraBars;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared.Classes;

namespace DRAVOLIA.Fee.DataBase.FormsAndControls
{
    public partial class FrmStandardSetting : BasePopForm
    {
        #region "数据操作"
        /// <summary>
        /// Each service is resolved only when its Value is first read, which happens in BindList,
        /// BindStand or the Save click.
        /// </summary>
        private readonly Lazy<IStandardSettingBusiness> _business = ServiceFactory.GetLazyService<IStandardSettingBusiness>();
        private readonly Lazy<IVillageBusiness> _villageBusiness = ServiceFactory.GetLazyService<IVillageBusiness>();
        private readonly Lazy<IChargStandardBusiness> _standardBusiness = ServiceFactory.GetLazyService<IChargStandardBusiness>();
        private readonly Lazy<IInstrumentInfoBusiness> _instrumentBusiness = ServiceFactory.GetLazyService<IInstrumentInfoBusiness>();
        private readonly Lazy<IHouseChargeItemInfoBusiness> _houseBusiness = ServiceFactory.GetLazyService<IHouseChargeItemInfoBusiness>();
        private readonly Lazy<DRAVOLIA.Fee.IBusiness.UnitOfWorks.IDataBaseUnitOfWork> _unitWorkBusiness = ServiceFactory.GetLazyService<DRAVOLIA.Fee.IBusiness.UnitOfWorks.IDataBaseUnitOfWork>();
        #endregion
        /// <summary>
        /// 当前收费标准设置
        /// </summary>
        private DRAVOLIA.Fee.Entity.DataBase.StandardSetting standard;
        /// <summary>
        /// 小区列表
        /// </summary>
        private List<DicItem> listVillage;
        /// <summary>
        /// 收费项目列表
        /// </summary>
        private List<DicItem> listCate;
        /// <summary>
        /// 收费标准列表
        /// </summary>
        private List<DicItem> listStand;
        public FrmStandardSetting(int state, Guid id)

        {
            InitializeComponent();
            // Must run before the edit branch, because it fills listVillage and listCate;
            // selecting index 0 raises the handlers that load listStand.
            BindList();

            if (state != (int)StandardState.Create)
            {
                // The record loaded here is reused by the Change branch of Save, which writes into
                // it.
                standard = _business.Value.GetDtoById(id);
                //反绑小区名称
                cboVillage.SelectedItem = listVillage.SingleOrDefault(va => va.ID == standard.ParentId);
                // SingleOrDefault gives null when no entry has the ID and throws when two share
                // it. When editing, only the standard can change.
                cboVillage.Enabled = false;
                //反绑收费项目名称
                cboItem.SelectedItem = listCate.SingleOrDefault(va => va.ID == standard.ItemId);
                // The standard is reselected after the community and item, because each of those
                // selections clears and rebinds cboStandard.
                cboItem.Enabled = false;
                //反绑收费标准
                cboStandard.SelectedItem = listStand.SingleOrDefault(va => va.ID == standard.StandardId);
            }
            //标题栏添加保存按钮
            Operators.Add(new Operator
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    //验证是否正确填写了所需信息
                    if (string.IsNullOrWhiteSpace(cboVillage.Text))
                    {
                        // A failed check shows a message and returns, so the form stays open.
                        XtraMessage.Show("所属社区不能为空!");
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(cboStandard.Text))
                    {
                        XtraMessage.Show("收费标准不能为空!");
                        return;
                    }
                    Guid villageId = (cboVillage.SelectedItem as DicItem).ID.Value;
                    Guid chargId = (cboItem.SelectedItem as DicItem).ID.Value;
                    Guid standardId = (cboStandard.SelectedItem as DicItem).ID.Value;
                    // A state that is neither Create nor Change saves nothing, but the form still
                    // closes.
                    switch (state)
                    {
                        case (int)StandardState.Create:
                            DRAVOLIA.Fee.Entity.DataBase.StandardSetting newStandard = new DRAVOLIA.Fee.Entity.DataBase.StandardSetting();
                            newStandard.ParentId = villageId;
                            newStandard.ItemId = chargId;
                            newStandard.StandardId = standardId;
                            _business.Value.Create(newStandard);
                            break;

                        // Fields not set here keep the values loaded in the constructor.
                        case (int)StandardState.Change:
                            this.standard.ParentId = villageId;
                            this.standard.ItemId = chargId;
                            this.standard.StandardId = standardId;
                            _business.Value.Update(this.standard);
                            break;
                    }


                    this.Close();
                }
            });
        }
        /// <summary>
        /// 绑定社区和收费项目列表
        /// </summary>
        private void BindList()
        {
            //绑定所属社区
            listVillage = _villageBusiness.Value.AllNotDeleted().Select(p => new DicItem { ID = p.ID, Name = p.VillageName }).ToList();
            // The items are the DicItem objects themselves, so SelectedItem can be cast back to
            // DicItem to read its ID.
            cboVillage.Properties.Items.AddRange(listVillage);
            // An empty list leaves no selection, so BindStand returns early and the standard list
            // stays empty.
            if (listVillage.Count > 0)
                cboVillage.SelectedIndex = 0;

            //绑定收费项目
            listCate = _unitWorkBusiness.Value.ChargItemBusiness.GetAllChargeItem();
            cboItem.Properties.Items.AddRange(listCate);
            if (listCate.Count > 0)
                cboItem.SelectedIndex = 0;
        }

        /// <summary>
        /// 改变收费项目,显示对应的收费标准
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboItem_SelectedValueChanged(object sender, EventArgs e)
        {

            // BindStand appends with AddRange, so without clearing, standards from the previous
            // pair would remain; resetting the text keeps a stale value from passing the Save
            // check.
            cboStandard.Properties.Items.Clear();
            cboStandard.Text = "";
            BindStand();
        }
        /// <summary>
        /// 改变社区,显示对应的收费标准
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboVillage_SelectedValueChanged(object sender, EventArgs e)
        {
            // Same rebinding as for an item change.
            cboStandard.Properties.Items.Clear();
            cboStandard.Text = "";
            BindStand();
        }
        /// <summary>
        /// 绑定收费标准
        /// </summary>
        private void BindStand()
        {
            // During BindList the community is selected before any item exists, so that first call
            // returns here and the item selection does the binding.
            DicItem cate = cboItem.SelectedItem as DicItem;
            if (cate == null)
                return;
            DicItem village = cboVillage.SelectedItem as DicItem;
            if (village == null)
                return;

            // The item ID is passed first, then the community ID.
            listStand = _standardBusiness.Value.GetChargStandardItems(cate.ID.Value, village.ID.Value);
            // A null result leaves cboStandard empty, and Save then stops at the empty-standard
            // check.
            if (listStand != null)
            {
                cboStandard.Properties.Items.AddRange(listStand);
                if (listStand.Count > 0)
                    cboStandard.SelectedIndex = 0;
            }
        }
    }
}
