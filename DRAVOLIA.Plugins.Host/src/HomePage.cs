/*
 * Builds a dashboard of clickable image tiles from navigation groups and raises Start with the
 * chosen SysNavBar when a tile or its caption is clicked. The constructor stores the groups, runs
 * the layout setup, calls Bind, and then docks the control to the left. Bind gathers the bars to
 * show into listAll and creates one PictureBox per bar, with a caption Label inside it. Both click
 * handlers read the bar's display name from the clicked control and look it up in listAll, so that
 * list must be built before any click.
 */
namespace DRAVOLIA.Plugins.Host
{
    using DRAVOLIA.Fee.Entity.System.Nav;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using Winforms.Plugins.Shared;
    using System.Collections.Generic;

    public class HomePage : UserControlWithCallBack
    {
        private IContainer components = null;

        /// <summary>
        /// Raised with the matching bar. A name that matches no bar in listAll gives null.
        /// </summary>
        public event startCamera Start;
        private List<SysNavBar> listAll;
        private List<SysNavGroup> sysNavGroupList;
        public HomePage(List<SysNavGroup> sysNavGroupList)
        {
            this.sysNavGroupList = sysNavGroupList;
            InitializeComponent();
            Bind();
            Dock = DockStyle.Left;
        }
        public void Bind()
        {
            // listAll is rebuilt on each call, so the click lookups match the tiles created in
            // this call.
            listAll = new List<SysNavBar>();
            foreach (var barGroup in sysNavGroupList)
            {
                // Only bars whose GcFlag is false and whose IsShowOnDashboard is true are kept.
                // Within each group they are taken in Index order.
                foreach (var item in barGroup.SysNavBars.Where(x=>!x.GcFlag).OrderBy(x=>x.Index))
                {
                    if (item.IsShowOnDashboard)
                    {
                        listAll.Add(item);
                    }
                }
            }
            // OrderBy is a stable sort, so bars with equal CreatedTime keep the group and Index
            // order gathered above.
            listAll = listAll.OrderBy(x => x.CreatedTime).ToList();

            for (int i = 0; i < listAll.Count; i++)
            {
                Label lbl = new Label();
                lbl.Name = "lbl" + i.ToString();
                lbl.BackColor = System.Drawing.Color.Transparent;
                lbl.Text = listAll[i].DashboardShowName;
                lbl.AutoSize = true;
                lbl.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
                lbl.ForeColor = System.Drawing.ColorTranslator.FromHtml("#4F7094");
                // The label is added to the picture box, so this point is relative to the tile,
                // not to the page.
                lbl.Location = new System.Drawing.Point(120, 65);
                lbl.Cursor = System.Windows.Forms.Cursors.Hand;
                lbl.Click += new System.EventHandler(this.label_Click);

                PictureBox pictureEdit = new PictureBox();
                pictureEdit.Name = "pcd"+i.ToString();
                pictureEdit.Tag = listAll[i].DashboardShowName;
                // Tiles fill a three-column grid, 250 apart across and 150 apart down. For
                // example, i = 4 gives column 1, row 1, which places the tile at (300, 187).
                pictureEdit.Location = new System.Drawing.Point(50 + (i % 3) * 250, 37 + (i / 3) * 150);
                pictureEdit.Size = new System.Drawing.Size(200, 156);
                pictureEdit.SizeMode = PictureBoxSizeMode.Zoom;
                pictureEdit.Cursor = System.Windows.Forms.Cursors.Hand;
                pictureEdit.Click += new EventHandler(this.pictureEdit_Click);
                // Loads the icon from Resources/icons/desktop under the startup folder. If the
                // file cannot be loaded, Image.FromFile throws and Bind stops there.
                pictureEdit.Image = System.Drawing.Image.FromFile(string.Format("{0}/Resources/icons/desktop/{1}", Application.StartupPath, listAll[i].DashboardIcon));
                pictureEdit.Controls.Add(lbl);
                this.Controls.Add(pictureEdit);
            }
        }

        public void pictureEdit_Click(object sender, EventArgs e)
        {
            string name = ((PictureBox)sender).Tag.ToString();
            // If two bars share a display name, the first one in CreatedTime order is passed.
            SysNavBar bar = listAll.FirstOrDefault(x => x.DashboardShowName == name);
            this.Start.Invoke(this, bar);
        }

        private void label_Click(object sender, EventArgs e)
        {
            string name = ((Label)sender).Text.ToString();
            SysNavBar bar = listAll.FirstOrDefault(x => x.DashboardShowName == name);
            this.Start.Invoke(this, bar);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Cursor = Cursors.Default;
            this.Name = "HomePage";
            this.ResumeLayout(false);

        }

        public delegate void startCamera(object sender, SysNavBar bar);
    }
}
