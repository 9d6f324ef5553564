// Stand-in for DevExpress printing options (not available): the export options the screens make, written from this project's callers.
namespace DevExpress.XtraPrinting
{
    /// <summary>Options of an .xls export; the screens make them and export with the defaults.</summary>
    public class XlsExportOptions
    {
    }
}
