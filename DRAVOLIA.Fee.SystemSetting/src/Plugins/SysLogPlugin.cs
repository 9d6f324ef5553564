using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.SystemSetting.FormsAndControls;
using Winforms.Plugins.Shared;
namespace DRAVOLIA.Fee.SystemSetting.Plugins
{
    /// <summary>
    /// Registered by name as an IPlugin, so the host discovers the system log screen through the
    /// container.
    /// </summary>
    [Regist(NameType = EnumNameType.Name, Type = typeof(IPlugin))]
    public class SysLogPlugin : IPlugin
    {
        public SysLogManagement _SysLogManagement;
        public SysLogPlugin(SysLogManagement SysLogManagement)
        {
            _SysLogManagement = SysLogManagement;
        }
        public string Name()
        {
            return "系统日志";
        }
        public ControlTemplate PluginControls()
        {
            return new ControlTemplate(Name(), null, _SysLogManagement);
        }
    }
}
