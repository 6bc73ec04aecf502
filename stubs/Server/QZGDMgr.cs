// Stand-in for the application server's manager QZGDMgr (the station's tracks and cars). Get "YJXT"
// answers six tables of the station: [0] the cars' places on the tracks (b_gdsy), [1] the tracks
// (b_gdml), [2] the cars on each track in order, [3] the number of cars on each track, [4] the cars
// on the station (b_clk) in the server's column order, which the car grid reads by position
// (4 车号, 5 车种, 7 简, 8 类, 11 自重, 12 换长, 14 载重, 15 到站, 16 到站名, 23 方向, 25 品名, 27 发站,
// 28 发站名, 30 记事, 59 到达车次, 60 到达时间; columns b_clk lacks are empty), [5] the bureaus (b_jm).
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class QZGDMgr : Manager
    {
        const string Cars =
            "SELECT " +
            "zmlm, cid, xzc, kzbz, ch, cz, fybz, czjm, cl, jybz, dj, yz, hc, wpdm, zaiz, dzh, dzm, " +
            "dfj, pmdm, shr, fhr, xgd, jsl, fxh, pldm, pm, ct, fzh, fzm, hph, js, " +
            "NULL::varchar AS c31, NULL::varchar AS c32, NULL::varchar AS c33, NULL::varchar AS c34, " +
            "NULL::varchar AS c35, NULL::varchar AS c36, NULL::varchar AS c37, NULL::varchar AS c38, " +
            "NULL::varchar AS c39, NULL::varchar AS c40, NULL::varchar AS c41, NULL::varchar AS c42, " +
            "NULL::varchar AS c43, NULL::varchar AS c44, NULL::varchar AS c45, NULL::varchar AS c46, " +
            "NULL::varchar AS c47, NULL::varchar AS c48, NULL::varchar AS c49, NULL::varchar AS c50, " +
            "NULL::varchar AS c51, NULL::varchar AS c52, NULL::varchar AS c53, NULL::varchar AS c54, " +
            "NULL::varchar AS c55, NULL::varchar AS c56, NULL::varchar AS c57, NULL::varchar AS c58, " +
            "ddcc, ddrq " +
            " FROM b_clk WHERE zmlm = @p0 ORDER BY cid";

        public Result Get_YJXT(string station, object[] args)
        {
            return Ok(new DataTable[]
            {
                Db.Table("SELECT cid, gdm, gdmc, swh FROM b_gdsy WHERE zmlm = @p0 ORDER BY gdm, swh", station),
                Db.Table("SELECT gdm, gdmc FROM b_gdml WHERE zmlm = @p0 ORDER BY gdm", station),
                Db.Table("SELECT u.gdm, u.gdmc, u.swh, c.cid, c.ch FROM b_gdsy u JOIN b_clk c ON c.cid = u.cid WHERE u.zmlm = @p0 ORDER BY u.gdm, u.swh", station),
                Db.Table("SELECT u.gdm, u.gdmc, COUNT(*) AS cs FROM b_gdsy u JOIN b_clk c ON c.cid = u.cid WHERE u.zmlm = @p0 GROUP BY u.gdm, u.gdmc ORDER BY u.gdm", station),
                Db.Table(Cars, station),
                Db.Table("SELECT key, name FROM b_jm ORDER BY key")
            });
        }
    }
}
