// Stand-in for the client framework's freight ticket picker PubHpxz: tickets of the direction dfb
// whose number starts with the typed text.
using Ixvonix.Server;

namespace Ixvonix.Client.Controls
{
    public partial class PubHpxz : PubXz
    {
        public int ReadData(string hph, string dfb)
        {
            Text = "货票选择";
            return List(Db.Table("SELECT * FROM hy_hp WHERE hph LIKE upper(@p0) || '%' AND dfb = @p1 ORDER BY hph", hph, dfb));
        }
    }
}
