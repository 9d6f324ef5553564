using arvato.WebFrame.Infrastructure.Unity;
using Winforms.Plugins.Shared;
namespace DRAVOLIA.Fee.Report.FormsAndControls.Plugins
{
    /// <summary>
    /// Registered by name as an IPlugin, so the host finds this report screen through the container.
    /// </summary>
    [Regist(NameType = EnumNameType.Name, Type = typeof(IPlugin))]
    public class FChargeSummaryReportPlugin : IPlugin
    {
        public MF_ChargeSummary.FChargeSummaryReport _FChargeSummaryReport;
        public FChargeSummaryReportPlugin(MF_ChargeSummary.FChargeSummaryReport FChargeSummaryReport)
        {
            _FChargeSummaryReport = FChargeSummaryReport;
        }
        public string Name()
        {
            return "物业费明细表";
        }
        public ControlTemplate PluginControls()
        {
            return new ControlTemplate(Name(), null, _FChargeSummaryReport);
        }
    }
}
