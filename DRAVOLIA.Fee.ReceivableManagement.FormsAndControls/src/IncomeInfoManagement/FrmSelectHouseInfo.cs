/*
 * Lets the user pick one house in a popup. Each constructor places a house-management control from
 * the service factory in the panel, then InitOperations hands it a village id and adds a save
 * button. Save keeps the first selected house and closes with OK, after which the caller reads it
 * through GetHouseInfoModel. The control must be added before InitOperations runs, since that
 * method finds it as the panel's first child.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYLEREL.UI.Components;
using DevExpress.XtraEditors;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.DataBase.FormsAndControls;
using DRAVOLIA.Fee.Model.DataBase;
using Winforms.Plugins.Shared.Classes;
namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.IncomeInfoManagement
{
     /// <summary>
     /// 房产信息
     /// </summary>
    public partial class FrmSelectHouseInfo : BasePopForm
    {
        /// <summary>
        /// Read only inside the parameterless constructor, where it is still Guid.Empty, so
        /// assigning it after construction does not reach the control.
        /// </summary>
        public Guid VillageId = Guid.Empty;
        public FrmSelectHouseInfo()
        {
            InitializeComponent();
            HouseInfoManagement uc_HouseInfo = ServiceFactory.GetService<HouseInfoManagement>();
            uc_HouseInfo.Dock = DockStyle.Fill;
            this.panelControl1.Controls.Add(uc_HouseInfo);
            InitOperations();
        }
        public FrmSelectHouseInfo(Guid VillageId)
        {
            InitializeComponent();
            HouseInfoManagement uc_HouseInfo = ServiceFactory.GetService<HouseInfoManagement>();
            uc_HouseInfo.Dock = DockStyle.Fill;
            this.panelControl1.Controls.Add(uc_HouseInfo);
            InitOperations(VillageId);
        }
        private HouseInfoModel houseInfoModel;
        private void InitOperations()
        {
            HouseInfoManagement uc_HouseInfo= this.panelControl1.Controls[0] as HouseInfoManagement;
            uc_HouseInfo.VillageId = this.VillageId;
            this.Operators.Add(new Operator()
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = ((sender, e) =>
                {
                    var house = uc_HouseInfo.GetSelectedHouses();
                    // With nothing selected, the form stays open after the message; with several
                    // selected, only the first is kept.
                    if (house.Count <= 0)
                    {
                        XtraMessage.Show("请选中一个房产！");
                        return;
                    }
                    this.houseInfoModel = house.FirstOrDefault();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                })
            });
        }
        /// <summary>
        /// Same as the parameterless version, except that the village id comes from the argument
        /// rather than the field.
        /// </summary>
        private void InitOperations(Guid VillageId)
        {
            HouseInfoManagement uc_HouseInfo = this.panelControl1.Controls[0] as HouseInfoManagement;
            uc_HouseInfo.VillageId = VillageId;
            this.Operators.Add(new Operator()
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = ((sender, e) =>
                {
                    var house = uc_HouseInfo.GetSelectedHouses();
                    if (house.Count <= 0)
                    {
                        XtraMessage.Show("请选中一个房产！");
                        return;
                    }
                    this.houseInfoModel = house.FirstOrDefault();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                })
            });
        }
        public HouseInfoModel GetHouseInfoModel(){
            // Returns a new empty model when save never succeeded, for example when the popup was
            // closed another way, so callers should check DialogResult rather than test for null.
            if (houseInfoModel != null)
            {
                return houseInfoModel;
            }
            else
            {
                return new HouseInfoModel();
            }
        }
    }
}
