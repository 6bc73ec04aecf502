// Stand-in for the application server's EighteenTJViewMgr op Data_Date_HB: the day's report rows.
using System;
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class EighteenTJViewMgr : Manager
    {
        /// <summary>
        /// args ({from, to}): the station's DATA_DATE rows of every report of the statistics day that
        /// ends at "to" (from &lt; D18_DATE &lt;= to), by report.
        /// </summary>
        public Result Find_Data_Date_HB(string station, object[] args)
        {
            DateTime[] tms = (DateTime[])args[0];
            DataTable t = Db.Table("SELECT " + DataDateColumns() + " FROM data_date WHERE unit = @p0 AND d18_date > @p1 AND d18_date <= @p2 " +
                "ORDER BY report_name", station, tms[0], tms[1]);
            t.TableName = "DATA_DATE";
            return Ok(new List<DataTable> { t });
        }
    }
}
