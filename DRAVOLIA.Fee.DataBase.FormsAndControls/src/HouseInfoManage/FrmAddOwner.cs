/*
 * Links chosen owners to one house with a move-in date and contact and property-owner flags. The
 * constructor looks up the house's village and embeds an OwnerManagement control filtered by house
 * ID and scoped to that village. Load fills the hidden owner-type combo and defaults the date to
 * now. Save reads the checked owners from panelControl1.Controls[0] and applies local rules and
 * business checks in order. It then writes one OwnerHouse per owner and closes with OK. The
 * add-owner button opens FrmOwner and reloads the embedded grid afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Winforms.Plugins.Shared.Classes;
using CYLEREL.UI.Components;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.DataBase.FormsAndControls.HouseInfoManage
{
    public partial class FrmAddOwner : CYLEREL.UI.Components.BasePopForm
    {
        private Lazy<IHouseInfoBusiness> houseInfoBusiness = new Lazy<IHouseInfoBusiness>(ServiceFactory.GetService<IHouseInfoBusiness>);


        private Guid houseInfoId = Guid.Empty;
        private Guid villageId = System.Guid.Empty;
        public FrmAddOwner(Guid houseId)
        {
            InitializeComponent();
            this.houseInfoId = houseId;
            // The village lookup runs in the constructor, so the lazy business service is created
            // as soon as the form is built. The same village ID is reused for the embedded
            // control, the new-owner dialog and every saved OwnerHouse.
            this.villageId = houseInfoBusiness.Value.GetVillageIdByHouseInfoId(this.houseInfoId);
            var icon = ServiceFactory.GetService<OwnerManagement>();
            icon.Dock = DockStyle.Fill;
            icon.Filter = houseId.ToString();
            icon.VillageId = this.villageId;
            panelControl1.Controls.Add(icon);
            InitOperations();
        }

        private void FrmAddOwner_Load(object sender, EventArgs e)
        {
            BindList();
            // The date is set on Load rather than in the designer, which leaves it blank, so the
            // required-date check passes unless the user clears the field.
            dt_indate.EditValue = System.DateTime.Now;
        }
        /// <summary>
        /// 初始化操作按钮；
        /// </summary>
        private void InitOperations()
        {
            Operators.Add(new Operator()
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = (object sender, DevExpress.XtraBars.ItemClickEventArgs e) =>
                {
                    var control_Owner = this.panelControl1.Controls[0] as OwnerManagement;
                    if (control_Owner == null)
                    {
                        return;
                    }
                    List<Guid> result = control_Owner.GetCheckBox();
                    if (result == null)
                    {
                        return;
                    }
                    
                    // An empty selection, like a null one, returns silently with no message.
                    if (result.Count==0)
                    {
                        return;
                    }
                    if (dt_indate.EditValue == null)
                    {
                        XtraMessage.Show("请选择迁入时间！");
                        return;
                    }
                    // The contact checkbox starts checked in the designer. Selecting two owners
                    // without unchecking it therefore triggers the one-person rule below and saves
                    // nothing.
                    EnumContactFlag contact = cb_Contact.Checked ? EnumContactFlag.Yes : EnumContactFlag.No;
                    EnumPropertyFlag property = cb_Property.Checked ? EnumPropertyFlag.Yes : EnumPropertyFlag.No;
                    if (cb_Contact.Checked == true || cb_Property.Checked == true)
                    {
                        if (result.Count > 1)
                        {
                            XtraMessage.Show("主要联系人和产权人只能有一个人，新增失败！");
                            return;
                        }
                    }
                    // These checks ask the business layer whether the house already has a main
                    // contact or property owner. A flag already held by someone blocks the whole
                    // save.
                    if (houseInfoBusiness.Value.CheckContact(this.houseInfoId) == true&&cb_Contact.Checked==true)
                    {
                        XtraMessage.Show("已有主要联系人，新增失败！");
                        return;
                    }
                    if (houseInfoBusiness.Value.CheckProperty(this.houseInfoId) == true && cb_Property.Checked==true)
                    {
                        XtraMessage.Show("已有产权人，新增失败！");
                        return;
                    }



                    if (result.Count>0)
                    {
                        // Every selected owner gets the same move-in date, owner nature and flags,
                        // and starts with IsGo set to IsLiving (current).
                        foreach (var item in result)
                        {
                            OwnerHouse ownerHouse = new OwnerHouse();
                            ownerHouse.HouseId = this.houseInfoId;
                            ownerHouse.VillageId = this.villageId;
                            ownerHouse.OwnerId = item;
                            ownerHouse.InDate = (DateTime?)dt_indate.EditValue;
                            // BindList fixes the combo's selection to the "PropertyOwner"
                            // dictionary item and disables it, and the designer keeps it hidden.
                            // Every saved row therefore takes that item's ID as OwnerNature.
                            ownerHouse.OwnerNature = (cb_ownerType.SelectedItem as DicItem).ID;
                            ownerHouse.ContactFlag = contact;
                            ownerHouse.PropertyFlag = property;
                            ownerHouse.IsGo = EnumOwnerStatus.IsLiving;
                            houseInfoBusiness.Value.AddHouseOwner(ownerHouse);
                        }

                    }

                    this.Close();
                    this.DialogResult = DialogResult.OK;


                }
            });

        }

        private void bt_AddOwner_Click(object sender, EventArgs e)
        {
            FrmOwner owner = new FrmOwner(1, Guid.Empty);
            owner.VillageId = this.villageId;
            owner.ShowDialog();
            // FrmOwner is opened in mode 1 with an empty ID and scoped to this house's village.
            // The embedded grid is reloaded only when that dialog ends with OK, so the new owner
            // becomes selectable.
            if (owner.DialogResult==DialogResult.OK)
            {
                var control_Owner = this.panelControl1.Controls[0] as OwnerManagement;
                if (control_Owner != null)
                {
                    control_Owner.grid.Reload();
                }
            }


        }
        private void BindList()
        {
            var ownerlist = houseInfoBusiness.Value.GetDicItemListByKey("OwnerType");
            this.cb_ownerType.Properties.Items.AddRange(ownerlist);
            if (cb_ownerType.Properties.Items.Count != 0)
            {
                // If the list lacks a "PropertyOwner" key, SingleOrDefault yields null and nothing
                // is selected. More than one such key makes SingleOrDefault throw.
                this.cb_ownerType.SelectedItem = ownerlist.SingleOrDefault(x => x.Key == "PropertyOwner");
                this.cb_ownerType.Enabled = false;
            }

        }

    }
}
