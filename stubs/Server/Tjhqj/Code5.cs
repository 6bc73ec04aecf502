// Stand-in for Tjhqj Get "" code 5: the goods categories (pg_pmdl).
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class Tjhqj : Manager
    {
        /// <summary>args ("X", "", "5"): the categories' names HZDL in the order of their codes.</summary>
        public Result Code5(string station, object[] args)
        {
            return Ok(Db.Table("SELECT dldm, hzdl FROM pg_pmdl ORDER BY dldm"));
        }
    }
}
