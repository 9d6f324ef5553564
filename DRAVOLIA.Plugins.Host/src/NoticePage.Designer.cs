using System.ComponentModel;

namespace DRAVOLIA.Plugins.Host
{
    partial class NoticePage
    {
        IContainer components;
        #region Designer generated code
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // NoticePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NoticePage";
            this.Size = new System.Drawing.Size(760, 427);
            this.ResumeLayout(false);

        }
    }
}
