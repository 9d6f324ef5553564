/*
 * Lists the local printers and keeps custom paper sizes in a static dictionary keyed by printer
 * and paper name, which every CustomPaperSize instance shares.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;

namespace CYLEREL.UI.Components
{
    /// <summary>
    /// 打印设置确定后：打印机、纸张、边距
    /// </summary>
    public delegate void AfterPrintSettingClick(string printer, PaperSize paperSize, Margins margins);

    /// <summary>
    /// 本机打印机
    /// </summary>
    public static class LocalPrinter
    {
        public static string DefaultPrinter
        {
            // A new PrinterSettings starts on the system default printer, so its name is the
            // default printer's name.
            get { return new PrinterSettings().PrinterName; }
        }

        public static List<string> GetLocalPrinters()
        {
            return PrinterSettings.InstalledPrinters.Cast<string>().ToList();
        }
    }

    /// <summary>
    /// 按打印机保存的自定义纸张（宽高单位 0.01 厘米）；未保存的纸张在打印机自带纸张中按名称查找
    /// </summary>
    public class CustomPaperSize
    {
        private static readonly Dictionary<string, PaperSize> forms = new Dictionary<string, PaperSize>();

        public void SetPrintForm(string printerName, string paperName, float width, float height)
        {
            // Dividing by 2.54 turns hundredths of a centimetre into the hundredths of an inch
            // that PaperSize uses, truncated to whole units: 2100 by 2970 becomes 826 by 1169.
            forms[printerName + "|" + paperName] = new PaperSize(paperName, (int)(width / 2.54), (int)(height / 2.54));
        }

        public PaperSize GetPrintForm(string printerName, string paperName)
        {
            PaperSize size;
            if (forms.TryGetValue(printerName + "|" + paperName, out size)) return size;
            var settings = new PrinterSettings { PrinterName = printerName };
            // An invalid printer name, or no paper whose name matches exactly, gives null.
            return settings.IsValid ? settings.PaperSizes.Cast<PaperSize>().FirstOrDefault(p => p.PaperName == paperName) : null;
        }
    }
}
