// Stand-in for zdMgr Remove "CLK_CH": the station's car records (b_clk) of a car number.
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class zdMgr : Manager
    {
        /// <summary>args (ch): the rows of that car number in a table b_clk, as the only table of a list.</summary>
        public Result Remove_CLK_CH(string station, object[] args)
        {
            DataTable t = Db.Table("SELECT * FROM b_clk WHERE zmlm = @p0 AND ch = @p1", station, args[0].ToString());
            t.TableName = "b_clk";
            return Ok(new List<DataTable> { t });
        }
    }
}
