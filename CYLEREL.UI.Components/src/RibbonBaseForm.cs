/*
 * Base ribbon form whose ShowMessage does nothing unless a derived form overrides it.
 */
using DevExpress.XtraBars.Ribbon;

namespace CYLEREL.UI.Components
{
    /// <summary>
    /// 基础窗体
    /// </summary>
    public class RibbonBaseForm : RibbonForm
    {
        public virtual void ShowMessage(string message)
        {
        }
    }
}
