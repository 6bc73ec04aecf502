// Stand-in for the client framework's picker dialogs (Pub*xz): the part they share. ReadData
// queries the database; with one matching row that row is chosen at once, with more the dialog
// lists them and the user chooses one (double-click or Enter).
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvonix.Client.Controls
{
    public partial class PubXz : Form
    {
        public bool selected;
        public DataRow Rdrow;
        protected DataGridView grid = new DataGridView();

        public PubXz()
        {
            Size = new Size(520, 260);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            KeyPreview = true;
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.CellDoubleClick += delegate { Choose(); };
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.Handled = true; Choose(); }
                else if (e.KeyCode == Keys.Escape) Close();
            };
            Controls.Add(grid);
        }

        public void SetWindowPostion(int x, int y)
        {
            Location = new Point(x, y);
        }

        /// <summary>Lists the rows; a single row is the choice. Answers the number of rows.</summary>
        protected int List(DataTable t)
        {
            grid.DataSource = t;
            selected = t.Rows.Count == 1;
            Rdrow = selected ? t.Rows[0] : null;
            return t.Rows.Count;
        }

        /// <summary>Takes the current row as the choice and closes.</summary>
        public void Choose()
        {
            if (grid.CurrentRow == null) return;
            Rdrow = ((DataRowView)grid.CurrentRow.DataBoundItem).Row;
            selected = true;
            Close();
        }
    }
}
