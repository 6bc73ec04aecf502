// Stand-in for Tjhqj Get "" code 2: one approved plan (运货五, hy_yh5) of the station by its number.
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class Tjhqj : Manager
    {
        /// <summary>args (plan number, date, "2"): the station's plan of that number, in a table HY_YH5.</summary>
        public Result Code2(string station, object[] args)
        {
            DataTable t = Db.Table("SELECT * FROM hy_yh5 WHERE fz = @p0 AND pzycfh = @p1 ORDER BY zcrq DESC, pk", station, args[0].ToString());
            t.TableName = "HY_YH5";
            return Ok(t);
        }
    }
}
