// Stand-in for ComponentOne's C1.Win.C1FlexGrid.C1FlexGrid: a cell grid on a DataGridView whose
// rows are all the grid's rows (the first Rows.Fixed of them frozen and drawn as header rows) and
// whose columns are its columns (the first Cols.Fixed + Cols.Frozen frozen). Adjacent header
// (fixed) cells of equal text merge where their row (across) or column (down) allows merging.
// Only the members the screens call.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// Counts and fixed or frozen settings go through RowCollection and ColumnCollection, and each
    /// of their setters calls Layout2. Layout2 refreezes, recolours and resizes every row and
    /// column of the underlying DataGridView. Merge flags are kept on each DataGridView row's and
    /// column's Tag, and a Row object is created on first access. OnCellPainting reads these flags
    /// to paint one span over a run of equal header text.
    /// </summary>
    public enum AllowFreezingEnum { None = 0, Columns = 1, Rows = 2, Both = 3 }

    public enum AllowMergingEnum { None, Free, RestrictRows, RestrictCols, Spill, Custom, FixedOnly, RestrictAll, Nodes }

    public partial class C1FlexGrid : DataGridView
    {
        RowCollection _rows;
        ColumnCollection _cols;
        string _columnInfo;

        public C1FlexGrid()
        {
            _rows = new RowCollection(this);
            _cols = new ColumnCollection(this);
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            ColumnHeadersVisible = false;
            RowHeadersVisible = false;
            BackgroundColor = SystemColors.Window;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            ColumnCount = 10;
            RowCount = 50;
            _rows.Fixed = 1;
            _cols.Fixed = 1;
        }

        public new RowCollection Rows { get { return _rows; } }

        public ColumnCollection Cols { get { return _cols; } }

        /// <summary>
        /// This stub only stores AllowFreezing and never reads it, so users cannot freeze rows or
        /// columns by dragging. In C1FlexGrid this setting allows that.
        /// </summary>
        public AllowFreezingEnum AllowFreezing { get; set; }

        public AllowMergingEnum AllowMerging { get; set; }

        public bool ShowCursor { get; set; }

        /// <summary>The grid's styles as ComponentOne writes them; kept as given.</summary>
        public string StyleInfo { get; set; }

        /// <summary>"count,fixed,...": the column count and the fixed columns are applied.</summary>
        public string ColumnInfo
        {
            get { return _columnInfo; }
            set
            {
                _columnInfo = value;
                string[] p = (value ?? "").Split(',');
                int n;
                if (p.Length > 1 && int.TryParse(p[0], out n)) Cols.Count = n;
                if (p.Length > 1 && int.TryParse(p[1], out n)) Cols.Fixed = n;
            }
        }

        public new object this[int row, int col]
        {
            get { return base.Rows[row].Cells[col].Value; }
            set { base.Rows[row].Cells[col].Value = value; }
        }

        /// <summary>Clears the contents of every cell.</summary>
        public void Clear()
        {
            foreach (DataGridViewRow r in base.Rows)
                foreach (DataGridViewCell c in r.Cells) c.Value = null;
        }

        internal void Layout2()
        {
            for (int i = 0; i < base.Rows.Count; i++)
            {
                DataGridViewRow r = base.Rows[i];
                bool f = i < _rows.Fixed;
                r.Frozen = f;
                r.Height = _rows.DefaultSize;
                r.DefaultCellStyle.BackColor = f ? SystemColors.Control : Color.Empty;
                r.DefaultCellStyle.Alignment = f ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.NotSet;
            }
            for (int i = 0; i < base.Columns.Count; i++)
            {
                base.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                base.Columns[i].Frozen = i < _cols.Fixed + _cols.Frozen;
                base.Columns[i].DefaultCellStyle.BackColor = i < _cols.Fixed ? SystemColors.Control : Color.Empty;
            }
        }

        string CellText(int r, int c)
        {
            object v = base.Rows[r].Cells[c].Value;
            return v == null ? "" : v.ToString();
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            // In this stub, merging covers only the fixed rows, and every mode other than None
            // acts alike. In C1FlexGrid, a mode such as Free also merges equal adjacent cells of
            // the scrollable rows.
            if (e.RowIndex < 0 || e.RowIndex >= _rows.Fixed || e.ColumnIndex < 0 || AllowMerging == AllowMergingEnum.None) return;
            string t = CellText(e.RowIndex, e.ColumnIndex);
            if (t == "") return;
            // The span of equal adjacent cells around this one.
            int c0 = e.ColumnIndex, c1 = e.ColumnIndex, r0 = e.RowIndex, r1 = e.RowIndex;
            if (_rows[e.RowIndex].AllowMerging)
            {
                while (c0 > 0 && CellText(e.RowIndex, c0 - 1) == t) c0--;
                while (c1 < base.Columns.Count - 1 && CellText(e.RowIndex, c1 + 1) == t) c1++;
            }
            if (_cols[e.ColumnIndex].AllowMerging)
            {
                while (r0 > 0 && CellText(r0 - 1, e.ColumnIndex) == t && _rows[r0 - 1].AllowMerging == _rows[e.RowIndex].AllowMerging) r0--;
                while (r1 < _rows.Fixed - 1 && CellText(r1 + 1, e.ColumnIndex) == t && _rows[r1 + 1].AllowMerging == _rows[e.RowIndex].AllowMerging) r1++;
            }
            if (c0 == c1 && r0 == r1) return;
            int x = e.CellBounds.X, y = e.CellBounds.Y;
            for (int c = e.ColumnIndex - 1; c >= c0; c--) x -= base.Columns[c].Width;
            for (int r = e.RowIndex - 1; r >= r0; r--) y -= base.Rows[r].Height;
            int w = 0, h = 0;
            for (int c = c0; c <= c1; c++) w += base.Columns[c].Width;
            for (int r = r0; r <= r1; r++) h += base.Rows[r].Height;
            Rectangle m = new Rectangle(x, y, w, h);
            e.Graphics.SetClip(e.CellBounds);
            using (Brush back = new SolidBrush(e.CellStyle.BackColor))
                e.Graphics.FillRectangle(back, m);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, m.X - 1, m.Y - 1, m.Width, m.Height);
            TextRenderer.DrawText(e.Graphics, t, e.CellStyle.Font, m, e.CellStyle.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            e.Graphics.ResetClip();
            e.Handled = true;
        }

        public partial class Row
        {
            public bool AllowMerging;
        }

        public class Column
        {
            readonly C1FlexGrid _g;
            readonly int _i;
            internal Column(C1FlexGrid g, int i) { _g = g; _i = i; }

            public int Width
            {
                get { return _g.Columns[_i].Width; }
                set { _g.Columns[_i].Width = value; }
            }

            public bool AllowMerging
            {
                get { return _g.Columns[_i].Tag is bool && (bool)_g.Columns[_i].Tag; }
                set { _g.Columns[_i].Tag = value; }
            }
        }

        public class RowCollection
        {
            readonly C1FlexGrid _g;
            int _fixed, _size = 22;
            internal RowCollection(C1FlexGrid g) { _g = g; }

            public int Count
            {
                get { return ((DataGridView)_g).Rows.Count; }
                set
                {
                    if (value > 0 && _g.Columns.Count == 0) _g.ColumnCount = 1;
                    _g.RowCount = value;
                    _g.Layout2();
                }
            }

            public int Fixed
            {
                get { return _fixed; }
                set { _fixed = value; _g.Layout2(); }
            }

            public int DefaultSize
            {
                get { return _size; }
                set { _size = value; _g.Layout2(); }
            }

            public Row this[int index]
            {
                get
                {
                    DataGridViewRow r = ((DataGridView)_g).Rows[index];
                    if (!(r.Tag is Row)) r.Tag = new Row();
                    return (Row)r.Tag;
                }
            }

            public Row Add()
            {
                DataGridViewRowCollection rows = ((DataGridView)_g).Rows;
                if (_g.Columns.Count == 0) _g.ColumnCount = 1;
                int i = rows.Add();
                rows[i].Height = _size;
                return this[i];
            }

            public void Remove(int index)
            {
                ((DataGridView)_g).Rows.RemoveAt(index);
            }
        }

        public class ColumnCollection
        {
            readonly C1FlexGrid _g;
            int _fixed, _frozen;
            internal ColumnCollection(C1FlexGrid g) { _g = g; }

            public int Count
            {
                get { return _g.Columns.Count; }
                set { _g.ColumnCount = value; _g.Layout2(); }
            }

            public int Fixed
            {
                get { return _fixed; }
                set { _fixed = value; _g.Layout2(); }
            }

            public int Frozen
            {
                get { return _frozen; }
                set { _frozen = value; _g.Layout2(); }
            }

            public Column this[int index] { get { return new Column(_g, index); } }
        }
    }
}
