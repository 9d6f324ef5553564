using System.Drawing;

namespace DRAVOLIA.Fee.DataBase.Properties
{
    /// <summary>
    /// Images of this part's forms. Their art is missing: each is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// 添加（FrmFinancialSubject 右移按钮）
        /// </summary>
        internal static Bitmap u318
        {
            get { return new Bitmap(32, 32); }
        }

        /// <summary>
        /// 移除（FrmFinancialSubject 左移按钮）
        /// </summary>
        internal static Bitmap u320
        {
            get { return new Bitmap(32, 32); }
        }
    }
}
