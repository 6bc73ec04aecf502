// Stand-in for zdMgr Remove "ZXQJZJHH": the loading ledger rows entered on a plan (运货五).
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class zdMgr : Manager
    {
        /// <summary>args (plan key): the station's loading rows whose jhid is that plan.</summary>
        public Result Remove_ZXQJZJHH(string station, object[] args)
        {
            DataTable t = Db.Table("SELECT * FROM hy_zxqj WHERE zmlm = @p0 AND zxbz = 'Z' AND jhid = @p1", station, args[0].ToString());
            t.TableName = "hy_zxqj";
            return Ok(new List<DataTable> { t });
        }
    }
}
