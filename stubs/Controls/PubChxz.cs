// Stand-in for the client framework's car picker PubChxz: the station's cars on site whose number
// holds the typed digits.
using Ixvonix.Client.PresentationService;
using Ixvonix.Server;

namespace Ixvonix.Client.Controls
{
    public partial class PubChxz : PubXz
    {
        public int ReadData(string ch)
        {
            Text = "车号选择";
            return List(Db.Table("SELECT * FROM b_clk WHERE zmlm = @p0 AND xzc = '1' AND ch LIKE '%' || @p1 || '%' ORDER BY ch",
                Srv.OnlineUser.StationCode, ch));
        }
    }
}
