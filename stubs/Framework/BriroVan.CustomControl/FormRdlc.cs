// Stand-in for the maker's framework (not available): written from this project's callers.
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace BriroVan.CustomControl
{
    /// <summary>Report preview window: one report viewer filling the form.</summary>
    public class FormRdlc : Form
    {
        public ReportViewer reportViewer1 = new ReportViewer { Dock = DockStyle.Fill };

        public FormRdlc()
        {
            Controls.Add(reportViewer1);
            Size = new System.Drawing.Size(900, 650);
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>Raised when the viewer starts printing.</summary>
        public event ReportPrintEventHandler PrintingBegin
        {
            add { reportViewer1.PrintingBegin += value; }
            remove { reportViewer1.PrintingBegin -= value; }
        }
    }
}
