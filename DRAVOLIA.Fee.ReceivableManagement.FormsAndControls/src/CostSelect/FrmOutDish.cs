/*
 * Runs the 出盘 request for one community. The constructor fills the community lookup with enabled
 * villages and the merge-mode combo with EnumGoDishState values. The single confirm operator then
 * checks, in order, that a community is chosen, that it has a current cost period, that the
 * collection-programme and collection-agreement checks pass, and that the log service does not
 * already record it as out. Only then does it ask the log service to start the operation with the
 * chosen mode. On success it starts the shared SignalR connection, waits for it, and closes the
 * form with OK.
 */
using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure.Util;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.Log;
using DRAVOLIA.Fee.Model;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using CYLEREL.UI.Components;
using BriroVan.SignalR;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Winforms.Plugins.Shared.Classes;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.CostSelect
{
    /// <summary>
    /// 出盘
    /// </summary>
    public class FrmOutDish : BasePopForm
    {
        /// <summary>
        /// Each service is wrapped in Lazy, so it is resolved from ServiceFactory only when Value
        /// is first used. This one is built from the GetService method group, while the others come
        /// from GetLazyService.
        /// </summary>
        private Lazy<IBuildingInfoBusiness> buildingInfoBusiness = new Lazy<IBuildingInfoBusiness>(ServiceFactory.GetService<IBuildingInfoBusiness>);
        private Lazy<IVillageBusiness> _villageBusiness = ServiceFactory.GetLazyService<IVillageBusiness>();
        private Lazy<ILogReturnDishBusiness> _LogBusiness = ServiceFactory.GetLazyService<ILogReturnDishBusiness>();
        private Lazy<IVillageCostPeriodBusiness> _costPeriodBusiness = ServiceFactory.GetLazyService<IVillageCostPeriodBusiness>();
        private Lazy<ICollectionProgrammeBusiness> _collectionBusiness = ServiceFactory.GetLazyService<ICollectionProgrammeBusiness>();
        private Lazy<ICollectionAgreementBusiness> _agreementBusiness = ServiceFactory.GetLazyService<ICollectionAgreementBusiness>();
        /// <summary>
        /// 出盘
        /// </summary>
        public FrmOutDish()
        {
            InitializeComponent();
            InitOperations();
            List<DicItem> villageList = buildingInfoBusiness.Value.GetEnabledVillageList();
            cboVillage.Properties.DataSource = villageList;
            // First() throws if the enabled-village list is empty, so the form cannot be built
            // without at least one enabled village. The first village is preselected.
            cboVillage.EditValue = villageList.First().ID;

            // Each enum member becomes a name/value pair whose Value the click handler casts back
            // to EnumGoDishState. The first pair is preselected when any exist.
            List<NameValue<int?>> list = EnumUtil.EnumToNameValue(typeof(EnumGoDishState));
            cboState.Properties.Items.AddRange(list);
            if (list.Count > 0)
            {
                cboState.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// 确定
        /// </summary>
        private void InitOperations()
        {
            Operators.Add(new Operator
            {
                Name = "确定",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    if (string.IsNullOrWhiteSpace(cboVillage.Text))
                    {
                        XtraMessage.Show("请选择社区进行出盘!");
                        return;
                    }
                    // EditValue holds the ValueMember "ID" of the chosen item, so this cast needs
                    // the village IDs to be Guid values.
                    var villageId = (Guid)cboVillage.EditValue;
                    if (string.IsNullOrWhiteSpace(_costPeriodBusiness.Value.GetCurrentCostPeriodByVillageId(villageId)))
                    {
                        XtraMessage.Show("缺少费用期间,无法出盘！");
                        return;
                    }
                    // A true result from CheckVillageId is treated as the failing case, both here
                    // and in the agreement check below.
                    if (_collectionBusiness.Value.CheckVillageId(villageId))
                    {
                        XtraMessage.Show("缺少托收方案,无法出盘！");
                        return;
                    }
                    if (_agreementBusiness.Value.CheckVillageId(villageId))
                    {
                        XtraMessage.Show("缺少托收协议,无法出盘！");
                        return;
                    }

                    if (villageId!=null)
                    {
                        // A village that the log already records as out cannot be submitted a
                        // second time.
                        if (_LogBusiness.Value.CheckIsOut(villageId))
                        {
                            XtraMessage.Show("该社区已出盘,无法再次出盘！");
                            return;
                        }

                        // SelectedItem is one of the pairs added in the constructor, and its Value
                        // is cast straight to the enum.
                        var combase = cboState.SelectedItem as NameValue<int?>;
                        // A false result from GoOutDish is reported as an operation already in
                        // progress for this village. Either outcome then closes the form with OK.
                        if (_LogBusiness.Value.GoOutDish(villageId, (EnumGoDishState)combase.Value))
                        {
                            // If the connection is missing, or Start returns no task, the handler
                            // returns before reaching Close, so the dialog stays open.
                            if (SignalRUtils.Connection == null)
                            {
                                XtraMessage.Show("无法连接消息服务器！");
                                return;
                            }
                            var task = SignalRUtils.Connection.Start();
                            if (task == null)
                            {
                                XtraMessage.Show("消息服务器启动未成功！");
                                return;
                            }
                            // Wait blocks the UI thread until the connection has started, so the
                            // submitted message only appears afterwards.
                            task.Wait();
                            XtraMessage.Show("出盘请求已提交服务器！");
                        }
                        else
                        {
                            XtraMessage.Show("该社区正在出盘中,请勿重复出盘！");
                        }

                        this.Close();
                        this.DialogResult = DialogResult.OK;

                    }
                    else
                    {
                        XtraMessage.Show("该社区不存在,无法出盘!"); return;
                    }


                }
            });
        }

        #region === 窗体生成代码 ===

        /// <summary>
        /// 清除
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cboVillage = new CYLEREL.UI.Components.CustomLookUpEdit();
            this.cboState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.cboVillage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboState.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(50, 61);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 93;
            this.labelControl6.Text = "社区：";
            // 
            // cboVillage
            // 
            this.cboVillage.Location = new System.Drawing.Point(92, 58);
            this.cboVillage.Name = "cboVillage";
            this.cboVillage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboVillage.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboVillage.Properties.DisplayMember = "Name";
            this.cboVillage.Properties.ImmediatePopup = true;
            this.cboVillage.Properties.NullText = "";
            this.cboVillage.Properties.PopupSizeable = false;
            this.cboVillage.Properties.ShowFooter = false;
            this.cboVillage.Properties.ShowHeader = false;
            this.cboVillage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboVillage.Properties.ValueMember = "ID";
            this.cboVillage.SelectedIndex = -1;
            this.cboVillage.Size = new System.Drawing.Size(185, 20);
            this.cboVillage.TabIndex = 94;
            // 
            // cboState
            // 
            this.cboState.Location = new System.Drawing.Point(92, 112);
            this.cboState.Name = "cboState";
            this.cboState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.cboState.Size = new System.Drawing.Size(185, 20);
            this.cboState.TabIndex = 95;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(26, 115);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 96;
            this.labelControl1.Text = "合并方式：";
            // 
            // FrmOutDish
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(315, 201);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cboState);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.cboVillage);
            this.Name = "FrmOutDish";
            this.Text = "出盘";
            ((System.ComponentModel.ISupportInitialize)(this.cboVillage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboState.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CYLEREL.UI.Components.CustomLookUpEdit cboVillage;
        private DevExpress.XtraEditors.ComboBoxEdit cboState;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        #endregion 窗体生成代码


    }
}
