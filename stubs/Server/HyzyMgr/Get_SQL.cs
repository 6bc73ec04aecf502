// Stand-in for HyzyMgr Get "SQL": runs the client's Oracle SQL (see Db.Oracle).
using System.Data;
using System.Linq;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class HyzyMgr : Manager
    {
        /// <summary>
        /// args (table name, SQL, values of @p0, @p1, ...): the rows as a table of that name, so that
        /// the client can save it back. Failed SQL answers Status=false with the database's message.
        /// </summary>
        public Result Get_SQL(string station, object[] args)
        {
            DataTable t = Db.Oracle(args[1].ToString(), args.Skip(2).ToArray());
            t.TableName = args[0].ToString();
            return Ok(t);
        }
    }
}
