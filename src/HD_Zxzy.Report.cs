/*
 * Manages the form's operation grid: it filters the grid by column values, issues selected rows,
 * and reports arrival, work start, work end and departure times for them. Each grid row is tied to
 * its DataRow in dt through the PK column. The menu handlers tsmiBD_Click, tsmiPLBD_Click and
 * miEdit_Click gather the selected rows into the shared list ldrs. The two report menus open
 * BDPanel and set bdgxc, and btnBD_Click reads that flag to decide whether on-site wagon records
 * are updated as well. Every save takes addLock, sends dt's pending changes through Srv.bcf.Save
 * under "zdMgr", and calls unLock in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;
using Ixvonix.Client.Controls;
using Smis.Common;

namespace Ixvonix.Client.CalraLio
{
    public partial class HD_Zxzy : Form
    {
        /// <summary>
        /// Reloads tlcbZ with the distinct non-empty values of the grid column that matches the
        /// chosen condition label, and stores that column's code in tlcbTJ.Tag for
        /// tlcbZ_SelectedIndexChanged to use. Each branch pairs a code with a grid column named
        /// after the code plus "1". For example, "发站" sets Tag to "FZM" and reads the "FZM1" cells.
        /// The seven branches differ only in the label, the code and the column.
        /// </summary>
        private void tlcbTJ_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tlcbTJ.SelectedItem != null)
            {
                // tlcbZ is cleared and Tag is reset to null first, so a label that matches no
                // branch leaves tlcbZ empty and Tag null, and tlcbZ_SelectedIndexChanged then adds
                // no condition.
                tlcbZ.Items.Clear();
                tlcbTJ.Tag = null;
                if (tlcbTJ.SelectedItem.ToString() == "发站")
                {
                    tlcbTJ.Tag = "FZM";
                    foreach (DataGridViewRow dgvr in dataGridView1.Rows)
                    {
                        if (dgvr.Cells["FZM1"].Value.ToString() != "")
                        {
                            // The Contains check removes duplicates, so ten rows with the same
                            // station value give one item. Items keep the order in which they
                            // first appear in the grid.
                            if (!tlcbZ.Items.Contains(dgvr.Cells["FZM1"].Value.ToString()))
                            {
                                tlcbZ.Items.Add(dgvr.Cells["FZM1"].Value.ToString());
                            }
                        }
                    }
                }
                else if (tlcbTJ.SelectedItem.ToString() == "车号")
                {
                    tlcbTJ.Tag = "CH";
                    foreach (DataGridViewRow dgvr in dataGridView1.Rows)
                    {
                        if (dgvr.Cells["CH1"].Value.ToString() != "")
                        {
                            if (!tlcbZ.Items.Contains(dgvr.Cells["CH1"].Value.ToString()))
                            {
                                tlcbZ.Items.Add(dgvr.Cells["CH1"].Value.ToString());
                            }
                        }
                    }
                }
                else if (tlcbTJ.SelectedItem.ToString() == "到站")
                {
                    tlcbTJ.Tag = "DZM";
                    foreach (DataGridViewRow dgvr in dataGridView1.Rows)
                    {
                        if (dgvr.Cells["DZM1"].Value.ToString() != "")
                        {
                            if (!tlcbZ.Items.Contains(dgvr.Cells["DZM1"].Value.ToString()))
                            {
                                tlcbZ.Items.Add(dgvr.Cells["DZM1"].Value.ToString());
                            }
                        }
                    }
                }
                else if (tlcbTJ.SelectedItem.ToString() == "股道")
                {
                    tlcbTJ.Tag = "GDDM";
                    foreach (DataGridViewRow dgvr in dataGridView1.Rows)
                    {
                        if (dgvr.Cells["GDDM1"].Value.ToString() != "")
                        {
                            if (!tlcbZ.Items.Contains(dgvr.Cells["GDDM1"].Value.ToString()))
                            {
                                tlcbZ.Items.Add(dgvr.Cells["GDDM1"].Value.ToString());
                            }
                        }
                    }
                }
                else if (tlcbTJ.SelectedItem.ToString() == "发货人")
                {
                    tlcbTJ.Tag = "FHR";
                    foreach (DataGridViewRow dgvr in dataGridView1.Rows)
                    {
                        if (dgvr.Cells["FHR1"].Value.ToString() != "")
                        {
                            if (!tlcbZ.Items.Contains(dgvr.Cells["FHR1"].Value.ToString()))
                            {
                                tlcbZ.Items.Add(dgvr.Cells["FHR1"].Value.ToString());
                            }
                        }
                    }
                }
                else if (tlcbTJ.SelectedItem.ToString() == "收货人")
                {
                    tlcbTJ.Tag = "SHR";
                    foreach (DataGridViewRow dgvr in dataGridView1.Rows)
                    {
                        if (dgvr.Cells["SHR1"].Value.ToString() != "")
                        {
                            if (!tlcbZ.Items.Contains(dgvr.Cells["SHR1"].Value.ToString()))
                            {
                                tlcbZ.Items.Add(dgvr.Cells["SHR1"].Value.ToString());
                            }
                        }
                    }
                }
                else if (tlcbTJ.SelectedItem.ToString() == "品名")
                {
                    tlcbTJ.Tag = "PM";
                    foreach (DataGridViewRow dgvr in dataGridView1.Rows)
                    {
                        if (dgvr.Cells["PM1"].Value.ToString() != "")
                        {
                            if (!tlcbZ.Items.Contains(dgvr.Cells["PM1"].Value.ToString()))
                            {
                                tlcbZ.Items.Add(dgvr.Cells["PM1"].Value.ToString());
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Each pick in tlcbZ adds one condition to an accumulating filter. tll.Tag holds the
        /// column-code form with quoted values and tll.Text holds the readable label form. Nothing
        /// in this handler resets them, so conditions keep stacking with each new selection.
        /// </summary>
        private void tlcbZ_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tlcbTJ.SelectedItem != null && tlcbZ.SelectedItem != null)
            {
                // A null Tag means tlcbTJ_SelectedIndexChanged found no matching label, so the
                // pick is ignored.
                if (tlcbTJ.SelectedItem.ToString() != "" && tlcbTJ.Tag != null)
                {
                    if (tll.Tag != null)
                    {
                        // Only the first condition comes without " and ". For example, picking
                        // FZM/X gives "FZM = 'X' ", and then picking CH/Y makes it "FZM = 'X'  and
                        // CH = 'Y' ".
                        tll.Tag = tll.Tag + " and " + tlcbTJ.Tag.ToString() + " = '" + tlcbZ.SelectedItem.ToString() + "' ";
                    }
                    else
                    {
                        tll.Tag = tlcbTJ.Tag.ToString() + " = '" + tlcbZ.SelectedItem.ToString() + "' ";
                    }
                    if (tll.Text != "")
                    {
                        // The display text mirrors the Tag but uses the combo's label and no
                        // quotes, e.g. "发站 = X and 车号 = Y".
                        tll.Text = tll.Text + " and " + tlcbTJ.SelectedItem.ToString() + " = " + tlcbZ.SelectedItem.ToString();
                    }
                    else
                    {
                        tll.Text = tlcbTJ.SelectedItem.ToString() + " = " + tlcbZ.SelectedItem.ToString();
                    }
                }
            }
        }
        /// <summary>
        /// Issues the selected rows. Every selected row must have a track code (GDDM); each one is
        /// marked with XJHBZ = "1", and dt's changes are then saved under the main lock. If no row
        /// is selected, the user is told to select one.
        /// </summary>
        private void miEdit_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                // ldrs is shared with the report panel, so it is rebuilt here from the current
                // selection.
                ldrs.Clear();
                foreach (DataGridViewRow dr in dataGridView1.SelectedRows)
                {
                    // dt.Select finds the DataRow whose PK equals the grid cell's text, and [0]
                    // takes the first match.
                    ldrs.Add(dt.Select("PK = '" + dr.Cells["PK"].Value.ToString() + "'", "")[0]);
                }
                foreach (DataRow ldr in ldrs)
                {
                    // The check and the marking happen in one loop, so the method returns as soon
                    // as it reaches a row with an empty GDDM.
                    if (ldr["GDDM"].ToString() == "")
                    {
                        MessageBox.Show("请先选择作业股道!");
                        return;
                    }
                    ldr["XJHBZ"] = "1";
                }
                // When addLock fails, the save is skipped and toolStripButton9_Click is called
                // directly instead.
                if (addLock())
                {
                    try
                    {
                        dataGridView1.Update();
                        DataTable[] chgdt;
                        if (dt.Rows.Count > 0)
                        {
                            // GetChanges returns every added, modified or deleted row of dt, not
                            // only the rows marked above, so any other pending edits in dt go out
                            // in the same save. A null result means nothing changed.
                            if (dt.GetChanges() != null)
                            {
                                chgdt = new DataTable[] { dt.GetChanges() };
                            }
                            else
                            {
                                MessageBox.Show("没有修改");
                                // Because this return is inside the try, the finally block still
                                // runs and unLock releases the lock.
                                return;
                            }
                            // On success SendMsg runs and then toolStripButton9's click is
                            // performed. On failure the server's rs.Text is added to the message.
                            Result rs = Srv.bcf.Save("zdMgr", Srv.OnlineUser.StationCode, "", chgdt);
                            if (rs.Status)
                            {
                                MessageBox.Show("下达成功！");
                                SendMsg();
                                toolStripButton9.PerformClick();
                            }
                            else
                            {
                                MessageBox.Show("下达失败！\r\n" + rs.Text);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        // The lock is released whether the save succeeds, fails, throws or returns
                        // early.
                        unLock();
                    }
                }
                else
                {
                    MessageBox.Show("有人正在操作七甲数据,请稍后!");
                    toolStripButton9_Click(sender, e);
                }
            }
            else
            {
                MessageBox.Show("请先选中行！");
            }

        }
        /// <summary>
        /// When a record lock is held in pk, it is released and pk is cleared so it is not released
        /// a second time. mc.Unregister then runs in every case.
        /// </summary>
        private void HD_Zxzy_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (pk != "")
            {
                unLockPK(pk);
                pk = "";
            }
            mc.Unregister();
        }
        /// <summary>
        /// Opens BDPanel in "报点改现车" mode after checking every selected row. The first row that
        /// fails a check stops the whole action with a message that gives its 1-based grid
        /// position: dr.Index 4 is shown as 第5条.
        /// </summary>
        private void tsmiBD_Click(object sender, EventArgs e)
        {
            ldrs.Clear();
            if (dataGridView1.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dr in dataGridView1.SelectedRows)
                {
                    // A GXCBZ value of "1" means the row was already reported; btnBD_Click sets
                    // this flag in this mode.
                    if (dr.Cells["GXCBZ"].Value.ToString() == "1")
                    {
                        MessageBox.Show("第" + (dr.Index + 1).ToString() + "条记录已报点，请重新选择");
                        return;
                    }
                    // The extra checks apply only to loading, when FLtoolStripButtonZC is checked.
                    if (FLtoolStripButtonZC.Checked)
                    {
                        // Srv.bcf.Remove with "ZXQJX" and the wagon number returns a list of
                        // tables. If the first table has a row whose GXCBZ is not "1", the row
                        // counts as a second-operation wagon that must be reported as unloaded
                        // before it can be reported as loaded. An empty list or an empty table
                        // passes the check.
                        List<DataTable> dts = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "ZXQJX", dr.Cells["CH1"].Value.ToString()).Data;
                        if (dts.Count > 0)
                        {
                            if (dts[0].Rows.Count > 0)
                            {
                                if (dts[0].Rows[0]["GXCBZ"].ToString() != "1")
                                {
                                    MessageBox.Show("第" + (dr.Index + 1).ToString() + "条记录属于二次作业车，应先报卸车，再报装车！");
                                    return;
                                }
                            }
                        }
                        // The weight is checked in two steps. The first step catches text that
                        // Convert.ToInt32 cannot parse, such as "abc". A DBNull cell becomes "0",
                        // which parses and then fails the zero check below with the second
                        // message.
                        try
                        {
                            Convert.ToInt32(dr.Cells["ZAZ1"].Value == DBNull.Value ? "0" : dr.Cells["ZAZ1"].Value);
                        }
                        catch
                        {
                            MessageBox.Show("第" + (dr.Index + 1).ToString() + "条记录装车请先正确填写重量！");
                            return;
                        }
                        if (Convert.ToInt32(dr.Cells["ZAZ1"].Value == DBNull.Value ? "0" : dr.Cells["ZAZ1"].Value) == 0)
                        {
                            MessageBox.Show("第" + (dr.Index + 1).ToString() + "条记录装车请先填写重量！");
                            return;
                        }
                    }
                    // Only rows that pass every check are added. ldrs was cleared at the start, so
                    // an aborted run can leave it holding just the rows checked before the
                    // failure.
                    ldrs.Add(dt.Select("PK = '" + dr.Cells["PK"].Value.ToString() + "'", "")[0]);
                }
                // The panel is prefilled from the first entry of SelectedRows. Each non-empty time
                // cell is split into a "yyyy-MM-dd" date for its picker and an "HH:mm" time for
                // its mask. An empty cell leaves the mask as btnQX_Click last cleared it.
                if (dataGridView1.SelectedRows[0].Cells["DRSJ1"].Value.ToString() != "")
                {
                    dateTimePicker1.Text = DateTime.Parse(dataGridView1.SelectedRows[0].Cells["DRSJ1"].Value.ToString()).ToString("yyyy-MM-dd");
                    maskedTextBox1.Text = DateTime.Parse(dataGridView1.SelectedRows[0].Cells["DRSJ1"].Value.ToString()).ToString("HH:mm");
                }
                if (dataGridView1.SelectedRows[0].Cells["ZYKSSJ1"].Value.ToString() != "")
                {
                    dateTimePicker2.Text = DateTime.Parse(dataGridView1.SelectedRows[0].Cells["ZYKSSJ1"].Value.ToString()).ToString("yyyy-MM-dd");
                    maskedTextBox2.Text = DateTime.Parse(dataGridView1.SelectedRows[0].Cells["ZYKSSJ1"].Value.ToString()).ToString("HH:mm");
                }
                if (dataGridView1.SelectedRows[0].Cells["ZYJSSJ1"].Value.ToString() != "")
                {
                    dateTimePicker3.Text = DateTime.Parse(dataGridView1.SelectedRows[0].Cells["ZYJSSJ1"].Value.ToString()).ToString("yyyy-MM-dd");
                    maskedTextBox3.Text = DateTime.Parse(dataGridView1.SelectedRows[0].Cells["ZYJSSJ1"].Value.ToString()).ToString("HH:mm");
                }
                if (dataGridView1.SelectedRows[0].Cells["DCSJ1"].Value.ToString() != "")
                {
                    dateTimePicker4.Text = DateTime.Parse(dataGridView1.SelectedRows[0].Cells["DCSJ1"].Value.ToString()).ToString("yyyy-MM-dd");
                    maskedTextBox4.Text = DateTime.Parse(dataGridView1.SelectedRows[0].Cells["DCSJ1"].Value.ToString()).ToString("HH:mm");
                }
                BDPanel.Visible = true;
                maskedTextBox1.Focus();
                // Setting bdgxc to true makes btnBD_Click require a CID for every row, set GXCBZ,
                // and rewrite the matching on-site wagon records.
                bdgxc = true;
                label21.Text = "报点改现车";
                label21.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                // The row is remembered so that btnQX_Click can return the current cell to it when
                // the panel closes.
                dr_currow = dataGridView1.SelectedRows[0];
            }
            else
            {
                MessageBox.Show("请先选中行！");
            }
        }
        /// <summary>
        /// Closes the report panel and clears all four masks, so the next opening shows only what
        /// the menu handler prefills. It then moves the current cell back to the remembered row.
        /// </summary>
        private void btnQX_Click(object sender, EventArgs e)
        {
            BDPanel.Visible = false;
            maskedTextBox1.Text = "";
            maskedTextBox2.Text = "";
            maskedTextBox3.Text = "";
            maskedTextBox4.Text = "";
            try
            {
                // The empty catch swallows any failure here, for example when dr_currow is null or
                // its row no longer belongs to the grid after a refresh.
                dataGridView1.CurrentCell = dr_currow.Cells[0];
            }
            catch { }
        }
        /// <summary>
        /// Applies the panel's four times to every row in ldrs. It first validates the entered
        /// times, then takes the main lock, writes the times and a derived STATE into the dt rows,
        /// and in bdgxc mode also rewrites each wagon's on-site record. Finally it saves both in
        /// one call and closes the panel.
        /// </summary>
        private void btnBD_Click(object sender, EventArgs e)
        {
            dataGridView1.Update();
            string flag = "";
            try
            {
                // The code treats the mask text "  :" as an empty field. Empty fields are not
                // validated here and are stored as DBNull below.
                if (maskedTextBox1.Text != "  :")
                {
                    // flag is set before each conversion, so when Convert.ToDateTime throws, flag
                    // names the box that failed and the catch focuses that box. For example,
                    // "25:61" in box 3 leaves flag as "jssj", and maskedTextBox3 gets focus. Boxes
                    // after the failing one are not checked.
                    flag = "drsj";
                    Convert.ToDateTime(dateTimePicker1.Text + " " + maskedTextBox1.Text);
                }
                if (maskedTextBox2.Text != "  :")
                {
                    flag = "kssj";
                    Convert.ToDateTime(dateTimePicker2.Text + " " + maskedTextBox2.Text);
                }
                if (maskedTextBox3.Text != "  :")
                {
                    flag = "jssj";
                    Convert.ToDateTime(dateTimePicker3.Text + " " + maskedTextBox3.Text);
                }
                if (maskedTextBox4.Text != "  :")
                {
                    flag = "dcsj";
                    Convert.ToDateTime(dateTimePicker4.Text + " " + maskedTextBox4.Text);
                }
            }
            catch
            {
                MessageBox.Show("请正确填入时间");
                if (flag == "drsj")
                {
                    maskedTextBox1.Focus();
                    maskedTextBox1.SelectAll();
                }
                else if (flag == "kssj")
                {
                    maskedTextBox2.Focus();
                    maskedTextBox2.SelectAll();
                }
                else if (flag == "jssj")
                {
                    maskedTextBox3.Focus();
                    maskedTextBox3.SelectAll();
                }
                else if (flag == "dcsj")
                {
                    maskedTextBox4.Focus();
                    maskedTextBox4.SelectAll();
                }
                // This return comes before addLock, so the panel stays open with ldrs intact and
                // the user can correct the time.
                return;
            }
            if (addLock())
            {
                // hcList gathers the CIDs whose per-wagon lock was taken, without duplicates, so
                // the finally block can release each one once.
                List<string> hcList = new List<string>();
                try
                {
                    if (ldrs.Count > 0)
                    {
                        List<DataTable> chdts = new List<DataTable>();
                        DataTable chdt = new DataTable();
                        DataTable chdt_copy = new DataTable();
                        if (bdgxc)
                        {
                            // With an empty key, the first table from the "CLK" query serves as a
                            // template. Clone copies its columns but no rows, giving chdt_copy the
                            // schema it needs to receive imported on-site rows. If no table comes
                            // back, chdt_copy stays a table with no columns.
                            chdts = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "CLK", "").Data;
                            if (chdts.Count > 0)
                            {
                                chdt = chdts[0];
                                chdt_copy = chdt.Clone();
                            }
                        }
                        // A wagon without a CID has no on-site record. The whole report is abandoned
                        // here, before any row is changed; finally still releases the main lock.
                        if (bdgxc)
                        {
                            foreach (DataRow ldr in ldrs)
                            {
                                if (ldr["CID"] == null || ldr["CID"].ToString().Trim() == "")
                                {
                                    MessageBox.Show("现场没有此车，若改七甲请用批量报点！");
                                    return;
                                }
                            }
                        }
                        // Each time field is written the same way: a filled box stores the parsed
                        // date and time, and a blank box stores DBNull, so clearing a box erases a
                        // stored time.
                        foreach (DataRow ldr in ldrs)
                        {
                            if (maskedTextBox1.Text != "  :")
                            {
                                ldr["DRSJ"] = DateTime.Parse(dateTimePicker1.Text + " " + maskedTextBox1.Text);
                            }
                            else
                            {
                                ldr["DRSJ"] = DBNull.Value;
                            }
                            // STATE is assigned several times and later assignments override
                            // earlier ones, so the end time outranks the start time. For loading,
                            // a filled end time gives 装完, a start time alone gives 正在装, and
                            // neither gives 待装. Unloading follows the same pattern with 卸. If
                            // neither mode button is checked, STATE is left unchanged.
                            if (maskedTextBox2.Text != "  :")
                            {
                                ldr["ZYKSSJ"] = DateTime.Parse(dateTimePicker2.Text + " " + maskedTextBox2.Text);
                                if (FLtoolStripButtonZC.Checked)
                                {
                                    ldr["STATE"] = "正在装";
                                }
                                if (FLtoolStripButtonXC.Checked)
                                {
                                    ldr["STATE"] = "正在卸";
                                }
                            }
                            else
                            {
                                ldr["ZYKSSJ"] = DBNull.Value;
                                if (FLtoolStripButtonZC.Checked)
                                {
                                    ldr["STATE"] = "待装";
                                }
                                if (FLtoolStripButtonXC.Checked)
                                {
                                    ldr["STATE"] = "待卸";
                                }
                            }
                            if (maskedTextBox3.Text != "  :")
                            {
                                ldr["ZYJSSJ"] = DateTime.Parse(dateTimePicker3.Text + " " + maskedTextBox3.Text);
                                if (FLtoolStripButtonZC.Checked)
                                {
                                    ldr["STATE"] = "装完";
                                }
                                if (FLtoolStripButtonXC.Checked)
                                {
                                    ldr["STATE"] = "卸完";
                                }
                            }
                            else
                            {
                                ldr["ZYJSSJ"] = DBNull.Value;
                                if (FLtoolStripButtonZC.Checked)
                                {
                                    ldr["STATE"] = "正在装";
                                }
                                if (FLtoolStripButtonXC.Checked)
                                {
                                    ldr["STATE"] = "正在卸";
                                }
                                if (maskedTextBox2.Text == "  :")
                                {
                                    if (FLtoolStripButtonZC.Checked)
                                    {
                                        ldr["STATE"] = "待装";
                                    }
                                    if (FLtoolStripButtonXC.Checked)
                                    {
                                        ldr["STATE"] = "待卸";
                                    }
                                }
                            }
                            if (maskedTextBox4.Text != "  :")
                            {
                                ldr["DCSJ"] = DateTime.Parse(dateTimePicker4.Text + " " + maskedTextBox4.Text);
                            }
                            else
                            {
                                ldr["DCSJ"] = DBNull.Value;
                            }
                            // GXCBZ is stored as the char '1'. tsmiBD_Click's check compares its
                            // string form with "1".
                            if (bdgxc)
                            {
                                ldr["GXCBZ"] = '1';
                                if (ldr["CID"] != null && ldr["CID"].ToString().Trim() != "")
                                {
                                    // The wagon's on-site record is fetched again by CID. chdt is
                                    // replaced on every iteration, so each edited row is kept by
                                    // importing it into chdt_copy.
                                    chdts = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "CLK", ldr["CID"].ToString().Trim()).Data;
                                    if (chdts.Count > 0)
                                    {
                                        chdt = chdts[0];
                                        if (chdt.Rows.Count > 0)
                                        {
                                            // Each wagon is locked through "GJHLockMgr"/"CHCH"
                                            // with the session, Gwmc, CID and "CH". If the lock
                                            // fails, continue skips the on-site update for that
                                            // wagon only. Its ldr times, STATE and GXCBZ are
                                            // already set and are still saved with dt.
                                            Result rs = Srv.bcf.Save("GJHLockMgr", Srv.OnlineUser.StationCode, "CHCH", new object[4] { Srv.OnlineUser.SessionID, Srv.OnlineUser.Gwmc, ldr["CID"].ToString().Trim(), "CH" });
                                            if (rs.Status)
                                            {
                                                if (!hcList.Contains(ldr["CID"].ToString().Trim()))
                                                {
                                                    hcList.Add(ldr["CID"].ToString().Trim());
                                                }
                                            }
                                            else
                                            {
                                                continue;
                                            }
                                            // CT follows the same override order as STATE. For
                                            // loading, a filled end time gives "60", a start time
                                            // alone gives "50", and neither gives "40". For
                                            // unloading the codes are "30", "20" and "10".
                                            if (FLtoolStripButtonZC.Checked)
                                            {
                                                if (maskedTextBox2.Text != "  :")
                                                {
                                                    chdt.Rows[0]["CT"] = "50";
                                                }
                                                else
                                                {
                                                    chdt.Rows[0]["CT"] = "40";
                                                }
                                                if (maskedTextBox3.Text != "  :")
                                                {
                                                    chdt.Rows[0]["CT"] = "60";
                                                }
                                                else
                                                {
                                                    chdt.Rows[0]["CT"] = "50";
                                                    if (maskedTextBox2.Text == "  :")
                                                    {
                                                        chdt.Rows[0]["CT"] = "40";
                                                    }
                                                }
                                                // Loading copies the cargo details of the operation
                                                // row (stations, weight, parties, goods, track) onto
                                                // the on-site row.
                                                chdt.Rows[0]["FZH"] = ldr["FZH"];
                                                chdt.Rows[0]["FZM"] = ldr["FZM"];
                                                chdt.Rows[0]["ZAIZ"] = Convert.ToInt32(ldr["ZAZ"]);
                                                chdt.Rows[0]["SHR"] = ldr["SHR"];
                                                chdt.Rows[0]["FHR"] = ldr["FHR"];
                                                // KZBZ is '1' only when the weight is greater than
                                                // zero; a DBNull weight counts as 0.
                                                if (Convert.ToInt32(ldr["ZAZ"] == DBNull.Value ? 0 : ldr["ZAZ"]) > 0)
                                                {
                                                    chdt.Rows[0]["KZBZ"] = '1';
                                                }
                                                else
                                                {
                                                    chdt.Rows[0]["KZBZ"] = '0';
                                                }
                                                chdt.Rows[0]["DZH"] = ldr["DZH"];
                                                chdt.Rows[0]["DZM"] = ldr["DZM"];
                                                chdt.Rows[0]["DJ"] = ldr["DJ"];
                                                chdt.Rows[0]["DFJ"] = "";
                                                // A "jfzmpym" lookup keyed by the destination DZH
                                                // fills FXH and FXH2 from the fxh and fxh1 columns.
                                                // When it finds no row, those two fields keep
                                                // whatever the on-site row already held.
                                                DataTable dt111 = (DataTable)Srv.bcf.Remove("jfzmpym", Srv.OnlineUser.StationCode, ldr["DZH"].ToString(), new object[0]).Data;
                                                if (dt111.Rows.Count > 0)
                                                {
                                                    chdt.Rows[0]["FXH"] = dt111.Rows[0]["fxh"].ToString().Trim();
                                                    chdt.Rows[0]["FXH2"] = dt111.Rows[0]["fxh1"].ToString();
                                                }
                                                chdt.Rows[0]["ZDZH"] = ldr["DZH"];
                                                chdt.Rows[0]["ZDZM"] = ldr["DZM"];
                                                chdt.Rows[0]["JSL"] = ldr["BZ"];
                                                chdt.Rows[0]["PM"] = ldr["PM"];
                                                chdt.Rows[0]["PMDM"] = ldr["PMDM"];
                                                chdt.Rows[0]["XGD"] = ldr["GDDM"];
                                                // ImportRow copies the row's values and row state
                                                // into chdt_copy, so the edit survives when chdt is
                                                // replaced on the next iteration.
                                                chdt_copy.ImportRow(chdt.Rows[0]);
                                            }
                                            else if (FLtoolStripButtonXC.Checked)
                                            {
                                                if (maskedTextBox2.Text != "  :")
                                                {
                                                    chdt.Rows[0]["CT"] = "20";
                                                }
                                                else
                                                {
                                                    chdt.Rows[0]["CT"] = "10";
                                                }
                                                if (maskedTextBox3.Text != "  :")
                                                {
                                                    chdt.Rows[0]["CT"] = "30";
                                                }
                                                else
                                                {
                                                    chdt.Rows[0]["CT"] = "20";
                                                    if (maskedTextBox2.Text == "  :")
                                                    {
                                                        chdt.Rows[0]["CT"] = "10";
                                                    }
                                                }
                                                // Unloading clears the cargo fields, sets the goods
                                                // name to "空" and the weight and PB to 0, and keeps
                                                // only JSL and XGD from the operation row.
                                                chdt.Rows[0]["FZH"] = "";
                                                chdt.Rows[0]["FZM"] = "";
                                                chdt.Rows[0]["ZAIZ"] = 0;
                                                chdt.Rows[0]["SHR"] = "";
                                                chdt.Rows[0]["FHR"] = "";
                                                chdt.Rows[0]["KZBZ"] = '0';
                                                chdt.Rows[0]["DZH"] = "";
                                                chdt.Rows[0]["DZM"] = "";
                                                chdt.Rows[0]["DJ"] = "";
                                                chdt.Rows[0]["DFJ"] = "";
                                                chdt.Rows[0]["FXH"] = "";
                                                chdt.Rows[0]["FXH2"] = "";
                                                chdt.Rows[0]["ZDZH"] = "";
                                                chdt.Rows[0]["ZDZM"] = "";
                                                chdt.Rows[0]["PB"] = 0;
                                                chdt.Rows[0]["JSL"] = ldr["BZ"];
                                                chdt.Rows[0]["PM"] = "空";
                                                chdt.Rows[0]["PMDM"] = "";
                                                chdt.Rows[0]["XGD"] = ldr["GDDM"];
                                                chdt_copy.ImportRow(chdt.Rows[0]);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // If dt has no rows, nothing is saved and no message appears. Otherwise,
                        // when on-site rows were prepared, they go to Srv.bcf.Save as a second
                        // table alongside dt's changes, in the same call.
                        if (dt.Rows.Count > 0)
                        {
                            DataTable[] chgdt = new DataTable[] {};
                            if (chdt_copy != null)
                            {
                                if (chdt_copy.Rows.Count > 0)
                                {
                                    // dt.GetChanges includes every pending edit in dt, not only
                                    // the rows in ldrs. With no changes the user sees "没有修改", and
                                    // the lock is still released by finally.
                                    if (dt.GetChanges() != null)
                                    {
                                        chgdt = new DataTable[] { dt.GetChanges(), chdt_copy };
                                    }
                                    else
                                    {
                                        MessageBox.Show("没有修改");
                                        return;
                                    }
                                }
                                else
                                {
                                    if (dt.GetChanges() != null)
                                    {
                                        chgdt = new DataTable[] { dt.GetChanges() };
                                    }
                                    else
                                    {
                                        MessageBox.Show("没有修改");
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                if (dt.GetChanges() != null)
                                {
                                    chgdt = new DataTable[] { dt.GetChanges() };
                                }
                                else
                                {
                                    MessageBox.Show("没有修改");
                                    return;
                                }
                            }
                            Result rs = Srv.bcf.Save("zdMgr", Srv.OnlineUser.StationCode, "", chgdt);
                            if (rs.Status)
                            {
                                if (bdgxc)
                                {
                                    // The success and failure messages depend on which menu opened
                                    // the panel, as recorded in bdgxc.
                                    MessageBox.Show("报点改现车成功！");
                                }
                                else
                                {
                                    MessageBox.Show("批量报点成功！");
                                }
                                SendMsg();
                                // After SendMsg, the recipients for "GXKX" are looked up for this
                                // station and Gwmc, and the data is sent only when at least one
                                // recipient exists.
                                string[] msg = GetMsgRcv.getRcv(Srv.OnlineUser.StationCode, Srv.OnlineUser.Gwmc, "GXKX");
                                if (msg.Length > 0)
                                {
                                    Srv.SendData("GXKX", "", msg);
                                }
                                toolStripButton9.PerformClick();
                            }
                            else
                            {
                                if (bdgxc)
                                {
                                    MessageBox.Show("报点改现车成功失败！\r\n" + rs.Text);
                                }
                                else
                                {
                                    MessageBox.Show("批量报点失败！\r\n" + rs.Text);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // The main lock is released first, and then each wagon lock recorded in hcList
                    // is released through "GJHLockMgr" with "CH". This also runs on early returns
                    // and after exceptions.
                    unLock();
                    foreach (string hc in hcList)
                    {
                        Srv.bcf.Remove("GJHLockMgr", Srv.OnlineUser.StationCode, "CH", new object[3] { Srv.OnlineUser.SessionID, hc, "CH" });
                    }
                }
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
                toolStripButton9_Click(sender, e);
            }
            // These lines run only when the try finishes without returning, or when the lock was
            // refused. The returns inside the try skip them, leaving the panel open and ldrs
            // filled.
            ldrs.Clear();
            btnQX_Click(sender, e);
        }
        /// <summary>
        /// Enter moves focus through the boxes in order 1 → 2 → 3 → 4 → btnBD. SelectAll lets the
        /// next entry replace the old text.
        /// </summary>
        private void maskedTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox2.Focus();
                maskedTextBox2.SelectAll();
            }
        }
        private void maskedTextBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox3.Focus();
                maskedTextBox3.SelectAll();
            }
        }
        private void maskedTextBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox4.Focus();
                maskedTextBox4.SelectAll();
            }
        }
        /// <summary>
        /// Enter in the last box moves focus to btnBD, so a further Enter can submit the report.
        /// </summary>
        private void maskedTextBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnBD.Focus();
            }
        }
        /// <summary>
        /// Opens BDPanel in "批量报点" batch mode. Unlike tsmiBD_Click, it skips the GXCBZ and weight
        /// checks and sets bdgxc to false, so btnBD_Click only writes times and STATE to dt and
        /// never touches on-site records or wagon locks.
        /// </summary>
        private void tsmiPLBD_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                ldrs.Clear();
                foreach (DataGridViewRow dr in dataGridView1.SelectedRows)
                {
                    ldrs.Add(dt.Select("PK = '" + dr.Cells["PK"].Value.ToString() + "'", "")[0]);
                }
                if (dataGridView1.SelectedRows[0].Cells["DRSJ1"].Value.ToString() != "")
                {
                    dateTimePicker1.Text = DateTime.Parse(dataGridView1.SelectedRows[0].Cells["DRSJ1"].Value.ToString()).ToString("yyyy-MM-dd");
                    maskedTextBox1.Text = DateTime.Parse(dataGridView1.SelectedRows[0].Cells["DRSJ1"].Value.ToString()).ToString("HH:mm");
                }
                if (dataGridView1.SelectedRows[0].Cells["ZYKSSJ1"].Value.ToString() != "")
                {
                    dateTimePicker2.Text = DateTime.Parse(dataGridView1.SelectedRows[0].Cells["ZYKSSJ1"].Value.ToString()).ToString("yyyy-MM-dd");
                    maskedTextBox2.Text = DateTime.Parse(dataGridView1.SelectedRows[0].Cells["ZYKSSJ1"].Value.ToString()).ToString("HH:mm");
                }
                if (dataGridView1.SelectedRows[0].Cells["ZYJSSJ1"].Value.ToString() != "")
                {
                    dateTimePicker3.Text = DateTime.Parse(dataGridView1.SelectedRows[0].Cells["ZYJSSJ1"].Value.ToString()).ToString("yyyy-MM-dd");
                    maskedTextBox3.Text = DateTime.Parse(dataGridView1.SelectedRows[0].Cells["ZYJSSJ1"].Value.ToString()).ToString("HH:mm");
                }
                if (dataGridView1.SelectedRows[0].Cells["DCSJ1"].Value.ToString() != "")
                {
                    dateTimePicker4.Text = DateTime.Parse(dataGridView1.SelectedRows[0].Cells["DCSJ1"].Value.ToString()).ToString("yyyy-MM-dd");
                    maskedTextBox4.Text = DateTime.Parse(dataGridView1.SelectedRows[0].Cells["DCSJ1"].Value.ToString()).ToString("HH:mm");
                }
                BDPanel.Visible = true;
                maskedTextBox1.Focus();
                // With bdgxc false, btnBD_Click skips the CID requirement that stops a "报点改现车"
                // report.
                bdgxc = false;
                label21.Text = "批量报点";
                label21.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                dr_currow = dataGridView1.SelectedRows[0];
            }
            else
            {
                MessageBox.Show("请先选中行！");
            }
        }
        /// <summary>
        /// F3 and F4 act as shortcuts for btnTJ and btnTC. KeyData is compared exactly, so a key
        /// combined with Shift, Ctrl or Alt does not match.
        /// </summary>
        private void HD_Zxzy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F3)
            {
                btnTJ.PerformClick();
            }
            else if (e.KeyData == Keys.F4)
            {
                btnTC.PerformClick();
            }
        }
    }
}
