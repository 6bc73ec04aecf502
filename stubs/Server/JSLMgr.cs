// Stand-in for the application server's manager JSLMgr: Get "" answers the station's alarm rules
// (b_jsl): a car is flagged when its column CXTYPE matches CXVALUE by CXSYMBOL ("C" contains, "=",
// ">", "<"); CXLEVEL tells the rule set, CXSHOW the text shown.
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class JSLMgr : Manager
    {
        public Result Get_(string station, object[] args)
        {
            return Ok(Db.Table("SELECT cxlevel, cxtype, cxvalue, cxsymbol, cxshow FROM b_jsl WHERE zmlm = @p0", station));
        }
    }
}
