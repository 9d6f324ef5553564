/*
 * Pop-up dialog that searches houses by house number in a paged grid and, on confirm, records one
 * chosen house as text plus ID for the caller. The query button and the initial Load both call
 * Reload on the XtraGrid2 wrapper, whose EventPaging handler sends the trimmed text box value and
 * the wrapper's query parameters to the house business service. The confirm operator needs exactly
 * one selected row, builds the result string, sets DialogResult.OK and closes. GetHouseNo returns
 * that string, or the empty string if the dialog was never confirmed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model.DataBase;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared.Classes;

namespace DRAVOLIA.Fee.DataBase.FormsAndControls
{
    /// <summary>
    /// 选择托收协议的房产：按房号查询（分页），确定后 GetHouseNo 给出“房产文字,房产ID”，未选时为空字符串。
    /// </summary>
    public class FrmCollectionAgreementHouse : BasePopForm
    {
        private Lazy<IHouseInfoBusiness> _business = ServiceFactory.GetLazyService<IHouseInfoBusiness>();
        private GridControl gridControl1 = new GridControl();
        private GridView gridView1 = new GridView();
        private TextEdit txtHouseNo = new TextEdit();
        private XtraGrid2 grid;
        private string houseNo = string.Empty;

        public FrmCollectionAgreementHouse()
        {
            Text = "选择房产";
            ClientSize = new System.Drawing.Size(800, 450);
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            var query = new SimpleButton { Text = "查询" };
            // grid is only assigned further down; this lambda reads it when clicked, which happens
            // after the constructor has finished.
            query.Click += (s, e) => grid.Reload(true);
            txtHouseNo.Width = 160;
            top.Controls.Add(new LabelControl { Text = "房号：" });
            top.Controls.Add(txtHouseNo);
            top.Controls.Add(query);
            gridView1.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "社区名称", FieldName = "VillageName", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "楼栋名称", FieldName = "BuildingName", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "房号", FieldName = "HouseNo", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "业主", FieldName = "OwnerName", Visible = true, VisibleIndex = 3 },
            });
            gridView1.OptionsView.ShowGroupPanel = false;
            gridControl1.MainView = gridView1;
            gridControl1.Dock = DockStyle.Fill;
            // The fill-docked grid is added before the top panel, so WinForms docks the panel
            // first and the grid takes the space left below it.
            Controls.Add(gridControl1);
            Controls.Add(top);
            grid = new XtraGrid2(gridControl1);
            // The text box is read and trimmed on every page request, so paging after editing the
            // box already uses the new text.
            grid.EventPaging += () => grid.Paging(_business.Value.GetDataSource(new QueryHouseInfoModel { HouseNo = txtHouseNo.Text.Trim() }, grid.QueryParameters));
            Load += (s, e) => grid.Reload();
            Operators.Add(new Operator
            {
                Name = "确定",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    var rows = grid.GetSelectedRows<HouseInfoModel>(gridView1);
                    // Zero selected rows and several selected rows are both rejected here.
                    if (rows.Count != 1)
                    {
                        XtraMessage.Show("请选择一个房产！");
                        return;
                    }
                    var house = rows[0];
                    // Names are joined with no separator, then a comma and the ID; for example
                    // village "East", building "B2", house "1203" and ID g give "EastB21203,g".
                    houseNo = house.VillageName + house.BuildingName + house.HouseNo + "," + house.ID;
                    DialogResult = DialogResult.OK;
                    Close();
                }
            });
        }

        /// <summary>
        /// “房产文字,房产ID”；未选择时为空字符串
        /// </summary>
        public string GetHouseNo()
        {
            return houseNo;
        }
    }
}
