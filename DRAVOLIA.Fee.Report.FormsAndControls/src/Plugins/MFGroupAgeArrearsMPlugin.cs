using arvato.WebFrame.Infrastructure.Unity;
using Winforms.Plugins.Shared;
namespace DRAVOLIA.Fee.Report.FormsAndControls.Plugins
{
    /// <summary>
    /// Registered by name as an IPlugin, so the host finds this report screen through the container.
    /// </summary>
    [Regist(NameType = EnumNameType.Name, Type = typeof(IPlugin))]
    public class MFGroupAgeArrearsMPlugin : IPlugin
    {
        public MF_AgeArrearsNew.MFGroupAgeArrearsM _MFGroupAgeArrearsM;
        public MFGroupAgeArrearsMPlugin(MF_AgeArrearsNew.MFGroupAgeArrearsM MFGroupAgeArrearsM)
        {
            _MFGroupAgeArrearsM = MFGroupAgeArrearsM;
        }
        public string Name()
        {
            return "集团欠费账龄分析（月）";
        }
        public ControlTemplate PluginControls()
        {
            return new ControlTemplate(Name(), null, _MFGroupAgeArrearsM);
        }
    }
}
