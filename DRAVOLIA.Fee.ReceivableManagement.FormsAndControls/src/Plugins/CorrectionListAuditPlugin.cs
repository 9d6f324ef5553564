using arvato.WebFrame.Infrastructure.Unity;
using Winforms.Plugins.Shared;
namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.Plugins
{
    /// <summary>
    /// Registered by name as an IPlugin, so the host discovers this screen through the container
    /// rather than by direct reference.
    /// </summary>
    [Regist(NameType = EnumNameType.Name, Type = typeof(IPlugin))]
    public class CorrectionListAuditPlugin : IPlugin
    {
        public CorrectionListSh.CorrectionListShPlugin _CorrectionListShPlugin;
        public CorrectionListAuditPlugin(CorrectionListSh.CorrectionListShPlugin CorrectionListShPlugin)
        {
            _CorrectionListShPlugin = CorrectionListShPlugin;
        }
        public string Name()
        {
            // The same string serves as the screen's title in the ControlTemplate.
            return "更正单审核";
        }
        public ControlTemplate PluginControls()
        {
            return new ControlTemplate(Name(), null, _CorrectionListShPlugin);
        }
    }
}
