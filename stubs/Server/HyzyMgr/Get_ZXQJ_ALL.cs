// Stand-in for HyzyMgr Get "ZXQJ_ALL": the station's loading/unloading plan (装卸七甲, hy_zxqj).
using System;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class HyzyMgr : Manager
    {
        /// <summary>The time columns of hy_zxqj, which the client reads and writes as DateTime.</summary>
        internal static readonly string[] ZxqjTimes = { "ddsj", "drsj", "zykssj", "zyjssj", "dcsj", "zypbsj", "xdsj", "bdsj", "bzsj" };

        /// <summary>
        /// The plan rows not yet posted, and those posted on the last posted day (the day before the
        /// ledger date "station.QJRQ"), as table hy_zxqj with DateTime time columns.
        /// </summary>
        public Result Get_ZXQJ_ALL(string station, object[] args)
        {
            string qjrq = Db.Table("SELECT cvalue FROM configuration WHERE ckey = @p0", station + ".QJRQ").Rows[0][0].ToString();
            string last = DateTime.ParseExact(qjrq, "yyyyMMdd", null).AddDays(-1).ToString("yyyyMMdd");
            DataTable t = Db.Table("SELECT " + ZxqjColumns() + " FROM hy_zxqj WHERE zmlm = @p0 AND (tjrq IS NULL OR tjrq = '' OR tjrq = @p1) ORDER BY qjrq, bzsj", station, last);
            t.TableName = "hy_zxqj";
            return Ok(t);
        }

        /// <summary>Every column of hy_zxqj, the time columns as timestamps (empty text is NULL).</summary>
        internal static string ZxqjColumns()
        {
            DataTable c = Db.Table("SELECT column_name FROM information_schema.columns WHERE table_name = 'hy_zxqj' AND table_schema = current_schema() ORDER BY ordinal_position");
            string s = "";
            foreach (DataRow r in c.Rows)
            {
                string n = r[0].ToString();
                s += (s.Length > 0 ? ", " : "") + (Array.IndexOf(ZxqjTimes, n) >= 0 ? "nullif(" + n + "::text, '')::timestamp AS " + n : n);
            }
            return s;
        }
    }
}
