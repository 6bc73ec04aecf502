// Stand-in for the client framework's car kind picker PubCzxz: car kinds whose code starts with
// the typed text.
using Ixvonix.Server;

namespace Ixvonix.Client.Controls
{
    public partial class PubCzxz : PubXz
    {
        public int ReadData(string cz)
        {
            Text = "车种选择";
            return List(Db.Table("SELECT * FROM pg_cz WHERE dm LIKE upper(@p0) || '%' ORDER BY dm", cz));
        }
    }
}
