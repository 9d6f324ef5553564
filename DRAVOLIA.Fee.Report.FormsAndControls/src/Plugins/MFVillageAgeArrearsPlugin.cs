using arvato.WebFrame.Infrastructure.Unity;
using Winforms.Plugins.Shared;
namespace DRAVOLIA.Fee.Report.FormsAndControls.Plugins
{
    /// <summary>
    /// Registered by name as an IPlugin, so the host finds this report screen through the container.
    /// </summary>
    [Regist(NameType = EnumNameType.Name, Type = typeof(IPlugin))]
    public class MFVillageAgeArrearsPlugin : IPlugin
    {
        public MF_AgeArrears.MFVillageAgeArrears _MFVillageAgeArrears;
        public MFVillageAgeArrearsPlugin(MF_AgeArrears.MFVillageAgeArrears MFVillageAgeArrears)
        {
            _MFVillageAgeArrears = MFVillageAgeArrears;
        }
        public string Name()
        {
            return "小区欠费账龄分析";
        }
        public ControlTemplate PluginControls()
        {
            return new ControlTemplate(Name(), null, _MFVillageAgeArrears);
        }
    }
}
