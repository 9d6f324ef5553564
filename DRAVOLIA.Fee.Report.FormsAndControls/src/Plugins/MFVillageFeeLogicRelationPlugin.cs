using arvato.WebFrame.Infrastructure.Unity;
using Winforms.Plugins.Shared;
namespace DRAVOLIA.Fee.Report.FormsAndControls.Plugins
{
    /// <summary>
    /// Registered by name as an IPlugin, so the host finds this report screen through the container.
    /// </summary>
    [Regist(NameType = EnumNameType.Name, Type = typeof(IPlugin))]
    public class MFVillageFeeLogicRelationPlugin : IPlugin
    {
        public MF_FeeLogicRelation.MFVillageFeeLogicRelation _MFVillageFeeLogicRelation;
        public MFVillageFeeLogicRelationPlugin(MF_FeeLogicRelation.MFVillageFeeLogicRelation MFVillageFeeLogicRelation)
        {
            _MFVillageFeeLogicRelation = MFVillageFeeLogicRelation;
        }
        public string Name()
        {
            return "小区费用逻辑关系表";
        }
        public ControlTemplate PluginControls()
        {
            return new ControlTemplate(Name(), null, _MFVillageFeeLogicRelation);
        }
    }
}
