// Stand-in for the application server's TJMidSourceMgr op ALL: runs a statistics procedure by its
// name with the values of dicPar; the checks leave their findings in TJ_LGERROR (RQ = the day).
// PRO_DEL clears the day's findings; for a report (s_tcode), Pro_Bn checks the rules of TJ_BBWHBN
// within the report, PRO_Bj those that take entries of other reports ("R(TCODE.Fn)"), and Pro_Jz
// that the report was tallied for the day.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class TJMidSourceMgr : Manager
    {
        /// <summary>args (procedure "PRO_DELMgr"/"Pro_BnMgr"/"PRO_BjMgr"/"Pro_JzMgr", dicCol, dicPar {s_tjrq[, s_tcode]}).</summary>
        public Result Get_ALL(string station, object[] args)
        {
            string proc = args[0].ToString().ToUpperInvariant();
            var par = new List<string>();
            foreach (object v in ((Dictionary<string, object>)args[2]).Values) par.Add(v.ToString());
            string rq = par[0];
            if (proc == "PRO_DELMGR")
            {
                Db.Execute("DELETE FROM tj_lgerror WHERE zmlm = @p0 AND rq = @p1", station, rq);
                return Ok(null);
            }
            string tcode = par[1];
            DateTime d18 = DateTime.ParseExact(rq, "yyyyMMdd", null).AddHours(18);
            bool tallied = Db.Table("SELECT 1 FROM data_date WHERE unit = @p0 AND d18_date = @p1 AND report_name = @p2", station, d18, tcode).Rows.Count > 0;
            if (proc == "PRO_JZMGR")
            {
                if (!tallied) Error(station, rq, "统计校验", "报表未统计", tcode);
                return Ok(null);
            }
            if (proc != "PRO_BNMGR" && proc != "PRO_BJMGR") return Unknown("Get", "ALL " + args[0]);
            if (!tallied) return Ok(null);
            foreach (DataRow rule in Db.Table("SELECT relation, distext FROM tj_bbwhbn WHERE tcode = @p0 ORDER BY xh", tcode).Rows)
            {
                string rel = rule["RELATION"].ToString();
                if (rel.Contains("R") != (proc == "PRO_BJMGR")) continue;
                if (!Regex.IsMatch(rel, @"^([0-9. +\-*/<>=()]|F\d+|R\(\w+\.F\d+\))+$")) continue;
                var values = new List<object> { station, d18, tcode };
                // An entry of another report becomes its value of the day; an entry Fn of this report
                // its column ENTRYnnn; an empty entry counts as 0.
                string sql = Regex.Replace(rel, @"R\((\w+)\.F(\d+)\)", m =>
                {
                    values.Add(m.Groups[1].Value);
                    return "coalesce((SELECT entry" + int.Parse(m.Groups[2].Value).ToString("000") +
                        " FROM data_date WHERE unit = @p0 AND d18_date = @p1 AND report_name = @p" + (values.Count - 1) + "), 0)";
                });
                sql = Regex.Replace(sql, @"(?<![\w.])F(\d+)", m => "coalesce(d.entry" + int.Parse(m.Groups[1].Value).ToString("000") + ", 0)");
                DataTable ok = Db.Table("SELECT (" + sql + ") AS ok FROM data_date d WHERE d.unit = @p0 AND d.d18_date = @p1 AND d.report_name = @p2", values.ToArray());
                if (ok.Rows.Count > 0 && !(bool)ok.Rows[0][0])
                    Error(station, rq, proc == "PRO_BJMGR" ? "表间校验" : "表内校验", rule["DISTEXT"].ToString(), tcode);
            }
            return Ok(null);
        }

        static void Error(string station, string rq, string type, string text, string tcode)
        {
            Db.Execute("INSERT INTO tj_lgerror (zmlm, rq, errtype, error, gzdm) VALUES (@p0, @p1, @p2, @p3, @p4)", station, rq, type, text, tcode);
        }
    }
}
