using arvato.WebFrame.Infrastructure.Unity;
using Winforms.Plugins.Shared;
namespace DRAVOLIA.Fee.Report.FormsAndControls.Plugins
{
    /// <summary>
    /// Registered by name as an IPlugin, so the host finds this report screen through the container.
    /// </summary>
    [Regist(NameType = EnumNameType.Name, Type = typeof(IPlugin))]
    public class VillageForegiftSummaryPlugin : IPlugin
    {
        public ForegiftSummary.VillageForegiftSummary _VillageForegiftSummary;
        public VillageForegiftSummaryPlugin(ForegiftSummary.VillageForegiftSummary VillageForegiftSummary)
        {
            _VillageForegiftSummary = VillageForegiftSummary;
        }
        public string Name()
        {
            return "押金汇总表-小区";
        }
        public ControlTemplate PluginControls()
        {
            return new ControlTemplate(Name(), null, _VillageForegiftSummary);
        }
    }
}
