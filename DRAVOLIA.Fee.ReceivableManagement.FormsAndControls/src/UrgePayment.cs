/*
 * Drives a reminder dialog for overdue bills: it keeps the bill IDs it was opened with, and its
 * confirm action turns each bill into an SMS record when the SMS box is ticked, then passes the
 * list to BatchPushVillages. That method saves a batch header and one detail row per message
 * through the log services. It posts the whole list to the configured API in one request, then
 * marks every detail row and the header as all succeeded or all failed from the single response
 * code. Services are held as Lazy values, so each is built on its first Value read inside the
 * confirm handler. Cancel closes the dialog with no service calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DRAVOLIA.Fee.Business.ReceivableManagement.Json;
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.Log;
using DRAVOLIA.Fee.IBusiness.Log;
using DRAVOLIA.Fee.IBusiness.DataBase;
using arvato.WebFrame.Infrastructure.Data.LogData;
using DRAVOLIA.Fee.ReceivableManagement.FormsAndControls;
using Newtonsoft.Json.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using Winforms.Plugins.Shared.Classes;
using CYLEREL.UI.Components;
using DRAVOLIA.Fee.Model.DataTransfer;
using arvato.WebFrame.Infrastructure;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using System.Net.Http;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    /// <summary>
    /// Pop-up for chasing overdue bills, holding the chosen bill IDs. Staff pick reminder channels,
    /// a message template and a letter template, and reminder texts are pushed and logged as one
    /// batch.
    /// </summary>
    public class UrgePayment : BasePopForm
    {
        /// <summary>
        /// The list constructor stores the caller's list reference here, and the confirm handler
        /// enumerates it on each click.
        /// </summary>
        List<Guid> billIDs;

        private IContainer components;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Captioned as the SMS channel; its checked state alone decides whether the confirm
        /// handler sends and logs anything.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        /// <summary>
        /// Its current text becomes the Content of every message in the batch.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;

        /// <summary>
        /// Each service comes from the service factory wrapped in Lazy, so none is created until
        /// its Value is first read.
        /// </summary>
        private readonly Lazy<ILogMessageSendBusiness> _logMessageSend = arvato.WebFrame.Infrastructure.Unity.ServiceFactory.GetLazyService<ILogMessageSendBusiness>();
        private readonly Lazy<ILogMessageSendInfoBusiness> _logMessageSendInfo = arvato.WebFrame.Infrastructure.Unity.ServiceFactory.GetLazyService<ILogMessageSendInfoBusiness>();
        private readonly Lazy<IReceivableMainBusiness> _receivableMain = arvato.WebFrame.Infrastructure.Unity.ServiceFactory.GetLazyService<IReceivableMainBusiness>();
        private readonly Lazy<IHouseInfoBusiness> _houseInfo = arvato.WebFrame.Infrastructure.Unity.ServiceFactory.GetLazyService<IHouseInfoBusiness>();
        private readonly Lazy<IOwnerHouseBusiness> _ownerHouse = arvato.WebFrame.Infrastructure.Unity.ServiceFactory.GetLazyService<IOwnerHouseBusiness>();
        /// <summary>
        /// Only builds the controls, so billIDs stays null here.
        /// </summary>
        public UrgePayment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor registers the dialog's buttons; the parameterless one adds none of
        /// its own.
        /// </summary>
        public UrgePayment(List<Guid> eva)
        {
            billIDs = eva;
            InitializeComponent();
            // Adds the confirm and cancel entries to the inherited Operators list.
            InitOperations();
        }
        #region 初始化方法按钮
        private void InitOperations()
        {

            // With the SMS box unticked, the handler sends and logs nothing but still sets
            // DialogResult to OK. The phone is null when no owner is found for the house.
            Operators.Add(new Operator
            {
                Name = "确定",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    // 短信: one message a bill, to the contact phone of the bill's house.
                    if (checkEdit2.Checked)
                        BatchPushVillages(billIDs.Select(id => _receivableMain.Value.GetDtoById(id)).Select(bill => new MessageInfo_SetSMS
                        {
                            BillId = bill.ID,
                            HouseCode = _houseInfo.Value.GetDtoById(bill.HouseId).HouseCode,
                            ContactPhone = _ownerHouse.Value.GetOwnerNameByHouseId(bill.HouseId.Value)?.OwnerTelNo,
                            Content = memoEdit1.Text
                        }).ToList());
                    // Setting DialogResult on a modal form closes it and hands OK back to the
                    // caller.
                    DialogResult = DialogResult.OK;
                }
            }
               );
            Operators.Add(new Operator
            {
                Name = "取消",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    // Closes the dialog without sending or logging anything.
                    Close();
                }

            });
        }
        #endregion
        #region 短信推送 
        /// <summary>
        /// 短信推送
        /// </summary>
        private void BatchPushVillages(List<MessageInfo_SetSMS> MessageInfo_SetSMSs)
        {
            // Sends all messages in one request and logs the batch and each message, with a single
            // outcome for the whole batch.
            LogMessageSend lms = new LogMessageSend();
            // RequestTime is stamped before any logging or posting, so the span to ResponseTime
            // covers the whole batch.
            lms.RequestTime = DateTime.Now;
            lms.TotalCount = MessageInfo_SetSMSs.Count();
            // The batch header is saved first so its ID exists for the detail rows created below.
            lms = _logMessageSend.Value.Create(lms);

            // Both counters stay at zero. They supply the zero figure in whichever branch does not
            // use the list count.
            int okCount = 0;
            int ngCount = 0;
            //数据
            foreach (var MessageInfo_SetSMS in MessageInfo_SetSMSs)
            {
                // A detail row per message is written before the request, so every attempt is on
                // record even if the post throws.
                LogMessageSendInfo lmsi = new LogMessageSendInfo();
                // Links the detail row to the header ID returned by the Create call above.
                lmsi.LogMessageSendID = lms.ID;
                lmsi.BillID = MessageInfo_SetSMS.BillId;
                lmsi.MessageInfo = MessageInfo_SetSMS.Content;
                lmsi.Mobile = MessageInfo_SetSMS.ContactPhone;
                _logMessageSendInfo.Value.Create(lmsi);
            }
            
            List<MessageInfo_SetSMS> listMessageInfo_SetSMSs = MessageInfo_SetSMSs;
            // The whole list goes out as one JSON body to the APILinkAddress setting plus
            // "MessageInfo/SetSMS".
            Response<JObject> response = HTTP.WrappedPost<Response<JObject>>(ConfigurationAppSettingString.GetAppSettingString("APILinkAddress") + "MessageInfo/SetSMS", listMessageInfo_SetSMSs, "application/json");
            //推送接口调用成功，接口返回成功
            bool isOk = false;
            // Only ResultType 1 counts as success. Any other value marks every message in the
            // batch as failed, since no per-message result is read.
            if (response.ResultType == 1)
            {
                isOk = true;
            }

            // isOk selects exactly one of the two update branches below.
            if (isOk)
            {
                // Rows are changed in this loop, and Submit is called once after it rather than
                // once per row.
                foreach (MessageInfo_SetSMS VillagePushModel in MessageInfo_SetSMSs)
                {
                    // Rows are matched on bill ID and batch ID, so each bill is expected only once
                    // per batch.
                    LogMessageSendInfo lmsi = _logMessageSendInfo.Value.AllNotDeleted().Where(x => x.BillID == VillagePushModel.BillId && x.LogMessageSendID == lms.ID).FirstOrDefault();
                    // SendStatus is stored as the long value of the LogSendType member.
                    lmsi.SendStatus = (long)LogSendType.Success;
                    lmsi.FailCount = 0;
                }
                _logMessageSendInfo.Value.Submit();

                // ResponseTime is set only after the detail rows have been submitted.
                lms.ResponseTime = DateTime.Now;
                // On success every message counts as sent and the fail count is zero.
                lms.SuccessCount = MessageInfo_SetSMSs.Count;
                lms.FailCount = ngCount;

                // Example: five bills with ResultType 1 leave the header at TotalCount 5,
                // SuccessCount 5 and FailCount 0, saved by this Update.
                _logMessageSend.Value.Update(lms);
            }

            if (!isOk)
            {
                foreach (MessageInfo_SetSMS VillagePushModel in MessageInfo_SetSMSs)
                {
                    // Uses the same bill and batch lookup as the success branch. Here each row is
                    // also passed to Update before the shared Submit.
                    LogMessageSendInfo lmsi = _logMessageSendInfo.Value.AllNotDeleted().Where(x => x.BillID == VillagePushModel.BillId && x.LogMessageSendID == lms.ID).FirstOrDefault();
                    lmsi.SendStatus = (long)LogSendType.Fail;
                    // Adds one to the fail count already held on the row.
                    lmsi.FailCount++;

                    _logMessageSendInfo.Value.Update(lmsi);
                }
                _logMessageSendInfo.Value.Submit();

                lms.ResponseTime = DateTime.Now;
                // Example: a batch of four with any ResultType other than 1 ends with SuccessCount
                // 0 and FailCount 4.
                lms.SuccessCount = okCount;
                // On failure every message counts as failed and the success count is zero.
                lms.FailCount = MessageInfo_SetSMSs.Count;

                _logMessageSend.Value.Update(lms);
            }
        }
        #endregion

        /// <summary>
        /// Disposes the components container only on an explicit dispose with a container present,
        /// then always calls the base form's Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, positions and captions the controls. Property setup is wrapped in
        /// BeginInit/EndInit and layout in SuspendLayout/ResumeLayout, so the changes apply
        /// together at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            ((ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
            ((ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new Point(49, 40);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.checkEdit1.Properties.Appearance.Options.UseFont = true;
            this.checkEdit1.Properties.Caption = "发送催收消息";
            this.checkEdit1.Size = new Size(120, 19);
            this.checkEdit1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(64, 88);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(60, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "发送渠道：";
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new Point(130, 85);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "短信";
            this.checkEdit2.Size = new Size(120, 19);
            this.checkEdit2.TabIndex = 2;
            // 
            // checkEdit3
            // 
            this.checkEdit3.Location = new Point(231, 85);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "APP";
            this.checkEdit3.Size = new Size(120, 19);
            this.checkEdit3.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(64, 137);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(60, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "信息模板：";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new Point(130, 134);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Size = new Size(300, 20);
            this.comboBoxEdit1.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(64, 186);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(60, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "模板预览：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(64, 413);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(60, 14);
            this.labelControl4.TabIndex = 14;
            this.labelControl4.Text = "模板预览：";
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.Location = new Point(130, 363);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Size = new Size(300, 20);
            this.comboBoxEdit2.TabIndex = 13;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new Point(64, 366);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(60, 14);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "打印模板：";
            // 
            // checkEdit6
            // 
            this.checkEdit6.Location = new Point(49, 314);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.checkEdit6.Properties.Appearance.Options.UseFont = true;
            this.checkEdit6.Properties.Caption = "打印催收函";
            this.checkEdit6.Size = new Size(120, 19);
            this.checkEdit6.TabIndex = 8;
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new Point(130, 184);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new Size(300, 100);
            this.memoEdit1.TabIndex = 16;
            this.memoEdit1.UseOptimizedRendering = true;
            // 
            // memoEdit2
            // 
            this.memoEdit2.Location = new Point(130, 411);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Size = new Size(300, 100);
            this.memoEdit2.TabIndex = 17;
            this.memoEdit2.UseOptimizedRendering = true;
            // 
            // UrgePayment
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(487, 582);
            this.Controls.Add(this.memoEdit2);
            this.Controls.Add(this.memoEdit1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.comboBoxEdit2);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.checkEdit6);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.comboBoxEdit1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.checkEdit3);
            this.Controls.Add(this.checkEdit2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.checkEdit1);
            this.Name = "UrgePayment";
            this.Text = "催收页面";
            this.Controls.SetChildIndex(this.checkEdit1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.checkEdit2, 0);
            this.Controls.SetChildIndex(this.checkEdit3, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit1, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.checkEdit6, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit2, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.memoEdit1, 0);
            this.Controls.SetChildIndex(this.memoEdit2, 0);
            ((ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            ((ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
