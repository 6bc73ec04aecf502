// Stand-in for the application server's manager QBEditMgr: one report (QBID) of the report lists,
// answered as [its list row, its wagons in order]; a 确报 (CCH_YSDB*) first, else a 到报 (CCH_LSDB*).
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public class QBEditMgr : Manager
    {
        /// <summary>args: (QBID, unused).</summary>
        public Result Get_(string station, object[] args)
        {
            string qbid = args[0].ToString();
            string kind = "CCH_YSDB";
            DataTable ml = Db.Table("SELECT * FROM cch_ysdbml WHERE qbid = @p0", qbid);
            if (ml.Rows.Count == 0)
            {
                DataTable ls = Db.Table("SELECT * FROM cch_lsdbml WHERE qbid = @p0", qbid);
                if (ls.Rows.Count > 0)
                {
                    kind = "CCH_LSDB";
                    ml = ls;
                }
            }
            DataTable zw = Db.Table("SELECT * FROM " + kind + "ZW WHERE qbid = @p0 ORDER BY swh", qbid);
            ml.TableName = kind + "ML";
            zw.TableName = kind + "ZW";
            return Ok(new List<DataTable> { ml, zw });
        }
    }
}
