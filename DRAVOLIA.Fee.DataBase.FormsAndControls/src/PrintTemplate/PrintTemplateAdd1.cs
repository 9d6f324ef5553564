/*
 * Collects the name, page size and print page type for a new print template and hands them on to
 * the layout dialog. The Next operator checks three things in order: the name is not blank, the
 * business service does not report the trimmed name as taken, and a page type is shown. The first
 * failure shows a message and leaves the dialog open. On success it builds the PrintInfo, sets
 * isflag and closes, and the FormClosed handler then opens PrintTemplateAdd2 in create mode with
 * that PrintInfo; closing any other way leaves isflag at 0, so no layout dialog follows.
 */
namespace DRAVOLIA.Fee.DataBase.FormsAndControls.PrintTemplate
{
    using arvato.WebFrame.Infrastructure.Unity;
    using arvato.WebFrame.Infrastructure.Util;
    using DRAVOLIA.Fee.Entity.DataBase;
    using DRAVOLIA.Fee.Entity.Enums;
    using DRAVOLIA.Fee.IBusiness.DataBase;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using CYLEREL.UI.Components;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Winforms.Plugins.Shared.Classes;

    /// <summary>
    /// First step of creating a template: takes a unique name, the page size and a print page type. A valid "Next"
    /// only closes this dialog; the layout dialog is opened from FormClosed.
    /// </summary>
    public class PrintTemplateAdd1 : BasePopForm
    {
        private ComboBoxEdit cboItem;
        private IContainer components;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl8;
        private PrintInfo printInfo;
        private readonly Lazy<IPrintInfoBusiness> _business = ServiceFactory.GetLazyService<IPrintInfoBusiness>();
        /// <summary>
        /// Stays 0 until Next passes every check; FormClosed opens the layout dialog only when it
        /// is 1.
        /// </summary>
        private int isflag;
        private TextEdit txtName;
        // The page size read by the layout dialog (printInfo.Height/Width), at most three digits each.
        private TextEdit txtHeight;
        private TextEdit txtWidth;
        private LabelControl labelHeight;
        private LabelControl labelWidth;

        public PrintTemplateAdd1()
        {
            this.InitializeComponent();
            this.isflag = 0;
            // The combo lists the EnumPrintPage names with their values, and preselecting the
            // first means the type check at Next passes unless the enum yields no items.
            var priceTypeItems = EnumUtil.EnumToNameValue(typeof(EnumPrintPage));
            this.cboItem.Properties.Items.AddRange(priceTypeItems);
            if (priceTypeItems.Count > 0)
            {
                this.cboItem.SelectedIndex = 0;
            }

            base.Operators.Add(new Operator {
                Name = "下一步",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    if (string.IsNullOrWhiteSpace(this.txtName.Text))
                    {
                        XtraMessage.Show("模版名称不能为空!");
                    }
                    else if (this._business.Value.CheckName(this.txtName.Text.Trim()))
                    {
                        XtraMessage.Show("模版名称已存在!");
                    }
                    else if (string.IsNullOrWhiteSpace(this.cboItem.Text))
                    {
                        XtraMessage.Show("打印模块不能为空!");
                    }
                    else
                    {
                        // A size box that is empty or holds text int.TryParse rejects becomes 0;
                        // e.g. an empty height gives Height = 0.
                        int height, width;
                        this.printInfo = new PrintInfo {
                            Name = this.txtName.Text,
                            Height = int.TryParse(this.txtHeight.Text, out height) ? height : 0,
                            Width = int.TryParse(this.txtWidth.Text, out width) ? width : 0
                        };
                        // The selected item is a NameValue<int?> built from the enum, so its Value
                        // casts back to the EnumPrintPage member.
                        var values = this.cboItem.SelectedItem as NameValue<int?>;
                        this.printInfo.PrintPage = (EnumPrintPage)values.Value;

                        // The flag must be set before Close, because FormClosed runs during Close
                        // and reads it.
                        this.isflag = 1;
                        this.Close();
                    }
                }
            });
        }

        private void bt_SelectFile_Click(object sender, EventArgs e)
        {
            var ofd = new OpenFileDialog
            {
                Filter = "图片(*.jpg)|*.jpg"
            };
            ofd.ShowDialog();
        }

