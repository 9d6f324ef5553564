/*
 * Shows a house list inside a popup dialog. The list control comes from the service factory. When
 * the user clicks OK, the first selected house is saved as its house number and ID joined by a
 * comma, and the dialog closes with DialogResult.OK. Until then GetHouseNo returns an empty
 * string, and it stays empty if the dialog closes any other way.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.DataBase.FormsAndControls;
using DevExpress.XtraEditors;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared.Classes;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.MeterReadingRecord
{
    /// <summary>
    /// 选择房产：确定后 GetHouseNo 返回“房号,房产ID”，未选择时为空串。
    /// </summary>
    public class FrmSelectHouse : BasePopForm
    {
        private string houseNo = string.Empty;
        private PanelControl panelControl1;

        public FrmSelectHouse()
        {
            InitializeComponent();
            // InitializeComponent must run first, because this control is added to the panel that
            // it creates.
            var houses = ServiceFactory.GetService<HouseInfoManagement>();
            panelControl1.Controls.Add(houses);
            Operators.Add(new Operator
            {
                Name = "确定",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    // Only the first selected house is used, and any others are ignored.
                    var house = houses.GetSelectedHouses().FirstOrDefault();
                    if (house == null)
                    {
                        XtraMessage.Show("请选中一个房产！");
                        return;
                    }
                    houseNo = house.HouseNo + "," + house.ID;
                    // Setting DialogResult before Close lets the caller see OK as the result.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            });
        }

        public string GetHouseNo()
        {
            return houseNo;
        }

        private void InitializeComponent()
        {
            panelControl1 = new PanelControl { Dock = DockStyle.Fill };
            Controls.Add(panelControl1);
            ClientSize = new Size(800, 420);
            Name = "FrmSelectHouse";
            Text = "选择房产";
        }
    }
}
