/*
 * Lays out a search area docked at the top, above a SimpleGrid that fills the remaining space. A
 * host assigns a search control through SearchArea, which replaces whatever the group box held,
 * and drives paging through the public Grid, whose pager is ready once the constructor has run.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace CYLEREL.UI.Components
{
    /// <summary>
    /// 满足公司的数据格式
    /// </summary>
    public class SimpleLayout : Winforms.Plugins.Shared.UserControlWithCallBack
    {
        protected System.Windows.Forms.GroupBox gb_SearchArea;
        /// <summary>
        /// Created in InitializeComponent and never replaced here, so it is non-null after
        /// construction; hosts set its EventPaging to load the first page.
        /// </summary>
        public SimpleGrid Grid;
        private System.ComponentModel.IContainer components = null;
        public SimpleLayout()
        {
            InitializeComponent();
            // Fill docking is applied after InitializeComponent, so the designer's fixed size no
            // longer governs the layout.
            this.Dock = DockStyle.Fill;
            this.BorderStyle = BorderStyle.None;
        }


        private UserControl _searchArea;
        /// <summary>
        /// The getter returns the control last assigned, which is the one the group box shows.
        /// </summary>
        public UserControl SearchArea
        {
            get
            {
                return _searchArea;
            }
            set
            {
                _searchArea = value;
                // Any previous search area is removed first, so the group box holds only the
                // newest control.
                this.gb_SearchArea.Controls.Clear();
                this.gb_SearchArea.Controls.Add(value);

            }
        }

        /// <summary>
        /// 清理正在使用的所有资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gb_SearchArea = new System.Windows.Forms.GroupBox();
            this.Grid = new SimpleGrid();
            this.SuspendLayout();
            // 
            // gb_SearchArea
            // 
            this.gb_SearchArea.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_SearchArea.Location = new System.Drawing.Point(0, 0);
            this.gb_SearchArea.Name = "gb_SearchArea";
            this.gb_SearchArea.Size = new System.Drawing.Size(648, 100);
            this.gb_SearchArea.TabIndex = 0;
            this.gb_SearchArea.TabStop = false;
            // 
            // Grid
            // 
            this.Grid.DataSource = null;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.Location = new System.Drawing.Point(0, 100);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(648, 367);
            this.Grid.TabIndex = 1;
            // 
            // SimpleLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.gb_SearchArea);
            this.Name = "SimpleLayout";
            this.Size = new System.Drawing.Size(648, 467);
            this.ResumeLayout(false);

        }

    }
}
