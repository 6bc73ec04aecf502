// Stand-in for zdMgr Remove "CLK": one car of the station's car records (b_clk) by its id.
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class zdMgr : Manager
    {
        /// <summary>args (cid): the car's row in a table b_clk, as the only table of a list.</summary>
        public Result Remove_CLK(string station, object[] args)
        {
            DataTable t = Db.Table("SELECT * FROM b_clk WHERE zmlm = @p0 AND cid = @p1", station, args[0].ToString());
            t.TableName = "b_clk";
            return Ok(new List<DataTable> { t });
        }
    }
}
