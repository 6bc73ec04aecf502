// Stand-in for ZMzdwh Remove "": reads a dictionary table through the client's SQL.
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class ZMzdwh : Manager
    {
        /// <summary>
        /// args (table or its SQL, SQL of the rows, key column): the rows of the second SQL, run as
        /// the client's Oracle SQL.
        /// </summary>
        public Result Remove_(string station, object[] args)
        {
            DataTable t = Db.Oracle(args[1].ToString());
            return Ok(t);
        }
    }
}
