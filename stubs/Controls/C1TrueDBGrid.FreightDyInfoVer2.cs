// Stand-in for ComponentOne's grid C1.Win.C1TrueDBGrid.C1TrueDBGrid: the members FreightDyInfoVer2
// uses beyond C1TrueDBGrid.cs: a data column's caption. The caption is kept on the bound table's
// column too, as the grid makes its bound columns anew when it binds (when it is shown).
using System.Data;
using System.Windows.Forms;

namespace C1.Win.C1TrueDBGrid
{
    public partial class C1DataColumn
    {
        public string Caption
        {
            get { return Live.HeaderText; }
            set
            {
                Live.HeaderText = value;
                DataTable t = grid.DataSource as DataTable;
                if (t != null && t.Columns.Contains(Live.DataPropertyName)) t.Columns[Live.DataPropertyName].Caption = value;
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
    }
}
