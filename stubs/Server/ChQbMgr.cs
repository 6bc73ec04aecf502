// Stand-in for the application server's manager ChQbMgr: the report lists (确报 CCH_YSDBML,
// 到报 CCH_LSDBML) of a station, newest last.
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public class ChQbMgr : Manager
    {
        public Result Get_CCH_YSDBML(string station, object[] args)
        {
            return Ok(List("CCH_YSDBML", station));
        }

        public Result Get_CCH_LSDBML(string station, object[] args)
        {
            return Ok(List("CCH_LSDBML", station));
        }

        static DataTable List(string table, string station)
        {
            DataTable t = Db.Table("SELECT * FROM " + table + " WHERE fbzmlm = @p0 ORDER BY dfbrq, qbid", station);
            t.TableName = table;
            return t;
        }
    }
}
