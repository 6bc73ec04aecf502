// Stand-in for zdMgr Remove "ZYPK_NEW": the freight ticket (hy_hp) of a car.
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class zdMgr : Manager
    {
        /// <summary>args (ch, fzh): the tickets of that car from that station, with the station names and the goods category.</summary>
        public Result Remove_ZYPK_NEW(string station, object[] args)
        {
            DataTable t = Db.Table("SELECT h.*, d.zm AS dzm, f.zm AS fzm, substr(h.pmdm, 1, 2) AS pldm FROM hy_hp h " +
                "LEFT JOIN pg_zm d ON d.dblm = h.dzh LEFT JOIN pg_zm f ON f.dblm = h.fzh WHERE h.ch = @p0 AND h.fzh = @p1 ORDER BY h.hpid DESC",
                args[0].ToString(), args[1].ToString());
            t.TableName = "hy_hp";
            return Ok(new List<DataTable> { t });
        }
    }
}
