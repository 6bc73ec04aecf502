// Stand-in for the application server's manager HDjdjh: the stage plans (阶段计划) of a station.
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public class HDjdjh : Manager
    {
        /// <summary>args: (unused, date yyyyMMdd, stage): the plan rows of that date and stage.</summary>
        public override Result Get(string station, string op, object[] args)
        {
            return Ok(Db.Table(
                "SELECT dfb, swh, cc, jcxh, sj, gd, cs, clly, bznr, zdsy FROM hd_jdjh " +
                "WHERE zmlm = @p0 AND rq = @p1 AND jdsj = @p2 ORDER BY dfb, swh",
                station, args[1].ToString(), args[2].ToString()));
        }
    }
}
