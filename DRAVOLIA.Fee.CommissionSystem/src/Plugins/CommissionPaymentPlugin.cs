/*
 * Wraps the injected CommissionPaymentManagement control as an IPlugin, registered by type name;
 * PluginControls pairs it with the constant title that Name returns.
 */
using System;
using Winforms.Plugins.Shared;
using System.Windows.Forms;
using DRAVOLIA.Fee.CommissionSystem.FormsAndControls;
using arvato.WebFrame.Infrastructure.Unity;

namespace DRAVOLIA.Fee.CommissionSystem.Plugins
{
    [Regist(Type = typeof(IPlugin), NameType = EnumNameType.TypeName)]
    public class CommissionPaymentPlugin : IPlugin
    {
        private CommissionPaymentManagement _commissionPaymentManagement;

        /// <summary>
        /// The control comes from the constructor and is held for the plugin's lifetime, so every
        /// template shares this one instance.
        /// </summary>
        public CommissionPaymentPlugin(CommissionPaymentManagement commissionPaymentManagement)
        {
            _commissionPaymentManagement = commissionPaymentManagement;
        }

        public string Name()
        {
            return "缴费历史";
        }

        public ControlTemplate PluginControls()
        {
            return new ControlTemplate(Name(), null, _commissionPaymentManagement);
        }
    }
}
