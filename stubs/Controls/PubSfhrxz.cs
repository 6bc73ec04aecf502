// Stand-in for the client framework's shipper/consignee picker PubSfhrxz: shippers whose code or
// pinyin code starts with the typed text.
using Ixvonix.Server;

namespace Ixvonix.Client.Controls
{
    public partial class PubSfhrxz : PubXz
    {
        public int ReadData(string dm)
        {
            Text = "收发货人选择";
            return List(Db.Table("SELECT * FROM pg_sfhr WHERE dm LIKE @p0 || '%' OR pym LIKE upper(@p0) || '%' ORDER BY dm", dm));
        }
    }
}
