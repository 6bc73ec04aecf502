// Stand-in for the application server's manager HYSfhMgr: a station's seal numbers (施封号,
// table hy_sfgl) and their in/out lists (进出单, table hy_sfjcd).
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public class HYSfhMgr : Manager
    {
        const string Seals = "SELECT fh, fhlx, zt, rkgw, rkrq, ckgw, ckrq, qlr, syrq, syr, ch, jcdid, pk, zmlm FROM hy_sfgl ";

        /// <summary>
        /// op "": [0] all the station's seals, [1] its lists; op = a list's key: [0] that list's
        /// seals, [1] the lists.
        /// </summary>
        public override Result Get(string station, string op, object[] args)
        {
            DataTable seals = op == ""
                ? Db.Table(Seals + "WHERE zmlm = @p0 ORDER BY rkrq, fh", station)
                : Db.Table(Seals + "WHERE zmlm = @p0 AND jcdid = @p1 ORDER BY rkrq, fh", station, op);
            seals.TableName = "hy_sfgl";
            DataTable lists = Db.Table("SELECT jcbz, qshm, zzhm, sl, sysl, blr, blgw, jcrq, pk, zmlm FROM hy_sfjcd " +
                "WHERE zmlm = @p0 ORDER BY jcrq, pk", station);
            lists.TableName = "hy_sfjcd";
            return Ok(new List<DataTable> { seals, lists });
        }

        /// <summary>args: the seal table and the list table, with their added, changed and deleted rows; once written, marked saved.</summary>
        public Result Save_(string station, object[] args)
        {
            DataTable seals = (DataTable)args[0];
            DataTable lists = (DataTable)args[1];
            seals.TableName = "hy_sfgl";
            lists.TableName = "hy_sfjcd";
            Db.Save(lists, seals);
            lists.AcceptChanges();
            seals.AcceptChanges();
            return new Result(true, "保存成功!", null);
        }
    }
}
