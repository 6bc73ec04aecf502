// Stand-in for the application server's manager Interface, op "JJC" (交接车: a car handed over to
// the freight yard onto one of its tracks).
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class Interface : Manager
    {
        /// <summary>args (cid, track name): puts the car on that track of the station (b_gdsy, last position).</summary>
        public Result Get_JJC(string station, object[] args)
        {
            string cid = args[0].ToString(), track = args[1].ToString();
            var gd = Db.Table("SELECT gdm FROM b_gdml WHERE zmlm = @p0 AND gdmc = @p1", station, track);
            if (gd.Rows.Count == 0) return new Result(false, "没有股道" + track, null);
            Db.Execute("DELETE FROM b_gdsy WHERE cid = @p0", cid);
            Db.Execute("INSERT INTO b_gdsy (cid, zmlm, gdm, gdmc, swh) SELECT @p0, @p1, @p2, @p3, coalesce(max(swh), 0) + 1 FROM b_gdsy WHERE zmlm = @p1 AND gdmc = @p3",
                cid, station, gd.Rows[0][0].ToString(), track);
            return Ok(null);
        }
    }
}
