// Stand-in for Tjhqj Save "1111": stores the tables the client hands over (the ledger hy_zxqj, a
// car's record b_clk): their inserted, changed and deleted rows.
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class Tjhqj : Manager
    {
        /// <summary>args: the tables (each named by its database table), as one or as an array.</summary>
        public Result Save_1111(string station, object[] args)
        {
            var tables = new System.Collections.Generic.List<DataTable>();
            foreach (object a in args)
            {
                if (a is DataTable) tables.Add((DataTable)a);
                else if (a is DataTable[]) tables.AddRange((DataTable[])a);
            }
            try
            {
                Db.Save(tables.ToArray());
            }
            catch (System.Exception ex)
            {
                return new Result(false, "存盘失败: " + ex.Message, null);
            }
            foreach (DataTable t in tables) t.AcceptChanges();
            return new Result(true, "存盘成功!", null);
        }
    }
}
