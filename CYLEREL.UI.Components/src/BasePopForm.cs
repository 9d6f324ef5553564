/*
 * Base popup dialog that builds a strip of buttons along its bottom edge from a list of Operator
 * entries. Outside design mode, the constructor applies the fixed-size layout, centers the form,
 * creates an empty Operators list and hooks Load. Callers must fill Operators after constructing
 * the form and before it loads. The Load handler creates the button panel and then adds one
 * right-docked button per operator, forwarding each click to that operator's Click. NewButton lets
 * subclasses add more buttons to the same panel, but only once Load has created it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Winforms.Plugins.Shared.Classes;
using DevExpress.XtraBars;
using BriroVan;
using DevExpress.Utils;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using arvato.WebFrame.Infrastructure.Util;
using DRAVOLIA.Fee.Model;
using arvato.WebFrame.Infrastructure;
using DRAVOLIA.Fee.Entity;
using Microsoft.Reporting.WinForms;

using DevExpress.XtraBars.Ribbon;

using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using Newtonsoft.Json.Linq;
using log4net;
using DevExpress.XtraNavBar;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using System.Linq.Expressions;
using Winforms.Plugins.Shared;


namespace CYLEREL.UI.Components
{
    public class BasePopForm : BaseForm
    {
        /// <summary>
        /// Returns the value cached under "ApiHost", which is null or blank when nothing has been
        /// cached yet.
        /// </summary>
        protected static string Host
        {
            get
            {
                var host = System.Web.HttpRuntime.Cache.Get("ApiHost") as string;
                if (string.IsNullOrWhiteSpace(host))
                {
                    host = System.Web.HttpRuntime.Cache.Get("ApiHost") as string;
                }
                return host;
            }
        }


        /// <summary>
        /// 操作按钮
        /// </summary>
        public List<Operator> Operators { get; set; }
        /// <summary>
        /// Created in the Load handler rather than the constructor, so it stays null until the form
        /// loads.
        /// </summary>
        private PanelControl panel_Buttons;
        public BasePopForm()
            : base()
        {
            if (!DevExpress.Utils.Design.DesignTimeTools.IsDesignMode)
            {
                // Runs only outside design mode, so the designer sees none of this setup.
                InitializeComponent();
                StartPosition = FormStartPosition.CenterScreen;
                Operators = new List<Operator>();

                // User painting, painting only in WM_PAINT and double buffering together draw the
                // form through an off-screen buffer, which reduces flicker.
                SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.DoubleBuffer, true);

                // Buttons are built once at Load, so operators added to Operators after that point
                // get no button.
                Load += BasePopForm_Load;
            }
        }


        void BasePopForm_Load(object sender, EventArgs e)
        {
            // With Dock set to Bottom, the Location is overridden; only the height of 33
            // determines the strip's size.
            panel_Buttons = new PanelControl();
            panel_Buttons.BackColor = Color.WhiteSmoke;
            panel_Buttons.Dock = DockStyle.Bottom;
            panel_Buttons.Location = new System.Drawing.Point(0, 228);
            panel_Buttons.Name = "panel_Buttons";
            panel_Buttons.Size = new System.Drawing.Size(284, 33);
            panel_Buttons.TabIndex = 0;
            Controls.Add(panel_Buttons);

            InitButton();
        }


        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BasePopForm
            // 
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BasePopForm";
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// These hide the inherited members with new and only forward to them, so a call made
        /// through a base-class reference behaves the same way.
        /// </summary>
        public new void Show()
        {
            base.Show();
        }
        public new DialogResult ShowDialog()
        {
            return base.ShowDialog();
        }
        public new DialogResult ShowDialog(IWin32Window owner)
        {
            return base.ShowDialog(owner);
        }

        #region  初始化弹出窗口按钮

        public System.Action CommitEvent;

        /// <summary>
        /// Adds an unlabelled button docked right in the strip and returns it for the caller to set
        /// up. It throws NullReferenceException if called before Load has created panel_Buttons.
        /// </summary>
        protected System.Windows.Forms.Button NewButton()
        {
            System.Windows.Forms.Button btn = new System.Windows.Forms.Button();

            btn.Top = panel_Buttons.Height / 2 - btn.Height / 2;
            btn.Dock = DockStyle.Right;
            panel_Buttons.Controls.Add(btn);
            return btn;
        }
        void InitButton()
        {
            // Clearing first means that a rebuild does not duplicate buttons.
            panel_Buttons.Controls.Clear();
            foreach (var operation in Operators)
            {
                System.Windows.Forms.Button btn = new System.Windows.Forms.Button();
                btn.Text = operation.Name;
                btn.Top = panel_Buttons.Height / 2 - btn.Height / 2;
                btn.Dock = DockStyle.Right;
                // Each iteration's lambda captures its own operation. The operator's Click gets
                // the WinForms button as sender and an ItemClickEventArgs whose item and link are
                // null, so handlers must not rely on either.
                btn.Click += (sender, e) => operation.Click(sender, new ItemClickEventArgs(null, null));
                // Keeps the button on the operator so that code holding the operator can reach it.
                operation.Button = btn;
                panel_Buttons.Controls.Add(btn);
            }
        }

        #endregion
    }
}
