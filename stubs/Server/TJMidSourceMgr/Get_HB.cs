// Stand-in for the application server's TJMidSourceMgr op HB: the statistics of the freight
// reports (货报) of a day, built from the day's loading and unloading rows.
using System;
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class TJMidSourceMgr : Manager
    {
        /// <summary>args (station, end of the day at 18:00, ""): writes anew the day's DATA_DATE row of each freight report of the station.</summary>
        public Result Get_HB(string station, object[] args)
        {
            var reports = new List<string>();
            foreach (DataRow r in Db.Table("SELECT tcode FROM tj_bbwhml WHERE zmlm = @p0 AND sbbz = 'H' ORDER BY tcode", args[0].ToString()).Rows)
                reports.Add(r["TCODE"].ToString());
            int n = EighteenTJCreateMgr.Build(args[0].ToString(), (DateTime)args[1], reports);
            return new Result(true, "统计完成，共生成" + n + "张报表。", null);
        }
    }
}
