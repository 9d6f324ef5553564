/*
 * Shows one log record read-only. The constructor stores the id and builds six captioned editors
 * through AddField, and the Load handler fetches the record by that id and copies its fields into
 * the editors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using CYLEREL.UI.Components;
using DevExpress.XtraEditors;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness.System;
using Winforms.Plugins.Shared.Classes;

namespace DRAVOLIA.Fee.SystemSetting.FormsAndControls
{
    /// <summary>
    /// 系统日志详情: shows one log record, with the data before and after the change, read-only.
    /// </summary>
    public class ShowDetails : BasePopForm
    {
        /// <summary>
        /// Resolved on first use, which is in the Load handler.
        /// </summary>
        private Lazy<ISysLogBusiness> _SysLogBusiness = ServiceFactory.GetLazyService<ISysLogBusiness>();
        private readonly Guid logId;
        private TextEdit txtType;
        private TextEdit txtOperator;
        private TextEdit txtTime;
        private MemoEdit txtDes;
        private MemoEdit txtBefore;
        private MemoEdit txtAfter;

        public ShowDetails(Guid id)
        {
            logId = id;
            InitializeComponent();
            this.Operators.Add(new Operator { Name = "关闭", Icon = null, SortIndex = 0, Click = (s, e) => this.Close() });
            // The handler is attached after InitializeComponent, so the editors exist before the
            // lookup fills them.
            Load += ShowDetails_Load;
        }

        private void ShowDetails_Load(object sender, EventArgs e)
        {
            SysLog log = _SysLogBusiness.Value.GetDtoById(logId);
            // When no record matches the id, every field stays empty instead of raising an error.
            if (log == null)
            {
                return;
            }
            txtType.Text = log.OperationType;
            txtOperator.Text = log.Operator;
            txtTime.Text = log.OperateTime.ToString();
            txtDes.Text = log.Description;
            txtBefore.Text = log.BeforeData;
            txtAfter.Text = log.AfterData;
        }

        /// <summary>A caption at the left and the editor beside it, read-only.</summary>
        private T AddField<T>(string caption, T editor, int top, int height) where T : TextEdit
        {
            // The label sits 3 px lower than the editor so its text lines up with the editor's
            // text.
            Controls.Add(new LabelControl { Text = caption, Location = new Point(20, top + 3) });
            editor.Properties.ReadOnly = true;
            editor.Location = new Point(100, top);
            editor.Size = new Size(440, height);
            Controls.Add(editor);
            return editor;
        }

        /// <summary>
        /// Each field starts 10 px below the one above it; for example, the description spans 110
        /// to 160 and the before-data box starts at 170.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            txtType = AddField("类型：", new TextEdit(), 20, 20);
            txtOperator = AddField("操作人：", new TextEdit(), 50, 20);
            txtTime = AddField("操作时间：", new TextEdit(), 80, 20);
            txtDes = AddField("描述：", new MemoEdit(), 110, 50);
            txtBefore = AddField("变更前数据：", new MemoEdit(), 170, 90);
            txtAfter = AddField("变更后数据：", new MemoEdit(), 270, 90);
            this.ClientSize = new Size(570, 410);
            this.Name = "ShowDetails";
            this.Text = "系统日志详情";
            this.ResumeLayout(false);
        }
    }
}
