// Stand-in for the application server's manager jfzmpym Remove: the direction codes of a
// destination station (op = its telegraph code).
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class jfzmpym : Manager
    {
        /// <summary>op = station code: its rows (fxh, fxh1) of the station-direction table.</summary>
        public override Result Remove(string station, string op, object[] args)
        {
            return Ok(Db.Table("SELECT fxh, fxh1 FROM jfzmpym WHERE dblm = @p0", op));
        }
    }
}
