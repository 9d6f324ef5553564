/*
 * Publishes the injected CommissionReceivableManagement control as an IPlugin, registered under
 * its type name; PluginControls combines the literal name with that control in a ControlTemplate.
 */
using System;
using Winforms.Plugins.Shared;
using System.Windows.Forms;
using DRAVOLIA.Fee.CommissionSystem.FormsAndControls;
using arvato.WebFrame.Infrastructure.Unity;

namespace DRAVOLIA.Fee.CommissionSystem.Plugins
{
    [Regist(Type = typeof(IPlugin), NameType = EnumNameType.TypeName)]
    public class CommissionReceivablePlugin : IPlugin
    {
        private CommissionReceivableManagement _commissionReceivableManagement;

        public CommissionReceivablePlugin(CommissionReceivableManagement commissionReceivableManagement)
        {
            _commissionReceivableManagement = commissionReceivableManagement;
        }

        public string Name()
        {
            return "应收费用管理";
        }

        public ControlTemplate PluginControls()
        {
            // The title comes from Name(), so changing the returned literal also changes the
            // template title; the control is the instance given to the constructor.
            return new ControlTemplate(Name(), null, _commissionReceivableManagement);
        }
    }
}
