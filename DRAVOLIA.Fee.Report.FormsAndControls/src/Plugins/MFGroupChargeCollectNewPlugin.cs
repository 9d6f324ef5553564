using arvato.WebFrame.Infrastructure.Unity;
using Winforms.Plugins.Shared;
namespace DRAVOLIA.Fee.Report.FormsAndControls.Plugins
{
    /// <summary>
    /// Registered by name as an IPlugin, so the host finds this report screen through the container.
    /// </summary>
    [Regist(NameType = EnumNameType.Name, Type = typeof(IPlugin))]
    public class MFGroupChargeCollectNewPlugin : IPlugin
    {
        public MF_ChargeCollectionNew.MFGroupChargeCollectNew _MFGroupChargeCollectNew;
        public MFGroupChargeCollectNewPlugin(MF_ChargeCollectionNew.MFGroupChargeCollectNew MFGroupChargeCollectNew)
        {
            _MFGroupChargeCollectNew = MFGroupChargeCollectNew;
        }
        public string Name()
        {
            return "集团收费汇总表";
        }
        public ControlTemplate PluginControls()
        {
            return new ControlTemplate(Name(), null, _MFGroupChargeCollectNew);
        }
    }
}
