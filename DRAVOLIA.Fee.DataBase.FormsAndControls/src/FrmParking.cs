/*
 * Dialog for adding or editing one parking space: village, number, area, position and remark. The
 * constructor loads the village list into the combo box, preselects the first entry, and in Change
 * mode loads the parking record by id and fills the editors. The save operator checks village,
 * number and area, copies the values into the loaded record or a new one, then calls Create or
 * Update on the parking business service and closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Permissions;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model;
using DevExpress.XtraEditors;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared.Classes;

namespace DRAVOLIA.Fee.DataBase.FormsAndControls
{
    /// <summary>
    /// 新增/修改车位（state 为 StandardState，修改时按 id 读取）；保存后关闭。
    /// </summary>
    public class FrmParking : BasePopForm
    {
        private Lazy<IParkingBusiness> _business = ServiceFactory.GetLazyService<IParkingBusiness>();
        private Lazy<IHouseInfoBusiness> _houseInfoBusiness = ServiceFactory.GetLazyService<IHouseInfoBusiness>();
        private Parking parking;
        private ComboBoxEdit cb_Village = new ComboBoxEdit();
        private TextEdit tb_ParkingNo = new TextEdit();
        private TextEdit tb_Area = new TextEdit();
        private TextEdit tb_Position = new TextEdit();
        private TextEdit tb_Remark = new TextEdit();

        public FrmParking(int state, Guid id)
        {
            Text = state == (int)StandardState.Change ? "修改车位" : "新增车位";
            var table = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2, Padding = new Padding(20) };
            AddRow(table, "所属社区：", cb_Village);
            AddRow(table, "车位编号：", tb_ParkingNo);
            AddRow(table, "面积：", tb_Area);
            AddRow(table, "车位位置：", tb_Position);
            AddRow(table, "备注：", tb_Remark);
            Controls.Add(table);
            ClientSize = new System.Drawing.Size(360, 250);
            // Save casts the selected item to DicItem, so these entries need to be DicItem values
            // for a village to count as chosen.
            var villages = _houseInfoBusiness.Value.GetVillageList();
            cb_Village.Properties.Items.AddRange(villages);
            // With an empty list nothing is selected, and save stops at the village check.
            if (villages.Count > 0)
                cb_Village.SelectedIndex = 0;
            if (state == (int)StandardState.Change)
            {
                parking = _business.Value.GetDtoById(id);
                // Matched by ID; if no village in the list has the record's VillageId,
                // FirstOrDefault gives null.
                cb_Village.SelectedItem = villages.FirstOrDefault(x => x.ID == parking.VillageId);
                tb_ParkingNo.Text = parking.ParkingNo;
                // Shown with decimal.ToString, which uses the current culture, the same culture
                // decimal.TryParse reads on save.
                tb_Area.Text = parking.Area.ToString();
                tb_Position.Text = parking.ParkingPosition;
                tb_Remark.Text = parking.Remark;
            }
            Operators.Add(new Operator
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    var village = cb_Village.SelectedItem as DicItem;
                    if (village == null)
                    {
                        XtraMessage.Show("请选择社区！");
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(tb_ParkingNo.Text))
                    {
                        XtraMessage.Show("车位编号不能为空！");
                        return;
                    }
                    decimal area;
                    // For example "12.5" gives 12.5 where the culture's decimal separator is a
                    // dot; blank or non-numeric text stops the save.
                    if (!decimal.TryParse(tb_Area.Text.Trim(), out area))
                    {
                        XtraMessage.Show("面积输入格式不正确！");
                        return;
                    }
                    // Unlike the owner dialog, the village is written back on edit as well as on
                    // add, along with every other shown field.
                    var model = parking ?? new Parking();
                    model.VillageId = village.ID;
                    model.ParkingNo = tb_ParkingNo.Text.Trim();
                    model.Area = area;
                    model.ParkingPosition = tb_Position.Text.Trim();
                    model.Remark = tb_Remark.Text.Trim();
                    if (parking == null)
                        _business.Value.Create(model);
                    else
                        _business.Value.Update(model);
                    // No DialogResult is set before closing here.
                    Close();
                }
            });
        }

        private static void AddRow(TableLayoutPanel table, string caption, Control editor)
        {
            editor.Width = 200;
            table.Controls.Add(new LabelControl { Text = caption, Anchor = AnchorStyles.Right });
            table.Controls.Add(editor);
        }
    }
}
