using arvato.WebFrame.Infrastructure.Unity;
using Winforms.Plugins.Shared;
namespace DRAVOLIA.Fee.Report.FormsAndControls.Plugins
{
    /// <summary>
    /// Registered by name as an IPlugin, so the host finds this report screen through the container.
    /// </summary>
    [Regist(NameType = EnumNameType.Name, Type = typeof(IPlugin))]
    public class EasSfyFeeBalancePlugin : IPlugin
    {
        public EasSfyFeeBalance.EasSfyFeeBalance _EasSfyFeeBalance;
        public EasSfyFeeBalancePlugin(EasSfyFeeBalance.EasSfyFeeBalance EasSfyFeeBalance)
        {
            _EasSfyFeeBalance = EasSfyFeeBalance;
        }
        public string Name()
        {
            return "费用余额对账表";
        }
        public ControlTemplate PluginControls()
        {
            return new ControlTemplate(Name(), null, _EasSfyFeeBalance);
        }
    }
}
