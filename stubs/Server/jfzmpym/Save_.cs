// Stand-in for jfzmpym Save "": runs the client's SQL text and hands back its rows.
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class jfzmpym : Manager
    {
        /// <summary>args (table name, SQL): the rows of the SQL, run as the client's Oracle SQL, in a table of that name.</summary>
        public Result Save_(string station, object[] args)
        {
            DataTable t = Db.Oracle(args[1].ToString());
            t.TableName = args[0].ToString();
            return Ok(t);
        }
    }
}
