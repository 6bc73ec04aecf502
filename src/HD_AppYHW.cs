/*
 * Shows the loading-plan rows for one date and station, lets the user enter a car count and a
 * track per row, and turns each entered count into that many new records in dtZXQJ, which are then
 * saved through the service. Load sets the station code and fills the grid. CellValidating keeps
 * each entered count numeric and no larger than the remaining count. The save handler works only
 * while holding HD_Common's lock, and it always releases the lock and reloads the grid afterwards.
 * zcrq must be set before the control loads, dtZXQJ before saving, and SetZXGD fills the track
 * drop-down.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Smis.Common;
using Ixvonix.Client.PresentationService;
using System.Runtime.InteropServices;

namespace Ixvonix.Client.CalraLio
{
    public partial class HD_AppYHW : UserControl
    {
        /// <summary>
        /// Grid data source; YH5_SHOW replaces it on every reload, so any edits not yet saved are
        /// lost.
        /// </summary>
        private DataTable dtYH5 = null;
        /// <summary>
        /// Save appends rows here and sends only its pending changes; after a successful save they
        /// are accepted.
        /// </summary>
        public DataTable dtZXQJ;
        /// <summary>
        /// zcrq is both the query's date filter and the date written into every new record; zxdm
        /// and zxzl are copied unchanged into each record.
        /// </summary>
        public string zcrq, zxdm, zxzl;
        private HD_Zxjh WinZXJH;
        /// <summary>
        /// Station code, assigned in Load; it filters the query and prefixes each new record's PK.
        /// </summary>
        private string zmlm;
        [DllImport("kernel32.dll", EntryPoint = "Beep")]
        private static extern bool KernelBeep(int freq, int duration);

        /// <summary>kernel32's Beep; where the machine has no kernel32 (Mono on Linux) it does nothing.</summary>
        public static bool Beep(int freq, int duration)
        {
            // Catching the two load failures lets callers such as CellValidating beep without
            // raising an exception.
            try { return KernelBeep(freq, duration); }
            catch (DllNotFoundException) { return false; }
            catch (EntryPointNotFoundException) { return false; }
        }

        public HD_AppYHW()
        {
            InitializeComponent();
        }
        public HD_AppYHW(HD_Zxjh F)
            : this()
        {
            // This form's ZXQJ_Refresh is called when a save fails.
            WinZXJH = F;
        }
        public void SetZXGD(DataTable dt)
        {
            // Adds one drop-down item per GDMC value, duplicates included; calling this again
            // appends to the existing items.
            foreach (DataRow dr in dt.Rows)
            {
                ((DataGridViewComboBoxColumn)dgvYH5.Columns["cGDDM"]).Items.Add(dr["GDMC"].ToString());
            }
        }

        private static string SqlText(string s)
        {
            // Doubles single quotes so a value stays inside its SQL literal, e.g. O'Neil becomes
            // O''Neil; null becomes an empty literal.
            return (s ?? "").Replace("'", "''");
        }

        private void YH5_SHOW()
        {
            // The (+) outer join keeps plan rows that have no existing records. sycs is pzcs minus
            // the count of 'Z' records for this station dated on or after zcrq, e.g. pzcs 5 with 2
            // records gives 3, and no records gives 5. gddm and zcs come back null as empty input
            // columns.
            string sql = "select a.*,b.cs,nvl((a.pzcs-nvl(b.cs,0)),0) sycs,null gddm,null zcs " +
            "from hy_yh5 a," +
            "( select jhid,count(*) cs from hy_zxqj where zmlm='" + SqlText(zmlm) + "' and qjrq >='" + SqlText(zcrq) + "' and zxbz='Z' group by jhid) b " +
            "where a.zcrq = '" + SqlText(zcrq) + "' and a.fz='" + SqlText(zmlm) + "' and a.pk = b.jhid(+) order by a.qqlx,pzycfh";
            Result rs = Srv.bcf.Get("HyzyMgr", Srv.OnlineUser.StationCode, "SQL", new Object[] { "TEMP_YH5", sql });
            dtYH5 = (DataTable)rs.Data;
            // Turning off column generation keeps only the designer columns, which bind through
            // DataPropertyName.
            dgvYH5.AutoGenerateColumns = false;
            dgvYH5.DataSource = dtYH5;
        }




        private void HD_AppYHW_Load(object sender, EventArgs e)
        {
            mtbQJRQ.Text = zcrq;
            // zmlm must be set before YH5_SHOW, because the query uses it.
            zmlm = Srv.OnlineUser.StationCode;
            YH5_SHOW();
        }

        private void dgvYH5_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Runs on every repaint: QQLX "0" shows 日请 and any other value shows 补请.
            dgvYH5.Rows[e.RowIndex].Cells["cHZQQLX"].Value = dgvYH5.Rows[e.RowIndex].Cells["cQQLX"].Value.ToString() == "0" ? "日请" : "补请";
            int isy = 0;
            try
            {
                isy = Convert.ToInt32(dgvYH5.Rows[e.RowIndex].Cells["cSYCS"].Value.ToString());
            }
            catch
            {
                // An unparsable remaining value, such as an empty one, counts as 0, so the row is
                // shown red.
                isy = 0;
            }
            if (isy < 1)
                dgvYH5.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
        }

        private void dgvYH5_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only cZCS edits are checked. A cancelled edit keeps focus in the cell until the
            // value is fixed.
            if (dgvYH5.CurrentCell == null) return;
            int irow = dgvYH5.CurrentCell.RowIndex;
            e.Cancel = false;
            try
            {
                if (dgvYH5.Columns[dgvYH5.CurrentCell.ColumnIndex].Name == "cZCS")
                {
                    // An unchanged or blank entry is accepted without checks, and the status text
                    // is cleared.
                    if ((dgvYH5.Rows[irow].Cells["cZCS"].EditedFormattedValue.ToString() == dgvYH5.Rows[irow].Cells["cZCS"].Value.ToString()) ||
                        dgvYH5.Rows[irow].Cells["cZCS"].EditedFormattedValue.ToString().Trim().Length < 1)
                    {
                        toolStripStatusLabel1.Text = "";
                        return;
                    }
                    if (!HD_Common.IsNumberString(dgvYH5.Rows[irow].Cells["cZCS"].EditedFormattedValue.ToString()))
                    {
                        e.Cancel = true;
                        Beep(800, 300);
                        toolStripStatusLabel1.Text = "错误: 输入值'" + dgvYH5.Rows[irow].Cells["cZCS"].EditedFormattedValue.ToString() + "'非数字!";
                        return;
                    }
                    // Compares the entry with this row's remaining count, e.g. 4 against a
                    // remaining 3 is rejected.
                    if (HD_Common.getNUM(dgvYH5.Rows[irow].Cells["cZCS"].EditedFormattedValue.ToString()) > HD_Common.getNUM(dgvYH5.Rows[irow].Cells["cSYCS"].Value.ToString()))
                    {
                        e.Cancel = true;
                        Beep(800, 300);
                        toolStripStatusLabel1.Text = "错误: 输入值'" + dgvYH5.Rows[irow].Cells["cZCS"].EditedFormattedValue.ToString() + "'大于剩余车数!";
                        return;
                    }
                    toolStripStatusLabel1.Text = "";
                }
            }
            catch (Exception ex)
            {
                // Any error during the checks also rejects the edit.
                e.Cancel = true;
                toolStripStatusLabel1.Text = ex.Message;
                Beep(800, 300);
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Hides the parent container; the control itself is not disposed.
            this.Parent.Visible = false;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // When the lock is not obtained, nothing is written and a message is shown.
            if (HD_Common.addLock())
            {
                try
                {
                    int isave=0;
                    DateTime dtNow = HD_Common.GetSeverNow();
                    string bc = Srv.OnlineUser.bb;
                    string czy = Srv.OnlineUser.UserName;
                    int icount,iscs,jj;
                    DataRow dr, drfz, drdz;
                    foreach (DataGridViewRow item in dgvYH5.Rows)
                    {
                        icount = HD_Common.getNUM(item.Cells["cZCS"].Value.ToString());
                        iscs = HD_Common.getNUM(item.Cells["cSYCS"].Value.ToString());
                        // A row whose count exceeds its remaining count is skipped without notice;
                        // a count of 0 adds no records.
                        if (icount > iscs) continue;
                        for (jj = 0; jj < icount; jj++)
                        {
                            // One record is added per car, so a count of 3 produces three records
                            // for this plan row.
                            dr = dtZXQJ.NewRow();
                            // The service is called once for each record to get the part of the PK
                            // that follows the station and date.
                            dr["PK"] = zmlm + zcrq + Srv.bcf.Remove("Tjhqj", "", "", new object[0]).Data.ToString();
                            dr["QJRQ"] = zcrq;
                            dr["ZXBZ"] = "Z";
                            dr["ZMLM"] = zmlm;
                            dr["ZXDM"] = this.zxdm;
                            dr["ZXZL"] = this.zxzl;
                            dr["GDDM"] = item.Cells["cGDDM"].Value.ToString();
                            dr["JHH"] = item.Cells["cPZYCFH"].Value.ToString();
                            dr["JHID"] = item.Cells["cPK"].Value.ToString();
                            dr["FZH"] = item.Cells["cFZ"].Value.ToString();
                            dr["FZM"] = item.Cells["cFZHZZM"].Value.ToString();
                            // When the station lookup finds a row, its name and bureau codes
                            // replace the values from the grid; otherwise the grid's name is kept.
                            drfz = HD_Common.GetZM(dr["FZH"].ToString());
                            if (drfz != null)
                            {
                                dr["FZM"] = drfz["ZM"].ToString();
                                dr["FJM"] = drfz["ljdm"].ToString();
                                dr["FJ"] = drfz["ljjc"].ToString();
                                dr["FFJM"] = drfz["FJDM"].ToString();
                            }

                            dr["DZH"] = item.Cells["cDZ"].Value.ToString();
                            dr["DZM"] = item.Cells["cDZHZZM"].Value.ToString();
                            drdz = HD_Common.GetZM(dr["DZH"].ToString());
                            if (drdz != null)
                            {
                                dr["DZM"] = drdz["ZM"].ToString();
                                dr["DJM"] = drdz["ljdm"].ToString();
                                dr["DJ"] = drdz["ljjc"].ToString();
                                dr["DFJM"] = drdz["FJDM"].ToString();
                            }
                            dr["PMDM"] = item.Cells["cPM"].Value.ToString();
                            dr["PM"] = item.Cells["cHZPM"].Value.ToString();
                            // The category code is the first two characters of the product code.
                            dr["PLDM"] = dr["PMDM"].ToString().Substring(0, 2);
                            dr["PL"] = item.Cells["cHZPL"].Value.ToString();
                            dr["FHR"] = item.Cells["cFHDWMC"].Value.ToString();
                            dr["SHR"] = item.Cells["cSHDWMC"].Value.ToString();
                            dr["BC"] = bc;
                            dr["ZBR"] = czy;
                            dr["BZSJ"] = dtNow;
                            dr["STATE"] = "00";
                            dtZXQJ.Rows.Add(dr);
                            isave++;
                        }
                    }
                    // GetChanges carries the rows added above along with any other changes pending
                    // in dtZXQJ.
                    Result rs =  Srv.bcf.Save("HyzyMgr", zmlm,"",new object[] { dtZXQJ.GetChanges()});
                    if (rs.Status)
                    {
                        // Accepting the changes after success stops the next save from sending
                        // these rows again.
                        dtZXQJ.AcceptChanges();
                        toolStripStatusLabel1.Text = "提示信息: 成功写入" + isave.ToString() + "条七甲数据!";
                    }
                    else
                    {
                        MessageBox.Show(rs.Text, "错误信息:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // On failure AcceptChanges is not called, so the added rows stay pending
                        // in dtZXQJ.
                        WinZXJH.ZXQJ_Refresh();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "错误信息:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    WinZXJH.ZXQJ_Refresh();
                }
                finally
                {
                    // The lock is released and the grid reloaded on every path, so the remaining
                    // counts reflect the new records.
                    HD_Common.unLock();
                    YH5_SHOW();
                }
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!", "错误信息:", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
