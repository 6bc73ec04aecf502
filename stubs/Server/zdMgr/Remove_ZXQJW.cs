// Stand-in for zdMgr Remove "ZXQJW": the station's loading/unloading ledger (hy_zxqj) not yet posted.
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class zdMgr : Manager
    {
        /// <summary>No args: the ledger rows whose day is not posted (tjrq empty), in a table hy_zxqj.</summary>
        public Result Remove_ZXQJW(string station, object[] args)
        {
            DataTable t = Db.Table("SELECT * FROM hy_zxqj WHERE zmlm = @p0 AND coalesce(tjrq, '') = '' ORDER BY pk", station);
            t.TableName = "hy_zxqj";
            return Ok(new List<DataTable> { t });
        }
    }
}
