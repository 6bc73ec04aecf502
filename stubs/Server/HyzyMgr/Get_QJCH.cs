// Stand-in for HyzyMgr Get "QJCH": the open plan rows of a car (by car number) in one direction.
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class HyzyMgr : Manager
    {
        /// <summary>args (ch, zxbz Z/X): the station's rows of that car not yet reported or posted.</summary>
        public Result Get_QJCH(string station, object[] args)
        {
            return Ok(Db.Table("SELECT pk, ch, cid FROM hy_zxqj WHERE zmlm = @p0 AND ch = @p1 AND zxbz = @p2 AND bdsj IS NULL AND (tjrq IS NULL OR tjrq = '')",
                station, args[0].ToString(), args[1].ToString()));
        }
    }
}
