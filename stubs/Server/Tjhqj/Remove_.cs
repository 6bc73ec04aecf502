// Stand-in for Tjhqj Remove "": the next key suffix of a plan row (sequence tjhqj_seq).
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class Tjhqj : Manager
    {
        /// <summary>No args: the next number of tjhqj_seq as six digits (Data is the text).</summary>
        public Result Remove_(string station, object[] args)
        {
            return Ok(Db.Table("SELECT lpad(nextval('tjhqj_seq')::text, 6, '0')").Rows[0][0].ToString());
        }
    }
}
