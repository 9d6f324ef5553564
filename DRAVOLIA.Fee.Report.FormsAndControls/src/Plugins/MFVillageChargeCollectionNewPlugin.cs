using arvato.WebFrame.Infrastructure.Unity;
using Winforms.Plugins.Shared;
namespace DRAVOLIA.Fee.Report.FormsAndControls.Plugins
{
    /// <summary>
    /// Registered by name as an IPlugin, so the host finds this report screen through the container.
    /// </summary>
    [Regist(NameType = EnumNameType.Name, Type = typeof(IPlugin))]
    public class MFVillageChargeCollectionNewPlugin : IPlugin
    {
        public MF_ChargeCollectionNew.MFVillageChargeCollectionNew _MFVillageChargeCollectionNew;
        public MFVillageChargeCollectionNewPlugin(MF_ChargeCollectionNew.MFVillageChargeCollectionNew MFVillageChargeCollectionNew)
        {
            _MFVillageChargeCollectionNew = MFVillageChargeCollectionNew;
        }
        public string Name()
        {
            return "小区收费汇总表";
        }
        public ControlTemplate PluginControls()
        {
            return new ControlTemplate(Name(), null, _MFVillageChargeCollectionNew);
        }
    }
}
