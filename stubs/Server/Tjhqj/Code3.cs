// Stand-in for Tjhqj Get "" code 3: the approved plans (运货五, hy_yh5) of a loading date.
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class Tjhqj : Manager
    {
        /// <summary>args (pattern of the plan number, date, "3"): the station's plans of that date whose number is like it, in a table HY_YH5.</summary>
        public Result Code3(string station, object[] args)
        {
            DataTable t = Db.Table("SELECT * FROM hy_yh5 WHERE fz = @p0 AND zcrq = @p1 AND pzycfh LIKE @p2 ORDER BY pzycfh, pk",
                station, args[1].ToString(), args[0].ToString());
            t.TableName = "HY_YH5";
            return Ok(t);
        }
    }
}
