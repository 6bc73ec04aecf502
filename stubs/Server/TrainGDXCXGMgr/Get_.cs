// Stand-in for TrainGDXCXGMgr Get "": the dictionaries of the car plan system (车计划系统).
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class TrainGDXCXGMgr : Manager
    {
        /// <summary>
        /// No args: [0] the car kinds (pg_cz: DM JM CZM KHBZ ZZ SZ), [1] the station's cars on their
        /// tracks, [2] the goods' fee codes, [3] the station's tracks, [4] the car kinds by number
        /// range, [5] the station's directions (HD_Common.carCheck reads [0]).
        /// </summary>
        public Result Get_(string station, object[] args)
        {
            // [1] to [4] are TrainXCXGMgr's yard: its [1], [2], [3], then its [0].
            DataTable[] yard = (DataTable[])new TrainXCXGMgr().Get_(station, args).Data;
            return Ok(new DataTable[]
            {
                Db.Table("SELECT * FROM pg_cz ORDER BY dm"),
                yard[1],
                yard[2],
                yard[3],
                yard[0],
                Db.Table("SELECT * FROM b_fx WHERE zmlm = @p0 ORDER BY fxh", station),
            });
        }
    }
}
