/*
 * Adds Enter-to-search to UserControlWithCallBack. After InitForProcessCmdKey registers a grid and
 * the popup editors to watch, pressing Enter calls the grid's Reload(true) unless one of those
 * popups is open.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;
using Winforms.Plugins.Shared;

namespace CYLEREL.UI.Components
{
    /// <summary>
    /// 回车键对当前页面及子页面无效，其他与UserControlWithCallBack相同
    /// </summary>
    public class UserControlWithCallBackCusmte : UserControlWithCallBack
    {
        public UserControlWithCallBackCusmte()
        {

        }

        private PopupBaseEdit[] popupList;
        private XtraGrid2 grid;

        /// <summary>
        /// 初始化监听回车查询按键
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="popupList"></param>
        public void InitForProcessCmdKey(XtraGrid2 grid, params PopupBaseEdit[] popupList)
        {
            this.grid = grid;
            this.popupList = popupList;
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter && grid != null && popupList != null)
            {
                // With any registered popup open, Enter triggers no reload; either way the key
                // still goes on to the base handler.
                if (popupList.Where(x => x.IsPopupOpen).Count() == 0)
                    grid.Reload(true);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
