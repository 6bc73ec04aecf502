// Stand-in for zdMgr Remove "ZXQJX": the unposted unloading ledger rows of a car number.
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class zdMgr : Manager
    {
        /// <summary>args (ch): the station's rows of that car with zxbz X whose day is not posted.</summary>
        public Result Remove_ZXQJX(string station, object[] args)
        {
            DataTable t = Db.Table("SELECT * FROM hy_zxqj WHERE zmlm = @p0 AND zxbz = 'X' AND ch = @p1 AND coalesce(tjrq, '') = ''", station, args[0].ToString());
            t.TableName = "hy_zxqj";
            return Ok(new List<DataTable> { t });
        }
    }
}
