/*
 * Exposes the injected CommissionAdjustmentManagement control as a plugin: Regist registers the
 * class under IPlugin, keyed by type name, and PluginControls packages the fixed name with that
 * control.
 */
using System;
using Winforms.Plugins.Shared;
using System.Windows.Forms;
using DRAVOLIA.Fee.CommissionSystem.FormsAndControls;
using arvato.WebFrame.Infrastructure.Unity;

namespace DRAVOLIA.Fee.CommissionSystem.Plugins
{
    [Regist(Type = typeof(IPlugin), NameType = EnumNameType.TypeName)]
    public class CommissionAdjustmentPlugin : IPlugin
    {
        private CommissionAdjustmentManagement _commissionAdjustmentManagement;

        public CommissionAdjustmentPlugin(CommissionAdjustmentManagement commissionAdjustmentManagement)
        {
            _commissionAdjustmentManagement = commissionAdjustmentManagement;
        }

        public string Name()
        {
            return "应收调整管理";
        }

        public ControlTemplate PluginControls()
        {
            // Reuses Name() so the template title matches the plugin name; each call wraps the
            // same control instance that the constructor received.
            return new ControlTemplate(Name(), null, _commissionAdjustmentManagement);
        }
    }
}
