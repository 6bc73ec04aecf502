// Stand-in for Tjhqj Get code 7: the name of a goods category.
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class Tjhqj : Manager
    {
        /// <summary>args (_, category code, "7"): the category's name in .Text ("" where there is none).</summary>
        public Result Code7(string station, object[] args)
        {
            DataTable t = Db.Table("SELECT hzdl FROM pg_pmdl WHERE dldm = @p0", args[1].ToString());
            return new Result(true, t.Rows.Count > 0 ? t.Rows[0][0].ToString() : "", t);
        }
    }
}
