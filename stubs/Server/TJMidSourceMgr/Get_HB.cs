// Stand-in for the application server's TJMidSourceMgr op HB: builds the day's 货报 rows.
using System;
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class TJMidSourceMgr : Manager
    {
        /// <summary>
        /// args (station, D18_DATE, ""): writes anew the station's 部 reports of the day that ends at
        /// D18_DATE from the day's loading/unloading rows, an empty row of each 企 report the day has
        /// none of, then its 综 reports as the sums of the 部 and 企 rows (EighteenTJCreateMgr.Build);
        /// Status=false where the station has no such report.
        /// </summary>
        public Result Get_HB(string station, object[] args)
        {
            string unit = args[0].ToString();
            DateTime day = (DateTime)args[1];
            var reports = new List<string>();
            foreach (DataRow r in Db.Table("SELECT tcode FROM tj_bbwhml WHERE zmlm = @p0 AND (bbjc LIKE '部%' OR bbjc LIKE '综%' OR (bbjc LIKE '企%' " +
                "AND NOT EXISTS (SELECT 1 FROM data_date WHERE d18_date = @p1 AND unit = @p0 AND report_name = tcode)))", unit, day).Rows)
            {
                reports.Add(r["TCODE"].ToString());
            }
            return EighteenTJCreateMgr.Build(unit, day, reports) > 0 ? Ok(null)
                : new Result(false, "没有" + day.ToString("yyyy-MM-dd") + "的货报数据", null);
        }
    }
}
