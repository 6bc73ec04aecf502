// Stand-in for HyzyMgr Save "": writes the changed rows of the tables handed in (plan rows, car
// rows, car snapshots), each to the database table its TableName names, in one transaction.
using System.Data;
using System.Linq;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class HyzyMgr : Manager
    {
        public Result Save_(string station, object[] args)
        {
            Db.Save(args.OfType<DataTable>().ToArray());
            return Ok(null);
        }
    }
}
