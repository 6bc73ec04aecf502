// Stand-in for ComponentOne's C1.Win.C1FlexGrid.C1FlexGrid: the members HD_RXC adds to the grid of
// stubs/Controls/C1FlexGrid.cs. Binding a DataTable lays it out as C1FlexGrid does: the column
// names in the first row, the rows below the fixed rows, the columns right of the fixed columns.
using System.Data;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public partial class C1FlexGrid
    {
        object _dataSource;

        public new object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                DataTable t = (DataTable)value;
                Cols.Count = Cols.Fixed + t.Columns.Count;
                Rows.Count = Rows.Fixed + t.Rows.Count;
                for (int c = 0; c < t.Columns.Count; c++)
                {
                    this[0, Cols.Fixed + c] = t.Columns[c].ColumnName;
                    for (int r = 0; r < t.Rows.Count; r++) this[Rows.Fixed + r, Cols.Fixed + c] = t.Rows[r][c];
                }
            }
        }

        /// <summary>
        /// Each row added gets its Row, which reaches the row's cells, and is kept tall enough for
        /// Chinese text: Mono draws no text in a cell lower than the line of the fallback CJK font.
        /// </summary>
        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            base.OnRowsAdded(e);
            for (int i = e.RowIndex; i < e.RowIndex + e.RowCount; i++)
            {
                DataGridViewRow r = base.Rows[i];
                r.MinimumHeight = Font.Height + 6;
                if (!(r.Tag is Row)) r.Tag = new Row { Cells = r };
            }
        }

        protected override void OnFontChanged(System.EventArgs e)
        {
            base.OnFontChanged(e);
            foreach (DataGridViewRow r in base.Rows) r.MinimumHeight = Font.Height + 6;
        }

        public partial class Row
        {
            internal DataGridViewRow Cells;

            /// <summary>The value of the row's cell in that column.</summary>
            public object this[int col]
            {
                get { return Cells.Cells[col].Value; }
                set { Cells.Cells[col].Value = value; }
            }
        }
    }
}
