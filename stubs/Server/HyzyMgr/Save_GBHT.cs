// Stand-in for HyzyMgr Save "GBHT" (过表回退): undoes the last post and moves the ledger date back.
using System;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class HyzyMgr : Manager
    {
        /// <summary>
        /// args (qjrq yyyyMMdd, the ledger date the client shows): the rows posted on the day before
        /// lose their TJRQ, and "station.QJRQ" becomes that day.
        /// </summary>
        public Result Save_GBHT(string station, object[] args)
        {
            string qjrq = args[0].ToString();
            if (LedgerDate(station) != qjrq) return new Result(false, "七甲日期已变更,请刷新后再试!", null);
            string last = DateTime.ParseExact(qjrq, "yyyyMMdd", null).AddDays(-1).ToString("yyyyMMdd");
            Db.Execute("UPDATE hy_zxqj SET tjrq = NULL WHERE zmlm = @p0 AND tjrq = @p1", station, last);
            Db.Execute("UPDATE configuration SET cvalue = @p1 WHERE ckey = @p0", station + ".QJRQ", last);
            return Ok(null);
        }
    }
}
