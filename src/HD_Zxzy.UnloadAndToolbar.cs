/*
 * Handles the unload-and-toolbar side of a form that keeps a shared "七甲" list of load ('Z') and
 * unload ('X') records. The right-click actions on `t_dgxc` read selected rows, check the server
 * for existing records, and either build new records or fill the grid from ticket data. The
 * toolbar acts on the records in `dataGridView1`: it navigates, switches between the load and
 * unload view, adds, deletes, saves, reloads and prints. Writes are wrapped in `addLock`/`unLock`,
 * and `finally` blocks release the lock. A successful save is followed by `XGXC` and a reload
 * through `toolStripButton9_Click`.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;
using Smis.Common;
using DataTable = System.Data.DataTable;

namespace Ixvonix.Client.CalraLio
{
    public partial class HD_Zxzy : Form
    {
        /// <summary>
        /// Sets which columns of `t_dgxc` stay fixed while scrolling. 'X' pins `CH11`, 'Z' pins
        /// `JHH11`, and 'A' only clears the pins. Any other character leaves the grid unchanged. In
        /// a DataGridView, freezing one column also freezes every column shown to its left.
        /// </summary>
        private void set_columns(char bz)
        {
            if (bz == 'X')
            {
                // All columns are unfrozen first, so a pin left from the other mode does not stay
                // in effect.
                for (int i = 0; i < t_dgxc.Columns.Count; i++)
                {
                    t_dgxc.Columns[i].Frozen = false;
                }
                t_dgxc.Columns["CH11"].Frozen = true;
            }
            else if (bz == 'Z')
            {
                for (int i = 0; i < t_dgxc.Columns.Count; i++)
                {
                    t_dgxc.Columns[i].Frozen = false;
                }
                t_dgxc.Columns["JHH11"].Frozen = true;
            }
            else if (bz == 'A')
            {
                for (int i = 0; i < t_dgxc.Columns.Count; i++)
                {
                    t_dgxc.Columns[i].Frozen = false;
                }
            }
        }
        //显示行号
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The header text colour follows the header's selection state, so the drawn number
            // stays readable on a selected row.
            System.Drawing.Color colorFore = dataGridView1.RowHeadersDefaultCellStyle.ForeColor;

            if (dataGridView1.Rows[e.RowIndex].Selected)//选中行 标题颜色
            {
                colorFore = dataGridView1.RowHeadersDefaultCellStyle.SelectionForeColor;
            }
            else
            {
                colorFore = dataGridView1.RowHeadersDefaultCellStyle.ForeColor;
            }

            // Draws the 1-based row number in the row header, offset 20 px right and 6 px down
            // from the row bounds. Each flag adds a marker to the number.
            using (SolidBrush b = new SolidBrush(colorFore))
            {
                // The blue brush is used for rows whose `GXCBZ` is "1". All other rows use the
                // header colour brush `b`.
                SolidBrush dsolid = new SolidBrush(Color.Blue);
                // `XJHBZ` values "1" and "2" both add "*". Example: row index 0 with `XJHBZ` "2"
                // and `GXCBZ` "0" draws "1*" in the header colour.
                if (dataGridView1.Rows[e.RowIndex].Cells["XJHBZ"].Value.ToString() == "1" || dataGridView1.Rows[e.RowIndex].Cells["XJHBZ"].Value.ToString() == "2")//点调
                {
                    if (dataGridView1.Rows[e.RowIndex].Cells["GXCBZ"].Value.ToString() == "1")//高洗车
                    {
                        // The "#" suffix and blue text together mark a row whose `GXCBZ` is "1".
                        e.Graphics.DrawString((e.RowIndex + 1).ToString() + "*#", e.InheritedRowStyle.Font ?? dataGridView1.DefaultCellStyle.Font, dsolid,
                           e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 6);
                    }else
                    {
                        e.Graphics.DrawString((e.RowIndex + 1).ToString() + "*", e.InheritedRowStyle.Font ?? dataGridView1.DefaultCellStyle.Font, b,
                           e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 6);
                    }

                }else if (dataGridView1.Rows[e.RowIndex].Cells["XJHBZ"].Value.ToString() == "3")//点查
                {
                    if (dataGridView1.Rows[e.RowIndex].Cells["GXCBZ"].Value.ToString() == "1")//高洗车
                    {
                        e.Graphics.DrawString((e.RowIndex + 1).ToString()+"*!#", e.InheritedRowStyle.Font ?? dataGridView1.DefaultCellStyle.Font, dsolid,
                            e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 6);
                    }
                    else
                    {
                        e.Graphics.DrawString((e.RowIndex + 1).ToString()+"*!", e.InheritedRowStyle.Font ?? dataGridView1.DefaultCellStyle.Font, b,
                            e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 6);
                    }
                }else//非调查
                {
                    if (dataGridView1.Rows[e.RowIndex].Cells["GXCBZ"].Value.ToString() == "1")//高洗车
                    {
                        e.Graphics.DrawString((e.RowIndex + 1).ToString() + "#", e.InheritedRowStyle.Font ?? dataGridView1.DefaultCellStyle.Font, dsolid,
                            e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 6);
                    }else
                    {
                        e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font ?? dataGridView1.DefaultCellStyle.Font, b,
                            e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 6);
                    }
                }
            }

            //非当前七甲日期的数据显示成红色
            if (e.RowIndex > dataGridView1.Rows.Count - 1)
                return;

            // Rows whose trimmed `QJRQ` differs from the form's current date `hd_qjrq` get red
            // text. If the cell cannot be read, the `catch` leaves the row colour as it is.
            try
            {
                if (dataGridView1.Rows[e.RowIndex].Cells["QJRQ"].Value.ToString().Trim() != hd_qjrq)
                {
                    dataGridView1.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                }
            }
            catch { }
        }
        //卸车信息的右键操作        
        private void 卸车ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds unload records from the rows selected in `t_dgxc` and saves them in one
            // batch. It runs only when `addLock` succeeds, so two users cannot edit the list at
            // once.
            if (addLock())
            {
                try
                {
                    // Commits any edit still in progress, so the cell values read below include
                    // what the user just typed.
                    t_dgxc.EndEdit();
                    if (t_dgxc.SelectedRows.Count > 0)
                    {
                        System.Data.DataTable dt = new DataTable();
                        // The "ZXQJ" request with no arguments returns a list of tables, and the
                        // first table is used only as a template for new rows. If the list is
                        // empty, nothing is added.
                        List<System.Data.DataTable> lt = (List<System.Data.DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "ZXQJ", new object[] { }).Data;
                        if (lt.Count > 0)
                        {
                            dt = lt[0];

                            // Every selected row is checked and turned into a new row in `dt`. One
                            // failed check stops the whole action before anything is saved.
                            foreach (DataGridViewRow r in t_dgxc.SelectedRows)
                            {
                                // "ZXQJX" is asked for records with this car number. Any row
                                // returned means the car is already in the unload list, so the
                                // action stops with a message.
                                lt = (List<System.Data.DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "ZXQJX", new object[] { r.Cells["CH11"].Value.ToString() }).Data;
                                if (lt.Count > 0)
                                {
                                    System.Data.DataTable ldt = lt[0];
                                    if (ldt.Rows.Count > 0)
                                    {
                                        System.Windows.Forms.MessageBox.Show("卸七甲里已有" + r.Cells["CH11"].Value.ToString() + "的数据！请重新选择！");
                                        unLock();
                                        return;
                                    }
                                }
                                // A row whose product is not "空" needs a product code. When
                                // `PMDM211` is empty, the manual product box and the class box
                                // must both be filled. Otherwise `panel3` is shown for input.
                                if (r.Cells["PM211"].Value.ToString().Trim() != "空")
                                {
                                    if (r.Cells["PMDM211"].Value == null || r.Cells["PMDM211"].Value.ToString().Trim() == "")
                                    {
                                        if (textBox1.Text.Trim() == "" || cbPL1.Text.Trim() == "")
                                        {
                                            System.Windows.Forms.MessageBox.Show("该品名没有品名代码，请输入正确的品名!");
                                            panel3.Visible = true;
                                            textBox1.Focus();
                                            // This return still runs the `finally` below, so the
                                            // lock is released even though no explicit `unLock`
                                            // call precedes it.
                                            return;
                                        }
                                    }
                                }
                                DataRow row = dt.NewRow();
                                row["QJRQ"] = hd_qjrq;
                                row["ZXBZ"] = 'X';
                                row["ZMLM"] = hd_zmlm;
                                row["CH"] = r.Cells["CH11"].Value.ToString();
                                // The key joins the station code `hd_zmlm`, the current date
                                // `hd_qjrq`, and a value returned by the "Tjhqj" request, fetched
                                // separately for each row.
                                row["PK"] = hd_zmlm + hd_qjrq + Srv.bcf.Remove("Tjhqj", "", "").Data.ToString();
                                row["CZ"] = r.Cells["CZ11"].Value.ToString();
                                row["CZJM"] = r.Cells["JM11"].Value.ToString();
                                // `CID` is set only when the grid cell holds a value. A null cell
                                // leaves the template's default in place.
                                if (r.Cells["CID11"].Value != null)
                                {
                                    row["CID"] = r.Cells["CID11"].Value.ToString();
                                }
                                row["GDDM"] = r.Cells["XGD11"].Value;
                                row["FZH"] = r.Cells["FZH211"].Value;
                                row["FZM"] = r.Cells["FZM11"].Value;
                                row["DZH"] = r.Cells["DZH211"].Value;
                                row["DZM"] = r.Cells["DZM11"].Value;
                                row["DJ"] = r.Cells["DJ211"].Value;
                                // While `dataGridView2` is shown, the train number and arrival
                                // time come from the row of its first selected cell. Every
                                // selected row then gets those same values. Otherwise each row
                                // keeps its own `DDCC11` and `DDRQ11`.
                                if (dataGridView2.Visible)
                                {
                                    row["DDCC"] = dataGridView2.SelectedCells[0].OwningRow.Cells["CC"].Value;
                                    row["DDSJ"] = DateTime.Parse(dataGridView2.SelectedCells[0].OwningRow.Cells["DDSJ"].Value.ToString());
                                }
                                else
                                {
                                    row["DDCC"] = r.Cells["DDCC11"].Value;
                                    row["DDSJ"] = r.Cells["DDRQ11"].Value;
                                }
                                // A manually entered product name takes priority over the grid
                                // values. The product code is the class box text, and the class
                                // code is its first two characters, or its only character when the
                                // text is one long. Example: "123" gives `PLDM` "12", and "5"
                                // gives "5".
                                if (textBox1.Text.Trim() != "")
                                {
                                    row["PM"] = textBox1.Text.Trim();
                                    row["PMDM"] = cbPL1.Text;
                                    if (cbPL1.Text.Length > 1)
                                    {
                                        row["PLDM"] = cbPL1.Text.Substring(0, 2);
                                    }
                                    else
                                    {
                                        row["PLDM"] = cbPL1.Text.Substring(0, 1);
                                    }
                                }
                                else
                                {
                                    row["PM"] = r.Cells["PM211"].Value;
                                    row["PMDM"] = r.Cells["PMDM211"].Value;
                                    row["PLDM"] = r.Cells["PLDM211"].Value;
                                }
                                row["SHR"] = r.Cells["SHR11"].Value;
                                // A `DBNull` load weight, piece count or seal count is stored as
                                // 0, because `Convert.ToInt32` cannot take `DBNull`.
                                row["ZAZ"] = Convert.ToInt32(r.Cells["ZAIZ11"].Value == DBNull.Value ? 0 : r.Cells["ZAIZ11"].Value);
                                row["ZJS"] = Convert.ToInt32(r.Cells["JS11"].Value == DBNull.Value ? 0 : r.Cells["JS11"].Value);
                                row["SFPBH"] = r.Cells["SFPBH11"].Value;
                                row["SFPBS"] = Convert.ToInt32(r.Cells["SFPBS11"].Value == DBNull.Value ? 0 : r.Cells["SFPBS11"].Value);
                                row["HPH"] = r.Cells["HPH11"].Value;
                                row["HPID"] = r.Cells["HPID11"].Value;
                                row["BC"] = Srv.OnlineUser.bb;
                                row["ZBR"] = Srv.OnlineUser.UserName;
                                row["BZ"] = r.Cells["JSL11"].Value;
                                // `STATE` follows the view shown: "待装" in load view and "待卸" in
                                // unload view. If neither button is checked, the template's
                                // default stays.
                                if (this.FLtoolStripButtonZC.Checked)
                                {
                                    row["STATE"] = "待装";
                                }
                                else if (this.FLtoolStripButtonXC.Checked)
                                {
                                    row["STATE"] = "待卸";
                                }
                                row["YZ"] = r.Cells["YZ111"].Value;
                                row["ZXZL"] = "卸车";
                                dt.Rows.Add(row);
                            }
                            if (dt.Rows.Count > 0)
                            {
                                DataTable[] changesToUpdate = new DataTable[] { dt };

                                // All new rows go to the server in one `Save` call. `Status`
                                // reports success, and `Text` carries the server message that is
                                // shown on failure.
                                Result save = Srv.bcf.Save("zdMgr", Srv.OnlineUser.StationCode, "", changesToUpdate);

                                if (save.Status)
                                {
                                    System.Windows.Forms.MessageBox.Show("卸七甲添加成功！");
                                    //卸车后回填，更新修车信息
                                    if (this.toolStripButtonXC.Checked || this.toolStripButtonDQB.Checked)
                                    {
                                        Dictionary<string, string> dic = new Dictionary<string, string>();
                                        foreach (DataRow row in dt.Rows)
                                        {
                                            if (row.RowState != DataRowState.Deleted)
                                            {
                                                if (row["CID"] != null)
                                                {
                                                    if (row["CID"].ToString() != "")
                                                    {
                                                        if (!dic.ContainsKey(row["CID"].ToString()))
                                                        {
                                                            dic.Add(row["CID"].ToString(), row["GDDM"].ToString());
                                                        }
                                                    }
                                                }
                                            }
                                            XGXC(dic);
                                        }
                                    }
                                    else if (this.toolStripButtonDYB.Checked)
                                    {
                                    }
                                    // Reloads the unload list. The rows still selected are then
                                    // re-coloured: those whose `BLZD111` is "1" get red text.
                                    this.ZXQJ_show('X');
                                    foreach (DataGridViewRow r in t_dgxc.SelectedRows)
                                    {
                                        if (r.Cells["BLZD111"].Value.ToString() == "1")
                                        {
                                            r.DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                                        }
                                    }
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show("卸七甲添加失败！\r\n" + save.Text);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception during the checks, row building or save is shown to the user.
                    // The lock is then released in `finally`.
                    System.Windows.Forms.MessageBox.Show("卸七甲添加失败！\r\n" + ex.Message);
                }
                finally
                {
                    unLock();
                }
            }
            else
            {
                // When another user holds the lock, the list is reloaded so this user sees the
                // latest data.
                System.Windows.Forms.MessageBox.Show("有人正在操作七甲数据,请稍后!");
                toolStripButton9_Click(sender, e);
            }
        }
        //核票界面获取详细信息的右键操作
        private void 核票ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region
            // Fills the selected `t_dgxc` rows with ticket details from the server. First, every
            // selected car is checked against the unload list, so no row is changed if any one of
            // them is already listed.
            if (t_dgxc.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow r in t_dgxc.SelectedRows)
                {
                    List<System.Data.DataTable> lt = (List<System.Data.DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "ZXQJX", new object[] { r.Cells["CH11"].Value.ToString() }).Data;
                    if (lt.Count > 0)
                    {
                        System.Data.DataTable ldt = lt[0];
                        if (ldt.Rows.Count > 0)
                        {
                            System.Windows.Forms.MessageBox.Show("卸七甲里已有" + r.Cells["CH11"].Value.ToString() + "的数据！请重新选择！");
                            return;
                        }
                    }
                }
                foreach (DataGridViewRow r in t_dgxc.SelectedRows)
                {
                    // Looks up ticket data by car number and origin station code. Only the first
                    // returned row is used. Rows with no match keep their current values.
                    List<System.Data.DataTable> lt = (List<System.Data.DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "ZYPK_NEW", new object[] { r.Cells["CH11"].Value.ToString(),r.Cells["FZH211"].Value.ToString()}).Data;
                    if (lt.Count > 0)
                    {
                        System.Data.DataTable ldt = lt[0];
                        if (ldt.Rows.Count > 0)
                        {
                            r.Cells["DZH211"].Value = ldt.Rows[0]["DZH"].ToString();
                            r.Cells["DZM11"].Value = ldt.Rows[0]["DZM"].ToString();
                            r.Cells["FZH211"].Value = ldt.Rows[0]["FZH"].ToString();
                            r.Cells["FZM11"].Value = ldt.Rows[0]["FZM"].ToString();
                            r.Cells["PM211"].Value = ldt.Rows[0]["PM"].ToString();
                            // The weight is overwritten only when `HJZL` holds a non-zero number.
                            // A null, `DBNull` or zero weight keeps the value already in `ZAIZ11`.
                            if (ldt.Rows[0]["HJZL"] != null && ldt.Rows[0]["HJZL"] != DBNull.Value)
                            {
                                if (Convert.ToInt32(ldt.Rows[0]["HJZL"]) != 0)
                                {
                                    r.Cells["ZAIZ11"].Value = Convert.ToInt32(ldt.Rows[0]["HJZL"] == DBNull.Value ? 0 : ldt.Rows[0]["HJZL"]);
                                }
                            }
                            
                            // Null piece and seal counts become 0 before they are written into the
                            // grid.
                            r.Cells["JS11"].Value = Convert.ToInt32(ldt.Rows[0]["HJJS"] == DBNull.Value ? 0 : ldt.Rows[0]["HJJS"]);
                            r.Cells["SHR11"].Value = ldt.Rows[0]["SRHZ"].ToString();
                            r.Cells["HPH11"].Value = ldt.Rows[0]["HPH"].ToString();
                            r.Cells["HPID11"].Value = ldt.Rows[0]["HPID"].ToString();
                            r.Cells["PMDM211"].Value = ldt.Rows[0]["PMDM"].ToString();
                            r.Cells["PLDM211"].Value = ldt.Rows[0]["PLDM"].ToString();
                            r.Cells["SFPBS11"].Value = Convert.ToInt32(ldt.Rows[0]["SFPBS"] == DBNull.Value ? 0 : ldt.Rows[0]["SFPBS"]);
                            // `SFPBS` gives how many seal numbers to join with commas, from
                            // `SFPB1` up to `SFPB4`. Example: `SFPBS` = 3 with "A", "B", "C" gives
                            // "A,B,C". A 0, a null, or a count above 4 writes `SFPB1` alone.
                            if (Convert.ToInt32(ldt.Rows[0]["SFPBS"] == DBNull.Value ? 0 : ldt.Rows[0]["SFPBS"]) == 1)
                            {
                                r.Cells["SFPBH11"].Value = ldt.Rows[0]["SFPB1"].ToString();
                            }
                            else if (Convert.ToInt32(ldt.Rows[0]["SFPBS"] == DBNull.Value ? 0 : ldt.Rows[0]["SFPBS"]) == 2)
                            {
                                r.Cells["SFPBH11"].Value = ldt.Rows[0]["SFPB1"].ToString() + "," + ldt.Rows[0]["SFPB2"].ToString();
                            }
                            else if (Convert.ToInt32(ldt.Rows[0]["SFPBS"] == DBNull.Value ? 0 : ldt.Rows[0]["SFPBS"]) == 3)
                            {
                                r.Cells["SFPBH11"].Value = ldt.Rows[0]["SFPB1"].ToString() + "," + ldt.Rows[0]["SFPB2"].ToString() + "," + ldt.Rows[0]["SFPB3"].ToString();
                            }
                            else if (Convert.ToInt32(ldt.Rows[0]["SFPBS"] == DBNull.Value ? 0 : ldt.Rows[0]["SFPBS"]) == 4)
                            {
                                r.Cells["SFPBH11"].Value = ldt.Rows[0]["SFPB1"].ToString() + "," + ldt.Rows[0]["SFPB2"].ToString() + "," + ldt.Rows[0]["SFPB3"].ToString() + "," + ldt.Rows[0]["SFPB4"].ToString();
                            }
                            else
                            {
                                r.Cells["SFPBH11"].Value = ldt.Rows[0]["SFPB1"].ToString();
                            }
                        }
                    }                    
                }
            }
            #endregion         
        }
        //装车列表切换
        private void FLtoolStripButtonZC_CheckedChanged(object sender, EventArgs e)
        {
            // Switches `dataGridView1` and the menus to the load view. Unchecking the unload
            // button also fires its `CheckedChanged` handler, but that handler acts only when its
            // own button is checked, so the two handlers do not loop.
            if (FLtoolStripButtonZC.Checked)
            {
                FLtoolStripButtonXC.Checked = false;
                if (dataGridView1.Columns != null)
                {
                    // The load view shows the plan number and shipper, and hides the ticket,
                    // arrival train, arrival time and receiver columns. It pins the shipper
                    // column.
                    dataGridView1.Columns["PK"].Visible = false;
                    dataGridView1.Columns["HCDM1"].Visible = false;
                    dataGridView1.Columns["JHH1"].Visible = true;
                    dataGridView1.Columns["HPH1"].Visible = false;
                    dataGridView1.Columns["DDCC1"].Visible = false;
                    dataGridView1.Columns["DDSJ1"].Visible = false;
                    dataGridView1.Columns["FHR1"].Visible = true;
                    dataGridView1.Columns["SHR1"].Visible = false;
                    dataGridView1.Columns["FHR1"].Frozen = true;
                }

                // In the load view, only the load-related context entries stay visible.
                tsmtHP.Visible = false;
                tsmtXC.Visible = false;
                tsmiZC.Visible = true;

                卸车卸空ToolStripMenuItem.Visible = false;
                装车增使ToolStripMenuItem.Visible = true;
            }
        }

        private void FLtoolStripButtonXC_CheckedChanged(object sender, EventArgs e)
        {
            // The unload counterpart of the load switch: it shows the ticket, arrival and receiver
            // columns and pins the receiver column.
            if (FLtoolStripButtonXC.Checked)
            {
                FLtoolStripButtonZC.Checked = false;
                if (dataGridView1.Columns != null)
                {
                    dataGridView1.Columns["PK"].Visible = false;
                    dataGridView1.Columns["HCDM1"].Visible = false;
                    dataGridView1.Columns["JHH1"].Visible = false;
                    dataGridView1.Columns["HPH1"].Visible = true;
                    dataGridView1.Columns["DDCC1"].Visible = true;
                    dataGridView1.Columns["DDSJ1"].Visible = true;
                    dataGridView1.Columns["FHR1"].Visible = false;
                    dataGridView1.Columns["SHR1"].Visible = true;
                    dataGridView1.Columns["SHR1"].Frozen = true;
                }

                tsmtHP.Visible = true;
                tsmtXC.Visible = true;
                tsmiZC.Visible = false;

                卸车卸空ToolStripMenuItem.Visible = true;
                装车增使ToolStripMenuItem.Visible = false;
            }
        }

        //首条
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Moves to the first row. Column 1 is used when column 0 is hidden, because a
            // DataGridView cannot make a hidden cell current.
            if (dataGridView1.RowCount > 0)
            {
                if (dataGridView1.Columns[0].Visible)
                {
                    dataGridView1.CurrentCell = dataGridView1[0, 0];
                }
                else
                {
                    dataGridView1.CurrentCell = dataGridView1[1, 0];
                }
            }
        }
        //末次
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Moves to the last row, using the same rule for a hidden first column.
            if (dataGridView1.RowCount > 0)
            {
                if (dataGridView1.Columns[0].Visible)
                {
                    dataGridView1.CurrentCell = dataGridView1[0, dataGridView1.Rows.Count - 1];
                }
                else
                {
                    dataGridView1.CurrentCell = dataGridView1[1, dataGridView1.Rows.Count - 1];
                }
            }
        }
        //上条
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount > 0)
            {
                // Moves up one row from the current cell. Nothing happens on the first row. The
                // code assumes a current cell exists whenever the grid has rows.
                int i = dataGridView1.CurrentCell.RowIndex;
                if (i > 0)
                {
                    i--;
                    if (dataGridView1.Columns[0].Visible)
                    {
                        dataGridView1.CurrentCell = dataGridView1[0, i];
                    }
                    else
                    {
                        dataGridView1.CurrentCell = dataGridView1[1, i];
                    }
                }
            }
        }
        //下条
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount > 0)
            {
                // Moves down one row. Nothing happens on the last row.
                int i = dataGridView1.CurrentCell.RowIndex;
                if (i < dataGridView1.Rows.Count - 1)
                {
                    i++;
                    if (dataGridView1.Columns[0].Visible)
                    {
                        dataGridView1.CurrentCell = dataGridView1[0, i];
                    }
                    else
                    {
                        dataGridView1.CurrentCell = dataGridView1[1, i];
                    }
                }
            }
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // Opens the print form for unload records as an owned, maximized window, so it stays
            // above this form and closes with it.
            HD_Zxqj_print zxqj_Pirnt = new HD_Zxqj_print("X");
            zxqj_Pirnt.Show();
            zxqj_Pirnt.WindowState = FormWindowState.Maximized;
            this.AddOwnedForm(zxqj_Pirnt);
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            // Reloads the list for the active view. If neither view button is checked, nothing is
            // loaded.
            if (FLtoolStripButtonZC.Checked)
            {
                ZXQJ_show('Z');
            }
            else if (FLtoolStripButtonXC.Checked)
            {
                ZXQJ_show('X');
            }
        }

        /// <summary>
        /// Saves the pending changes to the bound table `dt` while holding the lock. It is also
        /// called after deletes.
        /// </summary>
        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            if (addLock())
            {
                try
                {
                    // Ends both the grid edit and the binding edit on `dv`. Without this, the row
                    // being edited would not yet appear in `dt.GetChanges()`.
                    dataGridView1.EndEdit();
                    BindingContext[dv].EndCurrentEdit();
                    dataGridView1.Update();
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    DataTable[] changesToUpdate = new DataTable[] { dt.GetChanges() };
                    // `GetChanges` returns null when nothing was added, changed or deleted. The
                    // return still goes through `finally`, so the lock is released.
                    if (changesToUpdate[0] == null)
                    {
                        System.Windows.Forms.MessageBox.Show("没有修改");
                        return;
                    }
                    Result save = Srv.bcf.Save("zdMgr", Srv.OnlineUser.StationCode, "", changesToUpdate);
                    if (save.Status)
                    {
                        // After a successful save, `SendMsg` runs first. Then every non-deleted
                        // row with a non-empty `CID` goes into the `CID`→`GDDM` map for `XGXC`,
                        // keeping the first track for each `CID`.
                        SendMsg();
                        foreach (DataRow row in dt.Rows)
                        {
                            if (row.RowState != DataRowState.Deleted)
                            {
                                if (row["CID"] != null)
                                {
                                    if (row["CID"].ToString() != "")
                                    {
                                        if (!dic.ContainsKey(row["CID"].ToString()))
                                        {
                                            dic.Add(row["CID"].ToString(), row["GDDM"].ToString());
                                        }
                                    }
                                }
                            }
                        }
                        XGXC(dic);
                        // `XGCT` runs only when `dicct` holds exactly one entry. With none or
                        // several, that step is skipped.
                        if (dicct.Count == 1)
                        {
                            XGCT(dicct);
                        }
                        // Reloads the list after the save, so the grid reflects what the server
                        // stored.
                        toolStripButton9_Click(sender, e);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("保存数据失败" + save.Text);
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("保存数据失败" + ex.Message);
                }
                finally
                {
                    unLock();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("有人正在操作七甲数据,请稍后!");
                toolStripButton9_Click(sender, e);
            }
        }

        /// <summary>
        /// Opens the entry panel for a new record and sets `xzqj`. The view decides `zxbz` and
        /// which station fields are filled with the user's station.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            xzqj = true;
            tbQJRQ1.Text = hd_qjrq;
            if (FLtoolStripButtonZC.Checked)
            {
                this.panel2.Visible = true;
                this.panel2.Location = new System.Drawing.Point(1, 0);
                // The plan number list is loaded only once, while it is still empty. Each item is
                // the `PZYCFH` value, then "补" when `QQLX` is "1" or "日" otherwise, then `PK`.
                if (cbJHH1.Items.Count == 0)
                {
                    dtHY_YH5 = (DataTable)Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", new string[] { "%",hd_qjrq,"3"}).Data;
                    foreach (DataRow row in dtHY_YH5.Rows)
                    {
                        if (row["QQLX"].ToString().Trim() == "1")
                        {
                            cbJHH1.Items.Add(row["PZYCFH"] + "补" + row["PK"]);
                        }
                        else
                        {
                            cbJHH1.Items.Add(row["PZYCFH"] + "日" + row["PK"]);
                        }
                    }
                }
                // All date pickers start at today's date as "yyyy-MM-dd".
                dtDRRQ.Text = DateTime.Today.ToString("yyyy-MM-dd");
                dtKSRQ.Text = DateTime.Today.ToString("yyyy-MM-dd");
                dtJSRQ.Text = DateTime.Today.ToString("yyyy-MM-dd");
                dtDCRQ.Text = DateTime.Today.ToString("yyyy-MM-dd");
                dtPBRQ.Text = DateTime.Today.ToString("yyyy-MM-dd");
                zxbz = 'Z';
                // In the load view the user's station is the origin. In the unload view it is the
                // destination.
                tbFZH.Text = Srv.OnlineUser.StationCode;
                tbFZ1.Text = Srv.OnlineUser.StationName;
            }
            else if (FLtoolStripButtonXC.Checked)
            {
                panel2.Visible = true;
                panel2.Location = new System.Drawing.Point(1, 0);
                zxbz = 'X';
                tbDZH.Text = Srv.OnlineUser.StationCode;
                tbDZ1.Text = Srv.OnlineUser.StationName;
            }
        }

        /// <summary>
        /// Deletes the selected rows of `dataGridView1` after checks and confirmations, then saves
        /// through `toolStripButton13_Click`.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("请先选中行！");
                return;
            }

            for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
            {
                int rown = dataGridView1.SelectedRows[i].Index + 1;
                // A row whose work start time `ZYKSSJ1` is set cannot be deleted, and the action
                // stops at the first such row. A row already moved onto a track (`DRSJ1` set) asks
                // for confirmation, and Cancel stops the action.
                if (dataGridView1.SelectedRows[i].Cells["ZYKSSJ1"].Value.ToString().Trim() != "")
                {
                    System.Windows.Forms.MessageBox.Show("第" + rown + "条数据已开始作业，不能删除");
                    return;
                }
                if (dataGridView1.SelectedRows[i].Cells["DRSJ1"].Value.ToString().Trim() != "")
                {
                    if (System.Windows.Forms.MessageBox.Show("第" + rown + "条数据已调入股道，是否确认删除", "确认删除", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }


            dataGridView1.AllowUserToDeleteRows = true;

            string temp = "";
            int tempnum = dataGridView1.SelectedRows.Count;

            // Builds the confirmation list by walking `SelectedRows` backwards. Example: if
            // `SelectedRows` holds row indices 2 then 4, `k` runs 1 then 0, giving "5 3 ".
            for (int k = tempnum - 1; k >= 0; k--)
            {
                int rown = dataGridView1.SelectedRows[k].Index + 1;
                temp += rown;
                temp += " ";
            }
            if (System.Windows.Forms.MessageBox.Show("确定删除第" + temp + "条数据", "确认删除", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {

                // The `CID1` values of the rows to delete are collected into `lst` and sent to
                // `XGXC_SC`. The list is then cleared for the next use.
                for (int i = 0; i < tempnum; i++)
                {
                    lst.Add(dataGridView1.SelectedRows[i].Cells["CID1"].Value.ToString());
                }

                XGXC_SC(lst);

                lst.Clear();


                // Index 0 is read on each pass because each `Delete` takes that row out of the
                // bound view, and so out of `SelectedRows`.
                for (int i = 0; i < tempnum; i++)
                {
                    ((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem).Delete();
                }
            }
            // The save runs whether or not the deletion was confirmed. With nothing pending, it
            // only reports "没有修改".
            toolStripButton13_Click(sender, e);
            dataGridView1.AllowUserToDeleteRows = false;
        }

        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            // Opens `HD_ZXFX` as a modal dialog.
            HD_ZXFX ZXFX = new HD_ZXFX();
            ZXFX.ShowDialog();
        }

        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            // Opens `HY_TjAndGb` modally and passes this form to it.
            HY_TjAndGb lpjf = new HY_TjAndGb(this);
            lpjf.ShowDialog();
        }

    }
}
