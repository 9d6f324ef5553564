/*
 * Lets the user choose parking spaces for a house from an embedded ParkingManagement control
 * scoped to the house's village and filtered by house ID. The constructor embeds the control as
 * panel1.Controls[0] and registers two operators. One opens FrmParking to create a space and may
 * refresh the list. The other closes the form once something is selected, or asks for confirmation
 * when nothing is. GetParkings exposes the checked IDs from the same control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.DataBase.FormsAndControls.InstrumentManage;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Winforms.Plugins.Shared.Classes;
using CYLEREL.UI.Components;
using DevExpress.XtraEditors;

namespace DRAVOLIA.Fee.DataBase.FormsAndControls.HouseInfoManage
{
    public partial class FrmAddParking : CYLEREL.UI.Components.BasePopForm
    {
        private Lazy<IHouseInfoBusiness> houseInfoBusiness = new Lazy<IHouseInfoBusiness>(ServiceFactory.GetService<IHouseInfoBusiness>);


       
        public FrmAddParking(Guid houseId)
        {
            InitializeComponent();
            // The house-to-village lookup runs during construction, so the business service is
            // created before the form is shown.
            var villageId=houseInfoBusiness.Value.GetVillageIdByHouseInfoId(houseId);
            var icon = ServiceFactory.GetService<ParkingManagement>();
            icon.Dock = DockStyle.Fill;
            icon.Filter = houseId.ToString();
            icon.VillageId = villageId;
            panel1.Controls.Add(icon);
            InitOperations();
        }

        private void FrmAddParking_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 初始化操作按钮；
        /// </summary>
        private void InitOperations()
        {
            Operators.Add(new Operator()
            {
                Name = "新增车位",
                Icon = null,
                SortIndex = 0,
                Click = (object sender, DevExpress.XtraBars.ItemClickEventArgs e) =>
                {
                    FrmParking fp = new FrmParking(1, Guid.Empty);
                    // FrmParking opens in mode 1 with an empty ID. The embedded list is refreshed
                    // only when that dialog returns Cancel.
                    if (fp.ShowDialog()==DialogResult.Cancel)
                    {
                        var myparking = this.panel1.Controls[0] as ParkingManagement;
                        if (myparking != null)
                        {
                            myparking.refresh();
                        }
                    }
                }
            });
            Operators.Add(new Operator()
            {
                Name = "保存",
                Icon = null,
                SortIndex = 1,
                Click = (object sender, DevExpress.XtraBars.ItemClickEventArgs e) =>
                {
                    var control_Parking = this.panel1.Controls[0] as ParkingManagement;
                    if (control_Parking == null)
                    {
                        return;
                    }
                    var result = control_Parking.GetCheckBox();
                    if (result==null)
                    {
                        return;
                    }
                    // With nothing checked, OK on the prompt closes the form and Cancel keeps it
                    // open. With any selection, Save just closes without writing, leaving the
                    // choice in the embedded control.
                    if (result.Count==0)
                    {
                        if (XtraMessageBox.Show("您未选中任何车位,是否返回？", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            this.Close();
                            return;
                        }
                    }
                    else
                    {
                        this.Close();
                    }

                }
            });


        }
         /// <summary>
        /// 获得所选车位信息（Id）
        /// </summary>
        public List<Guid> GetParkings()
        {
            // Returns null when the embedded control is missing or of another type. Otherwise it
            // returns that control's checked IDs, which can be an empty list.
            var control_Parking = this.panel1.Controls[0] as ParkingManagement;
            if (control_Parking == null)
            {
                return null;
            }
            return control_Parking.GetCheckBox();


        }
    }
}
