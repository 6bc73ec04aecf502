// Stand-in for zdMgr Remove "GDSY": the track a car stands on (b_gdsy).
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class zdMgr : Manager
    {
        /// <summary>args (cid): the car's row of b_gdsy (gdm, gdmc, swh).</summary>
        public Result Remove_GDSY(string station, object[] args)
        {
            DataTable t = Db.Table("SELECT * FROM b_gdsy WHERE zmlm = @p0 AND cid = @p1", station, args[0].ToString());
            t.TableName = "b_gdsy";
            return Ok(new List<DataTable> { t });
        }
    }
}
