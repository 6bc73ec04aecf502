// Stand-in for Tjhqj Get "" code 88: a car's record, its YT8 row and the lookups of its goods and
// destination.
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class Tjhqj : Manager
    {
        /// <summary>
        /// args (car number, goods name, "88", destination code): [0] the car's record (b_clk),
        /// [1] its YT8 row (tj_yt8; a new row of the car at this station where it has none),
        /// [2] the goods' code CODE2, [3] the destination's NAME, bureau VALUE1 and sub-bureau VALUE2,
        /// [4] the destination's direction NAME, station KEY and border point VALUE0, [5] and [6]
        /// the car kind and the goods category. Data is null where the car is unknown.
        /// </summary>
        public Result Code88(string station, object[] args)
        {
            string ch = args[0].ToString(), pm = args[1].ToString();
            string dzh = args.Length > 3 && args[3] != null ? args[3].ToString() : "";
            DataTable car = Db.Table("SELECT * FROM b_clk WHERE ch = @p0 ORDER BY cid DESC LIMIT 1", ch);
            car.TableName = "b_clk";
            if (car.Rows.Count == 0) return Ok(null);
            string cid = car.Rows[0]["CID"].ToString();
            DataTable yt8 = Db.Table("SELECT * FROM tj_yt8 WHERE cid = @p0 AND zmlm = @p1", cid, station);
            yt8.TableName = "tj_yt8";
            if (yt8.Rows.Count == 0)
            {
                DataRow r = yt8.NewRow();
                r["CID"] = cid;
                r["ZMLM"] = station;
                r["CH"] = ch;
                yt8.Rows.Add(r);
            }
            return Ok(new List<DataTable>
            {
                car, yt8,
                Db.Table("SELECT dm AS code2 FROM pg_pm WHERE pm = @p0", pm),
                Db.Table("SELECT zm AS name, ljdm AS value1, fjdm AS value2 FROM pg_zm WHERE dblm = @p0", dzh),
                Db.Table("SELECT fxh AS name, dblm AS key, fxh1 AS value0 FROM jfzmpym WHERE dblm = @p0", dzh),
                Db.Table("SELECT * FROM pg_cz WHERE dm = @p0", car.Rows[0]["CZ"].ToString()),
                Db.Table("SELECT * FROM pg_pmdl WHERE hzdl = @p0", pm),
            });
        }
    }
}
