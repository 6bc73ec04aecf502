// Stand-in for the client framework's CheckJY: whether goods are fresh goods under quarantine.
using Ixvonix.Server;

namespace Ixvonix.Client.Controls
{
    public static class CheckJY
    {
        /// <summary>True where the goods dictionary marks the goods of that name (jybz '1').</summary>
        public static bool isJY(string pm)
        {
            return Db.Table("SELECT 1 FROM pg_pm WHERE pm = @p0 AND jybz = '1'", pm).Rows.Count > 0;
        }
    }
}
