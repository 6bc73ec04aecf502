// Stand-in for the client framework's FGridMgr (Ixvonix.Client.Controls): the multi-row header of
// a report's grid, read from the report tables of the database (TJ_BBWHBT, TJ_BBWHZW).
using System.Collections.Generic;
using System.Data;
using Ixvonix.Server;

namespace Ixvonix.Client.Controls
{
    public static partial class FGridMgr
    {
        /// <summary>
        /// The header of report code: "RptRow" {header rows}, "RptCol" {columns: the entries plus the
        /// label column}, "RptCode" {code}, then "1".."N" {text, header row (1-based), columns
        /// "c1,c2,..."}; or "ERROR" {why} where the report has no header.
        /// </summary>
        public static Dictionary<string, List<string>> FGetTitle(string code)
        {
            var d = new Dictionary<string, List<string>>();
            DataTable t = Db.Table("SELECT bt, hh, lh FROM tj_bbwhbt WHERE tcode = @p0 ORDER BY xh", code);
            if (t.Rows.Count == 0)
            {
                d.Add("ERROR", new List<string> { "报表" + code + "没有表头" });
                return d;
            }
            int rows = 0;
            foreach (DataRow r in t.Rows) rows = System.Math.Max(rows, System.Convert.ToInt32(r["HH"]));
            object entries = Db.Table("SELECT count(*) FROM tj_bbwhzw WHERE tcode = @p0", code).Rows[0][0];
            d.Add("RptRow", new List<string> { rows.ToString() });
            d.Add("RptCol", new List<string> { (System.Convert.ToInt32(entries) + 1).ToString() });
            d.Add("RptCode", new List<string> { code });
            for (int i = 0; i < t.Rows.Count; i++)
            {
                d.Add((i + 1).ToString(), new List<string> { t.Rows[i]["BT"].ToString(), t.Rows[i]["HH"].ToString(), t.Rows[i]["LH"].ToString() });
            }
            return d;
        }
    }
}
