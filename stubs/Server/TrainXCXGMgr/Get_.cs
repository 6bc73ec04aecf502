// Stand-in for the application server's manager TrainXCXGMgr (现车): Get "", a station's yard.
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class TrainXCXGMgr : Manager
    {
        /// <summary>
        /// No args: [0] the car kinds by number range (pg_czzd), [1] the station's cars (b_clk) on
        /// their tracks (b_gdsy: GDM, its name GDJM, sequence SWH), [2] the goods' fee codes
        /// (pg_fyym), [3] the station's tracks (b_gdml: GDM, GDJM).
        /// </summary>
        public Result Get_(string station, object[] args)
        {
            return Ok(new DataTable[]
            {
                Db.Table("SELECT * FROM pg_czzd ORDER BY qsch"),
                Db.Table("SELECT c.cid, c.ch, c.cz, c.pm, g.gdm, g.gdmc AS gdjm, g.swh FROM b_clk c JOIN b_gdsy g ON g.cid = c.cid " +
                         "WHERE c.zmlm = @p0 ORDER BY g.gdm, g.swh", station),
                Db.Table("SELECT * FROM pg_fyym ORDER BY dm"),
                Db.Table("SELECT gdm, gdmc AS gdjm FROM b_gdml WHERE zmlm = @p0 ORDER BY gdm", station),
            });
        }
    }
}
