/*
 * Shows a small pop-up dialog that either creates a child organisation under a given parent or
 * renames an existing one, depending on the constructor's Flag. The constructor fills the labels
 * and registers the dialog's buttons as Operator entries. Their Click handlers trim and check the
 * name, call the lazily resolved ISysCustomOrgBusiness service, set DialogResult and close the
 * form, so the caller can read OK or Cancel afterwards.
 */
using DRAVOLIA.Fee.Entity.System;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.IBusiness.System;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared.Classes;
using DevExpress.XtraBars;

namespace DRAVOLIA.Fee.SystemSetting.FormsAndControls.SysCustomOrgManagement
{
    public partial class SysCustomOrgManagement_Add : BasePopForm
    {
        /// <summary>
        /// The service is resolved on the first use of Value. In edit mode that happens in the
        /// constructor itself, through GetDtoById.
        /// </summary>
        Lazy<ISysCustomOrgBusiness> _SysOrgBusiness;

        /// <param name="Flag">0:新增组织机构;1:编辑组织机构</param>
        public SysCustomOrgManagement_Add(int Flag, SysCustomOrgModel Edit_Org)
        {
            InitializeComponent();
            this._SysOrgBusiness = ServiceFactory.GetLazyService<ISysCustomOrgBusiness>();
            // In add mode Edit_Org is the parent node, not the record being edited. When it is
            // null, only the Cancel button is registered, so nothing can be created.
            if (Flag == 0)
            {
                if (Edit_Org != null)
                {
                    this.Text = "新增组织机构";
                    this.lbl_ParentName.Text = Edit_Org.Name;
                    this.Operators.Add(new Operator
                    {
                        Name = "新增",
                        Icon = null,
                        SortIndex = 0,
                        Click = (sender, e) =>
                        {
                            // Trimming before the check means a name made only of spaces is
                            // rejected. The text box already limits input to 50 characters.
                            if (string.IsNullOrWhiteSpace(this.tb_Name.Text.Trim()))
                            {
                                XtraMessage.Show("名称不能为空!");
                            }
                            else
                            {
                                // The new record gets only the trimmed name and the parent's ID.
                                // All other fields keep their defaults.
                                SysCustomOrg _SysOrg = new SysCustomOrg
                                 {
                                     Name = this.tb_Name.Text.Trim(),
                                     ParentId=Edit_Org.ID,
                                 };
                                this._SysOrgBusiness.Value.Create(_SysOrg);
                                this.DialogResult = DialogResult.OK;
                                XtraMessage.Show("新增成功!");
                                this.Close();
                            }
                        }
                    });

                }
                // SortIndex 2 places Cancel after the action button at 0. Cancel only closes the
                // form with DialogResult.Cancel.
                this.Operators.Add(new Operator
                {
                    Name = "取消",
                    Icon = null,
                    SortIndex = 2,
                    Click = (sender, e) =>
                    {
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    },
                });
                
            }
            // Edit mode reads Edit_Org.Name and Edit_Org.ParentId without a null check, so
            // Edit_Org must be supplied here. Any Flag other than 0 or 1 leaves the dialog with no
            // buttons.
            if (Flag == 1)
            {
                this.Text = "编辑组织机构";
                this.tb_Name.Text = Edit_Org.Name;
                // The parent label stays empty when no record with this ParentId is found, for
                // example for a top-level node.
                SysCustomOrg _SeletSysOrg = this._SysOrgBusiness.Value.GetDtoById(Edit_Org.ParentId);
                if (_SeletSysOrg != null)
                {
                    this.lbl_ParentName.Text = _SeletSysOrg.Name;
                }
                this.Operators.Add(new Operator
                {
                    Name = "保存",
                    Icon = null,
                    SortIndex = 0,
                    Click = (sender, e) =>
                    {
                        if (string.IsNullOrWhiteSpace(this.tb_Name.Text.Trim()))
                        {
                            XtraMessage.Show("名称不能为空!");
                        }
                        else
                        {
                            // Reloads the stored record by ID and changes only its Name. Other
                            // fields keep their stored values, not the values from Edit_Org.
                            SysCustomOrg _SysOrg = this._SysOrgBusiness.Value.GetDtoById(Edit_Org.ID);
                            if (_SysOrg != null)
                            {
                                _SysOrg.Name = this.tb_Name.Text.Trim();
                                this._SysOrgBusiness.Value.Update(_SysOrg);
                                XtraMessage.Show("保存成功!");
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            }
                            else
                            {
                                // No update is made. The dialog closes with Cancel, so the caller
                                // treats the edit as not saved.
                                XtraMessage.Show("找不到上级机构,无法保存!");
                                this.DialogResult = DialogResult.Cancel;
                                this.Close();
                            }

                        }
                        
                    }
                });
                this.Operators.Add(new Operator
                {
                    Name = "取消",
                    Icon = null,
                    SortIndex = 2,
                    Click = (sender, e) =>
                    {
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    },
                });
            }
        }
    }
}
