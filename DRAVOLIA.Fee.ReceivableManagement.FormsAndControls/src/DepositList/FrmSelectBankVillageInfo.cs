/*
 * Lets the user pick one community bank account. Each constructor resolves a
 * BankVillageInfoSearchManagement control from ServiceFactory, docks it into the panel, and passes
 * the village Id on to it. The two-argument constructor also passes an extra Id. The save operator
 * reads the control's selected banks, keeps the first one, and closes with OK, and callers then
 * read that choice through GetBank_V_InfoModel. The operator setup finds the control as the
 * panel's first child, so it has to run after the control is added.
 */
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.DataBase;
using DevExpress.XtraBars;
using CYLEREL.UI.Components;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Winforms.Plugins.Shared.Classes;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.DepositList
{
    /// <summary>
    /// 保存社区银行信息
    /// </summary>
    public class FrmSelectBankVillageInfo : BasePopForm
    {
        #region === 设置全局变量 ===
        /// <summary>
        /// 收入类型Id
        /// </summary>
        public Guid GuidId = Guid.Empty;
        /// <summary>
        /// 社区Id
        /// </summary>
        public Guid villageId = System.Guid.Empty;

        #endregion === 设置全局变量 ===
        /// <summary>
        /// 银行实体类
        /// </summary>
        private Bank_V_InfoModel bankVinfoModel;

        #region === 构造函数 ===
        /// <summary>
        /// 添加构造函数
        /// </summary>
        /// <param name="_villageId"></param>
        public FrmSelectBankVillageInfo(Guid _villageId)
        {
            InitializeComponent();
            // The control must be added to the panel before InitOperations runs, because that
            // method looks it up as panelControl1.Controls[0].
            BankVillageInfoSearchManagement incomeInfoManagement = ServiceFactory.GetService<BankVillageInfoSearchManagement>();
            incomeInfoManagement.Dock = DockStyle.Fill;
            this.panelControl1.Controls.Add(incomeInfoManagement);

            // The village Id is stored on the form and also handed to the search control in
            // InitOperations.
            villageId = _villageId;
            InitOperations(villageId);
        }
        /// <summary>
        /// 初始化构造函数
        /// </summary>
        /// <param name="id"></param>
        /// <param name="_villageId"></param>
        public FrmSelectBankVillageInfo(Guid id, Guid _villageId)
        {
            InitializeComponent();
            // Setup matches the one-argument constructor; only the InitOperations overload that
            // gets called differs.
            BankVillageInfoSearchManagement incomeInfoManagement = ServiceFactory.GetService<BankVillageInfoSearchManagement>();
            incomeInfoManagement.Dock = DockStyle.Fill;
            this.panelControl1.Controls.Add(incomeInfoManagement);

            villageId = _villageId;
            InitOperations(id, villageId);
        }
        #endregion === 构造函数 ===


        #region === 保存按钮事件 ===
        /// <summary>
        /// 保存按钮事件
        /// </summary>
        /// <param name="_villageId"></param>
        private void InitOperations(Guid _villageId)
        {
            // The 'as' cast gives null if the first panel child is not a
            // BankVillageInfoSearchManagement, and the next line would then throw.
            BankVillageInfoSearchManagement incomeInfoManagement = this.panelControl1.Controls[0] as BankVillageInfoSearchManagement;
            incomeInfoManagement._villageId = _villageId;
            Operators.Add(new Operator
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    // GetSelectBank returns the rows the user marked in the search control.
                    List<Bank_V_InfoModel> selectBanks = incomeInfoManagement.GetSelectBank();
                    // An empty selection shows a prompt and leaves the dialog open, with no result
                    // stored.
                    if (selectBanks.Count <= 0)
                    {
                        XtraMessage.Show("请选中一个银行帐户！");
                        return;
                    }
                    // When several rows are selected, only the first is kept.
                    bankVinfoModel = selectBanks.FirstOrDefault();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            });
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="id"></param>
        /// <param name="_villageId"></param>
        private void InitOperations(Guid id, Guid _villageId)
        {
            BankVillageInfoSearchManagement incomeInfoManagement = this.panelControl1.Controls[0] as BankVillageInfoSearchManagement;
            // Unlike the other overload, this one also sets the control's GuidId from id before
            // the save operator is wired up.
            incomeInfoManagement.GuidId = id;
            incomeInfoManagement._villageId = _villageId;
            Operators.Add(new Operator
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    List<Bank_V_InfoModel> selectBanks = incomeInfoManagement.GetSelectBank();
                    if (selectBanks.Count <= 0)
                    {
                        XtraMessage.Show("请选中一个银行帐户！");
                        return;
                    }
                    bankVinfoModel = selectBanks.FirstOrDefault();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            });
        }
        #endregion === 保存按钮事件 ===

        /// <summary>
        /// 获取实体类
        /// </summary>
        /// <returns></returns>
        public Bank_V_InfoModel GetBank_V_InfoModel()
        {
            // If nothing was saved, for example when the dialog was closed without pressing save,
            // callers get a new empty model instead of null.
            if (this.bankVinfoModel != null)
            {
                return this.bankVinfoModel;
            }
            return new Bank_V_InfoModel();
        }

        #region === 窗体生成代码 ===
        /// <summary>
        /// 关闭窗体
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
        /// 页面初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();
            //
            // panelControl1
            //
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1161, 438);
            this.panelControl1.TabIndex = 1;
            //
            // FrmSelectBankVillageInfo
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1161, 438);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSelectBankVillageInfo";
            this.Text = "选择银行帐号(如果没有社区银行>请去基础资料>社区银行>添加社区银行)";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;

        #endregion 窗体生成代码


    }
}
