// Stand-in for Microsoft.Reporting.WinForms (not available): keeps a report's data and parameters and lays them out as plain text, written from this project's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public string Name { get; set; }
        public StringCollection Values { get; } = new StringCollection();
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class Warning
    {
        public string Message { get; set; }
    }

    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    /// <summary>
    /// A report: the RDLC file is not rendered; its parameters and data sources are laid out as
    /// text lines (parameters first, then each data source as a table).
    /// </summary>
    public class LocalReport
    {
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        public string ReportPath { get; set; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        public IList<ReportParameter> Parameters
        {
            get { return parameters; }
        }

        /// <summary>Sets the parameters; one with the name of an earlier one replaces it.</summary>
        public void SetParameters(IEnumerable<ReportParameter> values)
        {
            foreach (var p in values)
            {
                parameters.RemoveAll(x => x.Name == p.Name);
                parameters.Add(p);
            }
        }

        /// <summary>The rows of a data source as text cells; the first row holds the field names.</summary>
        public static List<string[]> Table(ReportDataSource source)
        {
            var list = ListBindingHelper.GetList(source.Value) as System.Collections.IList ?? new object[0];
            var fields = ListBindingHelper.GetListItemProperties(source.Value).Cast<PropertyDescriptor>().ToList();
            var rows = new List<string[]> { fields.Select(f => f.Name).ToArray() };
            foreach (var row in list) rows.Add(fields.Select(f => Convert.ToString(f.GetValue(row))).ToArray());
            return rows;
        }

        public List<string> ToLines()
        {
            var lines = new List<string> { Path.GetFileNameWithoutExtension(ReportPath ?? "") };
            lines.AddRange(parameters.Select(p => p.Name + ": " + string.Join(", ", p.Values.Cast<string>())));
            foreach (var source in DataSources)
            {
                lines.Add("");
                lines.Add("[" + source.Name + "]");
                lines.AddRange(Table(source).Select(r => string.Join(" | ", r)));
            }
            return lines;
        }

        /// <summary>
        /// Lays the report out on pages and writes each page as an EMF (text as filled outlines)
        /// into a stream from the callback. Page size and margins come from the device info
        /// (PageWidth, PageHeight, MarginTop, MarginLeft in cm or in; letter size by default).
        /// </summary>
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            warnings = new Warning[0];
            float width = Length(deviceInfo, "PageWidth", 8.5f), height = Length(deviceInfo, "PageHeight", 11f);
            float left = Length(deviceInfo, "MarginLeft", 0.5f), top = Length(deviceInfo, "MarginTop", 0.5f);
            var pages = PlainPages.Split(ToLines(), (int)((height - 2 * top) * 100), PlainPages.LineHeight);
            for (int i = 0; i < pages.Count; i++)
            {
                var stream = createStream("page" + (i + 1), "emf", null, "image/x-emf", true);
                Emf.Write(stream, pages[i], width, height, left, top);
            }
        }

        /// <summary>A length of the device info in inches.</summary>
        private static float Length(string deviceInfo, string name, float fallback)
        {
            var m = Regex.Match(deviceInfo ?? "", "<" + name + @">\s*([0-9.]+)\s*(cm|in|mm)?\s*<");
            if (!m.Success) return fallback;
            float v = float.Parse(m.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
            return m.Groups[2].Value == "cm" ? v / 2.54f : m.Groups[2].Value == "mm" ? v / 25.4f : v;
        }
    }

    /// <summary>Splits text lines into pages and draws a page.</summary>
    internal static class PlainPages
    {
        public static readonly Font Font = new Font(FontFamily.GenericMonospace, 9f);
        public const int LineHeight = 16;

        /// <summary>Lines per page for a printable height in hundredths of an inch.</summary>
        public static List<List<string>> Split(List<string> lines, int printableHeight, int lineHeight)
        {
            int perPage = Math.Max(printableHeight / lineHeight, 1);
            var pages = new List<List<string>>();
            for (int i = 0; i < lines.Count; i += perPage) pages.Add(lines.Skip(i).Take(perPage).ToList());
            if (pages.Count == 0) pages.Add(new List<string>());
            return pages;
        }
    }

    /// <summary>Writes a page as an enhanced metafile whose text is a filled path (EMF path records).</summary>
    internal static class Emf
    {
        private const int Dpi = 300;

        public static void Write(Stream stream, List<string> lines, float widthIn, float heightIn, float leftIn, float topIn)
        {
            var body = new MemoryStream();
            var w = new BinaryWriter(body);
            int records = 0;
            Action<int, int[]> record = (type, values) => { w.Write(type); w.Write(8 + 4 * values.Length); foreach (var v in values) w.Write(v); records++; };
            record(39, new[] { 1, 0, 0, 0 });             // EMR_CREATEBRUSHINDIRECT: handle 1, solid black
            record(37, new[] { 1 });                      // EMR_SELECTOBJECT
            record(59, new int[0]);                       // EMR_BEGINPATH
            using (var path = new System.Drawing.Drawing2D.GraphicsPath())
            {
                float scale = Dpi / 100f;
                for (int i = 0; i < lines.Count; i++)
                    path.AddString(lines[i], PlainPages.Font.FontFamily, 0, PlainPages.Font.Size * Dpi / 72f, new PointF(leftIn * Dpi, topIn * Dpi + i * PlainPages.LineHeight * scale), StringFormat.GenericTypographic);
                path.Flatten();
                if (path.PointCount > 0)
                {
                    var pts = path.PathPoints;
                    var types = path.PathTypes;
                    for (int i = 0; i < pts.Length; i++)
                    {
                        bool start = (types[i] & 0x07) == 0;
                        if (start && i > 0) record(61, new int[0]);                           // EMR_CLOSEFIGURE
                        record(start ? 27 : 54, new[] { (int)pts[i].X, (int)pts[i].Y });    // EMR_MOVETOEX / EMR_LINETO
                    }
                    record(61, new int[0]);
                }
            }
            record(60, new int[0]);                       // EMR_ENDPATH
            int wPx = (int)(widthIn * Dpi), hPx = (int)(heightIn * Dpi);
            record(62, new[] { 0, 0, wPx - 1, hPx - 1 }); // EMR_FILLPATH
            record(14, new[] { 0, 16, 20 });              // EMR_EOF

            var h = new BinaryWriter(stream);
            int mmW = (int)(widthIn * 25.4f), mmH = (int)(heightIn * 25.4f);
            foreach (var v in new[] { 1, 88, 0, 0, wPx - 1, hPx - 1, 0, 0, mmW * 100, mmH * 100, 0x464D4520, 0x10000, 88 + (int)body.Length, records + 1 }) h.Write(v);
            h.Write((short)2);
            h.Write((short)0);
            foreach (var v in new[] { 0, 0, 0, wPx, hPx, mmW, mmH }) h.Write(v);
            body.WriteTo(stream);
            h.Flush();
        }
    }
}
