using arvato.WebFrame.Infrastructure.Unity;
using Winforms.Plugins.Shared;
namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.Plugins
{
    /// <summary>
    /// Registered by name as an IPlugin, so the host discovers this screen through the container
    /// rather than by direct reference.
    /// </summary>
    [Regist(NameType = EnumNameType.Name, Type = typeof(IPlugin))]
    public class IncomeInfoPlugin : IPlugin
    {
        public IncomeInfoManagement.IncomeInfoManagement _IncomeInfoManagement;
        public IncomeInfoPlugin(IncomeInfoManagement.IncomeInfoManagement IncomeInfoManagement)
        {
            _IncomeInfoManagement = IncomeInfoManagement;
        }
        public string Name()
        {
            // The same string serves as the screen's title in the ControlTemplate.
            return "收款管理";
        }
        public ControlTemplate PluginControls()
        {
            return new ControlTemplate(Name(), null, _IncomeInfoManagement);
        }
    }
}
