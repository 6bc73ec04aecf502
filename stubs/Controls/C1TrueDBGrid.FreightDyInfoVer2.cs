// Stand-in for ComponentOne's grid C1.Win.C1TrueDBGrid.C1TrueDBGrid: the members FreightDyInfoVer2
// uses beyond C1TrueDBGrid.cs: a data column's caption. The caption is kept on the bound table's
// column too, as the grid makes its bound columns anew when it binds (when it is shown). Rows are
// kept at least as high as the grid's font: Mono's DataGridView draws no text in a lower row.
using System.Data;
using System.Windows.Forms;

namespace C1.Win.C1TrueDBGrid
{
    public partial class C1DataColumn
    {
        public string Caption
        {
            get { return column.HeaderText; }
            set
            {
                column.HeaderText = value;
                DataTable t = grid.DataSource as DataTable;
                if (t != null && t.Columns.Contains(column.DataPropertyName)) t.Columns[column.DataPropertyName].Caption = value;
            }
        }
    }

    public partial class C1TrueDBGrid
    {
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            DataTable t = DataSource as DataTable;
            if (t != null && t.Columns.Contains(e.Column.DataPropertyName)) e.Column.HeaderText = t.Columns[e.Column.DataPropertyName].Caption;
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            int h = Font.Height + 4;
            if (RowTemplate.Height < h) RowTemplate.Height = h;
            foreach (DataGridViewRow r in Rows)
            {
                if (r.Height < h) r.Height = h;
            }
            base.OnDataBindingComplete(e);
        }
    }
}
