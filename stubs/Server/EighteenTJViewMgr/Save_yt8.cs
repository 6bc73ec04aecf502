// Stand-in for EighteenTJViewMgr Save "yt8": stores a car's YT8 row (tj_yt8, from Tjhqj code 88).
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class EighteenTJViewMgr : Manager
    {
        /// <summary>args (the YT8 table): its inserted and changed rows.</summary>
        public Result Save_yt8(string station, object[] args)
        {
            DataTable t = (DataTable)args[0];
            Db.Save(t);
            t.AcceptChanges();
            return Ok(null);
        }
    }
}
