/*
 * A TreeListLookUpEdit whose construction sets the null-value text and builds a repository item
 * holding a combo button and a filterable 400 by 200 pixel tree list.
 */
using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace CYLEREL.UI.Components
{
    /// <summary>
    /// 满足公司数据TreeListLookUpEdit格式
    /// </summary>
    public class SimpleTreeListLookUpEdit : TreeListLookUpEdit
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit fProperties;
        private DevExpress.XtraTreeList.TreeList fPropertiesTreeList;

        public SimpleTreeListLookUpEdit()
        {
            // InitializeComponent is virtual, so a subclass override runs here, before the
            // subclass constructor body.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.Properties.NullText = "--请选择--";
            this.fProperties = new DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit();
            this.fPropertiesTreeList = new DevExpress.XtraTreeList.TreeList();
            ((System.ComponentModel.ISupportInitialize)(this.fProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fPropertiesTreeList)).BeginInit();
            this.SuspendLayout();
            // 
            // fProperties
            // 
            this.fProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fProperties.Name = "fProperties";
            this.fProperties.TreeList = this.fPropertiesTreeList;
            // 
            // fPropertiesTreeList
            // 
            this.fPropertiesTreeList.Location = new System.Drawing.Point(0, 0);
            this.fPropertiesTreeList.Name = "fPropertiesTreeList";
            this.fPropertiesTreeList.OptionsBehavior.EnableFiltering = true;
            this.fPropertiesTreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.fPropertiesTreeList.Size = new System.Drawing.Size(400, 200);
            this.fPropertiesTreeList.TabIndex = 0;
            ((System.ComponentModel.ISupportInitialize)(this.fProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fPropertiesTreeList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
