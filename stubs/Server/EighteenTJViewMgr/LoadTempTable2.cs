// Stand-in for the application server's EighteenTJViewMgr op LoadTempTable, mode 2.
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class EighteenTJViewMgr : Manager
    {
        /// <summary>args (2, list of {table name, SQL}): each of the client's SQL run as it is, as a table of that name.</summary>
        public Result LoadTempTable2(string station, object[] args)
        {
            var tables = new List<DataTable>();
            foreach (string[] q in (List<string[]>)args[1])
            {
                DataTable t = Db.Oracle(q[1]);
                t.TableName = q[0];
                tables.Add(t);
            }
            return Ok(tables);
        }
    }
}
