// Stand-in for the DevExpress pivot grid (not available): row fields group the data source, data fields are summed per group, shown in a DataGridView; written from this project's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
    public enum PivotSortOrder { Ascending, Descending }
    public enum PivotGridValueType { Value, Total, GrandTotal }
    /// <summary>Unbound expressions are always worked out over the summed fields here, whatever the mode.</summary>
    public enum UnboundExpressionMode { Default, DataSource, UseSummaryValues, UseAggregateFunctions }

    /// <summary>A field of the pivot: its Area and AreaIndex place it; a data field without FieldName computes UnboundExpression.</summary>
    public class PivotGridField
    {
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public PivotArea Area { get; set; }
        /// <summary>Position within its area; -1 (not set) places it after the others.</summary>
        public int AreaIndex { get; set; } = -1;
        public int Width { get; set; }
        /// <summary>A hidden field takes no part in the pivot.</summary>
        public bool Visible { get; set; } = true;
        public PivotSortOrder SortOrder { get; set; }
        public PivotGridFieldOptions Options { get; } = new PivotGridFieldOptions();
        /// <summary>Arithmetic over summed fields: [FieldName] or Sum([FieldName]), numbers, + - * /, brackets and Iif(a = b, then, else).</summary>
        public string UnboundExpression { get; set; }
        public UnboundExpressionMode UnboundExpressionMode { get; set; }
        public FormatInfo CellFormat { get; } = new FormatInfo();

        public override string ToString()
        {
            return Caption ?? FieldName ?? Name;
        }
    }

    public class PivotGridFieldCollection : Collection<PivotGridField>
    {
        public void AddRange(PivotGridField[] fields)
        {
            foreach (var f in fields) Add(f);
        }

        /// <summary>Moves the field to the position within its area, the others of the area keeping their order around it.</summary>
        public void SetFieldIndex(PivotGridField field, int index)
        {
            var area = InArea(field.Area).Where(f => f != field).ToList();
            area.Insert(Math.Max(0, Math.Min(index, area.Count)), field);
            for (int i = 0; i < area.Count; i++) area[i].AreaIndex = i;
        }

        /// <summary>The fields of an area in AreaIndex order (unset last, then in collection order).</summary>
        internal List<PivotGridField> InArea(PivotArea area)
        {
            return this.Where(f => f.Area == area && f.Visible).Select((f, i) => new { f, i }).OrderBy(x => x.f.AreaIndex < 0 ? int.MaxValue : x.f.AreaIndex).ThenBy(x => x.i).Select(x => x.f).ToList();
        }
    }

    public class PivotGridFieldOptions
    {
        public DefaultBoolean AllowFilter { get; set; }
        public DefaultBoolean AllowFilterBySummary { get; set; }
        public DefaultBoolean AllowHide { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowSortBySummary { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class PivotGridOptionsView
    {
        public bool ShowDataHeaders { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowFilterHeaders { get; set; } = true;
        public bool ShowColumnGrandTotalHeader { get; set; } = true;
        public bool ShowColumnGrandTotals { get; set; } = true;
        public bool ShowRowGrandTotals { get; set; } = true;
        public bool ShowFilterSeparatorBar { get; set; } = true;
    }

    public class PivotGridPageSettings
    {
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public bool Landscape { get; set; }
    }

    public class PivotGridOptionsPrint
    {
        public PivotGridPageSettings PageSettings { get; } = new PivotGridPageSettings();
    }

    public class PivotGridOptionsCustomization
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class PivotGridOptionsSelection
    {
        public bool CellSelection { get; set; } = true;
    }

    public class PivotGridOptionsFilterPopup
    {
        public bool AllowContextMenu { get; set; } = true;
        public bool ShowToolbar { get; set; } = true;
    }

    public class PivotGridOptionsMenu
    {
        public bool EnableFieldValueMenu { get; set; } = true;
        public bool EnableHeaderAreaMenu { get; set; } = true;
        public bool EnableHeaderMenu { get; set; } = true;
    }

    public class PivotGridOptionsLayoutColumns
    {
        public bool AddNewColumns { get; set; } = true;
        public bool RemoveOldColumns { get; set; } = true;
    }

    public class PivotGridOptionsLayout
    {
        public PivotGridOptionsLayoutColumns Columns { get; } = new PivotGridOptionsLayoutColumns();
    }

    /// <summary>A data cell: ColumnIndex is the data field's place among the data fields, RowIndex the shown row's.</summary>
    public class PivotCellEventArgs : EventArgs
    {
        internal PivotCellEventArgs(PivotGridField dataField, int columnIndex, int rowIndex, PivotGridValueType rowValueType, object value)
        {
            DataField = dataField;
            ColumnIndex = columnIndex;
            RowIndex = rowIndex;
            RowValueType = rowValueType;
            Value = value;
        }

        public PivotGridField DataField { get; }
        public int ColumnIndex { get; }
        public int RowIndex { get; }
        public PivotGridValueType RowValueType { get; }
        public object Value { get; protected internal set; }
    }

    /// <summary>Raised for each data cell once its summary is made; a handler may replace the value.</summary>
    public class PivotCellValueEventArgs : PivotCellEventArgs
    {
        internal PivotCellValueEventArgs(PivotGridField dataField, int columnIndex, int rowIndex, PivotGridValueType rowValueType, object value)
            : base(dataField, columnIndex, rowIndex, rowValueType, value)
        {
        }

        public new object Value
        {
            get { return base.Value; }
            set { base.Value = value; }
        }
    }

    public delegate void PivotCustomDrawCellEventHandler(object sender, PivotCustomDrawCellEventArgs e);

    /// <summary>Raised before a data cell is shown; the Appearance colours apply to that cell.</summary>
    public class PivotCustomDrawCellEventArgs : PivotCellEventArgs
    {
        internal PivotCustomDrawCellEventArgs(PivotCellEventArgs cell)
            : base(cell.DataField, cell.ColumnIndex, cell.RowIndex, cell.RowValueType, cell.Value)
        {
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void PivotFieldDisplayTextEventHandler(object sender, PivotFieldDisplayTextEventArgs e);

    /// <summary>The text of a row value, of a group total ("value Total") or of the grand total ("Grand Total").</summary>
    public class PivotFieldDisplayTextEventArgs : EventArgs
    {
        internal PivotFieldDisplayTextEventArgs(PivotGridField field, object value, PivotGridValueType valueType, string displayText)
        {
            Field = field;
            Value = value;
            ValueType = valueType;
            DisplayText = displayText;
        }

        public PivotGridField Field { get; }
        public object Value { get; }
        public PivotGridValueType ValueType { get; }
        public string DisplayText { get; set; }
    }

    public class PivotGridCells
    {
        private readonly PivotGridControl owner;

        internal PivotGridCells(PivotGridControl owner)
        {
            this.owner = owner;
        }

        /// <summary>The cell as shown: its summary after the CustomCellValue handlers.</summary>
        public PivotCellEventArgs GetCellInfo(int columnIndex, int rowIndex)
        {
            return owner.Cell(columnIndex, rowIndex);
        }
    }

    /// <summary>
    /// Pivot over DataSource (a list): the row fields nest the records into groups sorted by value, each
    /// group of several sub-groups ends with a total row, the last row is the grand total; each data field
    /// is one column, the sum of its field over the row's records.
    /// </summary>
    public class PivotGridControl : UserControl, ISupportInitialize
    {
        private object dataSource;
        private List<Line> lines = new List<Line>();
        private List<PivotGridField> rowFields = new List<PivotGridField>(), dataFields = new List<PivotGridField>();
        private PivotCellEventArgs[,] cells;
        private bool[,] computing;
        private readonly DataGridView inner = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            BackgroundColor = SystemColors.Window,
        };

        private class Line
        {
            public PivotGridValueType Type;
            public int Level;
            public object[] Values;
            public List<object> Records;
        }

        public PivotGridControl()
        {
            Controls.Add(inner);
            Cells = new PivotGridCells(this);
        }

        public PivotGridFieldCollection Fields { get; } = new PivotGridFieldCollection();
        public PivotGridCells Cells { get; }
        /// <summary>
        /// Of these options, this stub reads only OptionsView.ShowRowGrandTotals and the paper kind
        /// and orientation in OptionsPrint. The others are kept but have no effect, unlike in
        /// DevExpress.
        /// </summary>
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public PivotGridOptionsPrint OptionsPrint { get; } = new PivotGridOptionsPrint();
        public PivotGridOptionsCustomization OptionsCustomization { get; } = new PivotGridOptionsCustomization();
        public PivotGridOptionsSelection OptionsSelection { get; } = new PivotGridOptionsSelection();
        public PivotGridOptionsLayout OptionsLayout { get; } = new PivotGridOptionsLayout();
        public PivotGridOptionsFilterPopup OptionsFilterPopup { get; } = new PivotGridOptionsFilterPopup();
        public PivotGridOptionsMenu OptionsMenu { get; } = new PivotGridOptionsMenu();

        public event PivotFieldDisplayTextEventHandler FieldValueDisplayText;
        public event EventHandler<PivotCellValueEventArgs> CustomCellValue;
        public event PivotCustomDrawCellEventHandler CustomDrawCell;

        /// <summary>The records (a list, or null for none); set from any thread, shown on the control's.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (IsHandleCreated && InvokeRequired) Invoke((Action)RefreshData);
                else RefreshData();
            }
        }

        /// <summary>Regroups the records by the fields as they are now and shows the result.</summary>
        public void RefreshData()
        {
            // Only row and data fields are read. This stub ignores fields in ColumnArea and
            // FilterArea, whereas DevExpress spreads column field values across columns and
            // filters by filter fields.
            rowFields = Fields.InArea(PivotArea.RowArea);
            dataFields = Fields.InArea(PivotArea.DataArea);
            var records = (DataHelper.GetList(dataSource) ?? new object[0]).Cast<object>().ToList();
            lines = new List<Line>();
            if (records.Count > 0)
            {
                if (rowFields.Count > 0) AddLines(records, 0, new object[0]);
                if (OptionsView.ShowRowGrandTotals || rowFields.Count == 0)
                    lines.Add(new Line { Type = PivotGridValueType.GrandTotal, Level = -1, Values = new object[0], Records = records });
            }
            cells = new PivotCellEventArgs[dataFields.Count, lines.Count];
            computing = new bool[dataFields.Count, lines.Count];
            Show();
        }

        private void AddLines(List<object> records, int level, object[] prefix)
        {
            var field = rowFields[level];
            var groups = records.GroupBy(r => DataHelper.GetValue(r, field.FieldName)).ToList();
            var sorted = field.SortOrder == PivotSortOrder.Descending ? groups.OrderByDescending(g => g.Key, Comparer<object>.Create(CompareValues)) : groups.OrderBy(g => g.Key, Comparer<object>.Create(CompareValues));
            foreach (var g in sorted)
            {
                var values = prefix.Concat(new[] { g.Key }).ToArray();
                if (level == rowFields.Count - 1)
                {
                    lines.Add(new Line { Type = PivotGridValueType.Value, Level = level, Values = values, Records = g.ToList() });
                    continue;
                }
                AddLines(g.ToList(), level + 1, values);
                if (g.Select(r => DataHelper.GetValue(r, rowFields[level + 1].FieldName)).Distinct().Count() > 1)
                    lines.Add(new Line { Type = PivotGridValueType.Total, Level = level, Values = values, Records = g.ToList() });
            }
        }

        private static int CompareValues(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a is IComparable && a.GetType() == b.GetType()) return ((IComparable)a).CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        /// <summary>The cell's value: the sum (or the expression over sums), then the CustomCellValue handlers; null outside the pivot.</summary>
        internal PivotCellEventArgs Cell(int column, int row)
        {
            if (cells == null || column < 0 || row < 0 || column >= dataFields.Count || row >= lines.Count)
                return new PivotCellEventArgs(null, column, row, PivotGridValueType.Value, null);
            if (cells[column, row] != null) return cells[column, row];
            var field = dataFields[column];
            var line = lines[row];
            // Each data cell here is a plain sum, or an expression over sums. This stub has no
            // SummaryType, so the count, average, minimum and maximum summaries that DevExpress
            // offers cannot be had.
            var args = new PivotCellValueEventArgs(field, column, row, line.Type, Summary(field, line.Records));
            if (computing[column, row]) return args;
            computing[column, row] = true;
            CustomCellValue?.Invoke(this, args);
            computing[column, row] = false;
            return cells[column, row] = args;
        }

        private static object Summary(PivotGridField field, List<object> records)
        {
            if (string.IsNullOrEmpty(field.FieldName) && !string.IsNullOrEmpty(field.UnboundExpression))
                return Expression.Evaluate(field.UnboundExpression, name => Sum(records, name));
            return Sum(records, field.FieldName);
        }

        /// <summary>The sum of the field's numeric values over the records; null when none has one.</summary>
        private static decimal? Sum(List<object> records, string fieldName)
        {
            decimal total = 0;
            bool any = false;
            foreach (var r in records)
            {
                var v = DataHelper.GetValue(r, fieldName);
                if (v == null || v is string || !(v is IConvertible)) continue;
                total += Convert.ToDecimal(v, CultureInfo.InvariantCulture);
                any = true;
            }
            return any ? total : (decimal?)null;
        }

        private string ValueText(PivotGridField field, object value, PivotGridValueType type)
        {
            string text = type == PivotGridValueType.GrandTotal ? "Grand Total" : Convert.ToString(value) + (type == PivotGridValueType.Total ? " Total" : "");
            var args = new PivotFieldDisplayTextEventArgs(field, value, type, text);
            FieldValueDisplayText?.Invoke(this, args);
            return args.DisplayText;
        }

        private static string CellText(PivotGridField field, object value)
        {
            return value is IFormattable && !string.IsNullOrEmpty(field.CellFormat.FormatString) ? field.CellFormat.Format(value) : Convert.ToString(value);
        }

        /// <summary>The shown table: a header of the fields' captions, then per row the row values and the data cells.</summary>
        private List<object[]> Table()
        {
            var table = new List<object[]> { rowFields.Concat(dataFields).Select(f => (object)f.ToString()).ToArray() };
            for (int r = 0; r < lines.Count; r++)
            {
                var line = lines[r];
                var row = new object[rowFields.Count + dataFields.Count];
                if (line.Type == PivotGridValueType.GrandTotal)
                    row[0] = rowFields.Count > 0 ? ValueText(rowFields[0], null, line.Type) : null;
                else if (line.Type == PivotGridValueType.Total)
                    row[line.Level] = ValueText(rowFields[line.Level], line.Values[line.Level], line.Type);
                else
                    for (int l = 0; l <= line.Level; l++)
                        if (r == 0 || lines[r - 1].Type != PivotGridValueType.Value || !line.Values.Take(l + 1).SequenceEqual(lines[r - 1].Values.Take(l + 1)))
                            row[l] = ValueText(rowFields[l], line.Values[l], line.Type);
                for (int c = 0; c < dataFields.Count; c++)
                    row[rowFields.Count + c] = Cell(c, r).Value;
                table.Add(row);
            }
            return table;
        }

        private void Show()
        {
            var table = Table();
            inner.Rows.Clear();
            inner.Columns.Clear();
            var fields = rowFields.Concat(dataFields).ToList();
            foreach (var f in fields)
            {
                var col = new DataGridViewTextBoxColumn { HeaderText = f.ToString(), SortMode = DataGridViewColumnSortMode.NotSortable };
                if (f.Width > 0) col.Width = f.Width;
                if (f.Area == PivotArea.DataArea) col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                inner.Columns.Add(col);
            }
            for (int r = 1; r < table.Count; r++)
            {
                var row = inner.Rows[inner.Rows.Add()];
                for (int c = 0; c < fields.Count; c++)
                {
                    var value = table[r][c];
                    if (c < rowFields.Count)
                    {
                        row.Cells[c].Value = value;
                        continue;
                    }
                    row.Cells[c].Value = CellText(fields[c], value);
                    // This stub raises CustomDrawCell once per cell when the grid is filled, not
                    // on each paint, and applies only the fore and back colours of Appearance.
                    // DevExpress raises it while painting and honours the rest of the appearance
                    // too.
                    var draw = new PivotCustomDrawCellEventArgs(Cell(c - rowFields.Count, r - 1));
                    CustomDrawCell?.Invoke(this, draw);
                    if (!draw.Appearance.ForeColor.IsEmpty) row.Cells[c].Style.ForeColor = draw.Appearance.ForeColor;
                    if (!draw.Appearance.BackColor.IsEmpty) row.Cells[c].Style.BackColor = draw.Appearance.BackColor;
                }
                if (lines[r - 1].Type != PivotGridValueType.Value) row.DefaultCellStyle.Font = new Font(inner.Font, FontStyle.Bold);
            }
        }

        public void ExportToXls(string filePath)
        {
            // Both exports go through NPOI and write plain cells into one sheet named Sheet1. They
            // carry none of the styles or colours that the DevExpress exporter writes.
            Export(new HSSFWorkbook(), filePath);
        }

        public void ExportToXlsx(string filePath)
        {
            Export(new XSSFWorkbook(), filePath);
        }

        /// <summary>Writes the shown table to the file's first sheet: numbers as numbers, everything else as its shown text.</summary>
        private void Export(IWorkbook book, string filePath)
        {
            var sheet = book.CreateSheet("Sheet1");
            var table = Table();
            var fields = rowFields.Concat(dataFields).ToList();
            for (int r = 0; r < table.Count; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < table[r].Length; c++)
                {
                    var value = table[r][c];
                    if (value is decimal && string.IsNullOrEmpty(fields[c].CellFormat.FormatString))
                        row.CreateCell(c).SetCellValue(Convert.ToDouble(value));
                    else if (value != null)
                        row.CreateCell(c).SetCellValue(r > 0 && c >= rowFields.Count ? CellText(fields[c], value) : Convert.ToString(value));
                }
            }
            using (var stream = File.Create(filePath))
                book.Write(stream);
        }

        /// <summary>Previews the shown table on the paper of OptionsPrint, as many rows per page as fit.</summary>
        public void ShowPrintPreview()
        {
            var table = Table();
            var fields = rowFields.Concat(dataFields).ToList();
            var doc = new PrintDocument();
            doc.DefaultPageSettings.Landscape = OptionsPrint.PageSettings.Landscape;
            var paper = doc.PrinterSettings.PaperSizes.Cast<System.Drawing.Printing.PaperSize>().FirstOrDefault(p => p.Kind == OptionsPrint.PageSettings.PaperKind);
            if (paper != null) doc.DefaultPageSettings.PaperSize = paper;
            int next = 1;
            doc.BeginPrint += (s, e) => next = 1;
            doc.PrintPage += (s, e) =>
            {
                var font = inner.Font;
                float width = (float)e.MarginBounds.Width / Math.Max(1, fields.Count), height = font.GetHeight(e.Graphics) + 4, y = e.MarginBounds.Top;
                Action<object[], int> draw = (row, r) =>
                {
                    for (int c = 0; c < row.Length; c++)
                    {
                        var cell = new RectangleF(e.MarginBounds.Left + c * width, y, width, height);
                        e.Graphics.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                        string text = r > 0 && c >= rowFields.Count ? CellText(fields[c], row[c]) : Convert.ToString(row[c]);
                        e.Graphics.DrawString(text, font, Brushes.Black, cell, new StringFormat { Trimming = StringTrimming.EllipsisCharacter });
                    }
                    y += height;
                };
                draw(table[0], 0);
                while (next < table.Count && y + height <= e.MarginBounds.Bottom)
                    draw(table[next], next++);
                e.HasMorePages = next < table.Count;
            };
            using (var preview = new PrintPreviewDialog { Document = doc, Width = 900, Height = 650 })
                preview.ShowDialog(FindForm());
        }

        /// <summary>Shows the fields once the screen holding the pivot has loaded (its Load may still set captions).</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            BeginInvoke((Action)RefreshData);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Evaluates an unbound expression; null when a value is missing, on division by zero or when it does not parse.</summary>
    internal class Expression
    {
        private readonly string text;
        private readonly Func<string, decimal?> field;
        private int pos;

        private Expression(string text, Func<string, decimal?> field)
        {
            this.text = text;
            this.field = field;
        }

        public static object Evaluate(string text, Func<string, decimal?> field)
        {
            try
            {
                var e = new Expression(text, field);
                var value = e.Sum();
                e.Skip();
                return e.pos == text.Length ? (object)value : null;
            }
            catch (FormatException)
            {
                return null;
            }
        }

        private void Skip()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++;
        }

        private bool Take(char c)
        {
            Skip();
            if (pos < text.Length && text[pos] == c) { pos++; return true; }
            return false;
        }

        private bool Take(string word)
        {
            Skip();
            if (string.CompareOrdinal(text, pos, word, 0, word.Length) != 0) return false;
            pos += word.Length;
            return true;
        }

        private decimal? Sum()
        {
            var value = Product();
            while (true)
            {
                if (Take('+')) value = value + Product();
                else if (Take('-')) value = value - Product();
                else return value;
            }
        }

        private decimal? Product()
        {
            var value = Operand();
            while (true)
            {
                if (Take('*')) value = value * Operand();
                else if (Take('/'))
                {
                    var divisor = Operand();
                    value = divisor == 0 ? null : value / divisor;
                }
                else return value;
            }
        }

        private decimal? Operand()
        {
            if (Take('-')) return -Operand();
            // A field already stands for its sum, so Sum(x) is x.
            if (Take("Sum")) return Operand();
            if (Take("Iif"))
            {
                if (!Take('(')) throw new FormatException();
                var equal = Sum() == (Take('=') ? Sum() : throw new FormatException());
                var then = Take(',') ? Sum() : throw new FormatException();
                var otherwise = Take(',') ? Sum() : throw new FormatException();
                if (!Take(')')) throw new FormatException();
                return equal ? then : otherwise;
            }
            if (Take('('))
            {
                var value = Sum();
                if (!Take(')')) throw new FormatException();
                return value;
            }
            if (Take('['))
            {
                int end = text.IndexOf(']', pos);
                if (end <= pos) throw new FormatException();
                var name = text.Substring(pos, end - pos);
                pos = end + 1;
                return field(name);
            }
            // Any other word, such as a function of the DevExpress expression language that this
            // parser lacks, reaches here with no digits. decimal.Parse then throws
            // FormatException, and Evaluate returns null.
            Skip();
            int start = pos;
            while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.')) pos++;
            return decimal.Parse(text.Substring(start, pos - start), CultureInfo.InvariantCulture);
        }
    }
}
