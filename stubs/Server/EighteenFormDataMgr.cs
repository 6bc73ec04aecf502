// Stand-in for the application server's manager EighteenFormDataMgr: the stored 18:00 report rows
// (DATA_DATE) of the station, found by report and period, and saved back.
using System;
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public class EighteenFormDataMgr : Manager
    {
        /// <summary>The station's rows with from &lt; D18_DATE &lt;= to (both ends when month), of the reports named (all when null).</summary>
        static Result Rows(string station, List<string> reports, DateTime from, DateTime to, bool month)
        {
            DataTable t = Db.Table("SELECT " + EighteenTJViewMgr.DataDateColumns() + " FROM data_date WHERE unit = @p0 AND d18_date " + (month ? ">=" : ">") +
                " @p1 AND d18_date <= @p2 AND (@p3::text[] IS NULL OR report_name = ANY(@p3::text[])) ORDER BY d18_date, report_name",
                station, from, to, reports == null ? null : reports.ToArray());
            t.TableName = "DATA_DATE";
            return Ok(new List<DataTable> { t });
        }

        /// <summary>args (TCODE, from, to): that report's rows of the period.</summary>
        public Result Find_ReportSearch(string station, object[] args)
        {
            return Rows(station, new List<string> { args[0].ToString() }, (DateTime)args[1], (DateTime)args[2], false);
        }

        /// <summary>args (from, to): every report's rows of the period.</summary>
        public Result Find_TimeSearch(string station, object[] args)
        {
            return Rows(station, null, (DateTime)args[0], (DateTime)args[1], false);
        }

        /// <summary>args (TCODEs, from, to): the rows of those reports in the period.</summary>
        public Result Find_Reports_Time(string station, object[] args)
        {
            return Rows(station, (List<string>)args[0], (DateTime)args[1], (DateTime)args[2], false);
        }

        /// <summary>args (TCODEs, 1st 18:00, last day 18:00): the rows of those reports in the month, one a day.</summary>
        public Result Find_Reports_Month(string station, object[] args)
        {
            return Rows(station, (List<string>)args[0], (DateTime)args[1], (DateTime)args[2], true);
        }

        /// <summary>args (DATA_DATE table): writes its added, changed and deleted rows.</summary>
        public Result Save_(string station, object[] args)
        {
            DataTable t = (DataTable)args[0];
            t.TableName = "DATA_DATE";
            try
            {
                Db.Save(t);
            }
            catch (Exception ex)
            {
                return new Result(false, "保存失败: " + ex.Message, null);
            }
            t.AcceptChanges();
            return new Result(true, "保存成功!", null);
        }
    }
}
