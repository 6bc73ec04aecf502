// Stand-in for the application server's EighteenTJViewMgr op Data_Date_MONTH: one report's rows
// over a period.
using System;
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class EighteenTJViewMgr : Manager
    {
        /// <summary>
        /// args ({from, to}, TCODE): the station's DATA_DATE rows of that report with from &lt;= D18_DATE
        /// &lt;= to, one a day, by date.
        /// </summary>
        public Result Find_Data_Date_MONTH(string station, object[] args)
        {
            DateTime[] tms = (DateTime[])args[0];
            DataTable t = Db.Table("SELECT " + DataDateColumns() + " FROM data_date WHERE unit = @p0 AND report_name = @p1 " +
                "AND d18_date >= @p2 AND d18_date <= @p3 ORDER BY d18_date", station, args[1].ToString(), tms[0], tms[1]);
            t.TableName = "DATA_DATE";
            return Ok(new List<DataTable> { t });
        }
    }
}
