// Members of the C1 TrueDBGrid stand-in (C1TrueDBGrid.cs) that HD_Zxqj_print uses: a data
// column's data field (its caption is in C1TrueDBGrid.FreightDyInfoVer2.cs).
namespace C1.Win.C1TrueDBGrid
{
    public partial class C1DataColumn
    {
        public string DataField
        {
            get { return Live.DataPropertyName; }
            set { Live.DataPropertyName = value; }
        }
    }
}
