/*
 * Builds the DeviceInfo XML string for EMF report output, adding page size and margins from a
 * per-template XML file in the user's local application data folder; when that file or its data is
 * missing, only the EMF output format is written.
 */
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace CYLEREL.UI.Components
{
    /// <summary>
    /// 报表输出为 EMF 图片时的 DeviceInfo：页面大小和边距取自该模板的打印设置（PrintSettings\{code}.xml，单位厘米）
    /// </summary>
    public class EMFDeviceInfo
    {
        private readonly string _code;

        public EMFDeviceInfo(string code)
        {
            _code = code;
        }

        public string DeviceInfoString
        {
            get
            {
                var sb = new StringBuilder("<DeviceInfo><OutputFormat>EMF</OutputFormat>");
                string path = Application.LocalUserAppDataPath + "\\PrintSettings\\" + _code + ".xml";
                if (System.IO.File.Exists(path))
                {
                    var ds = new DataSet();
                    ds.ReadXml(path);
                    // The table must be named after the code, and all six columns must exist,
                    // because row[name] throws for an unknown column.
                    var table = ds.Tables[_code];
                    if (table != null && table.Rows.Count > 0)
                    {
                        var row = table.Rows[0];
                        foreach (var name in new[] { "PageWidth", "PageHeight", "MarginTop", "MarginLeft", "MarginRight", "MarginBottom" })
                        {
                            // Each value is written as stored with a "cm" suffix, so a PageWidth
                            // of 21 gives <PageWidth>21cm</PageWidth>.
                            sb.AppendFormat("<{0}>{1}cm</{0}>", name, row[name]);
                        }
                    }
                }
                return sb.Append("</DeviceInfo>").ToString();
            }
        }
    }
}
