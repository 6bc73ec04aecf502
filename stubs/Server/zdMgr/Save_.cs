// Stand-in for zdMgr Save "": writes the changed rows of the tables it is given.
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class zdMgr : Manager
    {
        /// <summary>args: DataTables (each named by its database table; null passed over): their added, changed and deleted rows in one transaction.</summary>
        public Result Save_(string station, object[] args)
        {
            List<DataTable> tables = new List<DataTable>();
            foreach (object a in args) tables.Add(a as DataTable);
            Db.Save(tables.ToArray());
            return Ok(null);
        }
    }
}
