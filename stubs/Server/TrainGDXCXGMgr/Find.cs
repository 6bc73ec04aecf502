// Stand-in for the application server's manager TrainGDXCXGMgr (股道现车): Find, the cars on one
// of the station's tracks.
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class TrainGDXCXGMgr : Manager
    {
        /// <summary>
        /// op: the track, by its code GDM or its name; no args. [0] the cars standing on it (b_clk)
        /// in their order: CID CH CZ PM ZAIZ DZM SHR CFRQ CFCC JSL.
        /// </summary>
        public override Result Find(string station, string op, object[] args)
        {
            DataTable t = Db.Table("SELECT c.*, g.swh FROM b_gdsy g JOIN b_clk c ON c.cid = g.cid " +
                                   "WHERE g.zmlm = @p0 AND (g.gdm = @p1 OR g.gdmc = @p1) ORDER BY g.swh", station, op);
            return Ok(new DataTable[] { t });
        }
    }
}
