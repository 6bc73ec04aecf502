// Stand-in for the application server's manager Tjhqj, Save op "YD": writes the changed rows of the
// daily unloading summaries (X_DXC, X_XCRBJH) in one transaction.
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class Tjhqj : Manager
    {
        /// <summary>args: (X_DXC table, X_XCRBJH table), as LoadTable handed them out and the client changed them.</summary>
        public Result Save_YD(string station, object[] args)
        {
            DataTable dxc = (DataTable)args[0], xcrb = (DataTable)args[1];
            dxc.TableName = "X_DXC";
            xcrb.TableName = "X_XCRBJH";
            Db.Save(dxc, xcrb);
            return Ok(null);
        }
    }
}
