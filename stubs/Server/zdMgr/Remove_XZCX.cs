// Stand-in for zdMgr Remove "XZCX": the cars on site to unload.
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class zdMgr : Manager
    {
        /// <summary>No args: the station's cars on site (xzc 1) loaded for this station, with their track, in a table B_CLK.</summary>
        public Result Remove_XZCX(string station, object[] args)
        {
            DataTable t = Db.Table("SELECT b.*, a.gdmc, a.swh FROM b_clk b LEFT JOIN b_gdsy a ON a.cid = b.cid WHERE b.zmlm = @p0 AND b.xzc = '1' " +
                "AND b.dzh = @p0 AND b.kzbz = '1' ORDER BY a.gdm, a.swh", station);
            t.TableName = "B_CLK";
            return Ok(new List<DataTable> { t });
        }
    }
}
