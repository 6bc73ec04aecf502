// Stand-in for the application server's EighteenTJViewMgr: the select list of DATA_DATE in the
// order the screens read it by position (date, report, station, ENTRY001..ENTRY120).
namespace Ixvonix.Server
{
    public partial class EighteenTJViewMgr : Manager
    {
        internal static string DataDateColumns()
        {
            var s = new System.Text.StringBuilder("d18_date, report_name, unit");
            for (int i = 1; i <= 120; i++) s.Append(", entry").Append(i.ToString("000"));
            return s.ToString();
        }
    }
}
