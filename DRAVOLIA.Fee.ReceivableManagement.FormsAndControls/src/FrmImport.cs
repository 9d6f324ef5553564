/*
 * Pop-up with two jobs. It copies a spreadsheet template from the program's Templates folder to a
 * place the user picks, or it reads a chosen spreadsheet into a DataTable and runs the
 * caller-supplied ImportRow on each row. The form does no row checking itself: a null or empty
 * return counts as a success, every other return becomes an error line, and the totals go to the
 * read-only memo. ImportRow must be assigned before the import button is used.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Util;
using CYLEREL.UI.Components;
using DevExpress.XtraEditors;
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.Entity.Enums;
using Winforms.Plugins.Shared.Classes;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    /// <summary>
    /// Excel导入：下载导入模板（程序目录 Templates 下），选择文件后逐行交给 ImportRow 校验并新增，
    /// 每行返回空串为成功，否则为失败原因。
    /// </summary>
    public class FrmImport : BasePopForm
    {
        private readonly string templateName;
        private readonly string templateFile;
        private TextEdit txtFile;
        private SimpleButton btnBrowse;
        private MemoEdit memoResult;
        private LabelControl labelControl1;

        /// <summary>
        /// 导入类型
        /// </summary>
        public EnumImportType ImportType { get; private set; }

        /// <summary>
        /// 逐行导入：数据行、行号（从1起）；返回空串为成功，否则为失败原因
        /// </summary>
        public Func<DataRow, int, string> ImportRow;

        public FrmImport(string templateName, string templateFile, EnumImportType importType, string title)
        {
            InitializeComponent();
            this.templateName = templateName;
            this.templateFile = templateFile;
            ImportType = importType;
            Text = title;
            InitOperations();
        }

        private void InitOperations()
        {
            Operators.Add(new Operator { Name = "导入", SortIndex = 0, Click = (sender, e) => Import() });
            Operators.Add(new Operator { Name = "下载模板", SortIndex = 1, Click = (sender, e) => SaveTemplate() });
            Operators.Add(new Operator { Name = "关闭", SortIndex = 2, Click = (sender, e) => Close() });
        }

        /// <summary>
        /// 模板另存到用户选择的位置
        /// </summary>
        private void SaveTemplate()
        {
            string source = Path.Combine(DirectoryUtils.RootDirectory(), "Templates", templateFile);
            if (!File.Exists(source))
            {
                XtraMessage.Show("未找到导入模板！");
                return;
            }
            // The filter and default name take the template's own extension. For example,
            // templateFile "a.xlsx" with templateName "Owners" gives the filter "*.xlsx" and the
            // file name "Owners.xlsx".
            using (var sfd = new SaveFileDialog { Filter = "Excel(*" + Path.GetExtension(templateFile) + ")|*" + Path.GetExtension(templateFile), FileName = templateName + Path.GetExtension(templateFile) })
            {
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // Overwriting is allowed because the save dialog has already asked the user
                    // about replacing an existing file.
                    File.Copy(source, sfd.FileName, true);
                    XtraMessage.Show("模板已保存！");
                }
            }
        }

        private void Import()
        {
            string path = txtFile.Text.Trim();
            if (string.IsNullOrWhiteSpace(path))
            {
                XtraMessage.Show("请选择导入文件！");
                return;
            }
            if (!File.Exists(path))
            {
                XtraMessage.Show("导入文件不存在！");
                return;
            }
            DataTable table;
            // A read failure, such as a locked or malformed file, is shown to the user and ends
            // the import before any row is processed.
            try
            {
                table = ExcelHelper.ExcelToDataTable(path);
            }
            catch (Exception ex)
            {
                XtraMessage.Show("文件读取失败：" + ex.Message);
                return;
            }
            if (table == null || table.Rows.Count == 0)
            {
                XtraMessage.Show("导入文件中没有数据！");
                return;
            }
            var errors = new StringBuilder();
            int ok = 0;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                // i + 1 gives the callback a 1-based row number for its messages. Nothing here
                // catches exceptions, so a throwing callback ends the loop and no summary is
                // written.
                string error = ImportRow(table.Rows[i], i + 1);
                if (string.IsNullOrEmpty(error))
                    ok++;
                else
                    errors.AppendLine(error);
            }
            // Failures are the row count minus successes. For example, 10 rows with 7 empty
            // results give 成功7条，失败3条, followed by the three error lines.
            memoResult.Text = string.Format("导入完成：成功{0}条，失败{1}条。", ok, table.Rows.Count - ok) + Environment.NewLine + errors;
        }

        private void InitializeComponent()
        {
            labelControl1 = new LabelControl { Text = "导入文件：", Location = new Point(12, 15) };
            txtFile = new TextEdit { Location = new Point(80, 12), Size = new Size(380, 20) };
            btnBrowse = new SimpleButton { Text = "浏览…", Location = new Point(468, 10), Size = new Size(70, 24) };
            memoResult = new MemoEdit { Location = new Point(12, 44), Size = new Size(526, 200) };
            memoResult.Properties.ReadOnly = true;
            btnBrowse.Click += (s, e) =>
            {
                using (var ofd = new OpenFileDialog { Filter = "Excel(*.xls;*.xlsx)|*.xls;*.xlsx" })
                {
                    if (ofd.ShowDialog() == DialogResult.OK)
                        txtFile.Text = ofd.FileName;
                }
            };
            Controls.Add(labelControl1);
            Controls.Add(txtFile);
            Controls.Add(btnBrowse);
            Controls.Add(memoResult);
            ClientSize = new Size(550, 290);
            Name = "FrmImport";
        }
    }
}
