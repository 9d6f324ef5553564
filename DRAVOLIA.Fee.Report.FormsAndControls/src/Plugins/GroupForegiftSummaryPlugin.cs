using arvato.WebFrame.Infrastructure.Unity;
using Winforms.Plugins.Shared;
namespace DRAVOLIA.Fee.Report.FormsAndControls.Plugins
{
    /// <summary>
    /// Registered by name as an IPlugin, so the host finds this report screen through the container.
    /// </summary>
    [Regist(NameType = EnumNameType.Name, Type = typeof(IPlugin))]
    public class GroupForegiftSummaryPlugin : IPlugin
    {
        public ForegiftSummary.GroupForegiftSummary _GroupForegiftSummary;
        public GroupForegiftSummaryPlugin(ForegiftSummary.GroupForegiftSummary GroupForegiftSummary)
        {
            _GroupForegiftSummary = GroupForegiftSummary;
        }
        public string Name()
        {
            return "押金汇总表-集团";
        }
        public ControlTemplate PluginControls()
        {
            return new ControlTemplate(Name(), null, _GroupForegiftSummary);
        }
    }
}
