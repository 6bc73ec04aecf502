// Stand-in for the application server's manager HD_GB Save "": hands a day's ledger in to the
// monthly statistics qj_tj_1 (cars a day on each track).
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class HD_GB : Manager
    {
        /// <summary>args (yyyyMMdd, "Z"|"X"): the day's counts of that kind, per track, replace those handed in before.</summary>
        public Result Save_(string station, object[] args)
        {
            string qjrq = args[0].ToString(), zxbz = args[1].ToString();
            Db.Execute("DELETE FROM qj_tj_1 WHERE zmlm = @p0 AND rq = @p1 AND zxbz = @p2", station, qjrq, zxbz);
            Db.Execute("INSERT INTO qj_tj_1 (zmlm, mm, zxbz, gddm, rq, cs) SELECT zmlm, substr(qjrq, 5, 2), zxbz, coalesce(gddm, ''), qjrq, count(*) " +
                "FROM hy_zxqj WHERE zmlm = @p0 AND qjrq = @p1 AND zxbz = @p2 GROUP BY zmlm, qjrq, zxbz, coalesce(gddm, '')", station, qjrq, zxbz);
            return Ok(null);
        }
    }
}
