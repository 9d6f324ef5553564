/*
 * Lets the user choose a printer and edit page size, margins, orientation and a paper-feed offset
 * for one report code, then registers a paper form on the printer and saves the values. On Load,
 * the printer list and the default printer's form size fill the fields, and then ReadSetting
 * overlays values from a per-user XML file, copying an embedded default there the first time.
 * btnOK_Click parses the fields, writes the form through CustomPaperSize.SetPrintForm, fills one
 * row of the table named _code and writes the whole DataSet back. The DataSet, table and row
 * fields are shared, so the row loaded at Load is the same row updated on OK. An attached
 * AfterPrintSettingClick handler receives the printer name, the form read back and the margins.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using BriroVan.IO;
namespace CYLEREL.UI.Components
{
    /// <summary>
    /// Dialog that edits printer, paper size, margins, orientation and paper-feed offset for one
    /// report, stored per _code as XML.
    /// </summary>
    public class PrintSetting : BasePopForm
    {
        /// <summary>
        /// Holds every table read from the XML file. WriteXml saves them all, so other tables in
        /// the same file are written back unchanged alongside the one named _code.
        /// </summary>
        System.Data.DataSet dsReportSetting = new System.Data.DataSet();
        /// <summary>
        /// Null until ReadSetting finds a saved row or btnOK_Click creates one. While it is null,
        /// btnOK_Click builds the table schema and a new detached row.
        /// </summary>
        private System.Data.DataRow drReportSetting;
        /// <summary>
        /// Starts as an empty table with no columns and no name. ReadSetting replaces it with the
        /// loaded table whose name equals _code, if there is one.
        /// </summary>
        private System.Data.DataTable dtReportSetting = new System.Data.DataTable();
        /// <summary>
        /// Names the printer form that is read in Load and written on OK. It is also saved as both
        /// ReportName and PaperName.
        /// </summary>
        private string _paperName;
        /// <summary>
        /// Picks the embedded resource name, the per-user file name and the table name inside that
        /// file, so all three must agree for a saved setting to be found.
        /// </summary>
        private string _code;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit txtPageHeight;
        private DevExpress.XtraEditors.TextEdit txtPageWidth;
        private DevExpress.XtraEditors.ComboBoxEdit comboPrinters;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtMarginBottom;
        private DevExpress.XtraEditors.TextEdit txtMarginRight;
        private DevExpress.XtraEditors.TextEdit txtMarginTop;
        private DevExpress.XtraEditors.TextEdit txtMarginLeft;
        private System.Windows.Forms.GroupBox grpOrientation;
        private System.Windows.Forms.RadioButton radZ;
        private System.Windows.Forms.RadioButton radH;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtOffset;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.CheckBox chkBox;

        /// <summary>
        /// Registers btnOK_Click as the click handler of an operator added to the base form's
        /// Operators list, and attaches the Load handler. Both _paperName and _code are set here,
        /// before Load can run and read them.
        /// </summary>
        public PrintSetting(string paperName, string code)
        {
            InitializeComponent();
            Operators.Add(new Winforms.Plugins.Shared.Classes.Operator()
            {
                Name = "确定",
                Icon = null,
                SortIndex = 0,
                Click = new DevExpress.XtraBars.ItemClickEventHandler(btnOK_Click)
            });
            this.Load += PrintSetting_Load;
            _paperName = paperName;
            _code = code;
        }

        private void PrintSetting_Load(object sender, EventArgs e)
        {
            // Only fills the drop-down. The selected value is set separately, from
            // LocalPrinter.DefaultPrinter, further down.
            List<string> printers = LocalPrinter.GetLocalPrinters();
            foreach (string printer in printers)
            {
                comboPrinters.Properties.Items.Add(printer);
            }
            CustomPaperSize customPaperSize = new CustomPaperSize();
            // Looks up the form by _paperName on the default printer, not on the printer saved for
            // this report. ReadSetting later replaces these sizes whenever a saved row exists.
            PaperSize size = customPaperSize.GetPrintForm(LocalPrinter.DefaultPrinter, _paperName);
            // With no form named _paperName on the default printer, the size falls back to 24.1 ×
            // 14 cm.
            if (size == null)
            {
                txtPageWidth.Text = "24.1";
                txtPageHeight.Text = "14";
            }
            else
            {
                // PaperSize reports hundredths of an inch, so multiplying by 2.54 and dividing by
                // 100 gives centimetres. For example, 850 becomes 21.59 and 1100 becomes 27.94.
                double width = size.Width * 2.54 / 100;
                double height = size.Height * 2.54 / 100;
                txtPageWidth.Text = width.ToString();
                txtPageHeight.Text = height.ToString();
            }
            // Shows the default printer even when a saved row exists, because ReadSetting never
            // reads PrinterName back into the combo.
            comboPrinters.EditValue = LocalPrinter.DefaultPrinter;
            chkBox.Checked = true;
            // ReadSetting runs last so that saved values override the printer-derived size. chkBox
            // is set first so that a saved row with a blank IsEnable leaves the offset enabled.
            ReadSetting();
        }

        /// <summary>
        /// Raised by btnOK_Click after the file is written. It passes the combo's printer text, the
        /// PaperSize read back from that printer and a Margins object built from the margin fields.
        /// </summary>
        public event AfterPrintSettingClick AfterPrintSettingClick;

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Every field is parsed before the printer form or the XML file is touched, so a
            // FormatException here leaves both unchanged.
            float width = float.Parse(txtPageWidth.Text);
            float height = float.Parse(txtPageHeight.Text);
            float marginTop = float.Parse(txtMarginTop.Text);
            float marginRight = float.Parse(txtMarginRight.Text);
            float marginBottom = float.Parse(txtMarginBottom.Text);
            float marginLeft = float.Parse(txtMarginLeft.Text);
            float.Parse(txtOffset.Text);
            // Stays zero when the checkbox is clear, so the form height is then exactly 100 times
            // the height field.
            var offset = (float)0;
            if (chkBox.Checked)
            {
                offset = float.Parse(txtOffset.Text);
            }

            CustomPaperSize customPaperSize = new CustomPaperSize();
            // Width and height in cm are multiplied by 100. When the offset is enabled it is added
            // to the height only, so a 14 cm height with a 0.5 offset gives 1450. The saved
            // PageHeight stays unadjusted, so reopening the dialog does not add the offset twice.
            customPaperSize.SetPrintForm(comboPrinters.Text, _paperName, 100 * width, 100 * (height + offset));

            // Builds a one-row table named after _code, with the columns ReadSetting reads back.
            // Every value is stored as a string.
            if (drReportSetting == null)
            {
                dtReportSetting.Rows.Clear();
                dtReportSetting.TableName = _code;
                dtReportSetting.Columns.Add("ReportName", Type.GetType("System.String"));
                dtReportSetting.Columns.Add("PrinterName", Type.GetType("System.String"));
                dtReportSetting.Columns.Add("PaperName", Type.GetType("System.String"));
                dtReportSetting.Columns.Add("PageWidth", Type.GetType("System.String"));
                dtReportSetting.Columns.Add("PageHeight", Type.GetType("System.String"));
                dtReportSetting.Columns.Add("MarginTop", Type.GetType("System.String"));
                dtReportSetting.Columns.Add("MarginBottom", Type.GetType("System.String"));
                dtReportSetting.Columns.Add("MarginLeft", Type.GetType("System.String"));
                dtReportSetting.Columns.Add("MarginRight", Type.GetType("System.String"));
                dtReportSetting.Columns.Add("Orientation", Type.GetType("System.String"));
                dtReportSetting.Columns.Add("PageOffset", Type.GetType("System.String"));
                dtReportSetting.Columns.Add("IsEnable", Type.GetType("System.String"));
                // NewRow gives a row with the twelve columns just added. It stays detached until
                // the IndexOf check below adds it to the table.
                drReportSetting = dtReportSetting.NewRow();
            }
            // ReportName and PaperName both take _paperName.
            drReportSetting["ReportName"] = _paperName;
            drReportSetting["PrinterName"] = comboPrinters.Text.Trim();
            drReportSetting["PaperName"] = _paperName;
            drReportSetting["PageWidth"] = txtPageWidth.Text.Trim();
            drReportSetting["PageHeight"] = txtPageHeight.Text.Trim();
            if (txtMarginTop.Text.Trim() != string.Empty)
            {
                drReportSetting["MarginTop"] = txtMarginTop.Text.Trim();
            }
            else
            {
                drReportSetting["MarginTop"] = "0";
            }
            if (txtMarginBottom.Text.Trim() != string.Empty)
            {
                drReportSetting["MarginBottom"] = txtMarginBottom.Text.Trim();
            }
            else
            {
                drReportSetting["MarginBottom"] = "0";
            }
            if (txtMarginLeft.Text.Trim() != string.Empty)
            {
                drReportSetting["MarginLeft"] = txtMarginLeft.Text.Trim();
            }
            else
            {
                drReportSetting["MarginLeft"] = "0";
            }
            if (txtMarginRight.Text.Trim() != string.Empty)
            {
                drReportSetting["MarginRight"] = txtMarginRight.Text.Trim();
            }
            else
            {
                drReportSetting["MarginRight"] = "0";
            }
            // Orientation is saved as "H" when radH is checked and "Z" otherwise, and ReadSetting
            // maps these letters back to the radio buttons. The value is only stored: it is not
            // passed to SetPrintForm or to the event.
            if (radH.Checked)
                drReportSetting["Orientation"] = "H";
            else
                drReportSetting["Orientation"] = "Z";
            // The offset text is stored even when disabled. IsEnable alone decides whether it is
            // applied.
            if (txtOffset.Text.Trim() != string.Empty)
            {
                drReportSetting["PageOffset"] = txtOffset.Text.Trim();
            } else
            {
                drReportSetting["PageOffset"] = "0";
            }
            // Stored as "1" or "0" because ReadSetting sets the checkbox by comparing against "1".
            if (chkBox.Checked)
            {
                drReportSetting["IsEnable"] = "1";
            }
            else
            {
                drReportSetting["IsEnable"] = "0";
            }
            // A row loaded by ReadSetting is already attached. Only a newly created row is added.
            if (dtReportSetting.Rows.IndexOf(drReportSetting) == -1)
            {
                dtReportSetting.Rows.Add(drReportSetting);
            }
            // A table loaded by ReadXml already belongs to dsReportSetting, so it must not be
            // added again.
            if (dsReportSetting.Tables.IndexOf(dtReportSetting) == -1)
            {
                dsReportSetting.Tables.Add(dtReportSetting);
            }
            // Overwrites the whole per-report file. The folder already exists because ReadSetting
            // ran on Load.
            dsReportSetting.WriteXml(Application.LocalUserAppDataPath + "\\PrintSettings\\" + _code + ".xml");

            // The dialog closes only when a handler is attached. Without one, the settings are
            // still saved but the form stays open.
            if (AfterPrintSettingClick != null)
            {
                // The form is read back after SetPrintForm, so the caller gets the size that
                // includes any offset.
                var printform = customPaperSize.GetPrintForm(comboPrinters.Text, _paperName);
                // The (int) cast truncates, so a 1.234 cm margin becomes 123.
                AfterPrintSettingClick.Invoke(comboPrinters.Text, printform, new System.Drawing.Printing.Margins()
                {
                    Top = (int)(marginTop * 100),
                    Right = (int)(marginRight * 100),
                    Bottom = (int)(marginBottom * 100),
                    Left = (int)(marginLeft * 100)
                });
                // Runs only after the handler has returned, so a handler that throws leaves the
                // dialog open, with the file and the printer form already updated.
                this.Close();
            }
        }

        /// <summary>
        /// On first use, this copies the embedded default for _code into the user's PrintSettings
        /// folder. After that it always loads from that file.
        /// </summary>
        private void ReadSetting()
        {
            // LocalUserAppDataPath is the per-user application data folder, so every Windows user
            // keeps a separate copy of each report's settings.
            string localPath = Application.LocalUserAppDataPath + "\\PrintSettings\\" + _code + ".xml";
            if (!System.IO.File.Exists(localPath))
            {
                // Loads the components assembly by its full path in the startup folder so that its
                // embedded default XML files can be read.
                System.Reflection.Assembly ass = System.Reflection.Assembly.LoadFile(Application.StartupPath + @"\CYLEREL.UI.Components.dll");
                // GetManifestResourceStream returns null when no resource has this name, so every
                // _code needs an embedded default XML.
                var input = ass.GetManifestResourceStream(string.Format("CYLEREL.UI.Components.PrintSettings.{0}.xml", _code));
                input.Position = 0L;
                // The folder is created only on this first-run branch. Later runs, and the
                // WriteXml in btnOK_Click, rely on it already existing.
                IOUtility.EnsureDirectoryExists(Application.LocalUserAppDataPath + "\\PrintSettings");
                using (StreamReader sr = new StreamReader(input))
                {
                    // The resource is copied as text, so the user's file starts as the embedded
                    // default and from then on is the only source read.
                    string data = sr.ReadToEnd();
                    IOUtility.SaveStringToFile(Application.LocalUserAppDataPath + "\\PrintSettings\\" + _code + ".xml", data);
                }
            }
            // ReadXml adds the file's tables to dsReportSetting. ReadSetting is called once per
            // dialog, from Load, so the set is empty before this read.
            dsReportSetting.ReadXml(Application.LocalUserAppDataPath + "\\PrintSettings\\" + _code + ".xml");
            // The file may hold several tables, and only the one named _code is used. If none
            // matches, dtReportSetting stays empty and the defaults branch runs.
            foreach (System.Data.DataTable t in dsReportSetting.Tables)
            {
                if (t.TableName == _code)
                {
                    // From here dtReportSetting is the DataSet's own table. Edits to its first row
                    // on OK are therefore written by WriteXml without adding the table again.
                    dtReportSetting = t;
                    break;
                }
            }
            if (dtReportSetting.Rows.Count > 0)
            {
                // Only the first row is used.
                drReportSetting = dtReportSetting.Rows[0];

                txtPageWidth.Text = drReportSetting["PageWidth"].ToString();
                txtPageHeight.Text = drReportSetting["PageHeight"].ToString();
                txtMarginLeft.Text = drReportSetting["MarginLeft"].ToString();
                txtMarginTop.Text = drReportSetting["MarginTop"].ToString();
                txtMarginRight.Text = drReportSetting["MarginRight"].ToString();
                txtMarginBottom.Text = drReportSetting["MarginBottom"].ToString();
                // Any Orientation other than "Z" or "H", including blank, changes no radio button,
                // so radH keeps the checked state set by the designer.
                if (drReportSetting["Orientation"].ToString() == "Z")
                {
                    radZ.Checked = true;
                }
                else if (drReportSetting["Orientation"].ToString() == "H")
                {
                    radH.Checked = true;
                }

                // A blank IsEnable keeps the checkbox state set in Load.
                if (!string.IsNullOrWhiteSpace(drReportSetting["IsEnable"].ToString()))
                {
                    // Any non-blank value other than "1" clears the checkbox. For example, "0",
                    // "true" and "yes" all turn the offset off.
                    chkBox.Checked = drReportSetting["IsEnable"].ToString() == "1" ? true : false;
                }
                // The saved offset is shown even when IsEnable turned the checkbox off, so
                // re-enabling it restores the previous value.
                txtOffset.Text = drReportSetting["PageOffset"].ToString();
            }
            else
            {
                // With no saved row, the margins are zero and the paper-feed offset is off.
                txtMarginLeft.Text = "0";
                // These zeros replace empty margin text boxes. The page size keeps the
                // printer-derived value that Load already set.
                txtMarginTop.Text = "0";
                txtMarginRight.Text = "0";
                txtMarginBottom.Text = "0";
                // Overrides the true set in Load, so with no saved row the offset starts off.
                chkBox.Checked = false;
                txtOffset.Text = "0";
            }
        }

        /// <summary>
        /// components is disposed only when disposing is true. base.Dispose runs in both cases, so
        /// the base form's cleanup is never skipped.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every size, margin and offset box uses a numeric "f2" mask, which limits typing to
        /// numbers with two decimal places. radH starts checked, which is the orientation kept when
        /// a saved value matches neither letter.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtPageHeight = new DevExpress.XtraEditors.TextEdit();
            this.txtPageWidth = new DevExpress.XtraEditors.TextEdit();
            this.comboPrinters = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtMarginBottom = new DevExpress.XtraEditors.TextEdit();
            this.txtMarginRight = new DevExpress.XtraEditors.TextEdit();
            this.txtMarginTop = new DevExpress.XtraEditors.TextEdit();
            this.txtMarginLeft = new DevExpress.XtraEditors.TextEdit();
            this.grpOrientation = new System.Windows.Forms.GroupBox();
            this.radZ = new System.Windows.Forms.RadioButton();
            this.radH = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtOffset = new DevExpress.XtraEditors.TextEdit();
            this.chkBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPrinters.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarginBottom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarginRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarginTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarginLeft.Properties)).BeginInit();
            this.grpOrientation.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOffset.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPageHeight
            // 
            this.txtPageHeight.Location = new System.Drawing.Point(227, 23);
            this.txtPageHeight.Name = "txtPageHeight";
            this.txtPageHeight.Properties.Mask.EditMask = "f2";
            this.txtPageHeight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPageHeight.Size = new System.Drawing.Size(100, 20);
            this.txtPageHeight.TabIndex = 6;
            // 
            // txtPageWidth
            // 
            this.txtPageWidth.Location = new System.Drawing.Point(56, 23);
            this.txtPageWidth.Name = "txtPageWidth";
            this.txtPageWidth.Properties.Mask.EditMask = "f2";
            this.txtPageWidth.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPageWidth.Size = new System.Drawing.Size(100, 20);
            this.txtPageWidth.TabIndex = 5;
            // 
            // comboPrinters
            // 
            this.comboPrinters.Location = new System.Drawing.Point(56, 21);
            this.comboPrinters.Name = "comboPrinters";
            this.comboPrinters.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPrinters.Size = new System.Drawing.Size(271, 20);
            this.comboPrinters.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboPrinters);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(396, 60);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "打印机";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelControl2);
            this.groupBox2.Controls.Add(this.labelControl1);
            this.groupBox2.Controls.Add(this.txtPageWidth);
            this.groupBox2.Controls.Add(this.txtPageHeight);
            this.groupBox2.Location = new System.Drawing.Point(12, 78);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(396, 57);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "纸张(cm)";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(209, 26);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "宽";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(38, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 14);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "长";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelControl6);
            this.groupBox3.Controls.Add(this.labelControl5);
            this.groupBox3.Controls.Add(this.labelControl4);
            this.groupBox3.Controls.Add(this.labelControl3);
            this.groupBox3.Controls.Add(this.txtMarginBottom);
            this.groupBox3.Controls.Add(this.txtMarginRight);
            this.groupBox3.Controls.Add(this.txtMarginTop);
            this.groupBox3.Controls.Add(this.txtMarginLeft);
            this.groupBox3.Location = new System.Drawing.Point(12, 189);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(396, 91);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "边距(cm)";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(209, 61);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(12, 14);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "下";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(38, 61);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "右";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(209, 24);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 14);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "上";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(38, 24);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "左";
            // 
            // txtMarginBottom
            // 
            this.txtMarginBottom.Location = new System.Drawing.Point(227, 58);
            this.txtMarginBottom.Name = "txtMarginBottom";
            this.txtMarginBottom.Properties.Mask.EditMask = "f2";
            this.txtMarginBottom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMarginBottom.Size = new System.Drawing.Size(100, 20);
            this.txtMarginBottom.TabIndex = 3;
            // 
            // txtMarginRight
            // 
            this.txtMarginRight.Location = new System.Drawing.Point(56, 58);
            this.txtMarginRight.Name = "txtMarginRight";
            this.txtMarginRight.Properties.Mask.EditMask = "f2";
            this.txtMarginRight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMarginRight.Size = new System.Drawing.Size(100, 20);
            this.txtMarginRight.TabIndex = 2;
            // 
            // txtMarginTop
            // 
            this.txtMarginTop.Location = new System.Drawing.Point(227, 21);
            this.txtMarginTop.Name = "txtMarginTop";
            this.txtMarginTop.Properties.Mask.EditMask = "f2";
            this.txtMarginTop.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMarginTop.Size = new System.Drawing.Size(100, 20);
            this.txtMarginTop.TabIndex = 1;
            // 
            // txtMarginLeft
            // 
            this.txtMarginLeft.Location = new System.Drawing.Point(56, 21);
            this.txtMarginLeft.Name = "txtMarginLeft";
            this.txtMarginLeft.Properties.Mask.EditMask = "f2";
            this.txtMarginLeft.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMarginLeft.Size = new System.Drawing.Size(100, 20);
            this.txtMarginLeft.TabIndex = 0;
            // 
            // grpOrientation
            // 
            this.grpOrientation.Controls.Add(this.radZ);
            this.grpOrientation.Controls.Add(this.radH);
            this.grpOrientation.Location = new System.Drawing.Point(12, 137);
            this.grpOrientation.Name = "grpOrientation";
            this.grpOrientation.Size = new System.Drawing.Size(396, 48);
            this.grpOrientation.TabIndex = 13;
            this.grpOrientation.TabStop = false;
            this.grpOrientation.Text = "方向";
            // 
            // radZ
            // 
            this.radZ.AutoSize = true;
            this.radZ.Location = new System.Drawing.Point(227, 21);
            this.radZ.Name = "radZ";
            this.radZ.Size = new System.Drawing.Size(49, 18);
            this.radZ.TabIndex = 1;
            this.radZ.TabStop = true;
            this.radZ.Text = "&纵向";
            this.radZ.UseVisualStyleBackColor = true;
            // 
            // radH
            // 
            this.radH.AutoSize = true;
            this.radH.Checked = true;
            this.radH.Location = new System.Drawing.Point(56, 21);
            this.radH.Name = "radH";
            this.radH.Size = new System.Drawing.Size(49, 18);
            this.radH.TabIndex = 0;
            this.radH.TabStop = true;
            this.radH.Text = "&横向";
            this.radH.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkBox);
            this.groupBox4.Controls.Add(this.labelControl8);
            this.groupBox4.Controls.Add(this.labelControl9);
            this.groupBox4.Controls.Add(this.labelControl7);
            this.groupBox4.Controls.Add(this.txtOffset);
            this.groupBox4.Location = new System.Drawing.Point(12, 286);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(396, 86);
            this.groupBox4.TabIndex = 14;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "走纸微调";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(333, 29);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(33, 14);
            this.labelControl8.TabIndex = 10;
            this.labelControl8.Text = "cm/页";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelControl9.Location = new System.Drawing.Point(38, 52);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(288, 14);
            this.labelControl9.TabIndex = 9;
            this.labelControl9.Text = "偏移量说明：往上偏移填写正数，往下偏移填写负数。";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(185, 29);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 8;
            this.labelControl7.Text = "偏移量";
            // 
            // txtOffset
            // 
            this.txtOffset.Location = new System.Drawing.Point(227, 26);
            this.txtOffset.Name = "txtOffset";
            this.txtOffset.Properties.Mask.EditMask = "f2";
            this.txtOffset.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtOffset.Size = new System.Drawing.Size(100, 20);
            this.txtOffset.TabIndex = 6;
            // 
            // chkBox
            // 
            this.chkBox.AutoSize = true;
            this.chkBox.Location = new System.Drawing.Point(38, 28);
            this.chkBox.Name = "chkBox";
            this.chkBox.Size = new System.Drawing.Size(98, 18);
            this.chkBox.TabIndex = 12;
            this.chkBox.Text = "启用走纸微调";
            this.chkBox.UseVisualStyleBackColor = true;
            // 
            // PrintSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 421);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.grpOrientation);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "PrintSetting";
            this.Text = "打印设置";
            ((System.ComponentModel.ISupportInitialize)(this.txtPageHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPrinters.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarginBottom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarginRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarginTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarginLeft.Properties)).EndInit();
            this.grpOrientation.ResumeLayout(false);
            this.grpOrientation.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOffset.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
