// Stand-in for the application server's TJMidSourceMgr op HB: builds the day's 货报 rows.
using System;
using System.Text;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class TJMidSourceMgr : Manager
    {
        /// <summary>
        /// args (station, D18_DATE, ""): writes the station's 综 rows (ZX1, ZX2) of that day as the sums
        /// of its 部 (BXn) and 企 (QXn) rows; Status=false where the day has neither.
        /// </summary>
        public Result Get_HB(string station, object[] args)
        {
            string unit = args[0].ToString();
            DateTime day = (DateTime)args[1];
            var cols = new StringBuilder();
            var sums = new StringBuilder();
            for (int i = 1; i <= 120; i++)
            {
                cols.Append(", entry").Append(i.ToString("000"));
                sums.Append(", sum(entry").Append(i.ToString("000")).Append(")");
            }
            Db.Execute("DELETE FROM data_date WHERE unit = @p0 AND d18_date = @p1 AND report_name IN ('ZX1', 'ZX2') " +
                "AND EXISTS (SELECT 1 FROM data_date WHERE unit = @p0 AND d18_date = @p1 AND report_name IN ('BX1', 'QX1', 'BX2', 'QX2'))", unit, day);
            int n = Db.Execute("INSERT INTO data_date (d18_date, report_name, unit" + cols + ") " +
                "SELECT @p1, 'ZX' || substr(report_name, 3), @p0" + sums + " FROM data_date " +
                "WHERE unit = @p0 AND d18_date = @p1 AND report_name IN ('BX1', 'QX1', 'BX2', 'QX2') GROUP BY substr(report_name, 3)", unit, day);
            return n > 0 ? Ok(null) : new Result(false, "没有" + day.ToString("yyyy-MM-dd") + "的货报数据", null);
        }
    }
}
