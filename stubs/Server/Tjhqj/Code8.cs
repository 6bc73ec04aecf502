// Stand-in for Tjhqj Get "" code 8: the car kinds and the stations' sub-bureaus.
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class Tjhqj : Manager
    {
        /// <summary>args ("1", "1", "8"): [0] car kinds (CZM, JM), [1] stations (CODE1) and their sub-bureau (VALUE1).</summary>
        public Result Code8(string station, object[] args)
        {
            DataTable cz = Db.Table("SELECT dm AS czm, jm FROM pg_cz ORDER BY dm");
            DataTable zm = Db.Table("SELECT dblm AS code1, fjdm AS value1 FROM pg_zm ORDER BY dblm");
            return Ok(new DataTable[] { cz, zm });
        }
    }
}
