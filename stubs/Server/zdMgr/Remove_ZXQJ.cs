// Stand-in for zdMgr Remove "ZXQJ": an empty ledger table (hy_zxqj) to add rows to.
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class zdMgr : Manager
    {
        /// <summary>No args: no rows, the columns of hy_zxqj, in a table hy_zxqj.</summary>
        public Result Remove_ZXQJ(string station, object[] args)
        {
            DataTable t = Db.Table("SELECT * FROM hy_zxqj WHERE false");
            t.TableName = "hy_zxqj";
            return Ok(new List<DataTable> { t });
        }
    }
}
