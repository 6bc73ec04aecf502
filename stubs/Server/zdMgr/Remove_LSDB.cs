// Stand-in for zdMgr Remove "LSDB": the arrival reports (到报) of the station and their cars.
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class zdMgr : Manager
    {
        /// <summary>No args: [0] the reports CCH_LSDBML (arrival time as ddsj), [1] their cars CCH_LSDBZW, related on qbid.</summary>
        public Result Remove_LSDB(string station, object[] args)
        {
            return Ok(Reports("cch_lsdbml", "cch_lsdbzw", station));
        }

        /// <summary>The report lists of the station (fbzmlm) and their cars, under the tables' upper-case names.</summary>
        static List<DataTable> Reports(string ml, string zw, string station)
        {
            DataTable m = Db.Table("SELECT m.*, m.dfbrq AS ddsj FROM " + ml + " m WHERE m.fbzmlm = @p0 ORDER BY m.dfbrq, m.qbid", station);
            m.TableName = ml.ToUpperInvariant();
            DataTable z = Db.Table("SELECT z.*, m.cc AS ddcc, m.dfbrq AS ddrq FROM " + zw + " z JOIN " + ml + " m ON m.qbid = z.qbid " +
                "WHERE m.fbzmlm = @p0 ORDER BY z.qbid, z.swh", station);
            z.TableName = zw.ToUpperInvariant();
            return new List<DataTable> { m, z };
        }
    }
}
