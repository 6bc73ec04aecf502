// Stand-in for the application server's manager EighteenTJViewMgr, op LoadTable: rows of stored
// tables by the client's WHERE text, each answered as a table of that name so that it saves back.
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class EighteenTJViewMgr : Manager
    {
        /// <summary>
        /// args (0, table, where, "") for one table, or (2, List of {table, where, ""}) for several:
        /// a List&lt;DataTable&gt; of the rows of each table where the text holds.
        /// </summary>
        public Result Find_LoadTable(string station, object[] args)
        {
            List<string[]> tables = args[0].ToString() == "2"
                ? (List<string[]>)args[1]
                : new List<string[]> { new[] { args[1].ToString(), args[2].ToString() } };
            List<DataTable> list = new List<DataTable>();
            foreach (string[] t in tables)
            {
                DataTable dt = Db.Oracle("SELECT * FROM " + t[0] + (t[1] != "" ? " WHERE " + t[1] : ""));
                dt.TableName = t[0];
                list.Add(dt);
            }
            return Ok(list);
        }
    }
}
