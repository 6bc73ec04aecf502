/*
 * Builds and updates load-list records for this station through Srv.bcf. The Remove calls here
 * serve as queries whose Data is cast to a list of tables. The load menu handler holds the
 * form-wide lock from addLock until unLock runs in its finally. It turns the selected rows of
 * t_dgxc into new ZXQJ rows and saves them in one call. When toolStripButtonXC is checked, it then
 * passes the saved CID-to-GDDM pairs to XGXC. XGXC, XGXC_SC and XGCT share one pattern: lock each
 * key, change its row, save the changed rows together, notify "GXKX" receivers, and release every
 * lock they took. The grid handlers check numbers as they are typed and fill rows from the plan
 * table kept in dtHY_YH5.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Smis.Common;
using Ixvonix.Client.PresentationService;
using System.Drawing.Printing;
using Ixvonix.Client.Controls;
namespace Ixvonix.Client.CalraLio
{
    public partial class HD_Zxzy : Form
    {
        /// <summary>
        /// Marks each car key in dic with BLZD1 = "1", and also writes the dictionary value into
        /// XGD when it differs from the stored one. Keys with no stored row, or whose lock is
        /// refused, are skipped. Any exception is swallowed by the empty catch, so a failed update
        /// leaves no trace on screen.
        /// </summary>
        private void XGXC(Dictionary<string, string> dic)
        {
            // Holds only the keys whose lock succeeded, so the finally releases exactly those
            // locks and no others.
            List<string> list_gdm = new List<string>();
            List<DataTable> list = new List<DataTable>();
            DataTable dtHY_Gd = new DataTable();
            DataTable dt_update = new DataTable();
            try
            {
                // The call with an empty key returns a table whose columns give dt_update its
                // schema (Clone copies columns, not rows). If the list comes back empty, dt_update
                // stays the bare table created above.
                list = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "CLK", "").Data;
                if (list.Count > 0)
                {
                    dtHY_Gd = list[0];
                    dt_update = dtHY_Gd.Clone();

                }
                foreach (string cidgddm in dic.Keys)
                {
                    // Fetches the stored row for this key; only Rows[0] is read or changed, even
                    // if more rows come back.
                    list = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "CLK", cidgddm).Data;
                    if (list.Count > 0)
                    {
                        dtHY_Gd = list[0];
                        if (dtHY_Gd.Rows.Count > 0)
                        {
                            // The two branches match except for the XGD write. For example, with a
                            // stored XGD of "12" and a dic value of "12", only BLZD1 changes.
                            if (dtHY_Gd.Rows[0]["XGD"].ToString() != dic[cidgddm].ToString())
                            {
                                // The lock is taken before the row is touched. If it is refused,
                                // continue skips this key, so its row is neither changed nor
                                // saved, while the other keys go on.
                                Result res_lock = Srv.bcf.Save("GJHLockMgr", Srv.OnlineUser.StationCode, "CHCH", Srv.OnlineUser.SessionID, Srv.OnlineUser.Gwmc, cidgddm, "CH");
                                if (res_lock.Status)
                                {
                                    list_gdm.Add(cidgddm);
                                }
                                else
                                    continue;
                                dtHY_Gd.Rows[0]["XGD"] = dic[cidgddm].ToString();
                                dtHY_Gd.Rows[0]["BLZD1"] = "1";
                                // ImportRow keeps the row's state and its original values, so the
                                // later Save receives these rows as modified rows, not as new
                                // ones.
                                dt_update.ImportRow(dtHY_Gd.Rows[0]);
                            }
                            else
                            {
                                Result res_lock = Srv.bcf.Save("GJHLockMgr", Srv.OnlineUser.StationCode, "CHCH", Srv.OnlineUser.SessionID, Srv.OnlineUser.Gwmc, cidgddm, "CH");
                                if (res_lock.Status)
                                {
                                    list_gdm.Add(cidgddm);
                                }
                                else
                                    continue;
                                dtHY_Gd.Rows[0]["BLZD1"] = "1";
                                dt_update.ImportRow(dtHY_Gd.Rows[0]);
                               
                            }
                        }
                    }
                }
                if (dt_update != null)
                    if (dt_update.Rows.Count > 0)
                    {
                        DataTable[] list1 = new DataTable[]{dt_update};
                        // All changed rows go to the server in one Save call. Nothing is saved
                        // when every key was skipped, because the row count is then zero.
                        Result res = Srv.bcf.Save("zdMgr", Srv.OnlineUser.StationCode, "", list1);
                        if (res.Status)
                        {
                           // Only after a successful save are the "GXKX" receivers looked up for
                           // this station and post, and the message is sent only if at least one
                           // receiver is returned.
                           string[]  ss = GetMsgRcv.getRcv(Srv.OnlineUser.StationCode, Srv.OnlineUser.Gwmc, "GXKX");
                            if (ss.Length > 0)
                            {
                                Srv.SendData("GXKX", ""
                            , ss);
                            }
                        }
                     }
            }
            catch
            {
            }
            finally
            {
                // The locks are released here, so they are freed whether the save succeeded,
                // failed or threw.
                foreach (string gdm in list_gdm)
                {
                    Srv.bcf.Remove("GJHLockMgr", Srv.OnlineUser.StationCode, "CH", Srv.OnlineUser.SessionID, gdm, "CH");
                }
                
            }

        }
        /// <summary>
        /// Same lock, edit, save and notify sequence as XGXC, but over a plain list of keys, and it
        /// sets BLZD1 to "" instead of "1". XGD is left as it is.
        /// </summary>
        private void XGXC_SC(List<string> lst_sc)
        {
            List<string> list_gdm = new List<string>();
            List<DataTable> list = new List<DataTable>();
            DataTable dtHY_Gd = new DataTable();
            DataTable dt_update = new DataTable();
            try
            {
                list = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "CLK", "").Data;
                if (list.Count > 0)
                {
                    dtHY_Gd = list[0];
                    dt_update = dtHY_Gd.Clone();

                }
                foreach (string cidgddm in lst_sc)
                {
                    list = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "CLK", cidgddm).Data;
                    if (list.Count > 0)
                    {
                        dtHY_Gd = list[0];
                        if (dtHY_Gd.Rows.Count > 0)
                        {
                            // A refused lock skips the key, so its BLZD1 flag stays set on the
                            // server.
                            Result res_lock = Srv.bcf.Save("GJHLockMgr", Srv.OnlineUser.StationCode, "CHCH", Srv.OnlineUser.SessionID, Srv.OnlineUser.Gwmc, cidgddm, "CH");
                            if (res_lock.Status)
                            {
                                list_gdm.Add(cidgddm);
                            }
                            else
                                continue;
                            // Clearing BLZD1 undoes the "1" that XGXC writes, and the row is
                            // queued for the same batch save.
                            dtHY_Gd.Rows[0]["BLZD1"] = "";
                            dt_update.ImportRow(dtHY_Gd.Rows[0]);

                        }
                    }
                }
                if (dt_update != null)
                    if (dt_update.Rows.Count > 0)
                    {
                        DataTable[] list1 = new DataTable[] { dt_update };
                        Result res = Srv.bcf.Save("zdMgr", Srv.OnlineUser.StationCode, "", list1);
                        if (res.Status)
                        {
                            string[] ss = GetMsgRcv.getRcv(Srv.OnlineUser.StationCode, Srv.OnlineUser.Gwmc, "GXKX");
                            if (ss.Length > 0)
                            {
                                Srv.SendData("GXKX", ""
                            , ss);
                            }
                        }
                    }
            }
            catch
            {
            }
            finally
            {
                foreach (string gdm in list_gdm)
                {
                    Srv.bcf.Remove("GJHLockMgr", Srv.OnlineUser.StationCode, "CH", Srv.OnlineUser.SessionID, gdm, "CH");
                }

            }

        }
        /// <summary>
        /// Same sequence as XGXC, but it writes the form field ct into the CT column of each key's
        /// row. Only the dictionary's keys are used; its values are never read.
        /// </summary>
        private void XGCT(Dictionary<string, string> dic)
        {
            List<string> list_gdm = new List<string>();
            List<DataTable> list = new List<DataTable>();
            DataTable dtHY_Gd = new DataTable();
            DataTable dt_update = new DataTable();
            try
            {
                list = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "CLK", "").Data;
                if (list.Count > 0)
                {
                    dtHY_Gd = list[0];
                    dt_update = dtHY_Gd.Clone();

                }
                foreach (string cidgddm in dic.Keys)
                {
                    list = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "CLK", cidgddm).Data;
                    if (list.Count > 0)
                    {
                        dtHY_Gd = list[0];
                        if (dtHY_Gd.Rows.Count > 0)
                        {
                            Result res_lock = Srv.bcf.Save("GJHLockMgr", Srv.OnlineUser.StationCode, "CHCH", Srv.OnlineUser.SessionID, Srv.OnlineUser.Gwmc, cidgddm, "CH");
                            if (res_lock.Status)
                            {
                                list_gdm.Add(cidgddm);
                            }
                            else
                                continue;
                            // Every locked row gets the same ct value, whatever the key.
                            dtHY_Gd.Rows[0]["CT"] = ct;
                            dt_update.ImportRow(dtHY_Gd.Rows[0]);

                        }
                    }
                }
                if (dt_update != null)
                    if (dt_update.Rows.Count > 0)
                    {
                        DataTable[] list1 = new DataTable[] { dt_update };
                        Result res = Srv.bcf.Save("zdMgr", Srv.OnlineUser.StationCode, "", list1);
                        if (res.Status)
                        {
                            string[] ss = GetMsgRcv.getRcv(Srv.OnlineUser.StationCode, Srv.OnlineUser.Gwmc, "GXKX");
                            if (ss.Length > 0)
                            {
                                Srv.SendData("GXKX", ""
                            , ss);
                            }
                        }
                    }
            }
            catch
            {
            }
            finally
            {
                foreach (string gdm in list_gdm)
                {
                    Srv.bcf.Remove("GJHLockMgr", Srv.OnlineUser.StationCode, "CH", Srv.OnlineUser.SessionID, gdm, "CH");
                }
                // dicct is cleared in the finally, so it is emptied even when the save fails or an
                // exception is swallowed.
                dicct.Clear();
            }

        }
        /// <summary>
        /// The check runs only when exactly one cell is selected and its column header is "载重" or
        /// "件数". An empty entry always passes.
        /// </summary>
        private void dataGridView3_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dataGridView3.SelectedCells.Count == 1)
            {
                if (dataGridView3.SelectedCells[0].OwningColumn.HeaderText == "载重" || dataGridView3.SelectedCells[0].OwningColumn.HeaderText == "件数")
                {
                    if (e.FormattedValue.ToString() != "")
                    {
                        try
                        {
                            // This is a parse check only; the result is discarded. Text such as
                            // "12.5", "3a", or a number beyond the Int32 range throws and lands in
                            // the catch.
                            Convert.ToInt32(e.FormattedValue);
                            dataGridView3.SelectedCells[0].OwningRow.ErrorText = "";
                        }
                        catch
                        {
                            dataGridView3.SelectedCells[0].OwningRow.ErrorText = dataGridView3.SelectedCells[0].OwningColumn.HeaderText + "只能填数字";
                            // Sends one Backspace keystroke per character of the refused text to
                            // erase it from the edit box. For example, "3a" gets two Backspaces.
                            for (int i = 0; i < e.FormattedValue.ToString().Length; i++)
                            {
                                SendKeys.Send("{Backspace}");
                            }
                            // Cancelling keeps focus in the cell until a valid number or an empty
                            // value is entered.
                            e.Cancel = true;
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Checks the "录入车数" column: the entry must be a whole number no larger than the same row's
        /// PZCS value. The LRCS values that toolStripButtonYH5_Click puts in this grid are PZCS
        /// minus the records already entered, so they pass this check.
        /// </summary>
        private void dataGridView4_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Mono clears the selection when a refused entry stops Enter's move to the next row;
            // the cell being validated is selected again, so that a second entry is checked too.
            if (dataGridView4.SelectedCells.Count == 0)
                dataGridView4.CurrentCell.Selected = true;
            if (dataGridView4.SelectedCells.Count == 1)
            {
                if (dataGridView4.SelectedCells[0].OwningColumn.HeaderText == "录入车数")
                {
                    if (e.FormattedValue.ToString() != "")
                    {
                        try
                        {
                            Convert.ToInt32(e.FormattedValue);
                            // Convert.ToInt32 on a DBNull PZCS throws, which lands in the catch
                            // below and shows the numbers-only message.
                            if (Convert.ToInt32(e.FormattedValue) <= Convert.ToInt32(dataGridView4.SelectedCells[0].OwningRow.Cells["PZCS"].Value))
                                dataGridView4.SelectedCells[0].OwningRow.ErrorText = "";
                            // For example, with PZCS 5, an entry of 6 is refused and erased with
                            // one Backspace, while an entry of 5 passes and returns.
                            if (Convert.ToInt32(e.FormattedValue) > Convert.ToInt32(dataGridView4.SelectedCells[0].OwningRow.Cells["PZCS"].Value))
                            {
                                dataGridView4.SelectedCells[0].OwningRow.ErrorText = "录入车数不能大于批准车数";
                                for (int i = 0; i < e.FormattedValue.ToString().Length; i++)
                                {
                                    SendKeys.Send("{Backspace}");
                                }
                                e.Cancel = true;
                            }
                            else
                            {
                                return; 
                            }
                        }
                        catch
                        {
                            // Reached both on non-numeric text and on a PZCS value that cannot be
                            // converted.
                            dataGridView4.SelectedCells[0].OwningRow.ErrorText = "录入车数只能填数字";
                            for (int i = 0; i < e.FormattedValue.ToString().Length; i++)
                            {
                                SendKeys.Send("{Backspace}");
                            }
                            e.Cancel = true;
                        }
                    }

                }
            }
        }
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }
        /// <summary>
        /// Loads the selected cars of t_dgxc into the ZXQJ record set under the form-wide lock. If
        /// the lock is refused, the user is told that someone else is working on the data, and
        /// toolStripButton9_Click runs.
        /// </summary>
        private void 装车ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (addLock())
            {
                try
                {
                    // EndEdit commits any pending cell edit, so the values read from the selected
                    // rows below are the current ones.
                    t_dgxc.EndEdit();
                    if (t_dgxc.SelectedRows.Count > 0)
                    {
                        DataTable dt_zxqj_add = new DataTable();
                        List<DataTable> list = new List<DataTable>();
                        // The returned ZXQJ table receives the new rows, which are appended to
                        // whatever rows it already holds.
                        list = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "ZXQJ").Data;
                        if (list.Count > 0)
                        {
                            dt_zxqj_add = list[0];
                            foreach (DataGridViewRow dr in t_dgxc.SelectedRows)
                            {
                                // Each car number in CH11 is checked first. One car that already
                                // has ZXQJ data stops the whole action before anything is saved.
                                list = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "ZXQJZ", dr.Cells["CH11"].Value.ToString()).Data;
                                if (list.Count > 0)
                                {
                                    DataTable dt_check = list[0];
                                    if (dt_check.Rows.Count > 0)
                                    {
                                        MessageBox.Show("装七甲里已有" + dr.Cells["CH11"].Value.ToString() + "的数据！请重新选择！");
                                        // unLock runs here and again in the finally, since the
                                        // return still passes through it.
                                        unLock();

                                        return;
                                    }
                                }
                                DataRow drTemp = dt_zxqj_add.NewRow();
                                drTemp["QJRQ"] = this.hd_qjrq;
                                drTemp["ZXBZ"] = 'Z';
                                drTemp["ZMLM"] = hd_zmlm;
                                if (dr.Cells["JHH11"].Value != null)
                                {
                                    // A plan number shorter than 11 characters also stops the
                                    // whole action. The finally still calls unLock.
                                    if (dr.Cells["JHH11"].Value.ToString().Length < 11)
                                    {
                                        MessageBox.Show("计划号必须为11位!");
                                        return;
                                    }
                                    // JHH takes the first 11 characters. JHID takes everything
                                    // from index 12 on, so the character at index 11 is dropped.
                                    // For example, "ABCDEFGHIJK-77" gives JHH "ABCDEFGHIJK" and
                                    // JHID "77". Text of exactly 11 or 12 characters leaves JHID
                                    // unset.
                                    drTemp["JHH"] = dr.Cells["JHH11"].Value.ToString().Substring(0, 11);
                                    if (dr.Cells["JHH11"].Value.ToString().Length > 12)
                                    {
                                        drTemp["JHID"] = dr.Cells["JHH11"].Value.ToString().Substring(12, dr.Cells["JHH11"].Value.ToString().Length - 12);
                                    }
                                    
                                }
                                drTemp["CH"] = dr.Cells["CH11"].Value.ToString();
                                // PK joins hd_zmlm, hd_qjrq and the string returned by the Tjhqj
                                // Remove call, in that order.
                                drTemp["PK"] = hd_zmlm + hd_qjrq + Srv.bcf.Remove("Tjhqj", "", "")
    .Data.ToString();
                                drTemp["CZ"] = dr.Cells["CZ11"].Value.ToString();
                                drTemp["CZJM"] = dr.Cells["JM11"].Value.ToString();
                                if (dr.Cells["CID11"].Value != null)
                                {
                                    drTemp["CID"] = dr.Cells["CID11"].Value.ToString();
                                }
                                drTemp["GDDM"] = dr.Cells["XGD11"].Value;
                                drTemp["FZH"] = dr.Cells["FZH211"].Value;
                                drTemp["FZM"] = dr.Cells["FZM11"].Value;
                                drTemp["DZH"] = dr.Cells["DZH211"].Value;
                                drTemp["DZM"] = dr.Cells["DZM11"].Value;
                                drTemp["DJ"] = dr.Cells["DJ211"].Value;
                                drTemp["PM"] = dr.Cells["PM211"].Value;
                                drTemp["PMDM"] = dr.Cells["PMDM211"].Value;
                                drTemp["PLDM"] = dr.Cells["PLDM211"].Value;
                                drTemp["FHR"] = dr.Cells["SHR11"].Value;
                                // Null database values become 0 so that Convert.ToInt32 does not
                                // throw. A blank but non-null cell would still throw, and the
                                // outer catch would show it.
                                drTemp["ZAZ"] = Convert.ToInt32(dr.Cells["ZAIZ11"].Value == DBNull.Value ? 0 : dr.Cells["ZAIZ11"].Value);
                                drTemp["ZJS"] = Convert.ToInt32(dr.Cells["JS11"].Value == DBNull.Value ? 0 : dr.Cells["JS11"].Value);
                                drTemp["SFPBH"] = dr.Cells["SFPBH11"].Value;
                                drTemp["SFPBS"] = Convert.ToInt32(dr.Cells["SFPBS11"].Value == DBNull.Value ? 0 : dr.Cells["SFPBS11"].Value);
                                drTemp["HPH"] = dr.Cells["HPH11"].Value;
                                drTemp["HPID"] = dr.Cells["HPID11"].Value;
                                drTemp["BC"] = Srv.OnlineUser.bb;
                                drTemp["ZBR"] = Srv.OnlineUser.UserName;
                                drTemp["BZ"] = dr.Cells["JSL11"].Value;
                                // STATE is "待装" or "待卸" depending on which FL button is checked.
                                // If neither is checked, STATE is left unset.
                                if (FLtoolStripButtonZC.Checked)
                                {
                                    drTemp["STATE"] = "待装";
                                }
                                else if (FLtoolStripButtonXC.Checked)
                                {
                                    drTemp["STATE"] = "待卸";
                                }
                                drTemp["YZ"] = dr.Cells["YZ111"].Value;
                                drTemp["ZXZL"] = "装车";
                                dt_zxqj_add.Rows.Add(drTemp);
                            }
                            // This count includes any rows the server returned with the table, not
                            // just the ones added here.
                            if (dt_zxqj_add.Rows.Count > 0)
                            {
                                DataTable[] list1 = new DataTable[] { dt_zxqj_add };
                                // All rows go to the server in one Save, so either the whole batch
                                // is reported as added or the failure text from res is shown.
                                Result res = Srv.bcf.Save("zdMgr", Srv.OnlineUser.StationCode, "", list1);
                                if (res.Status)
                                {
                                    MessageBox.Show("装七甲添加成功！");
                                    if (toolStripButtonXC.Checked)
                                    {
                                        Dictionary<string, string> dic_cidgdm = new Dictionary<string, string>();
                                        foreach (DataRow dr in dt_zxqj_add.Rows)
                                        {
                                            if (dr.RowState != DataRowState.Deleted)
                                            {
                                                // A DBNull CID becomes "" through ToString, so the
                                                // empty check is what filters out missing CIDs. For
                                                // a repeated CID, only the first GDDM is kept.
                                                if (dr["CID"] != null)
                                                {
                                                    if (dr["CID"].ToString() != "")
                                                    {
                                                        if (!dic_cidgdm.ContainsKey(dr["CID"].ToString()))
                                                        {
                                                            dic_cidgdm.Add(dr["CID"].ToString(), dr["GDDM"].ToString());
                                                        }
                                                    }
                                                }
                                            }
                                            // This call sits inside the loop, so XGXC runs once
                                            // per row with the dictionary built so far. For three
                                            // rows with CIDs A, B and C, it is called with {A},
                                            // then {A, B}, then {A, B, C}.
                                            XGXC(dic_cidgdm);
                                        }
                                    }
                                    // ZXQJ_show('Z') runs after any XGXC calls, so it comes after
                                    // the BLZD1 updates.
                                    ZXQJ_show('Z');
                                    foreach (DataGridViewRow dr in t_dgxc.SelectedRows)
                                    {
                                        // Selected rows whose BLZD111 is "1" are shown in red. The
                                        // cells are converted with ToString, so a null value
                                        // throws, and the outer catch shows it.
                                        if (dr.Cells["BLZD111"].Value.ToString() == "1")
                                        {
                                            dr.DefaultCellStyle.ForeColor = Color.Red;

                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("装七甲添加失败！\r\n" + res.Text);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("装七甲添加失败！\r\n" + ex.Message);
                }
                finally
                {
                    unLock();
                }
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
                // The refusal path never took the lock, so no unLock is called here.
                toolStripButton9_Click(sender, e);
            }
        }

        /// <summary>
        /// When checked, switches the view to dataGridView4 alone inside DQBpanel and loads every
        /// plan for hd_qjrq. When unchecked, it only hides DQBpanel.
        /// </summary>
        private void toolStripButtonYH5_Click(object sender, EventArgs e)
        {
            if (toolStripButtonYH5.Checked)
            {
                toolStripButtonDYB.Checked = false;
                toolStripButtonDQB.Checked = false;
                // Unchecking toolStripButtonXC here also changes what the load handler does after
                // a save, since it stops the XGXC updates.
                toolStripButtonXC.Checked = false; ;
                dataGridView2.Visible = false;
                dataGridView3.Visible = false;
                dataGridView4.Visible = true;
                dataGridView4.Dock = DockStyle.Fill;
                t_pan.Visible = false;
                left_pan.Visible = false;
                DQBpanel.Width = 950;
                DQBpanel.Visible = true;
                // "%" is passed where dataGridView3_CellLeave passes one plan number, so this call
                // asks for all plans of the date.
                dtHY_YH5 = (DataTable)Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", "%", hd_qjrq, "3").Data;

                if (dtHY_YH5.Rows .Count> 0)
                {
                    // The old DataSet is disposed only if it holds tables, and a new one is then
                    // built around the freshly fetched table.
                    if(ds.Tables .Count >0)
                    {
                        ds.Dispose ();
                    }
                    ds = new DataSet();
                    ds.Tables.Add(dtHY_YH5);
                    b_yh5.DataSource = ds;
                    // The binding finds its table by name in ds, so it relies on the returned
                    // table being named "HY_YH5".
                    b_yh5.DataMember = "HY_YH5";
                    dataGridView4.DataSource = b_yh5;
                    foreach (DataGridViewRow dr in dataGridView4.Rows)
                    {
                        // yycs is a form field, reset to 0 for each row so that one row's count
                        // cannot carry into the next.
                        yycs = 0;
                        List<DataTable> list = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "ZXQJZJHH", dr.Cells["PK3"].Value.ToString()).Data;
                        if (list.Count > 0)
                        {
                            DataTable dtresult = list[0];
                            if (dtresult.Rows.Count > 0)
                            {
                                yycs = dtresult.Rows.Count;
                            }
                        }
                        // LRCS is what is left to enter: PZCS minus the ZXQJ records already
                        // stored under this plan's PK3. For example, a PZCS of 10 with 4 stored
                        // records gives 6.
                        dr.Cells["LRCS"].Value = Convert.ToInt32(dr.Cells["PZCS"].Value) - yycs;
                    }
                }
            }
            else
            {
                // Only the panel is hidden; the grids and buttons changed above keep their state.
                DQBpanel.Visible = false;
            }
        }

        private void listBoxJHH_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// When the user leaves a JHH cell, looks up the typed plan, refuses it if all its approved
        /// cars are already entered, and otherwise fills the row's shipper, station, bureau and
        /// goods cells.
        /// </summary>
        private void dataGridView3_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView3.Rows[e.RowIndex].Cells[e.ColumnIndex] != null)
            {
                if (dataGridView3.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == "JHH")
                {
                    if (dataGridView3.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString().Trim() != "" && dataGridView3.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString().Length >= 12)
                        {
                            // The plan number is the first 11 characters of the typed value.
                            // Text shorter than 12 characters, which cannot hold the plan-id
                            // part that follows, is not looked up.
                            dtHY_YH5 = (DataTable)Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", dataGridView3.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString().Substring(0,11).Trim(), hd_qjrq, "3").Data;
                            if (dtHY_YH5.Rows.Count > 0)
                            {
                                int yycs = 0;
                                int k = 0;
                                // The text from index 12 on, trimmed, is used both as the key for
                                // counting existing ZXQJ records and as the PK matched in the loop
                                // below.
                                List<DataTable> list = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "ZXQJZJHH", dataGridView3.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString().Substring(12, dataGridView3.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString().Length-12).Trim()).Data;
                                if (list.Count > 0)
                                {
                                    DataTable dtresult = list[0];
                                    if (dtresult.Rows.Count > 0)
                                    {
                                        yycs = dtresult.Rows.Count;
                                    }
                                }
                                for (int i = 0; i < dtHY_YH5.Rows.Count; i++)
                                {
                                    // k ends on the last matching row. If no row matches, k stays
                                    // 0.
                                    if (dtHY_YH5.Rows[i]["PK"].ToString() == dataGridView3.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString().Substring(12, dataGridView3.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString().Length - 12).Trim())
                                    {
                                        k = i;
                                        // Only an exact match of PZCS to the stored count is
                                        // refused, with DBNull read as 0. For example, PZCS 3 with
                                        // 3 stored records shows the message and returns before
                                        // any cell is filled.
                                        if (Convert.ToInt32(dtHY_YH5.Rows[i]["PZCS"] == DBNull.Value ? 0 : dtHY_YH5.Rows[i]["PZCS"]) == yycs)
                                        {
                                            MessageBox.Show("该计划号批准车数" + yycs.ToString() + "已全部录入装七甲，请重新选择计划");
                                            return;
                                        }
                                    }
                                }
                                // The row is filled from the plan row matched by PK in the loop
                                // above, or from the first returned plan row if none matches.
                                dataGridView3.CurrentCell.OwningRow.Cells["SHR"].Value = dtHY_YH5.Rows[k]["FHDWMC"];
                                dataGridView3.CurrentCell.OwningRow.Cells["DZH2"].Value = dtHY_YH5.Rows[k]["DZ"];
                                dataGridView3.CurrentCell.OwningRow.Cells["DZM"].Value = dtHY_YH5.Rows[k]["DZHZZM"];
                                dataGridView3.CurrentCell.OwningRow.Cells["FZH2"].Value = dtHY_YH5.Rows[k]["FZ"];
                                dataGridView3.CurrentCell.OwningRow.Cells["FZM"].Value = dtHY_YH5.Rows[k]["FZHZZM"];
                                dataGridView3.CurrentCell.OwningRow.Cells["DJ2"].Value = dtHY_YH5.Rows[k]["DJHZ"];
                                dataGridView3.CurrentCell.OwningRow.Cells["PM2"].Value = dtHY_YH5.Rows[k]["HZPM"];
                                dataGridView3.CurrentCell.OwningRow.Cells["PMDM2"].Value = dtHY_YH5.Rows[k]["PM"];
                                // PLDM2 takes the first two characters of PM when its trimmed
                                // length exceeds 2, and otherwise the first character. For
                                // example, "1234" gives "12", "12" gives "1", and "7" gives "7".
                                if ((dtHY_YH5.Rows[k]["PM"] != null) && (dtHY_YH5.Rows[k]["PM"].ToString().Trim() != ""))
                                {
                                    if (dtHY_YH5.Rows[k]["PM"].ToString().Trim().Length > 2)
                                    {
                                        dataGridView3.CurrentCell.OwningRow.Cells["PLDM2"].Value = dtHY_YH5.Rows[k]["PM"].ToString().Substring(0, 2);
                                    }
                                    else
                                    {
                                        dataGridView3.CurrentCell.OwningRow.Cells["PLDM2"].Value = dtHY_YH5.Rows[k]["PM"].ToString().Substring(0, 1);
                                    }
                                }

                            }
                        }
                }
            }
        }

        private void dataGridView3_KeyUp(object sender, KeyEventArgs e)
        {

        }

    }
}
