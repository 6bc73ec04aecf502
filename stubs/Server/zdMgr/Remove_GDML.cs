// Stand-in for zdMgr Remove "GDML": the station's working tracks and the car-number ranges of the
// car kinds.
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class zdMgr : Manager
    {
        /// <summary>args (post): [0] the tracks (gdm, gdmc), [1] the car kinds by number range (qsch, zzch, czm, its copy dm, jm).</summary>
        public Result Remove_GDML(string station, object[] args)
        {
            DataTable gd = Db.Table("SELECT gdm, gdmc FROM b_gdml WHERE zmlm = @p0 ORDER BY gdm", station);
            gd.TableName = "B_GDML";
            DataTable cz = Db.Table("SELECT qsch, zzch, czm, czm AS dm, jm FROM pg_czzd ORDER BY qsch");
            cz.TableName = "PG_CZZD";
            return Ok(new List<DataTable> { gd, cz });
        }
    }
}
