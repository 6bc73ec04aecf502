// Stand-in for the application server's Tjhqj code 77: the station's report directory.
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class Tjhqj : Manager
    {
        /// <summary>
        /// args (kind SBBZ, "", "77", ""): [0] the station's reports of that kind (TJ_BBWHML: TCODE,
        /// BBJC, TITLE, ...), [1] their entries (TJ_BBWHZW: TCODE, XH, PROMPT).
        /// </summary>
        public Result Code77(string station, object[] args)
        {
            string kind = args[0].ToString();
            DataTable ml = Db.Table("SELECT * FROM tj_bbwhml WHERE sbbz = @p0 AND zmlm = @p1 ORDER BY tcode", kind, station);
            ml.TableName = "TJ_BBWHML";
            DataTable zw = Db.Table("SELECT * FROM tj_bbwhzw WHERE tcode IN (SELECT tcode FROM tj_bbwhml WHERE sbbz = @p0 AND zmlm = @p1) " +
                "ORDER BY tcode, xh", kind, station);
            zw.TableName = "TJ_BBWHZW";
            return Ok(new List<DataTable> { ml, zw });
        }
    }
}
