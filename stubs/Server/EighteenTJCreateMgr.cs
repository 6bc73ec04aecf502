// Stand-in for the application server's manager EighteenTJCreateMgr: builds the station's 18:00
// report rows (DATA_DATE) of a statistics day, where the real server ran its statistics procedures:
// the 部 reports from the day's loading and unloading rows (HY_RKB, TJRQ = the day), the 企 reports
// as empty rows for the user's figures, the 综 reports as the sums of the 部 and 企 ones.
using System;
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public class EighteenTJCreateMgr : Manager
    {
        /// <summary>args (from, to, TCODEs): the rows of those reports for the day that ends at "to".</summary>
        public Result Get_(string station, object[] args)
        {
            int n = Build(station, (DateTime)args[1], (List<string>)args[2]);
            return new Result(true, "统计完成，共生成" + n + "张报表。", null);
        }

        /// <summary>
        /// Writes anew the DATA_DATE row of each report (by its short name BBJC: 部, 企, 综; 综 last) for
        /// the day that ends at "end" (18:00). A 综 report sums the day's 部 and 企 rows of its kind (BBBM);
        /// a 企 report gets an empty row. In a 部 report a pair of entries "&lt;P&gt;车数", "&lt;P&gt;吨数" is the count/tonnage of the day's rows of the report's kind
        /// (XB1 loading Z, XB2 unloading X) whose goods category (PG_PMDL.HZDL of PLDM) is P; P ending in
        /// 合计 takes all of them and 其他货物 those of no other category of the report; 卸车数 counts the
        /// day's unloaded cars and 装卸次数 all rows. The other entries are left empty for the user.
        /// Answers the number of reports written.
        /// </summary>
        public static int Build(string station, DateTime end, List<string> reports)
        {
            DataTable rows = Db.Table("SELECT r.zxbz, coalesce(d.hzdl, '') AS hzdl, coalesce(nullif(r.zaz, '')::numeric, 0) AS zaz " +
                "FROM hy_rkb r LEFT JOIN pg_pmdl d ON d.dldm = substr(r.pldm, 1, 2) WHERE r.zmlm = @p0 AND r.tjrq = @p1",
                station, end.ToString("yyyyMMdd"));
            int n = 0;
            DataTable mls = Db.Table("SELECT tcode, bbbm, bbjc FROM tj_bbwhml WHERE zmlm = @p0 AND tcode = ANY(@p1) " +
                "ORDER BY bbjc LIKE '综%', tcode", station, reports.ToArray());
            foreach (DataRow ml in mls.Rows)
            {
                string tcode = ml["TCODE"].ToString(), bbjc = ml["BBJC"].ToString();
                Db.Execute("DELETE FROM data_date WHERE d18_date = @p0 AND report_name = @p1 AND unit = @p2", end, tcode, station);
                n++;
                if (bbjc.StartsWith("综"))
                {
                    var sums = new System.Text.StringBuilder();
                    var names = new System.Text.StringBuilder();
                    for (int i = 1; i <= 120; i++)
                    {
                        names.Append(", entry").Append(i.ToString("000"));
                        sums.Append(", sum(entry").Append(i.ToString("000")).Append(")");
                    }
                    Db.Execute("INSERT INTO data_date (d18_date, report_name, unit" + names + ") SELECT @p0, @p1, @p2" + sums +
                        " FROM data_date WHERE d18_date = @p0 AND unit = @p2 AND report_name IN (SELECT tcode FROM tj_bbwhml " +
                        "WHERE zmlm = @p2 AND bbbm = @p3 AND (bbjc LIKE '部%' OR bbjc LIKE '企%'))", end, tcode, station, ml["BBBM"].ToString());
                    continue;
                }
                if (!bbjc.StartsWith("部"))
                {
                    Db.Execute("INSERT INTO data_date (d18_date, report_name, unit) VALUES (@p0, @p1, @p2)", end, tcode, station);
                    continue;
                }
                string zxbz = ml["BBBM"].ToString().Contains("XB2") ? "X" : "Z";
                DataTable zw = Db.Table("SELECT xh, prompt FROM tj_bbwhzw WHERE tcode = @p0 AND xh <= 120 ORDER BY xh", tcode);
                var prompts = new List<string>();
                foreach (DataRow f in zw.Rows) prompts.Add(f["PROMPT"].ToString());
                var named = new List<string>();
                foreach (string p in prompts)
                {
                    if (p.EndsWith("车数") && prompts.Contains(p.Substring(0, p.Length - 2) + "吨数")) named.Add(p.Substring(0, p.Length - 2));
                }
                var cols = new List<string> { "d18_date", "report_name", "unit" };
                var vals = new List<object> { end, tcode, station };
                foreach (DataRow f in zw.Rows)
                {
                    string prompt = f["PROMPT"].ToString(), goods = prompt.Length > 2 ? prompt.Substring(0, prompt.Length - 2) : "";
                    if (!named.Contains(goods) || !(prompt.EndsWith("车数") || prompt.EndsWith("吨数"))) goods = null;
                    int count = 0;
                    decimal tons = 0;
                    bool known = goods != null || prompt == "卸车数" || prompt == "装卸次数";
                    foreach (DataRow r in rows.Rows)
                    {
                        string kind = r["ZXBZ"].ToString(), hzdl = r["HZDL"].ToString();
                        bool take = prompt == "装卸次数" || (prompt == "卸车数" && kind == "X")
                            || (goods != null && kind == zxbz && (goods.EndsWith("合计") || goods == hzdl
                                || (goods == "其他货物" && !named.Contains(hzdl))));
                        if (!take) continue;
                        count++;
                        tons += (decimal)r["ZAZ"];
                    }
                    cols.Add("entry" + Convert.ToInt32(f["XH"]).ToString("000"));
                    vals.Add(!known ? null : prompt.EndsWith("吨数") ? (object)tons : count);
                }
                var ps = new List<string>();
                for (int i = 0; i < cols.Count; i++) ps.Add("@p" + i);
                Db.Execute("INSERT INTO data_date (" + string.Join(", ", cols) + ") VALUES (" + string.Join(", ", ps) + ")", vals.ToArray());
            }
            return n;
        }
    }
}
