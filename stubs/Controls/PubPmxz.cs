// Stand-in for the client framework's goods picker PubPmxz: goods whose code or pinyin code
// starts with the typed text, with their category.
using Ixvonix.Server;

namespace Ixvonix.Client.Controls
{
    public partial class PubPmxz : PubXz
    {
        public int ReadData(string pmdm)
        {
            Text = "品名选择";
            return List(Db.Table("SELECT a.*, b.dldm, b.hzdl FROM pg_pm a LEFT JOIN pg_pmdl b ON substr(a.dm, 1, 2) = b.dldm " +
                "WHERE a.dm LIKE @p0 || '%' OR a.pym LIKE upper(@p0) || '%' ORDER BY a.dm", pmdm));
        }
    }
}
