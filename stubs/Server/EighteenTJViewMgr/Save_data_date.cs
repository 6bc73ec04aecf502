// Stand-in for the application server's EighteenTJViewMgr op Save "data_date": the edited 18:00
// report rows (DATA_DATE) written back.
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class EighteenTJViewMgr : Manager
    {
        /// <summary>args (the changed rows of DATA_DATE, or null when none changed).</summary>
        public Result Save_data_date(string station, object[] args)
        {
            DataTable t = args.Length > 0 ? args[0] as DataTable : null;
            if (t == null) return new Result(true, "没有需要保存的数据。", null);
            t.TableName = "DATA_DATE";
            try
            {
                Db.Save(t);
            }
            catch (System.Exception ex)
            {
                return new Result(false, "保存失败: " + ex.Message, null);
            }
            return new Result(true, "保存成功!", null);
        }
    }
}
