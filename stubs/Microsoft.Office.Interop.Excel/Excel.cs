// Stand-in for Microsoft Excel driven through Microsoft.Office.Interop.Excel: the types and members
// that Form1.Launch_Forms calls. The workbook (.xls or .xlsx) is read with ExcelDataReader; a file it
// can't read throws, as Excel would.
using System;
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform
    {
        xlWindows = 2
    }

    public enum XlRangeValueDataType
    {
        xlRangeValueDefault = 10
    }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit() { }
    }

    public class ApplicationClass : Application { }

    public class Workbooks
    {
        /// <summary>
        /// Opens the workbook read-only; only Filename is used, the other arguments are Excel's
        /// options for opening a file.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            return new Workbook(Filename);
        }
    }

    public class Workbook
    {
        public Sheets Worksheets { get; } = new Sheets();

        internal Workbook(string filename)
        {
            using (FileStream stream = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    List<object[]> rows = new List<object[]>();
                    int columns = 0;
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        for (int c = 0; c < row.Length; c++)
                            row[c] = reader.GetValue(c);
                        rows.Add(row);
                        columns = Math.Max(columns, row.Length);
                    }
                    // Как в Excel: массив с индексами от 1, пустые ячейки - null.
                    Array values = Array.CreateInstance(typeof(object), new[] { rows.Count, columns }, new[] { 1, 1 });
                    for (int r = 0; r < rows.Count; r++)
                        for (int c = 0; c < rows[r].Length; c++)
                            values.SetValue(rows[r][c], r + 1, c + 1);
                    Worksheets.Items.Add(new Worksheet(new Range(values, values.Length)));
                } while (reader.NextResult());
            }
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook) { }
    }

    public class Sheets
    {
        internal readonly List<Worksheet> Items = new List<Worksheet>();

        /// <summary>
        /// Index counts from 1, as in Excel.
        /// </summary>
        public object get_Item(object Index)
        {
            return Items[Convert.ToInt32(Index) - 1];
        }
    }

    public class Worksheet
    {
        public Range UsedRange { get; }

        internal Worksheet(Range usedRange)
        {
            UsedRange = usedRange;
        }
    }

    public class Range
    {
        private readonly Array values;

        public int Count { get; }

        public Range Rows
        {
            get { return new Range(values, values.GetLength(0)); }
        }

        internal Range(Array values, int count)
        {
            this.values = values;
            Count = count;
        }

        public object get_Value(object RangeValueDataType)
        {
            return values;
        }
    }
}
