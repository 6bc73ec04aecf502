// Stand-in for the application server's service yh5Srv, which exchanged the 运货五 car requests
// (hy_yh5) with the railway's request system: the approvals of a date, and the report of changes.
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class yh5Srv : Manager
    {
        /// <summary>Op is the ledger date yyyyMMdd: the station's approved requests of that date.</summary>
        public override Result Get(string station, string op, object[] args)
        {
            return Ok(Db.Table("SELECT pk, pzycfh, zcrq, pzcz, pzcs, pzds FROM hy_yh5 " +
                "WHERE lwdw = @p0 AND zcrq = @p1 AND pzcs > 0 ORDER BY pzycfh, pk", station, op));
        }

        /// <summary>
        /// args (changed requests, changed waybills; either may be null): writes both, and marks the
        /// added and changed requests as reported (SBBZ=1).
        /// </summary>
        public Result Save_(string station, object[] args)
        {
            DataTable yh5 = args.Length > 0 ? args[0] as DataTable : null;
            DataTable yd = args.Length > 1 ? args[1] as DataTable : null;
            Db.Save(yh5, yd);
            if (yh5 != null)
            {
                foreach (DataRow r in yh5.Rows)
                {
                    if (r.RowState != DataRowState.Deleted)
                        Db.Execute("UPDATE hy_yh5 SET sbbz = '1' WHERE pk = @p0", r["PK"].ToString());
                }
            }
            return Ok(null);
        }
    }
}
