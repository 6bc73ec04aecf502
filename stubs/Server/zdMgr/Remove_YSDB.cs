// Stand-in for zdMgr Remove "YSDB": the confirmed reports (确报) of the station and their cars.
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class zdMgr : Manager
    {
        /// <summary>No args: [0] the reports CCH_YSDBML (arrival time as ddsj), [1] their cars CCH_YSDBZW, related on qbid.</summary>
        public Result Remove_YSDB(string station, object[] args)
        {
            return Ok(Reports("cch_ysdbml", "cch_ysdbzw", station));
        }
    }
}
