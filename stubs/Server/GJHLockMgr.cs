// Stand-in for the application server's lock manager GJHLockMgr: locks on the station's ledger
// ("HD": the whole ledger or one record) and on cars ("CH"), held by a session.
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public class GJHLockMgr : Manager
    {
        /// <summary>
        /// args (session, post, item, kind): takes the lock on the item, or answers Status=false when
        /// another session holds it; .Text is the item locked (a car's id for a car number). Op
        /// "CHCH" takes a car lock as "CH" does.
        /// </summary>
        public override Result Save(string station, string op, object[] args)
        {
            string session = args[0].ToString(), post = args[1].ToString(), item = args[2].ToString(), kind = args[3].ToString();
            if (op == "CH")
            {
                // Op "CH" locks a car by its id, the token (.Text) that releases it.
                DataTable car = Db.Table("SELECT cid FROM b_clk WHERE ch = @p0 ORDER BY cid DESC LIMIT 1", item);
                if (car.Rows.Count == 0) return new Result(false, "车号:" + item + "在数据库中不存在.", null);
                item = car.Rows[0]["CID"].ToString();
            }
            var held = Db.Table("SELECT session_id, gwmc FROM gjh_lock WHERE zmlm = @p0 AND kind = @p1 AND item = @p2", station, kind, item);
            if (held.Rows.Count > 0)
            {
                if (held.Rows[0]["SESSION_ID"].ToString() == session) return new Result(true, item, null);
                return new Result(false, held.Rows[0]["GWMC"] + "正在操作，请稍候", null);
            }
            Db.Execute("INSERT INTO gjh_lock (zmlm, kind, item, session_id, gwmc) VALUES (@p0, @p1, @p2, @p3, @p4)", station, kind, item, session, post);
            return new Result(true, item, null);
        }

        /// <summary>args (session, item, kind): releases the session's lock on the item.</summary>
        public override Result Remove(string station, string op, object[] args)
        {
            Db.Execute("DELETE FROM gjh_lock WHERE zmlm = @p0 AND kind = @p1 AND item = @p2 AND session_id = @p3",
                station, args[2].ToString(), args[1].ToString(), args[0].ToString());
            return Ok(null);
        }
    }
}
