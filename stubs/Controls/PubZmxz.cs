// Stand-in for the client framework's station picker PubZmxz: stations whose telegraph or pinyin
// code starts with the typed text, with their bureau's short name.
using Ixvonix.Server;

namespace Ixvonix.Client.Controls
{
    public partial class PubZmxz : PubXz
    {
        public int ReadData(string dblm)
        {
            Text = "站名选择";
            return List(Db.Table("SELECT a.*, b.ljjc FROM pg_zm a LEFT JOIN pg_jm b ON a.ljdm = b.ljdm " +
                "WHERE a.dblm LIKE upper(@p0) || '%' OR a.pym LIKE upper(@p0) || '%' ORDER BY a.dblm", dblm));
        }
    }
}
