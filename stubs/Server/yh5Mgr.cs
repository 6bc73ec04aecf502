// Stand-in for the application server's manager yh5Mgr: the numbers of the 运货五 car requests.
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class yh5Mgr : Manager
    {
        /// <summary>The next request number (SEQNUM), from the sequence yh5_seqnum.</summary>
        public Result Get_SEQ(string station, object[] args)
        {
            return Ok(Db.Table("SELECT nextval('yh5_seqnum')").Rows[0][0].ToString());
        }
    }
}
