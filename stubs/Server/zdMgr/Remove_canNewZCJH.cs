// Stand-in for zdMgr Remove "canNewZCJH": the approved plans (运货五, hy_yh5) that can take more loading rows.
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class zdMgr : Manager
    {
        /// <summary>args (pattern of the plan number, date): the station's plans of that loading date whose approved cars are not all entered.</summary>
        public Result Remove_canNewZCJH(string station, object[] args)
        {
            DataTable t = Db.Table("SELECT a.* FROM hy_yh5 a WHERE a.fz = @p0 AND a.zcrq = @p1 AND a.pzycfh LIKE @p2 " +
                "AND coalesce(a.pzcs, 0) > (SELECT count(*) FROM hy_zxqj q WHERE q.zmlm = @p0 AND q.zxbz = 'Z' AND q.jhid = a.pk) ORDER BY a.pzycfh",
                station, args[1].ToString(), args[0].ToString());
            t.TableName = "HY_YH5";
            return Ok(new List<DataTable> { t });
        }
    }
}
