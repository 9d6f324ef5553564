/*
 * Dialog for adding or editing one owner's number, name, ID number and phone. The constructor lays
 * out four labelled text boxes, and when state equals StandardState.Change it loads the owner by
 * id and fills them; otherwise owner stays null. The save operator requires a name, copies the
 * trimmed fields into the loaded owner or a new one, then creates or updates through the owner
 * business service, sets DialogResult.OK and closes.
 */
using System;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Permissions;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DevExpress.XtraEditors;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared.Classes;

namespace DRAVOLIA.Fee.DataBase.FormsAndControls
{
    /// <summary>
    /// 新增/修改业主（state 为 StandardState，修改时按 id 读取）；保存后以 OK 关闭。
    /// </summary>
    public class FrmOwner : BasePopForm
    {
        private Lazy<IOwnerBusiness> _business = ServiceFactory.GetLazyService<IOwnerBusiness>();
        private Owner owner;
        private TextEdit tb_OwnerNo = new TextEdit();
        private TextEdit tb_OwnerName = new TextEdit();
        private TextEdit tb_CredentialsNo = new TextEdit();
        private TextEdit tb_OwnerTelNo = new TextEdit();

        /// <summary>
        /// 所属社区
        /// </summary>
        public Guid VillageId { get; set; }

        public FrmOwner(int state, Guid id)
        {
            // Any state other than Change is treated as add, and id is then not used.
            Text = state == (int)StandardState.Change ? "修改业主" : "新增业主";
            var table = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2, Padding = new Padding(20) };
            AddRow(table, "业主编号：", tb_OwnerNo);
            AddRow(table, "业主姓名：", tb_OwnerName);
            AddRow(table, "证件号码：", tb_CredentialsNo);
            AddRow(table, "联系电话：", tb_OwnerTelNo);
            Controls.Add(table);
            ClientSize = new System.Drawing.Size(360, 220);
            if (state == (int)StandardState.Change)
            {
                // Keeping the loaded entity lets save update this same instance, with properties
                // the form does not show left as loaded.
                owner = _business.Value.GetDtoById(id);
                tb_OwnerNo.Text = owner.OwnerNo;
                tb_OwnerName.Text = owner.OwnerName;
                tb_CredentialsNo.Text = owner.CredentialsNo;
                tb_OwnerTelNo.Text = owner.OwnerTelNo;
            }
            Operators.Add(new Operator
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    if (string.IsNullOrWhiteSpace(tb_OwnerName.Text))
                    {
                        XtraMessage.Show("业主姓名不能为空！");
                        return;
                    }
                    // VillageId is read only here and only for a new owner, so the caller must set
                    // it before save; editing keeps the owner's stored village.
                    var model = owner ?? new Owner { VillageId = VillageId };
                    model.OwnerNo = tb_OwnerNo.Text.Trim();
                    model.OwnerName = tb_OwnerName.Text.Trim();
                    model.CredentialsNo = tb_CredentialsNo.Text.Trim();
                    model.OwnerTelNo = tb_OwnerTelNo.Text.Trim();
                    // owner being null is what marks add mode, so Create runs only for a form
                    // opened without Change.
                    if (owner == null)
                        _business.Value.Create(model);
                    else
                        _business.Value.Update(model);
                    DialogResult = DialogResult.OK;
                    Close();
                }
            });
        }

        /// <summary>
        /// With ColumnCount 2 the panel fills cells in order, so each call makes one row of label
        /// then editor, and call order sets row order.
        /// </summary>
        private static void AddRow(TableLayoutPanel table, string caption, Control editor)
        {
            editor.Width = 200;
            table.Controls.Add(new LabelControl { Text = caption, Anchor = AnchorStyles.Right });
            table.Controls.Add(editor);
        }
    }
}
