// Stand-in for the maker's NPOI wrapper (not available): written from this project's callers, over NPOI.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using MyNPOI;
using Newtonsoft.Json.Linq;

namespace MyNPOI.Excel
{
    /// <summary>Exports a list to a workbook, one column per chosen property, in the order chosen.</summary>
    public class ExportBuilder<T>
    {
        private readonly List<string> columns = new List<string>();

        public ExportBuilder<T> Column(Expression<Func<T, object>> property)
        {
            var body = property.Body is UnaryExpression u ? u.Operand : property.Body;
            columns.Add(((MemberExpression)body).Member.Name);
            return this;
        }

        /// <summary>
        /// Writes the rows to the file (.xlsx or .xls by its name). The JSON object, when given,
        /// maps a property name to its column title; other columns are titled by the property name.
        /// </summary>
        public void ExportToLocal(IEnumerable<T> data, string filePath, string json)
        {
            var titles = string.IsNullOrWhiteSpace(json) ? new JObject() : JObject.Parse(json);
            var book = NPOIHelper.NewWorkbook(filePath);
            var sheet = book.CreateSheet("Sheet1");
            var head = sheet.CreateRow(0);
            for (int c = 0; c < columns.Count; c++)
                head.CreateCell(c).SetCellValue((string)titles[columns[c]] ?? columns[c]);
            int r = 1;
            foreach (var item in data)
            {
                var row = sheet.CreateRow(r++);
                for (int c = 0; c < columns.Count; c++)
                    NPOIHelper.SetValue(row.CreateCell(c), typeof(T).GetProperty(columns[c]).GetValue(item));
            }
            NPOIHelper.Save(book, filePath);
        }
    }
}
