/*
 * Pairs the user control a plugin supplies with a menu strip item; the constructor stores only the
 * control.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Winforms.Plugins.Shared;

namespace Winforms.Plugins.Shared
{
    public class ControlTemplate
    {
        public UserControlWithCallBack UserControlContainer;
        /// <summary>
        /// The constructor does not assign this, so it stays null until a caller sets it.
        /// </summary>
        public ToolStripMenuItem MenuStripItemContainer;

        public ControlTemplate(string name, List<string> dropDownMenuItemNames, UserControlWithCallBack pluginUserControl)
        {
            UserControlContainer = pluginUserControl;
        }
    }
}
