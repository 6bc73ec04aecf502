// Stand-in for Tjhqj Get code 4: goods by the prefix of their pinyin code.
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class Tjhqj : Manager
    {
        /// <summary>args (_, "MT%", "4"): name, key (goods code) and code2 (pinyin code) of the goods whose pinyin code is like it.</summary>
        public Result Code4(string station, object[] args)
        {
            return Ok(Db.Table("SELECT pm AS name, dm AS key, pym AS code2 FROM pg_pm WHERE pym LIKE @p0 ORDER BY dm", args[1].ToString()));
        }
    }
}
