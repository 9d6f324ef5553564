/*
 * Wraps the DevExpress GridControl without adding behaviour: construction only runs an empty
 * BeginInit/EndInit and suspend/resume layout cycle, and Dispose releases the designer container
 * before handing off to the base control.
 */
using System.ComponentModel;
using DevExpress.XtraGrid;

namespace CYLEREL.UI.Components
{
    /// <summary>
    /// 只是一个空壳
    /// </summary>
    public class DevGrid : GridControl
    {
        /// <summary>
        /// Remains null since InitializeComponent adds no components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public DevGrid()
        {
            InitializeComponent();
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
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
