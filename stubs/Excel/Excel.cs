// Stand-in for Microsoft.Office.Interop.Excel (Excel driven through COM). A workbook is the cells
// of its sheet: Workbooks.Open reads the template, which is kept as comma-separated text, and each
// write saves the workbook as <name>.csv (UTF-8) in the folder Excel of the user's home, where the
// user opens it. A Windows path (C:\TxtFiles\x.xls) opens C:/TxtFiles/x.xls in the program's
// folder. Only the members the screens call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        readonly Workbooks _workbooks = new Workbooks();

        /// <summary>Excel's window; the stand-in has none.</summary>
        public bool Visible { get; set; }

        public Workbooks Workbooks { get { return _workbooks; } }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null,
            object Delimiter = null, object Editable = null, object Notify = null, object Converter = null,
            object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Filename.Replace('\\', '/'));
            Workbook book = new Workbook(Path.GetFileNameWithoutExtension(path));
            string[] lines = File.ReadAllLines(path, Encoding.UTF8);
            for (int r = 0; r < lines.Length; r++)
            {
                List<string> cells = Workbook.ParseLine(lines[r]);
                for (int c = 0; c < cells.Count; c++)
                {
                    if (cells[c] != "") book.Sheet.Cells[Tuple.Create(r + 1, c + 1)] = cells[c];
                }
            }
            return book;
        }
    }

    public class Workbook
    {
        internal readonly Worksheet Sheet;
        readonly string _name;

        internal Workbook(string name)
        {
            _name = name;
            Sheet = new Worksheet(this);
        }

        /// <summary>The sheets by number from 1; the workbook has one.</summary>
        public Sheets Worksheets { get { return new Sheets(this); } }

        /// <summary>Where the workbook is saved: ~/Excel/&lt;name&gt;.csv.</summary>
        public string FullName
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Excel", _name + ".csv"); }
        }

        internal void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FullName));
            int rows = Sheet.Cells.Keys.Select(k => k.Item1).DefaultIfEmpty(0).Max();
            int cols = Sheet.Cells.Keys.Select(k => k.Item2).DefaultIfEmpty(0).Max();
            StringBuilder s = new StringBuilder();
            for (int r = 1; r <= rows; r++)
            {
                List<string> line = new List<string>();
                for (int c = 1; c <= cols; c++)
                {
                    object v;
                    string t = Sheet.Cells.TryGetValue(Tuple.Create(r, c), out v) ? Text(v) : "";
                    line.Add(t.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0 ? "\"" + t.Replace("\"", "\"\"") + "\"" : t);
                }
                s.Append(string.Join(",", line)).Append("\r\n");
            }
            File.WriteAllText(FullName, s.ToString(), new UTF8Encoding(true));
        }

        static string Text(object v)
        {
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss");
            return v == null || v is DBNull ? "" : v.ToString();
        }

        internal static List<string> ParseLine(string line)
        {
            List<string> cells = new List<string>();
            StringBuilder cell = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char ch = line[i];
                if (quoted)
                {
                    if (ch == '"' && i + 1 < line.Length && line[i + 1] == '"') { cell.Append('"'); i++; }
                    else if (ch == '"') quoted = false;
                    else cell.Append(ch);
                }
                else if (ch == '"') quoted = true;
                else if (ch == ',') { cells.Add(cell.ToString()); cell.Clear(); }
                else cell.Append(ch);
            }
            cells.Add(cell.ToString());
            return cells;
        }
    }

    public class Sheets
    {
        readonly Workbook _book;
        internal Sheets(Workbook book) { _book = book; }

        public object this[object Index]
        {
            get
            {
                if (Convert.ToInt32(Index) != 1) throw new ArgumentOutOfRangeException("Index", "工作表不存在: " + Index);
                return _book.Sheet;
            }
        }
    }

    public class Worksheet
    {
        internal readonly Workbook Book;
        internal readonly Dictionary<Tuple<int, int>, object> Cells = new Dictionary<Tuple<int, int>, object>();

        internal Worksheet(Workbook book) { Book = book; }

        /// <summary>The range of one cell named like "K2".</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            string a = Cell1.ToString().ToUpperInvariant();
            int i = 0, col = 0;
            while (i < a.Length && char.IsLetter(a[i])) col = col * 26 + (a[i++] - 'A' + 1);
            return new Range(this, int.Parse(a.Substring(i)), col, 1, 1);
        }
    }

    public class Range
    {
        readonly Worksheet _sheet;
        readonly int _row, _col, _rows, _cols;

        internal Range(Worksheet sheet, int row, int col, int rows, int cols)
        {
            _sheet = sheet; _row = row; _col = col; _rows = rows; _cols = cols;
        }

        /// <summary>A block of values (object[,]) fills the range from its top left; one value fills every cell.</summary>
        public object Value2
        {
            get
            {
                object v;
                return _sheet.Cells.TryGetValue(Tuple.Create(_row, _col), out v) ? v : null;
            }
            set
            {
                object[,] block = value as object[,];
                for (int r = 0; r < _rows; r++)
                {
                    for (int c = 0; c < _cols; c++)
                    {
                        object v = block == null ? value
                            : r < block.GetLength(0) && c < block.GetLength(1) ? block[r, c] : null;
                        _sheet.Cells[Tuple.Create(_row + r, _col + c)] = v;
                    }
                }
                _sheet.Book.Save();
            }
        }

        /// <summary>Resize[rows, columns]: the range of that size at the same top left.</summary>
        public Resizer Resize { get { return new Resizer(this); } }

        /// <summary>The whole columns of the range.</summary>
        public Range EntireColumn
        {
            get
            {
                int rows = _sheet.Cells.Keys.Select(k => k.Item1).DefaultIfEmpty(1).Max();
                return new Range(_sheet, 1, _col, rows, _cols);
            }
        }

        /// <summary>A .csv keeps no column widths: nothing to fit.</summary>
        public object AutoFit()
        {
            return true;
        }

        public class Resizer
        {
            readonly Range _range;
            internal Resizer(Range range) { _range = range; }

            public Range this[object RowSize, object ColumnSize]
            {
                get { return new Range(_range._sheet, _range._row, _range._col, Convert.ToInt32(RowSize), Convert.ToInt32(ColumnSize)); }
            }
        }
    }
}
