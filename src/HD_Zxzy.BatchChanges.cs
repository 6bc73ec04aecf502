/*
 * Provides cell editing for the t_dgxc grid and four batch-edit panels for rows selected in
 * dataGridView1, whose data is the form's dt table. In t_dgxc, the 载重 and 件数 columns must hold
 * whole numbers, two columns get a drop-down laid over the current cell, and each row is numbered
 * as it paints. Each batch menu handler copies the DataRows behind the selected rows into the
 * shared ldrs list and opens its panel. The panel's button writes the entered values into those
 * rows while addLock is held, saves dt.GetChanges() through Srv.bcf.Save, sends notifications on
 * success and then resets. For the plan-number panel, lookups in cbJHH2 fill the other boxes and
 * the dj, dzh, fzh, pmdm and pldm fields that the button writes later.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Smis.Common;
using Ixvonix.Client.PresentationService;
using Ixvonix.Client.Controls;

namespace Ixvonix.Client.CalraLio
{
    public partial class HD_Zxzy : Form
    {
        /// <summary>
        /// Validation runs only when exactly one cell is selected, and the column is read from that
        /// selected cell rather than from e. A non-empty value in the 载重 or 件数 column must convert
        /// to Int32. For example, "-5" passes and clears the row's error text, while "12a"
        /// (FormatException) and "3000000000" (OverflowException) both land in the catch.
        /// </summary>
        private void t_dgxc_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (t_dgxc.SelectedCells.Count == 1)
            {
                if (t_dgxc.SelectedCells[0].OwningColumn.HeaderText == "载重" || t_dgxc.SelectedCells[0].OwningColumn.HeaderText == "件数")
                {//当双击或编辑时 因为焦点的变化也会触发此事件 所以 e.FormattedValue为空串时不再处理
                    if (e.FormattedValue.ToString() != "")
                    {
                        try
                        {
                            // Only whether the conversion succeeds matters; the parsed value is
                            // discarded.
                            Convert.ToInt32(e.FormattedValue);
                            t_dgxc.SelectedCells[0].OwningRow.ErrorText = "";
                        }
                        catch
                        {
                            t_dgxc.SelectedCells[0].OwningRow.ErrorText = t_dgxc.SelectedCells[0].OwningColumn.HeaderText + "只能填数字";
                            // Sends one Backspace for each character of the rejected text, three
                            // for "12a", to erase it from the focused editor, which stays in the
                            // cell because the next line cancels validation.
                            for (int i = 0; i < e.FormattedValue.ToString().Length; i++)
                            {
                                SendKeys.Send("{Backspace}");
                            }
                            // Cancelling keeps the cell in edit mode, so the user cannot leave it
                            // until the value is corrected or emptied.
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows cmbXGD1 over the current cell when it is in column XGD11, and cmbYZ1 when it is in
        /// column YZ111. Each box is hidden when its column is not current. The two tests are
        /// independent, so moving between those columns hides one box and shows the other.
        /// </summary>
        private void t_dgxc_CurrentCellChanged(object sender, EventArgs e)
        {
            // CurrentCell can be null, for instance when the grid has no rows; neither box changes
            // then.
            if (t_dgxc.CurrentCell != null)
            {
                if (t_dgxc.CurrentCell.OwningColumn.Name == "XGD11")
                {
                    // The rectangle is relative to the grid, which is why the combo is added to
                    // t_dgxc.Controls before it is placed. With cutOverflow false, the whole cell
                    // size is returned even when the cell is partly scrolled out of view.
                    Rectangle r = t_dgxc.GetCellDisplayRectangle(t_dgxc.CurrentCell.ColumnIndex, t_dgxc.CurrentCell.RowIndex, false);

                    t_dgxc.Controls.Add(cmbXGD1);
                    cmbXGD1.Left = r.Left;
                    cmbXGD1.Top = r.Top;
                    // Width is fixed at 60 pixels whatever the column width; only the position and
                    // height follow the cell.
                    cmbXGD1.Width = 60;
                    cmbXGD1.Height = r.Height;
                    cmbXGD1.Visible = true;
                    cmbXGD1.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbXGD1.DropDownHeight = 100;
                    // Opening the list and focusing the box lets the user pick a value without
                    // first clicking it.
                    cmbXGD1.DroppedDown = true;
                    cmbXGD1.Focus();
                    cmbXGD1.Leave += new EventHandler(cmbXGD1_Leave);
                }
                else
                {
                    // Hiding and closing the box when another column becomes current keeps it from
                    // sitting over an unrelated cell.
                    cmbXGD1.Visible = false;
                    cmbXGD1.DroppedDown = false;
                }
                if (t_dgxc.CurrentCell.OwningColumn.Name == "YZ111")
                {
                    Rectangle r = t_dgxc.GetCellDisplayRectangle(t_dgxc.CurrentCell.ColumnIndex, t_dgxc.CurrentCell.RowIndex, false);

                    t_dgxc.Controls.Add(cmbYZ1);
                    cmbYZ1.Left = r.Left;
                    cmbYZ1.Top = r.Top;
                    cmbYZ1.Width = 60;
                    cmbYZ1.Height = r.Height;
                    cmbYZ1.Visible = true;
                    cmbYZ1.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbYZ1.DropDownHeight = 100;
                    cmbYZ1.DroppedDown = true;
                    cmbYZ1.Focus();
                    cmbYZ1.Leave += new EventHandler(cmbYZ1_Leave);
                }
                else
                {
                    cmbYZ1.Visible = false;
                    cmbYZ1.DroppedDown = false;
                }
            }
        }

        /// <summary>
        /// The boxes are placed only when the current cell changes and do not follow scrolling, so
        /// both are hidden on any scroll to avoid leaving them over the wrong cells.
        /// </summary>
        private void t_dgxc_Scroll(object sender, ScrollEventArgs e)
        {
            cmbXGD1.Visible = false;
            cmbYZ1.Visible = false;
        }

        /// <summary>
        /// Draws the 1-based row number (row index 0 shows "1") 10 pixels right of and 6 pixels
        /// below the row's top-left corner, where the row header sits when it is shown. It uses the
        /// row's inherited font, or the grid's default cell font when that is null.
        /// </summary>
        private void t_dgxc_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font ?? t_dgxc.DefaultCellStyle.Font, Brushes.Black, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 6); 
        }

        /// <summary>
        /// Opens panel7 to change the plan number of the selected dataGridView1 rows and reloads
        /// the choices in cbJHH2. It does nothing while FLtoolStripButtonXC is checked.
        /// </summary>
        private void tsmiPLGJHH_Click(object sender, EventArgs e)
        {
            if (FLtoolStripButtonXC.Checked)
            {
                return;
            }
            if (this.dataGridView1.SelectedRows.Count > 0)
            {
                this.panel7.Visible = true;
                // ldrs is shared by all four batch panels; clearing it first means the apply
                // button edits only the current selection.
                this.ldrs.Clear();
                foreach (DataGridViewRow _dgr in this.dataGridView1.SelectedRows)
                {
                    // Maps each grid row back to its DataRow in dt through the PK cell. The [0]
                    // index assumes a match exists; with no match it throws
                    // IndexOutOfRangeException.
                    ldrs.Add(dt.Select("PK = '" + _dgr.Cells["PK"].Value.ToString() + "'")[0]);
                }
                // The list is cleared before it is refilled, so repeated opens add no duplicates.
                if (cbJHH2.Items.Count != 1)
                {
                    // Both branches of this if/else run the same query and rebuild, so the list is
                    // reloaded whatever its current item count.
                    dtHY_YH5 = (DataTable)Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", "%", hd_qjrq, "3").Data;
                    cbJHH2.Items.Clear();
                    foreach (DataRow _dr in dtHY_YH5.Rows)
                    {
                        // Each item is PZYCFH, then 补 when QQLX is "1" or 日 otherwise, then PK.
                        // btn_JHH_Click and cbJHH2_Leave split this text at positions 11 and 12,
                        // so the split lines up when PZYCFH is 11 characters long.
                        if (_dr["QQLX"].ToString().Trim() == "1")
                        {
                            cbJHH2.Items.Add(_dr["PZYCFH"] + "补" + _dr["PK"]);
                        }
                        else
                        {
                            cbJHH2.Items.Add(_dr["PZYCFH"] + "日" + _dr["PK"]);
                        }
                    }
                }
                else if (cbJHH2.Items.Count == 1)
                {
                    dtHY_YH5 = (DataTable)Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", "%", hd_qjrq, "3").Data;
                    cbJHH2.Items.Clear();
                    foreach (DataRow _dr in dtHY_YH5.Rows)
                    {
                        if (_dr["QQLX"].ToString().Trim() == "1")
                        {
                            cbJHH2.Items.Add(_dr["PZYCFH"] + "补" + _dr["PK"]);
                        }
                        else
                        {
                            cbJHH2.Items.Add(_dr["PZYCFH"] + "日" + _dr["PK"]);
                        }
                    }
                }
                cbJHH2.Focus();
            }
            else
            {
                MessageBox.Show("请先选中行！");
            }
        }

        /// <summary>
        /// Applies the plan-number panel to every row in ldrs and saves. An empty plan, FZ or DZ
        /// box cancels instead: the panel closes and ldrs is emptied without touching dt.
        /// </summary>
        private void btn_JHH_Click(object sender, EventArgs e)
        {
            if (cbJHH2.Text.Trim() == "" || tbFZ2.Text.Trim() == "" || tbDZ2.Text.Trim() == "")
            {
                this.panel7.Visible = false;
                this.ldrs.Clear();
                return;
            }
            // Rows are edited only when addLock returns true; otherwise the user gets a message
            // and toolStripButton9_Click runs instead. The finally block calls unLock on every
            // path out of the try, including the early returns.
            if (this.addLock())
            {
                try
                {
                    foreach (DataRow dr in ldrs)
                    {
                        // Rows are written only while FLtoolStripButtonZC is checked; otherwise
                        // the first pass through the loop returns before any row changes.
                        if (FLtoolStripButtonZC.Checked)
                        {
                            // The length test does not depend on the row, so a short plan number
                            // fails on the first pass before any row is written.
                            if (cbJHH2.Text.Length < 11)
                            {
                                MessageBox.Show("计划号必须填11位");
                                return;
                            }
                            // Splits text laid out as code, marker, PK. For "ABCDEFGHIJK补123", JHH
                            // gets "ABCDEFGHIJK", and because the length, 15, is over 12, JHID
                            // gets Substring(12, 3), which is "123". Text of 11 or 12 characters
                            // sets JHH only.
                            dr["JHH"] = cbJHH2.Text.Substring(0, 11);
                            if (cbJHH2.Text.Length > 12)
                            {
                                dr["JHID"] = cbJHH2.Text.Substring(12, cbJHH2.Text.Length - 12);
                            }
                        }
                        else
                        {
                            return;
                        }
                        dr["PM"] = tbPM2.Text.Trim();
                        dr["FZM"] = tbFZ2.Text.Trim();
                        dr["DZM"] = tbDZ2.Text.Trim();
                        dr["FHR"] = tbFHR2.Text.Trim();
                        dr["SHR"] = tbSHR2.Text.Trim();
                        // These fields are filled by a cbJHH2_Leave or cbJHH2_KeyUp lookup; an
                        // empty field leaves the row's existing column value unchanged.
                        if (dj != "")
                        {
                            dr["DJ"] = dj;
                        }
                        if (dzh != "")
                        {
                            dr["DZH"] = dzh;
                        }
                        if (fzh != "")
                        {
                            dr["FZH"] = fzh;
                        }
                        if (pmdm != "")
                        {
                            dr["PMDM"] = pmdm;
                        }
                        if (pldm != "")
                        {
                            dr["PLDM"] = pldm;
                        }
                    }

                    #region 检查数据真实性
                    // GetChanges collects every pending change in dt, not only changes to the rows
                    // in ldrs, and returns null when nothing is pending.
                    if (dt.Rows.Count > 0)
                    {
                        DataTable[] dtChanges = new DataTable[] { };

                        if (dt.GetChanges() != null)
                        {
                            dtChanges = new DataTable[] { dt.GetChanges() };
                        }
                        else
                        {
                            // This return, like the other returns inside the try, still runs
                            // unLock but skips the reset at the end of the method, so the panel
                            // stays open and ldrs keeps its rows.
                            MessageBox.Show("没有修改");
                            return;
                        }
                        // Sends the changed rows to "zdMgr" for the user's station; result.Status
                        // tells whether the save succeeded.
                        Result result = Srv.bcf.Save("zdMgr", Srv.OnlineUser.StationCode, "", dtChanges);
                        if (result.Status)
                        {
                            MessageBox.Show("批量改计划号成功！");
                            // After a successful save, SendMsg runs and the GXKX receivers for
                            // this station and post are looked up. GXKX data is sent only when at
                            // least one receiver exists, and toolStripButton9 is then clicked in
                            // code.
                            SendMsg();
                            string[] Rcv = GetMsgRcv.getRcv(Srv.OnlineUser.StationCode, Srv.OnlineUser.Gwmc, "GXKX");
                            if (Rcv.Length > 0)
                            {
                                Srv.SendData("GXKX", "", Rcv);
                            }
                            toolStripButton9.PerformClick();
                        }
                        else
                        {
                            MessageBox.Show("批量改计划号失败！");
                        }
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    // Any exception from the row edits, the save or the notifications is shown as
                    // a message, and the finally block still releases the lock.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    this.unLock();
                }
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
                toolStripButton9_Click(sender, e);
            }
            // Reached after a save attempt or a failed lock. It empties ldrs, the panel inputs and
            // the lookup fields so the next lookup starts clean, then hides the panel.
            ldrs.Clear();
            
            cbJHH2.Text = "";
            tbFZ2.Text = "";
            tbDZ2.Text = "";
            tbSHR2.Text = "";
            tbFHR2.Text = "";
            tbPM2.Text = "";
            
            dj = "";
            dzh = "";
            fzh = "";
            pmdm = "";
            pldm = "";
            this.panel7.Visible = false;
        }

        /// <summary>
        /// When focus leaves cbJHH2, looks the entered plan up in Tjhqj and finds the returned row
        /// whose PK matches the text after the marker. It then checks that row's PZCS limit against
        /// existing and selected rows before filling the other boxes. Nothing happens while
        /// FLtoolStripButtonXC is checked or when the query returns no rows.
        /// </summary>
        private void cbJHH2_Leave(object sender, EventArgs e)
        {
            if (FLtoolStripButtonXC.Checked)
            {
                return;
            }
            // Text shorter than 11 characters is sent with a leading "%"; longer text is cut to
            // its first 11 characters, the code part before the marker.
            dtHY_YH5 = (DataTable)Srv.bcf.Get("Tjhqj",
                Srv.OnlineUser.StationCode,
                "",
                cbJHH2.Text.Length < 11 ? "%" + cbJHH2.Text.Trim() : cbJHH2.Text.Substring(0, 11).Trim(), hd_qjrq, "3").Data;
            if (dtHY_YH5.Rows.Count > 0)
            {
                // yycs is reset before each check so a count from an earlier plan is not reused.
                yycs = 0;
                // Text under 12 characters has no PK part to read from position 12, so the check
                // stops here.
                if (cbJHH2.Text.Length < 12)
                    return;
                // Calls Srv.bcf.Remove with "zdMgr", "ZXQJZJHH" and the PK part. yycs becomes the
                // row count of the first returned table, or stays 0 when the list or that table is
                // empty.
                List<DataTable> ldt = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "ZXQJZJHH", cbJHH2.Text.Substring(12, cbJHH2.Text.Length - 12).Trim()).Data;
                if (ldt.Count > 0)
                {
                    DataTable dtJHH = ldt[0];
                    if (dtJHH.Rows.Count > 0)
                    {
                        yycs = dtJHH.Rows.Count;
                    }

                }

                for (int i = 0; i < dtHY_YH5.Rows.Count; i++)
                {
                    if (dtHY_YH5.Rows[i]["PK"].ToString() == cbJHH2.Text.Substring(12, cbJHH2.Text.Length - 12).Trim())
                    {
                        // PZCS is the limit. With PZCS 10 and yycs 10, the plan is reported full.
                        // With yycs 7 and 4 selected rows, 11 exceeds 10 and the plan is refused;
                        // with 3 selected rows, 10 does not exceed 10 and the fields are filled. A
                        // yycs above PZCS falls into the second message, and the third test is the
                        // second one negated, so it works as a plain else.
                        if (yycs == Convert.ToInt32(dtHY_YH5.Rows[i]["PZCS"]))
                        {
                            MessageBox.Show("七甲里已有该计划批准的" + dtHY_YH5.Rows[i]["PZCS"].ToString() + "条记录，请重新选择计划号");
                            // Clearing the text and returning focus makes the user choose a plan
                            // again.
                            cbJHH2.Text = "";
                            cbJHH2.Focus();
                        }
                        else if (yycs + ldrs.Count > Convert.ToInt32(dtHY_YH5.Rows[i]["PZCS"]))
                        {
                            MessageBox.Show("该计划号批车数不够，请重新选择计划号");
                            cbJHH2.Text = "";
                            cbJHH2.Focus();
                        }
                        else if (!(yycs + ldrs.Count > Convert.ToInt32(dtHY_YH5.Rows[i]["PZCS"])))
                        {
                            tbFZ2.Text = dtHY_YH5.Rows[i]["FZHZZM"].ToString();
                            tbDZ2.Text = dtHY_YH5.Rows[i]["DZHZZM"].ToString();
                            tbFHR2.Text = dtHY_YH5.Rows[i]["FHDWMC"].ToString();
                            tbSHR2.Text = dtHY_YH5.Rows[i]["SHDWMC"].ToString();
                            tbPM2.Text = dtHY_YH5.Rows[i]["HZPM"].ToString();
                            dzh = dtHY_YH5.Rows[i]["DZ"].ToString();
                            dj = dtHY_YH5.Rows[i]["DJHZ"].ToString();
                            fzh = dtHY_YH5.Rows[i]["FZ"].ToString();
                            pmdm = dtHY_YH5.Rows[i]["PM"].ToString();
                            // pldm takes the first two characters of pmdm, or its only character,
                            // so "1234" gives "12". When pmdm is empty, pldm keeps its earlier
                            // value.
                            if (pmdm.Length > 1)
                            {
                                pldm = pmdm.Substring(0, 2);
                            }
                            else if (pmdm.Length > 0)
                            {
                                pldm = pmdm.Substring(0, 1);
                            }
                        }
                        // Only the first row with a matching PK is used.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// When Enter is pressed in cbJHH2, first tries a direct match. If none is found, it either
        /// builds a filtered drop-down or accepts the current choice and moves to btn_JHH.
        /// </summary>
        private void cbJHH2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Passes the typed text with a leading "%" and the form's hd_qjrq to canNewZCJH;
                // only a result of exactly one row counts as a direct match.
                List<DataTable> ldt = (List<DataTable>)Srv.bcf.Remove("zdMgr", 
                    Srv.OnlineUser.StationCode, 
                    "canNewZCJH", "%" + cbJHH2.Text.Trim(), hd_qjrq).Data;
                if (ldt.Count > 0 && ldt[0].Rows.Count == 1)
                {
                    // This local dt hides the form's dt field inside this block; only the lookup
                    // table is read here.
                    DataTable dt = ldt[0];
                    tbFZ2.Text = dt.Rows[0]["FZHZZM"].ToString();
                    tbDZ2.Text = dt.Rows[0]["DZHZZM"].ToString();
                    tbFHR2.Text = dt.Rows[0]["FHDWMC"].ToString();
                    tbSHR2.Text = dt.Rows[0]["SHDWMC"].ToString();
                    tbPM2.Text = dt.Rows[0]["HZPM"].ToString();
                    dzh = dt.Rows[0]["DZ"].ToString();
                    dj = dt.Rows[0]["DJHZ"].ToString();
                    fzh = dt.Rows[0]["FZ"].ToString();
                    pmdm = dt.Rows[0]["PM"].ToString();
                    if (pmdm.Length > 1)
                    {
                        pldm = pmdm.Substring(0, 2);
                    }
                    else if (pmdm.Length > 0)
                    {
                        pldm = pmdm.Substring(0, 1);
                    }
                    // Rebuilds the text in the same code, marker, PK layout the list uses, so
                    // btn_JHH_Click can split it the same way.
                    if (dt.Rows[0]["QQLX"].ToString().Trim() == "1")
                    {
                        cbJHH2.Text = dt.Rows[0]["pzycfh"] + "补" + dt.Rows[0]["PK"];
                    }
                    else
                    {
                        cbJHH2.Text = dt.Rows[0]["pzycfh"] + "日" + dt.Rows[0]["PK"];
                    }

                    // Returning skips the drop-down handling below for this keystroke.
                    btn_JHH.Focus();
                    return;
                }
            }
            // With the list closed and at most 7 characters typed, the text is matched as a suffix
            // of pzycfh. Typing "123" keeps rows whose pzycfh ends in "123", and empty text keeps
            // every row, because an empty suffix always matches.
            if (e.KeyData == Keys.Return && !cbJHH2.DroppedDown && cbJHH2.Text.Length <= 7)
            {
                cbJHH2.Items.Clear();
                this.dtHY_YH5 = (DataTable)Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", "%", hd_qjrq, "3").Data;
                foreach (DataRow _dr in this.dtHY_YH5.Rows)
                {
                    // The length test keeps Substring from getting a negative start index when
                    // pzycfh is shorter than the typed text.
                    if (cbJHH2.Text.Length <= 7 && _dr["pzycfh"].ToString().Length >= cbJHH2.Text.Length)
                        if (_dr["pzycfh"].ToString().Substring(_dr["pzycfh"].ToString().Length - cbJHH2.Text.Length, cbJHH2.Text.Length) == cbJHH2.Text)
                    {
                        if (_dr["QQLX"].ToString().Trim() == "1")
                        {
                            cbJHH2.Items.Add(_dr["pzycfh"] + "补" + _dr["PK"]);
                        }
                        else
                        {
                            cbJHH2.Items.Add(_dr["pzycfh"] + "日" + _dr["PK"]);
                        }
                    }
                }
                cbJHH2.DroppedDown = true;
            }
            else if (e.KeyData == Keys.Return)
            {
                // Any other Enter, with the list already open or with more than 7 characters
                // typed, closes the list and moves focus to btn_JHH.
                cbJHH2.DroppedDown = false;
                btn_JHH.Focus();
            }
        }

        private void cbJHH2_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Enter ('\r') moves focus through the plan panel's inputs across these handlers in the
        /// order FZ, DZ, FHR, SHR, PM, then btn_JHH.
        /// </summary>
        private void tbFZ2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbDZ2.Focus();
            }
        }

        private void tbDZ2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbFHR2.Focus();
            }
        }

        private void tbFHR2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbSHR2.Focus();
            }
        }

        private void tbPM2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btn_JHH.Focus();
            }
        }

        private void tbSHR2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbPM2.Focus();
            }
        }

        /// <summary>
        /// Opens panel4 to change ZXZL on the selected rows and refills ldrs from dt by PK, in the
        /// same way as the plan-number panel.
        /// </summary>
        private void tsmiPLGZXZL_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count > 0)
            {
                this.panel4.Visible = true;
                this.ldrs.Clear();
                foreach (DataGridViewRow _dgr in this.dataGridView1.SelectedRows)
                {
                    ldrs.Add(dt.Select("PK = '" + _dgr.Cells["PK"].Value.ToString() + "'")[0]);
                }
                cbZXZL.Focus();
            }
            else
            {
                MessageBox.Show("请先选中行！");
            }
        }

        /// <summary>
        /// Writes the trimmed cbZXZL text into ZXZL on each row in ldrs, then follows the same
        /// lock, save, notify and reset sequence as btn_JHH_Click. Empty text only closes the
        /// panel.
        /// </summary>
        private void btn_ZXZL_Click(object sender, EventArgs e)
        {
            if (cbZXZL.Text.Trim() == "")
            {
                this.panel4.Visible = false;
                this.ldrs.Clear();
                return;
            }
            if (this.addLock())
            {
                try
                {
                    foreach (DataRow dr in ldrs)
                    {
                        dr["ZXZL"] = cbZXZL.Text.Trim();
                    }

                    #region 检查数据真实性
                    if (dt.Rows.Count > 0)
                    {
                        DataTable[] dtChanges = new DataTable[] { };

                        if (dt.GetChanges() != null)
                        {
                            dtChanges = new DataTable[] { dt.GetChanges() };
                        }
                        else
                        {
                            MessageBox.Show("没有修改");
                            return;
                        }
                        Result result = Srv.bcf.Save("zdMgr", Srv.OnlineUser.StationCode, "", dtChanges);
                        if (result.Status)
                        {
                            MessageBox.Show("批量改装卸种类成功！");
                            SendMsg();
                            string[] Rcv = GetMsgRcv.getRcv(Srv.OnlineUser.StationCode, Srv.OnlineUser.Gwmc, "GXKX");
                            if (Rcv.Length > 0)
                            {
                                Srv.SendData("GXKX", "", Rcv);
                            }
                            toolStripButton9.PerformClick();
                        }
                        else
                        {
                            MessageBox.Show("批量改装卸种类失败！");
                        }
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    this.unLock();
                }
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
                toolStripButton9_Click(sender, e);
            }
            ldrs.Clear();
            cbZXZL.Text = "";
            this.panel4.Visible = false;
        }

        /// <summary>
        /// Opens panel5 to change GDDM on the selected rows, with ldrs refilled from dt by PK.
        /// </summary>
        private void tsmiPLGGD_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count > 0)
            {
                this.panel5.Visible = true;
                this.ldrs.Clear();
                foreach (DataGridViewRow _dgr in this.dataGridView1.SelectedRows)
                {
                    ldrs.Add(dt.Select("PK = '" + _dgr.Cells["PK"].Value.ToString() + "'")[0]);
                }
                cbGD2.Focus();
            }
            else
            {
                MessageBox.Show("请先选中行！");
            }
        }

        /// <summary>
        /// Sets GDDM to the trimmed cbGD2 text on each row in ldrs, then saves and notifies like
        /// the other batch buttons.
        /// </summary>
        private void btn_GD_Click(object sender, EventArgs e)
        {
            if (cbGD2.Text.Trim() == "")
            {
                this.panel5.Visible = false;
                this.ldrs.Clear();
                return;
            }
            if (this.addLock())
            {
                try
                {
                    foreach (DataRow dr in ldrs)
                    {
                        dr["GDDM"] = cbGD2.Text.Trim();
                    }

                    #region 检查数据真实性
                    if (dt.Rows.Count > 0)
                    {
                        DataTable[] dtChanges = new DataTable[] { };

                        if (dt.GetChanges() != null)
                        {
                            dtChanges = new DataTable[] { dt.GetChanges() };
                        }
                        else
                        {
                            MessageBox.Show("没有修改");
                            return;
                        }
                        Result result = Srv.bcf.Save("zdMgr", Srv.OnlineUser.StationCode, "", dtChanges);
                        if (result.Status)
                        {
                            MessageBox.Show("批量改装卸股道成功！");
                            SendMsg();
                            string[] Rcv = GetMsgRcv.getRcv(Srv.OnlineUser.StationCode, Srv.OnlineUser.Gwmc, "GXKX");
                            if (Rcv.Length > 0)
                            {
                                Srv.SendData("GXKX", "", Rcv);
                            }
                            toolStripButton9.PerformClick();
                        }
                        else
                        {
                            MessageBox.Show("批量改装卸股道失败！");
                        }
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    this.unLock();
                }
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
                toolStripButton9_Click(sender, e);
            }
            ldrs.Clear();
            cbGD2.Text = "";
            this.panel5.Visible = false;
        }

        /// <summary>
        /// Opens panel6 to change ZJS and ZAZ together, with focus starting in tbJS2.
        /// </summary>
        private void tsmiPLGJSZL_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count > 0)
            {
                this.panel6.Visible = true;
                this.ldrs.Clear();
                foreach (DataGridViewRow _dgr in this.dataGridView1.SelectedRows)
                {
                    ldrs.Add(dt.Select("PK = '" + _dgr.Cells["PK"].Value.ToString() + "'")[0]);
                }
                tbJS2.Focus();
            }
            else
            {
                MessageBox.Show("请先选中行！");
            }
        }

        /// <summary>
        /// Both boxes must be non-empty, or the panel closes with nothing changed. The trimmed text
        /// is stored in ZJS and ZAZ without any numeric check here; if those columns are numeric in
        /// dt, a non-numeric entry makes the assignment throw, and the catch shows the message.
        /// </summary>
        private void btn_JSZL_Click(object sender, EventArgs e)
        {
            if (tbJS2.Text.Trim() == "" || tbZL2.Text.Trim() == "")
            {
                this.panel6.Visible = false;
                this.ldrs.Clear();
                return;
            }
            if (this.addLock())
            {
                try
                {
                    foreach (DataRow dr in ldrs)
                    {
                        dr["ZJS"] = tbJS2.Text.Trim();
                        dr["ZAZ"] = tbZL2.Text.Trim();
                    }
                    #region 检查数据真实性
                    if (dt.Rows.Count > 0)
                    {
                        DataTable[] dtChanges = new DataTable[] { };

                        if (dt.GetChanges() != null)
                        {
                            dtChanges = new DataTable[] { dt.GetChanges() };
                        }
                        else
                        {
                            MessageBox.Show("没有修改");
                            return;
                        }
                        Result result = Srv.bcf.Save("zdMgr", Srv.OnlineUser.StationCode, "", dtChanges);
                        if (result.Status)
                        {
                            MessageBox.Show("批量改件数、重量成功！");
                            SendMsg();
                            string[] Rcv = GetMsgRcv.getRcv(Srv.OnlineUser.StationCode, Srv.OnlineUser.Gwmc, "GXKX");
                            if (Rcv.Length > 0)
                            {
                                Srv.SendData("GXKX", "", Rcv);
                            }
                            toolStripButton9.PerformClick();
                        }
                        else
                        {
                            MessageBox.Show("批量改件数、重量失败！");
                        }
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    this.unLock();
                }
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
                toolStripButton9_Click(sender, e);
            }
            ldrs.Clear();
            tbJS2.Text = "";
            tbZL2.Text = "";
            this.panel6.Visible = false;
        }

        /// <summary>
        /// Enter in tbJS2 moves to tbZL2 and selects its text, so typing replaces the old value.
        /// </summary>
        private void btJS2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbZL2.Focus();
                tbZL2.SelectAll();
            }
        }

        /// <summary>
        /// Enter in a panel's last input only moves focus to that panel's button; it does not click
        /// it.
        /// </summary>
        private void cbZXZL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btn_ZXZL.Focus();
            }
        }

        private void cbGD2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btn_GD.Focus();
            }
        }

        private void tbZL2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btn_JSZL.Focus();
            }
        }

        /// <summary>
        /// When disposing managed resources, releases the designer's components container, then
        /// lets the Form base class dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
