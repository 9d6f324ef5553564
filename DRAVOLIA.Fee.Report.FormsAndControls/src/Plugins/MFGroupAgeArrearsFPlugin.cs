using arvato.WebFrame.Infrastructure.Unity;
using Winforms.Plugins.Shared;
namespace DRAVOLIA.Fee.Report.FormsAndControls.Plugins
{
    /// <summary>
    /// Registered by name as an IPlugin, so the host finds this report screen through the container.
    /// </summary>
    [Regist(NameType = EnumNameType.Name, Type = typeof(IPlugin))]
    public class MFGroupAgeArrearsFPlugin : IPlugin
    {
        public MF_AgeArrearsNew.MFGroupAgeArrearsF _MFGroupAgeArrearsF;
        public MFGroupAgeArrearsFPlugin(MF_AgeArrearsNew.MFGroupAgeArrearsF MFGroupAgeArrearsF)
        {
            _MFGroupAgeArrearsF = MFGroupAgeArrearsF;
        }
        public string Name()
        {
            return "集团欠费账龄分析（费项）";
        }
        public ControlTemplate PluginControls()
        {
            return new ControlTemplate(Name(), null, _MFGroupAgeArrearsF);
        }
    }
}
