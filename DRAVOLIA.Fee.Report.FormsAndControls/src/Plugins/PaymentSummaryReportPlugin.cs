using arvato.WebFrame.Infrastructure.Unity;
using Winforms.Plugins.Shared;
namespace DRAVOLIA.Fee.Report.FormsAndControls.Plugins
{
    /// <summary>
    /// Registered by name as an IPlugin, so the host finds this report screen through the container.
    /// </summary>
    [Regist(NameType = EnumNameType.Name, Type = typeof(IPlugin))]
    public class PaymentSummaryReportPlugin : IPlugin
    {
        public MF_Payment.PaymentSummaryReport _PaymentSummaryReport;
        public PaymentSummaryReportPlugin(MF_Payment.PaymentSummaryReport PaymentSummaryReport)
        {
            _PaymentSummaryReport = PaymentSummaryReport;
        }
        public string Name()
        {
            return "收款汇总表";
        }
        public ControlTemplate PluginControls()
        {
            return new ControlTemplate(Name(), null, _PaymentSummaryReport);
        }
    }
}
