// Stand-in for Tjhqj Get code 1: a day's loading or unloading ledger (七甲) of the station.
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class Tjhqj : Manager
    {
        /// <summary>args ("Z"|"X", yyyyMMdd, "1"): the rows of hy_zxqj of that kind and day.</summary>
        public Result Code1(string station, object[] args)
        {
            DataTable t = Db.Table("SELECT * FROM hy_zxqj WHERE zmlm = @p0 AND zxbz = @p1 AND qjrq = @p2 ORDER BY pk",
                station, args[0].ToString(), args[1].ToString());
            t.TableName = "hy_zxqj";
            return Ok(t);
        }
    }
}
