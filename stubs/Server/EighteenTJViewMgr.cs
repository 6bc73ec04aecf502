// Stand-in for the application server's manager EighteenTJViewMgr (views of the daily 18:00
// statistics). Each op is a method Find_<op>/Get_<op>/Save_<op>, in this file or a partial beside it.
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class EighteenTJViewMgr : Manager
    {
        /// <summary>
        /// args (0, table name, SQL): the client's SQL run as it is, answered as a list of one table of that
        /// name. Other modes are methods LoadTempTable&lt;mode&gt;(station, args).
        /// </summary>
        public Result Find_LoadTempTable(string station, object[] args)
        {
            string mode = args[0].ToString();
            if (mode == "0")
            {
                DataTable t = Db.Oracle(args[2].ToString());
                t.TableName = args[1].ToString();
                return Ok(new System.Collections.Generic.List<DataTable> { t });
            }
            return Dispatch("LoadTempTable" + mode, station, args) ?? Unknown("Find", "LoadTempTable " + mode);
        }
    }
}
