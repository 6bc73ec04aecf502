// Members of the C1 TrueDBGrid stand-in (C1TrueDBGrid.cs) that HD_Zxqj_print uses: a data
// column's caption and data field.
namespace C1.Win.C1TrueDBGrid
{
    public partial class C1DataColumn
    {
        public string Caption
        {
            get { return column.HeaderText; }
            set { column.HeaderText = value; }
        }

        public string DataField
        {
            get { return column.DataPropertyName; }
            set { column.DataPropertyName = value; }
        }
    }
}
