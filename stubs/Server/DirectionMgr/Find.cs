// Stand-in for the application server's manager DirectionMgr: Find with a car's direction code
// (FXH) as the op answers that direction's name in .Text, from table b_fx; "E" where the station
// has no such code.
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class DirectionMgr : Manager
    {
        public override Result Find(string station, string op, object[] args)
        {
            DataTable t = Db.Table("SELECT fxmc FROM b_fx WHERE zmlm = @p0 AND fxh = @p1", station, op);
            return new Result(true, t.Rows.Count > 0 ? t.Rows[0][0].ToString() : "E", null);
        }
    }
}
