// Stand-in for TrainGDXCXGMgr Get "": the dictionaries of the car-plan check (HD_Common.carCheck).
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class TrainGDXCXGMgr : Manager
    {
        /// <summary>
        /// No args: [0] the car kinds (DM JM CZM KHBZ ZZ SZ); [1]..[5] the further tables the caller
        /// takes and never reads, answered empty.
        /// </summary>
        public Result Get_(string station, object[] args)
        {
            DataTable cz = Db.Table("SELECT dm, jm, czm, khbz, zz, sz FROM pg_cz ORDER BY dm");
            cz.TableName = "pg_cz";
            return Ok(new DataTable[] { cz, new DataTable(), new DataTable(), new DataTable(), new DataTable(), new DataTable() });
        }
    }
}
