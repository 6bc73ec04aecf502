/*
 * Turns a job table into a count table, with one row per direction and job type and a total per
 * direction, then binds it to the grid. SetDataSource rebuilds the table on each call and scans
 * the input once for loading (Z) and once for unloading (X). NewRow adds each count row to the
 * table already zeroed, so the counters can be incremented in place.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Ixvonix.Client.CalraLio
{
    /// <summary>
    /// 货车统计: the counts of the open plan rows (not yet posted) by direction and job type:
    /// planned, issued, working, finished and failed (落空), with a total per direction.
    /// </summary>
    public partial class HD_18Dtj : Form
    {
        private DataTable dtTJ;

        public HD_18Dtj()
        {
            InitializeComponent();
        }

        public void SetDataSource(DataTable dt)
        {
            dtTJ = new DataTable("TJ");
            foreach (string c in new string[] { "ZXBZ", "ZXZL" }) dtTJ.Columns.Add(c, typeof(string));
            foreach (string c in new string[] { "JH", "XD", "ZY", "WC", "LK" }) dtTJ.Columns.Add(c, typeof(int));
            foreach (string zxbz in new string[] { "Z", "X" })
            {
                // The total row is made first and keyed by the direction's label rather than its
                // code, so the job-type rows below carry 装车 or 卸车 too.
                DataRow total = NewRow(zxbz == "Z" ? "装车" : "卸车", "合计");
                foreach (DataRow dr in dt.Rows)
                {
                    // Deleted rows are skipped before any field is read, because reading a field
                    // of a deleted row throws.
                    if (dr.RowState == DataRowState.Deleted || dr["ZXBZ"].ToString() != zxbz || dr["TJRQ"].ToString().Length > 0) continue;
                    // Single quotes in the job type are doubled so the Select filter stays a valid
                    // string literal.
                    DataRow[] rs = dtTJ.Select("ZXBZ='" + total["ZXBZ"] + "' and ZXZL='" + dr["ZXZL"].ToString().Replace("'", "''") + "'");
                    DataRow r = rs.Length > 0 ? rs[0] : NewRow(total["ZXBZ"].ToString(), dr["ZXZL"].ToString());
                    string state = dr["STATE"].ToString();
                    // Each source row counts in its job-type row and in the total; e.g. three Z
                    // rows of one type, one with XDSJ set, give JH 3 and XD 1 in both.
                    foreach (DataRow t in new DataRow[] { r, total })
                    {
                        t["JH"] = (int)t["JH"] + 1;
                        if (dr["XDSJ"].ToString().Length > 0) t["XD"] = (int)t["XD"] + 1;
                        if (state == "02" || state == "04") t["ZY"] = (int)t["ZY"] + 1;
                        if (dr["BDSJ"].ToString().Length > 0) t["WC"] = (int)t["WC"] + 1;
                        if (state == "13") t["LK"] = (int)t["LK"] + 1;
                    }
                }
                // The total goes after the job types of its direction.
                object[] sum = total.ItemArray;
                dtTJ.Rows.Remove(total);
                dtTJ.Rows.Add(sum);
            }
            dgvTJ.AutoGenerateColumns = false;
            dgvTJ.DataSource = dtTJ;
        }

        private DataRow NewRow(string zxbz, string zxzl)
        {
            DataRow r = dtTJ.NewRow();
            r["ZXBZ"] = zxbz; r["ZXZL"] = zxzl;
            r["JH"] = 0; r["XD"] = 0; r["ZY"] = 0; r["WC"] = 0; r["LK"] = 0;
            dtTJ.Rows.Add(r);
            return r;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
