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
            return Ok(new DataTable[]
            {
                Db.Table("SELECT * FROM pg_cz ORDER BY dm"),
                Db.Table("SELECT c.cid, c.ch, c.cz, c.pm, g.gdm, g.gdmc AS gdjm, g.swh FROM b_clk c JOIN b_gdsy g ON g.cid = c.cid " +
                         "WHERE c.zmlm = @p0 ORDER BY g.gdm, g.swh", station),
                Db.Table("SELECT * FROM pg_fyym ORDER BY dm"),
                Db.Table("SELECT gdm, gdmc AS gdjm FROM b_gdml WHERE zmlm = @p0 ORDER BY gdm", station),
                Db.Table("SELECT * FROM pg_czzd ORDER BY qsch"),
                Db.Table("SELECT * FROM b_fx WHERE zmlm = @p0 ORDER BY fxh", station),
            });
        }
    }
}
