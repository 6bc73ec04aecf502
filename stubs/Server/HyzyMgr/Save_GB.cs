// Stand-in for HyzyMgr Save "GB" (过表): posts the ledger day and moves the ledger date forward.
using System;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class HyzyMgr : Manager
    {
        /// <summary>
        /// args (qjrq yyyyMMdd, the ledger date the client shows): the reported rows (BDSJ set) not
        /// yet posted get TJRQ = qjrq, and "station.QJRQ" becomes the next day.
        /// </summary>
        public Result Save_GB(string station, object[] args)
        {
            string qjrq = args[0].ToString();
            if (LedgerDate(station) != qjrq) return new Result(false, "七甲日期已变更,请刷新后再试!", null);
            Db.Execute("UPDATE hy_zxqj SET tjrq = @p1 WHERE zmlm = @p0 AND (tjrq IS NULL OR tjrq = '') AND nullif(bdsj::text, '') IS NOT NULL", station, qjrq);
            Db.Execute("UPDATE configuration SET cvalue = @p1 WHERE ckey = @p0", station + ".QJRQ",
                DateTime.ParseExact(qjrq, "yyyyMMdd", null).AddDays(1).ToString("yyyyMMdd"));
            return Ok(null);
        }

        static string LedgerDate(string station)
        {
            return Db.Table("SELECT cvalue FROM configuration WHERE ckey = @p0", station + ".QJRQ").Rows[0][0].ToString();
        }
    }
}
