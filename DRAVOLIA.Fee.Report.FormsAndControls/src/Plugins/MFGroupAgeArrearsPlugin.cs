using arvato.WebFrame.Infrastructure.Unity;
using Winforms.Plugins.Shared;
namespace DRAVOLIA.Fee.Report.FormsAndControls.Plugins
{
    /// <summary>
    /// Registered by name as an IPlugin, so the host finds this report screen through the container.
    /// </summary>
    [Regist(NameType = EnumNameType.Name, Type = typeof(IPlugin))]
    public class MFGroupAgeArrearsPlugin : IPlugin
    {
        public MF_AgeArrears.MFGroupAgeArrears _MFGroupAgeArrears;
        public MFGroupAgeArrearsPlugin(MF_AgeArrears.MFGroupAgeArrears MFGroupAgeArrears)
        {
            _MFGroupAgeArrears = MFGroupAgeArrears;
        }
        public string Name()
        {
            return "集团欠费账龄分析";
        }
        public ControlTemplate PluginControls()
        {
            return new ControlTemplate(Name(), null, _MFGroupAgeArrears);
        }
    }
}
