// Stand-in for the application server's manager ZYPKMgr: a station's waybills (hy_zypk) and its
// 运货五 car requests (hy_yh5) of a date, and its plan numbers (hy_yjh).
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class ZYPKMgr : Manager
    {
        const string Requests =
            "SELECT pk, pzycfh, sbbz, qqlx, fzhzzm, fhdwmc, dzhzzm, shdwmc, qqcz, qqcs, qqds, pzcz, pzcs, pzds, " +
            "zcrq, lwdw, seqnum, sbxh, fz, dz, pm, hzpm FROM hy_yh5 WHERE lwdw = @p0 AND zcrq = @p1 ORDER BY pzycfh, pk";

        /// <summary>args (date yyyyMMdd): [0] the station's waybills of the date, [1] its requests of the date.</summary>
        public Result Get_Y(string station, object[] args)
        {
            DataTable yd = Db.Table(
                "SELECT hpid, jhyh, gkzm, pm, pmdm, frhz, srhz, fzh, fzm, dzh, dzm, pz, hjzl, gkzh FROM hy_zypk " +
                "WHERE zmlm = @p0 AND rq = @p1 ORDER BY hpid", station, args[0].ToString());
            yd.TableName = "hy_zypk";
            return Ok(new List<DataTable> { yd, RequestsOf(station, args[0].ToString()) });
        }

        /// <summary>Op is the date yyyyMMdd: the station's requests of that date.</summary>
        public override Result Find(string station, string op, object[] args)
        {
            return Ok(RequestsOf(station, op));
        }

        /// <summary>The station's plan numbers (NYSLH).</summary>
        public Result Remove_(string station, object[] args)
        {
            return Ok(Db.Table("SELECT nyslh FROM hy_yjh WHERE zmlm = @p0 ORDER BY nyslh", station));
        }

        static DataTable RequestsOf(string station, string date)
        {
            DataTable t = Db.Table(Requests, station, date);
            t.TableName = "hy_yh5";
            return t;
        }
    }
}