        private void PrintTemplateAdd1_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.isflag == 1)
            {
                new PrintTemplateAdd2(0, this.printInfo, Guid.Empty).ShowDialog();
            }
        }

        /// <summary>
        /// Limits the box to three digits. Once the text has three characters any key is first
        /// marked handled, a non-digit printable key is also blocked, and control characters (0x1F
        /// or below, such as backspace) are then let through again. E.g. with "123", typing '4' is
        /// blocked but backspace still works.
        /// </summary>
        private void txtHeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            var tmp = (TextEdit)sender;
            if (tmp.Text.Length > 2)
            {
                e.Handled = true;
            }
            if (((e.KeyChar < '0') || (e.KeyChar > '9')) && (e.KeyChar > '\x001f'))
            {
                e.Handled = true;
            }
            else if (e.KeyChar <= '\x001f')
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Same rules as txtHeight_KeyPress, applied to the width box.
        /// </summary>
        private void txtWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            var tmp = (TextEdit)sender;
            if (tmp.Text.Length > 2)
            {
                e.Handled = true;
            }
            if (((e.KeyChar < '0') || (e.KeyChar > '9')) && (e.KeyChar > '\x001f'))
            {
                e.Handled = true;
            }
            else if (e.KeyChar <= '\x001f')
            {
                e.Handled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires both KeyPress handlers and the FormClosed
        /// handler that opens the next step; the red asterisks sit beside the name and print type
        /// fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboItem = new ComboBoxEdit();
            this.labelControl6 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.txtName = new TextEdit();
            this.labelControl8 = new LabelControl();
            this.txtHeight = new TextEdit { Name = "txtHeight", Location = new Point(0x87, 0x5a), Size = new Size(100, 20), TabIndex = 11 };
            this.txtWidth = new TextEdit { Name = "txtWidth", Location = new Point(0x87, 0x87), Size = new Size(100, 20), TabIndex = 12 };
            this.labelHeight = new LabelControl { Location = new Point(0x45, 0x5d), Size = new Size(60, 14), Text = "模版高度：" };
            this.labelWidth = new LabelControl { Location = new Point(0x45, 0x8a), Size = new Size(60, 14), Text = "模版宽度：" };
            this.txtHeight.KeyPress += new KeyPressEventHandler(this.txtHeight_KeyPress);
            this.txtWidth.KeyPress += new KeyPressEventHandler(this.txtWidth_KeyPress);
            this.cboItem.Properties.BeginInit();
            this.txtName.Properties.BeginInit();
            base.SuspendLayout();
            cboItem.Location = new Point(0x87, 0xc2);
            cboItem.Name = "cboItem";
            cboItem.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboItem.Size = new Size(0xde, 20);
            cboItem.TabIndex = 11;
            labelControl6.Location = new Point(0x45, 0xc5);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(60, 14);
            labelControl6.TabIndex = 0x22;
            labelControl6.Text = "打印模块：";
            labelControl4.Appearance.ForeColor = Color.Red;
            labelControl4.Location = new Point(0x16b, 0xc5);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(7, 14);
            labelControl4.TabIndex = 0x2a;
            labelControl4.Text = "*";
            labelControl5.Appearance.ForeColor = Color.Red;
            labelControl5.Location = new Point(0xf1, 0x30);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(7, 14);
            labelControl5.TabIndex = 0x2d;
            labelControl5.Text = "*";
            txtName.Location = new Point(0x87, 0x2d);
            txtName.Name = "txtName";
            txtName.Size = new Size(100, 20);
            txtName.TabIndex = 10;
            labelControl8.Location = new Point(0x45, 0x30);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new Size(60, 14);
            labelControl8.TabIndex = 0x2b;
            labelControl8.Text = "模版名称：";
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x221, 0x14b);
            base.Controls.Add(labelControl5);
            base.Controls.Add(txtName);
            base.Controls.Add(labelControl8);
            base.Controls.Add(txtHeight);
            base.Controls.Add(txtWidth);
            base.Controls.Add(labelHeight);
            base.Controls.Add(labelWidth);
            base.Controls.Add(labelControl4);
            base.Controls.Add(cboItem);
            base.Controls.Add(labelControl6);
            base.Name = "PrintTemplateAdd1";
            this.Text = "打印模版设置";
            base.FormClosed += new FormClosedEventHandler(this.PrintTemplateAdd1_FormClosed);
            this.cboItem.Properties.EndInit();
            this.txtName.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
