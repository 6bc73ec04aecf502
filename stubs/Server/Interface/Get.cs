// Stand-in for the application server's manager Interface, op = a ledger date (the ZXPB message,
// 装卸报点: a work time reported from outside the screens).
using System;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class Interface : Manager
    {
        static readonly string[] Times = { "DRSJ", "ZYKSSJ", "ZYJSSJ", "DCSJ" };

        /// <summary>
        /// op = the ledger date; args (car number, Z or X, time column DRSJ/ZYKSSJ/ZYJSSJ/DCSJ, time):
        /// writes the time on that car's ledger row of the date; Status=false when there is none.
        /// </summary>
        public override Result Get(string station, string op, object[] args)
        {
            string column = args[2].ToString().ToUpperInvariant();
            if (Array.IndexOf(Times, column) < 0) return new Result(false, "报点时间种类不对: " + column, null);
            int n = Db.Execute("UPDATE hy_zxqj SET " + column.ToLowerInvariant() + " = CAST(@p0 AS timestamp) WHERE zmlm = @p1 AND qjrq = @p2 AND ch = @p3 AND zxbz = @p4",
                Convert.ToDateTime(args[3]).ToString("yyyy-MM-dd HH:mm:ss"), station, op, args[0].ToString(), args[1].ToString());
            return n > 0 ? Ok(null) : new Result(false, "七甲里没有" + args[0] + "的数据", null);
        }
    }
}
