/*
 * Wraps an injected DicItemManagement control as a plugin, pairing it with a fixed title in a
 * ControlTemplate.
 */
using arvato.WebFrame.Infrastructure.Unity;
using Winforms.Plugins.Shared;
namespace DRAVOLIA.Fee.SystemSetting.Plugins
{
    [Regist(NameType = EnumNameType.Name, Type = typeof(IPlugin))]
    public class DicItemPlugin : IPlugin
    {
        public DicItemManagement _DicItemManagement;
        public DicItemPlugin(DicItemManagement DicItemManagement)
        {
            _DicItemManagement = DicItemManagement;
        }
        public string Name()
        {
            return "数据字典管理";
        }
        public ControlTemplate PluginControls()
        {
            // Calling Name() keeps the template's title identical to the plugin name; the second
            // argument is passed as null.
            return new ControlTemplate(Name(), null, _DicItemManagement);
        }
    }
}
