using arvato.WebFrame.Infrastructure.Unity;
using Winforms.Plugins.Shared;
namespace DRAVOLIA.Fee.DataBase.FormsAndControls.Plugins
{
    /// <summary>
    /// Registered by name as an IPlugin, so the host finds the batch charge standard screen
    /// through the container from the navigation bar's PluginName.
    /// </summary>
    [Regist(NameType = EnumNameType.Name, Type = typeof(IPlugin))]
    public class StandardSettingPlugin : IPlugin
    {
        public StandardSettingManagement _StandardSettingManagement;
        public StandardSettingPlugin(StandardSettingManagement StandardSettingManagement)
        {
            _StandardSettingManagement = StandardSettingManagement;
        }
        public string Name()
        {
            return "收费标准批量设置";
        }
        public ControlTemplate PluginControls()
        {
            return new ControlTemplate(Name(), null, _StandardSettingManagement);
        }
    }
}
