// Stand-in for TrainGDXCXGMgr Remove "": read as HD_Common.carCheck calls it, whose answer it
// leaves unused; it removes nothing and answers the car kinds.
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class TrainGDXCXGMgr : Manager
    {
        public Result Remove_(string station, object[] args)
        {
            return Ok(Db.Table("SELECT * FROM pg_cz ORDER BY dm"));
        }
    }
}
