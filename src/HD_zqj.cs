/*
 * Shows one station's car records for the working date in an editable grid, saves them back
 * through the shared service and keeps other clients in step. Rows come from the "Tjhqj" service,
 * and DisplayGrid rebinds them and adds a text status column; each save path first runs CheckData
 * to fill and trim fields, then sends zDT. Editing actions take a server-side "HD" lock first and
 * release it afterwards, so a second client gets a busy message instead. After a change the form
 * sends a "QJSX" message to its receivers, and data arriving on mc makes the grid reload through
 * DisplayGrid on the UI thread. The isOpen flag must be true for an editing dialog to open, and
 * each handler clears it before opening one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;
using Smis.Common;
using Smis.MessageService;

namespace Ixvonix.Client.CalraLio
{
    public partial class HD_zqj : Form
    {
        /// <summary>
        /// Lets REFRESH marshal DisplayGrid onto the form's thread with Invoke.
        /// </summary>
        delegate void UNExcute();
        /// <summary>
        /// Named after the post name plus "HD"; data arriving on it reaches doMessage and reloads
        /// the grid. FormClosing closes it on either answer.
        /// </summary>
        public MessageClient mc;
        /// <summary>
        /// Static, so it is read from the logged-in user once for the type and shared by every
        /// instance; SendMsg reads it through the class name.
        /// </summary>
        public static string zZMLM = Srv.OnlineUser.StationCode;//作业站码
        /// <summary>
        /// The bound table: DisplayGrid replaces it on each reload, and every save sends it as the
        /// only table.
        /// </summary>
        public DataTable zDT = new DataTable();//定义数据缓冲区
        public string zZM = Srv.OnlineUser.StationName;
        /// <summary>
        /// Read from the station's configuration key, e.g. station code plus ".QJRQ"; it filters
        /// the queries and is shown in the toolbar label.
        /// </summary>
        public string zQJRQ = Srv.Configuration[zZMLM + ".QJRQ"];
        /// <summary>
        /// It is public, so the dialogs, which are given this form, can reach it; the handlers here
        /// only clear it.
        /// </summary>
        public bool isOpen = true;
        /// <summary>
        /// Loaded once in the constructor; public like the other tables so that forms given this
        /// form can read it.
        /// </summary>
        public DataTable zYH5 = new DataTable();
        /// <summary>
        /// This table and the three below come from the "TrainXCXGMgr" result at positions 0 to 3.
        /// The constructor fills them and ReClk refreshes them.
        /// </summary>
        public DataTable dtCLK = new DataTable();
        public DataTable dtCZZD = new DataTable();
        public DataTable dtFYYM = new DataTable();
        public DataTable dtGDML = new DataTable();
        /// <summary>
        /// Its starting size does not matter: the array the service returns replaces it, and four
        /// entries are read from that array.
        /// </summary>
        public DataTable[] dts = new DataTable[2];
        /// <summary>
        /// Holds the result of the last addLock call.
        /// </summary>
        Result rs = new Result();
        public HD_zqj()
        {
            // The controls must exist before DisplayGrid binds the grid.
            InitializeComponent();
            DisplayGrid();//显示 七甲日记录车数据
            // The listener is attached right after the client is created, so incoming data goes to
            // doMessage.
            mc = new MessageClient(Srv.OnlineUser.Gwmc + "HD", Srv.OnlineUser.Gwmc + "HD", false);
            this.mc.dataListener += new DataListener(this.doMessage);
            // The "%" filter, the working date and "3" are passed as given.
            zYH5 = (DataTable)Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", new String[] { "%", zQJRQ, "3" }).Data;
            // For "GDW" the tables are first read under "GNW", and then only dtCLK is replaced
            // with the user's own station's table below. Example: at GDW, dtCZZD, dtFYYM and
            // dtGDML come from GNW, and dtCLK comes from GDW.
            if (Srv.OnlineUser.StationCode == "GDW")
            {
                dts = (DataTable[])Srv.bcf.Get("TrainXCXGMgr", "GNW", "").Data;
            }
            else
            {
                dts = (DataTable[])Srv.bcf.Get("TrainXCXGMgr", Srv.OnlineUser.StationCode, "").Data;
            }
            // The index order is fixed: 0 CZZD, 1 CLK, 2 FYYM, 3 GDML.
            dtCZZD = dts[0];
            dtCLK = dts[1];
            dtFYYM = dts[2];
            dtGDML = dts[3];
            // The second call replaces dts, but only its second table is kept.
            if (Srv.OnlineUser.StationCode == "GDW")
            {
                dts = (DataTable[])Srv.bcf.Get("TrainXCXGMgr", Srv.OnlineUser.StationCode, "").Data;
                dtCLK = dts[1];
            }
        }

        /// <summary>
        /// Does the same loading as the constructor. The RefreshCl timer calls it every 200000 ms
        /// (200 s), so the four tables are reloaded while the form stays open.
        /// </summary>
        public void ReClk()
        {
            if (Srv.OnlineUser.StationCode == "GDW")
            {
                dts = (DataTable[])Srv.bcf.Get("TrainXCXGMgr", "GNW", "").Data;
            }
            else
            {
                dts = (DataTable[])Srv.bcf.Get("TrainXCXGMgr", Srv.OnlineUser.StationCode, "").Data;
            }
            dtCZZD = dts[0];
            dtCLK = dts[1];
            dtFYYM = dts[2];
            dtGDML = dts[3];
            if (Srv.OnlineUser.StationCode == "GDW")
            {
                dts = (DataTable[])Srv.bcf.Get("TrainXCXGMgr", Srv.OnlineUser.StationCode, "").Data;
                dtCLK = dts[1];
            }
        }

        /// <summary>
        /// Reloads zDT from the service and sets the whole grid layout again: sorting, visibility,
        /// headers, editability, order and widths. This is done on every call because binding a new
        /// table regenerates the bound columns. The constructor, Load, every save path and the
        /// refresh message call it, so any unsaved edit in zDT is replaced by the server's rows.
        /// </summary>
        public void DisplayGrid()
        {
            // The "Z" filter, the working date and "1" are passed as given.
            zDT = (DataTable)Srv.bcf.Get("Tjhqj", zZMLM, "", new string[] { "Z", zQJRQ, "1" }).Data;
            // Removing the unbound column first keeps the numeric indexes below pointing at the
            // table's own columns. Left in place, it would sit at index 0 and shift each of them
            // by one.
            if (dataGridView1.Columns.Contains("_JHID")) dataGridView1.Columns.Remove("_JHID");
            dataGridView1.DataSource = zDT;
            //调整列字列显示
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                // Every column starts unsortable, and only the columns listed next get
                // header-click sorting.
                dataGridView1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // These are picked by position in the returned table, so a change in the query's
            // column order changes which columns sort.
            dataGridView1.Columns[6].SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridView1.Columns[3].SortMode = DataGridViewColumnSortMode.Automatic;

            dataGridView1.Columns[1].SortMode = DataGridViewColumnSortMode.Automatic;

            dataGridView1.Columns["DRSJ"].SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridView1.Columns["ZCSJ"].SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridView1.Columns["ZWSJ"].SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridView1.Columns["DCSJ"].SortMode = DataGridViewColumnSortMode.Automatic;


            dataGridView1.Columns["PM"].SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridView1.Columns["FHR"].SortMode = DataGridViewColumnSortMode.Automatic;
            // Hides every column, then shows only the 19 named below. Other returned columns, JHID
            // included, stay hidden but can still be read by name from code.
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }
            dataGridView1.Columns["JHH"].HeaderText = "计划号";
            dataGridView1.Columns["CH"].HeaderText = "车号";
            dataGridView1.Columns["CZ"].HeaderText = "车种";
            dataGridView1.Columns["PM"].HeaderText = "品  名";
            dataGridView1.Columns["DZM"].HeaderText = "到 站";
            dataGridView1.Columns["ZAZ"].HeaderText = "重 量";
            dataGridView1.Columns["HPH"].HeaderText = "货票号";
            dataGridView1.Columns["GDDM"].HeaderText = "装线";
            dataGridView1.Columns["PBS"].HeaderText = "篷布数";
            dataGridView1.Columns["FHR"].HeaderText = "发货人";
            dataGridView1.Columns["DRSJ"].HeaderText = "调入日期";
            dataGridView1.Columns["ZCSJ"].HeaderText = "开装日期";
            dataGridView1.Columns["ZWSJ"].HeaderText = "装完日期";
            dataGridView1.Columns["DCSJ"].HeaderText = "调出日期";
            dataGridView1.Columns["ZBR"].HeaderText = "货运员";
            dataGridView1.Columns["BC"].HeaderText = "作业工班";
            dataGridView1.Columns["YZ"].HeaderText = "油种";
            dataGridView1.Columns["BZ"].HeaderText = "备    注";
            dataGridView1.Columns["ZCBZ"].HeaderText = "装车类型";
            //不可编辑列设置
            dataGridView1.Columns["JHH"].ReadOnly = true;
            dataGridView1.Columns["CH"].ReadOnly = true;
            dataGridView1.Columns["CZ"].ReadOnly = true;
            dataGridView1.Columns["PM"].ReadOnly = true;
            dataGridView1.Columns["DZM"].ReadOnly = true;
            // ZAZ, HPH, PBS and YZ are the only editable columns in the grid.
            dataGridView1.Columns["ZAZ"].ReadOnly = false;
            dataGridView1.Columns["HPH"].ReadOnly = false;
            dataGridView1.Columns["GDDM"].ReadOnly = true;
            dataGridView1.Columns["PBS"].ReadOnly = false;
            dataGridView1.Columns["FHR"].ReadOnly = true;
            dataGridView1.Columns["DRSJ"].ReadOnly = true;
            dataGridView1.Columns["ZCSJ"].ReadOnly = true;
            dataGridView1.Columns["ZWSJ"].ReadOnly = true;
            dataGridView1.Columns["DCSJ"].ReadOnly = true;
            dataGridView1.Columns["ZBR"].ReadOnly = true;
            dataGridView1.Columns["BC"].ReadOnly = true;
            dataGridView1.Columns["YZ"].ReadOnly = false;
            dataGridView1.Columns["BZ"].ReadOnly = true;
            dataGridView1.Columns["ZCBZ"].ReadOnly = true;
            //显示内容
            dataGridView1.Columns["JHH"].Visible = true;
            dataGridView1.Columns["CH"].Visible = true;
            dataGridView1.Columns["CZ"].Visible = true;
            dataGridView1.Columns["PM"].Visible = true;
            dataGridView1.Columns["DZM"].Visible = true;
            dataGridView1.Columns["ZAZ"].Visible = true;
            dataGridView1.Columns["HPH"].Visible = true;
            dataGridView1.Columns["GDDM"].Visible = true;
            dataGridView1.Columns["PBS"].Visible = true;
            dataGridView1.Columns["FHR"].Visible = true;
            dataGridView1.Columns["DRSJ"].Visible = true;
            dataGridView1.Columns["ZCSJ"].Visible = true;
            dataGridView1.Columns["ZWSJ"].Visible = true;
            dataGridView1.Columns["DCSJ"].Visible = true;
            dataGridView1.Columns["ZBR"].Visible = true;
            dataGridView1.Columns["BC"].Visible = true;
            dataGridView1.Columns["YZ"].Visible = true;
            dataGridView1.Columns["BZ"].Visible = true;
            dataGridView1.Columns["ZCBZ"].Visible = true;
            // Display positions run from 1 to 19 in the order listed.
            dataGridView1.Columns["JHH"].DisplayIndex = 1;
            dataGridView1.Columns["CH"].DisplayIndex = 2;
            dataGridView1.Columns["CZ"].DisplayIndex = 3;
            dataGridView1.Columns["PM"].DisplayIndex = 4;
            dataGridView1.Columns["DZM"].DisplayIndex = 5;
            dataGridView1.Columns["ZAZ"].DisplayIndex = 6;
            dataGridView1.Columns["HPH"].DisplayIndex = 7;
            dataGridView1.Columns["GDDM"].DisplayIndex = 8;
            dataGridView1.Columns["PBS"].DisplayIndex = 9;
            dataGridView1.Columns["FHR"].DisplayIndex = 10;
            dataGridView1.Columns["DRSJ"].DisplayIndex = 11;
            dataGridView1.Columns["ZCSJ"].DisplayIndex = 12;
            dataGridView1.Columns["ZWSJ"].DisplayIndex = 13;
            dataGridView1.Columns["DCSJ"].DisplayIndex = 14;
            dataGridView1.Columns["ZBR"].DisplayIndex = 15;
            dataGridView1.Columns["BC"].DisplayIndex = 16;
            dataGridView1.Columns["YZ"].DisplayIndex = 17;
            dataGridView1.Columns["BZ"].DisplayIndex = 18;
            dataGridView1.Columns["ZCBZ"].DisplayIndex = 19;
            //设置列的宽度
            dataGridView1.Columns["CH"].Width = 60;
            dataGridView1.Columns["CZ"].Width = 60;
            dataGridView1.Columns["FZM"].Width = 50;
            dataGridView1.Columns["PM"].Width = 70;
            dataGridView1.Columns["ZAZ"].Width = 50;
            dataGridView1.Columns["GDDM"].Width = 60;
            dataGridView1.Columns["YZ"].Width = 50;

            // The status column is unbound: the one of the last call is removed before rebinding,
            // and the loop below fills the new one.
            DataGridViewTextBoxColumn press = new DataGridViewTextBoxColumn();
            // The leading underscore keeps it apart from the bound JHID column it summarizes.
            press.Name = "_JHID";
            press.HeaderText = "状态";
            dataGridView1.Columns.Insert(0, press);
            // Example: JHID "1" shows 已报点 (reported), "45" shows 已下达 (issued), and any other
            // value, such as "40", leaves the cell blank. Cells read JHID by name, so it being
            // hidden does not matter.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (dataGridView1.Rows[i].Cells["JHID"].Value.ToString() != "1")
                {
                    if (dataGridView1.Rows[i].Cells["JHID"].Value.ToString() == "45")
                    {
                        dataGridView1.Rows[i].Cells["_JHID"].Value = "已下达";
                    }
                    else
                    {
                        dataGridView1.Rows[i].Cells["_JHID"].Value = "";
                    }
                }
                else
                {
                    dataGridView1.Rows[i].Cells["_JHID"].Value = "已报点";
                }
            }
            // The column was sized while empty; Mono does not size it again as its cells fill.
            dataGridView1.AutoResizeColumn(0);

        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// 车次新增
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            if (isOpen)
            {
                isOpen = false;
                HD_Cc_Zqj dlg = new HD_Cc_Zqj(this);
                dlg.Owner = this;
                dlg.ShowDialog();
                this.AddOwnedForm(dlg);
                toolStripButton13_Click(sender, e);
            }
        }
        /// <summary>
        /// 股道录入
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            if (isOpen)
            {
                isOpen = false;
                HD_Gd_Zqj dlg = new HD_Gd_Zqj(this);
                dlg.Owner = this;
                dlg.ShowDialog();
                this.AddOwnedForm(dlg);
                toolStripButton13_Click(sender, e);
            }
        }
        /// <summary>
        /// 追加车我发数据
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            //加锁
            if (addLock())
            {
                // This runs while the addLock lock is held, so other clients are kept out until
                // the modal dialog closes and the data is saved.
                if (isOpen)
                {
                    isOpen = false;
                    HD_AppCh_Zqj dlg = new HD_AppCh_Zqj(this);
                    dlg.Owner = this;
                    // ShowDialog blocks until the dialog closes. Only then is the dialog added as
                    // owned and the rows saved through toolStripButton8_Click_1, which shows no
                    // message box.
                    dlg.ShowDialog();
                    this.AddOwnedForm(dlg);
                    toolStripButton8_Click_1(sender, e);
                    // Sent after the save, so receivers reload data that is already stored.
                    SendMsg();
                }
                //解锁
                unLock();
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
            }
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void HD_zqj_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Yes runs the same fill-and-save as the other save paths and shows the result text;
            // No closes without saving.
            DialogResult result = MessageBox.Show("存盘退出", "退出", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                CheckData();
                DataTable[] dts = new DataTable[1];
                dts[0] = zDT;
                Result rs = Srv.bcf.Save("Tjhqj", Srv.OnlineUser.StationCode, "1111", dts);
                MessageBox.Show(rs.Text);
            }
            mc.Close();
        }
        /// <summary>
        /// 存盘
        /// </summary>
        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            //加锁
            if (addLock())
            {
                // An entry still in its cell goes into its row first.
                this.dataGridView1.EndEdit();
                // Commits the current row's pending edit to the DataTable, so CheckData and Save
                // see it.
                this.BindingContext[zDT].EndCurrentEdit();
                CheckData();
                this.dataGridView1.Update();
                DataTable[] dts = new DataTable[1];
                dts[0] = zDT;
                Result rs = Srv.bcf.Save("Tjhqj", Srv.OnlineUser.StationCode, "1111", dts);
                // After the result is shown, the grid reloads and the change is broadcast; the
                // lock is released last.
                MessageBox.Show(rs.Text);
                DisplayGrid();
                SendMsg();
                //解锁
                unLock();
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
            }
        }
        /// <summary>
        /// 数据存盘检查
        /// </summary>
        private void CheckData()
        {
            // The initial array is replaced by the service's result, and only its first two tables
            // are read: dts[0] supplies CZM→JM pairs and dts[1] supplies CODE1→VALUE1 pairs.
            DataTable[] dts = new DataTable[2];
            string[] strParams = new string[3] { "1", "1", "8" };
            dts = (DataTable[])Srv.bcf.Get("Tjhqj", "", "", strParams).Data;
            DataTable dtFj = dts[1];
            DataTable dtCzz = dts[0];
            // Only empty fields are filled, so values already present stay as they are.
            foreach (DataRow dr in zDT.Rows)
            {
                // Deleted rows are skipped because reading a deleted DataRow's current values
                // throws; they still go to the save as deletions.
                if (dr.RowState.ToString() != "Deleted")
                {
                    // Example: with DFJ empty and DZH "A", the first dtFj row whose CODE1 is "A"
                    // gives DFJ its VALUE1. If no row matches, DFJ stays empty.
                    if (dr["DFJ"].ToString().Trim().Length == 0)
                    {
                        foreach (DataRow dr1 in dtFj.Rows)
                        {
                            if (dr["DZH"].ToString() == dr1["CODE1"].ToString())
                            {
                                dr["DFJ"] = dr1["VALUE1"];
                                break;
                            }
                        }
                    }
                    // Same lookup for CZJM: CZ is matched against CZM and JM is taken, and the
                    // first match wins.
                    if (dr["CZJM"].ToString().Trim().Length == 0)
                    {
                        foreach (DataRow dr1 in dtCzz.Rows)
                        {
                            if (dr["CZ"].ToString() == dr1["CZM"].ToString())
                            {
                                dr["CZJM"] = dr1["JM"];
                                break;
                            }
                        }
                    }
                    // A blank BC defaults to "11", and a blank ZBR defaults to the logged-in
                    // user's name.
                    if (dr["BC"].ToString().Trim().Length == 0)
                    {
                        dr["BC"] = "11";
                    }
                    if (dr["ZBR"].ToString().Trim().Length == 0)
                    {
                        dr["ZBR"] = Srv.OnlineUser.UserName.ToString();
                    }

                    // Trims fields to fixed lengths. SHR and FHR longer than 15 characters keep
                    // their first 14, so a 16-character FHR becomes 14 characters while a
                    // 15-character one stays. BZ keeps 10 characters, YZ 1, BC 5 and ZBR 5. This
                    // runs after the defaults, so a user name longer than 5 characters is cut too.
                    if (dr["SHR"].ToString().Length > 15) dr["SHR"] = dr["SHR"].ToString().Substring(0, 14);
                    if (dr["FHR"].ToString().Length > 15) dr["FHR"] = dr["FHR"].ToString().Substring(0, 14);
                    if (dr["BZ"].ToString().Length > 10) dr["BZ"] = dr["BZ"].ToString().Substring(0, 10);
                    if (dr["YZ"].ToString().Length > 1) dr["YZ"] = dr["YZ"].ToString().Substring(0, 1);
                    if (dr["BC"].ToString().Length > 5) dr["BC"] = dr["BC"].ToString().Substring(0, 5);
                    if (dr["ZBR"].ToString().Length > 5) dr["ZBR"] = dr["ZBR"].ToString().Substring(0, 5);

                }

            }


        }
        /// <summary>
        /// 删除车辆
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            //加锁
            if (addLock())
            {
                // SelectedRows holds whole rows because the grid uses full-row selection.
                // AllowUserToAddRows is off, so the new-row test skips nothing here.
                foreach (DataGridViewRow dgr in dataGridView1.SelectedRows)
                {
                    if (dgr.IsNewRow == false)
                    {
                        // Reported rows (JHID "1") stay in place. Deleting the bound row marks its
                        // DataRow as Deleted (Mono's Rows.Remove leaves a bound row's DataRow), and
                        // the following save sends that deletion.
                        if (dgr.Cells["JHID"].Value.ToString() != "1")
                        {
                            ((DataRowView)dgr.DataBoundItem).Delete();
                        }

                    }
                }
                // Saves the deletions right away and reloads, then broadcasts before the lock is
                // released.
                this.dataGridView1.Update();
                toolStripButton8_Click_1(sender, e);
                SendMsg();
                //解锁
                unLock();
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
            }


        }
        /// <summary>
        /// 至首
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The car number column: column 1 is the hidden key column behind the status column.
            if (dataGridView1.RowCount > 0) dataGridView1.CurrentCell = dataGridView1["CH", 0];
        }
        /// <summary>
        /// 至尾
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {

            // Rows.Count - 1 is the last row.
            if (dataGridView1.RowCount > 0) dataGridView1.CurrentCell = dataGridView1["CH", dataGridView1.Rows.Count - 1];
        }
        /// <summary>
        /// 上移
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Moves the current cell up one row, in the CH column; at row 0 nothing moves.
            if (dataGridView1.RowCount > 0)
            {
                int i = dataGridView1.CurrentCell.RowIndex;
                if (i > 0)
                {
                    i--;
                    dataGridView1.CurrentCell = dataGridView1["CH", i];
                }
            }
        }
        /// <summary>
        /// 下移
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount > 0)
            {
                // At the last row nothing moves.
                int i = dataGridView1.CurrentCell.RowIndex;
                if (i < dataGridView1.Rows.Count - 1)
                {
                    i++;
                    dataGridView1.CurrentCell = dataGridView1["CH", i];
                }
            }
        }
        /// <summary>
        /// 按车号报点
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            if (isOpen)
            {
                isOpen = false;
                HD_Zqj_Chbd dlg = new HD_Zqj_Chbd(this);
                dlg.Owner = this;
                dataGridView1.EndEdit();
                dlg.ShowDialog();
                this.AddOwnedForm(dlg);
                toolStripButton8_Click_1(sender, e);
            }
        }
        /// <summary>
        /// 按顺号报点
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            if (isOpen)
            {
                isOpen = false;
                HD_Zqj_Shbd dlg = new HD_Zqj_Shbd(this);
                dlg.Owner = this;
                dataGridView1.EndEdit();
                dlg.ShowDialog();
                this.AddOwnedForm(dlg);
                toolStripButton8_Click_1(sender, e);
            }
        }
        /// <summary>
        /// 按车次报点
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            if (isOpen)
            {
                isOpen = false;
                HD_Zqj_Ccbd dlg = new HD_Zqj_Ccbd(this);
                dlg.Owner = this;
                dataGridView1.EndEdit();
                dlg.ShowDialog();
                this.AddOwnedForm(dlg);
                toolStripButton8_Click_1(sender, e);
            }
        }
        /// <summary>
        /// 为列表标出行号
        /// </summary>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Uses the selection color for a selected row's number, so it matches the header's
            // highlighted style.
            Color rowFontColor = dataGridView1.RowHeadersDefaultCellStyle.ForeColor;
            if (dataGridView1.Rows[e.RowIndex].Selected)
                rowFontColor = dataGridView1.RowHeadersDefaultCellStyle.SelectionForeColor;
            else
                rowFontColor = dataGridView1.RowHeadersDefaultCellStyle.ForeColor;

            // Draws the 1-based row number 20 px right and 6 px down from the row's top-left
            // corner, inside the 61-pixel row header. Example: row index 0 shows "1".
            using (SolidBrush b = new SolidBrush(rowFontColor))
            {
                // Mono's inherited row style has no font until the row's own style is given one.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(),
                    e.InheritedRowStyle.Font ?? dataGridView1.DefaultCellStyle.Font, b,
                    e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 6);
            }
            // Sets a row color in order of precedence: JHID "1" first, then started but unfinished
            // (ZCSJ set, ZWSJ empty), then ZWSJ set. A row matching none keeps its style. The
            // style is set on the row's own DefaultCellStyle, so it persists between paints.
            if (dataGridView1.Rows[e.RowIndex].Cells["JHID"].Value.ToString() == "1")
            {
                // Each branch also sets a bold 11-point font.
                dataGridView1.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.FromArgb(255, 215, 0, 64);
                dataGridView1.Rows[e.RowIndex].DefaultCellStyle.Font = new Font("雅黑", 11, FontStyle.Bold);
            }
            else if (dataGridView1.Rows[e.RowIndex].Cells["ZCSJ"].Value != DBNull.Value && dataGridView1.Rows[e.RowIndex].Cells["ZWSJ"].Value == DBNull.Value)
            {
                dataGridView1.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.FromArgb(255, 27, 28, 129);
                dataGridView1.Rows[e.RowIndex].DefaultCellStyle.Font = new Font("雅黑", 11, FontStyle.Bold);

            }
            else if (dataGridView1.Rows[e.RowIndex].Cells["ZWSJ"].Value != DBNull.Value)
            {
                dataGridView1.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.FromArgb(255, 0, 145, 64);
                dataGridView1.Rows[e.RowIndex].DefaultCellStyle.Font = new Font("雅黑", 11, FontStyle.Bold);
            }

        }
        /// <summary>
        /// 不平衡分析
        /// </summary>
        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            // Opens modally, with no lock and no save.
            HD_ZXFX hd = new HD_ZXFX();
            hd.ShowDialog();
        }
        /// <summary>
        /// 班计划
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // "Z" is passed as given. The print form is modeless and maximized, and it is owned by
            // this form, so it closes when this form closes.
            HD_Zxqj_print hd = new HD_Zxqj_print("Z");
            hd.Show();
            hd.WindowState = FormWindowState.Maximized;
            this.AddOwnedForm(hd);
        }

        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            CheckData();
            this.dataGridView1.Update();
            DataTable[] dts = new DataTable[1];
            dts[0] = zDT;
            Result rs = Srv.bcf.Save("Tjhqj", Srv.OnlineUser.StationCode, "1111", dts);
            MessageBox.Show(rs.Text);
            DisplayGrid();
        }

        private void HD_zqj_Load(object sender, EventArgs e)
        {
            // Reloads again after the constructor's load.
            DisplayGrid();
            // Shows the user name and working date in the red toolbar label.
            t_login1.Text = "货运员：" + Srv.OnlineUser.UserName.ToString() + ".        七甲日期：" + zQJRQ;
        }

        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            // Opens modally; no data from this form is passed to it.
            FreightStatistics fStatistic = new FreightStatistics();
            fStatistic.ShowDialog();
        }

        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 删除车辆
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //加锁
            if (addLock())
            {
                // Same deletion as the toolbar delete button, reached from the grid's context
                // menu.
                foreach (DataGridViewRow dgr in dataGridView1.SelectedRows)
                {
                    if (dgr.IsNewRow == false)
                    {
                        if (dgr.Cells["JHID"].Value.ToString() != "1")
                        {
                            ((DataRowView)dgr.DataBoundItem).Delete();
                        }

                    }
                }
                this.dataGridView1.Update();
                toolStripButton8_Click_1(sender, e);
                SendMsg();
                //解锁
                unLock();
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
            }
        }

        /// <summary>
        /// 车次新增
        /// </summary>
        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            //加锁
            if (addLock())
            {
                // Same flow as the add button. The lock is taken before the isOpen test, so a
                // blocked dialog still takes and releases the lock.
                if (isOpen)
                {
                    isOpen = false;
                    HD_Cc_Zqj dlg = new HD_Cc_Zqj(this);
                    dlg.Owner = this;
                    // Commits a cell still being edited, so the dialog finds the value in zDT.
                    dataGridView1.EndEdit();
                    dlg.ShowDialog();
                    this.AddOwnedForm(dlg);
                    toolStripButton8_Click_1(sender, e);
                    SendMsg();
                }
                // Reached whether or not the dialog opened.
                unLock();
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
            }

        }
        /// <summary>
        /// 股道录入
        /// </summary>
        private void toolStripButton18_Click(object sender, EventArgs e)
        {
            //加锁
            if (addLock())
            {
                if (isOpen)
                {
                    isOpen = false;
                    // Opens the track entry dialog in the same lock, save and broadcast sequence.
                    HD_Gd_Zqj dlg = new HD_Gd_Zqj(this);
                    dlg.Owner = this;
                    dataGridView1.EndEdit();
                    dlg.ShowDialog();
                    this.AddOwnedForm(dlg);
                    toolStripButton8_Click_1(sender, e);
                    SendMsg();
                }
                unLock();
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
            }
        }
        /// <summary>
        /// 按车号报点
        /// </summary>
        private void toolStripButton19_Click(object sender, EventArgs e)
        {
            //加锁
            if (addLock())
            {
                if (isOpen)
                {
                    isOpen = false;
                    // Opens the report-by-car-number dialog in the same sequence.
                    HD_Zqj_Chbd dlg = new HD_Zqj_Chbd(this);
                    dlg.Owner = this;
                    dataGridView1.EndEdit();
                    dlg.ShowDialog();
                    this.AddOwnedForm(dlg);
                    toolStripButton8_Click_1(sender, e);
                    SendMsg();
                }
                unLock();
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
            }
        }
        /// <summary>
        /// 按顺号报点
        /// </summary>
        private void toolStripButton20_Click(object sender, EventArgs e)
        {
            //加锁
            if (addLock())
            {
                if (isOpen)
                {
                    isOpen = false;
                    // Opens the report-by-sequence dialog in the same sequence.
                    HD_Zqj_Shbd dlg = new HD_Zqj_Shbd(this);
                    dlg.Owner = this;
                    dataGridView1.EndEdit();
                    dlg.ShowDialog();
                    this.AddOwnedForm(dlg);
                    toolStripButton8_Click_1(sender, e);
                    SendMsg();
                }
                unLock();
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
            }
        }
        /// <summary>
        /// 按车次报点
        /// </summary>
        private void toolStripButton21_Click(object sender, EventArgs e)
        {
            //加锁
            if (addLock())
            {
                if (isOpen)
                {
                    isOpen = false;
                    // Opens the report-by-train dialog in the same sequence.
                    HD_Zqj_Ccbd dlg = new HD_Zqj_Ccbd(this);
                    dlg.Owner = this;
                    dataGridView1.EndEdit();
                    dlg.ShowDialog();
                    this.AddOwnedForm(dlg);
                    toolStripButton8_Click_1(sender, e);
                    SendMsg();
                }
                unLock();
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
            }
        }

        /// <summary>
        /// 修改计划
        /// </summary>
        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (addLock())
            {
                // The RowCount check keeps an empty grid from opening the change dialog; the lock
                // is still taken and released. A double-click on a header also reaches this
                // handler.
                if (dataGridView1.RowCount > 0 && isOpen)
                {
                    isOpen = false;
                    HD_Ch_Zqjxg dlg = new HD_Ch_Zqjxg(this);
                    dlg.Owner = this;
                    dataGridView1.EndEdit();
                    dlg.ShowDialog();
                    this.AddOwnedForm(dlg);
                    toolStripButton8_Click_1(sender, e);
                    SendMsg();
                }
                unLock();
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
            }
        }

        private void 回退ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool flag = true;
            // Works only on the row of the first selected cell.
            DataGridViewRow tempDGR = dataGridView1.SelectedCells[0].OwningRow;
            // Only reported rows (JHID "1") can be rolled back. zcRollback receives the car
            // number, the row and "0", and only a true result lets the local row be reset.
            if (tempDGR.Cells["JHID"].Value.ToString() == "1")
            {
                flag = HD_Common.zcRollback(tempDGR.Cells["CH"].Value.ToString(), tempDGR, "0");
                if (flag)
                {
                    // Clearing JHID and ZWSJ removes the reported and finished state, so the
                    // status text and row color change after DisplayGrid.
                    dataGridView1.SelectedCells[0].OwningRow.Cells["JHID"].Value = DBNull.Value;
                    dataGridView1.SelectedCells[0].OwningRow.Cells["ZWSJ"].Value = DBNull.Value;
                    // Mono keeps the values set in the cells pending in the row's edit until it ends.
                    ((DataRowView)tempDGR.DataBoundItem).EndEdit();
                    CheckData();
                    this.dataGridView1.Update();
                    DataTable[] dts = new DataTable[1];
                    dts[0] = zDT;
                    // The result of this save is not shown; DisplayGrid then reloads whatever the
                    // server holds.
                    Result rs = Srv.bcf.Save("Tjhqj", Srv.OnlineUser.StationCode, "1111", dts);
                    DisplayGrid();
                }
                else
                    MessageBox.Show("回推失败！");
            }
            else
                MessageBox.Show("该车没报点，不用回推！");
        }

        /// <summary>
        /// Handler of the hidden toolbar button, used as the shared silent save: CheckData, save
        /// zDT, reload. It takes no lock and does not broadcast; the calling handlers here hold the
        /// "HD" lock and send the message themselves.
        /// </summary>
        private void toolStripButton8_Click_1(object sender, EventArgs e)
        {
            
            CheckData();
            this.dataGridView1.Update();
            DataTable[] dts = new DataTable[1];
            dts[0] = zDT;
            Result rs = Srv.bcf.Save("Tjhqj", Srv.OnlineUser.StationCode, "1111", dts);
            DisplayGrid();
        }

        /// <summary>
        /// Any message reloads the grid; msg and obj are ignored.
        /// </summary>
        public void doMessage(String msg, Object obj)
        {
            REFRESH();
        }

        private void REFRESH()
        {
            // When called from a thread other than the form's, Invoke runs DisplayGrid on the
            // form's thread and waits for it to finish.
            if (this.InvokeRequired == true)
            {
                UNExcute excute = new UNExcute(DisplayGrid);
                this.Invoke(excute);
            }
            else
            {
                DisplayGrid();
            }
        }

        private bool addLock()
        {
            // Asks the lock manager for the "HD" lock under this session and post name; rs.Status
            // tells whether it was granted.
            rs = Srv.bcf.Save("GJHLockMgr", zZMLM, "HD", Srv.OnlineUser.SessionID, Srv.OnlineUser.Gwmc, "lock", "HD");
            if (rs.Status)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        private bool unLock()
        {
            // Removes the lock by station, "HD" and session. The result is not checked, so the
            // method returns true in every case.
            Srv.bcf.Remove("GJHLockMgr", zZMLM, "HD", Srv.OnlineUser.SessionID, "lock", "HD");
            return true;

        }

        /// <summary>
        /// 发送七甲刷新消息
        /// </summary>
        private void SendMsg()
        {
            // Looks up the receivers registered for "QJSX" at this station for this post; an empty
            // list sends nothing.
            string[] rcv = Ixvonix.Client.Controls.GetMsgRcv.getRcv(HD_zqj.zZMLM, Srv.OnlineUser.Gwmc, "QJSX");
            if (rcv.Length > 0)
            {
                // Sends "123" as the message data; doMessage ignores the data it receives.
                Srv.SendData("QJSX", "123", rcv);
            }

        }

        private void RefreshCl_Tick(object sender, EventArgs e)
        {
            ReClk();

        }

        /// <summary>
        /// Issues the plan for the selected cars in two passes. The first pass locks each car by
        /// CH; the second updates each locked car on the server and in zDT. The finally block
        /// releases every lock taken, even after an exception.
        /// </summary>
        private void 下达计划ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<string[]> lockList = new List<string[]>();
            try
            {
                Result rs;
                for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
                {
                    rs = new Result();
                    // Reported rows are skipped with a message.
                    if (dataGridView1.SelectedRows[i].Cells["JHID"].Value.ToString() != "1")
                    {
                        // Takes a lock per car. On success rs.Text is the token later passed to
                        // Remove, and it is kept together with the car number.
                        rs = Srv.bcf.Save("GJHLockMgr", Srv.OnlineUser.StationCode, "CH", Srv.OnlineUser.SessionID, Srv.OnlineUser.Gwmc, dataGridView1.SelectedRows[i].Cells["CH"].Value.ToString(), "CH");
                        if (rs.Status)
                        {
                            lockList.Add(new string[] { rs.Text, dataGridView1.SelectedRows[i].Cells["CH"].Value.ToString() });
                        }
                        else
                        {
                            // A reply containing 不存在 ("does not exist") is shown as it is; any
                            // other refusal is reported as already locked.
                            if (rs.Text.Contains("不存在"))
                            {
                                MessageBox.Show(rs.Text);
                            }
                            else
                            {
                                MessageBox.Show(dataGridView1.SelectedRows[i].Cells["CH"].Value.ToString() + " 已被加锁.");
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(dataGridView1.SelectedRows[i].Cells["CH"].Value.ToString() + " 已报点!");
                    }
                }
                for (int i = 0; i < lockList.Count; i++)
                {

                    // Loads the car's server record. Only a single-row result is changed: its CT
                    // is set to "45" and the row is saved.
                    List<DataTable> cc = (List<DataTable>)Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", lockList[i][1], "", "88", "").Data;
                    // Quotes are doubled for the filter, e.g. car number O'12 becomes CH='O''12'.
                    DataRow[] drArr = zDT.Select("CH='" + lockList[i][1].Replace("'", "''") + "'");
                    if (cc[0] != null)
                    {
                        if (cc[0].Rows.Count == 1)
                        {
                            cc[0].Rows[0]["CT"] = "45";
                            rs = Srv.bcf.Save("Tjhqj", Srv.OnlineUser.StationCode, "1111", cc[0]);
                        }
                    }
                    // The local row changes only if exactly one zDT row has that car number; its
                    // JHID of "45" then shows as issued. All of zDT is saved each time, so any
                    // other pending grid edits are sent with it.
                    if (drArr.Length == 1)
                    {
                        drArr[0]["JHID"] = "45";
                        rs = Srv.bcf.Save("Tjhqj", Srv.OnlineUser.StationCode, "1111", zDT);
                    }
                }
                // Broadcasts and reloads once, after all cars, then shows the completion message.
                SendMsg();
                DisplayGrid();
                MessageBox.Show("计划下达已完成.");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                for (int i = 0; i < lockList.Count; i++)
                {
                    Srv.bcf.Remove("GJHLockMgr", Srv.OnlineUser.StationCode, "CH", Srv.OnlineUser.SessionID, lockList[i][0],  "CH");
                }
            }
        }

        /// <summary>
        /// Mirrors the issue handler with "40": reported rows are skipped, and each other car is
        /// locked, updated, and unlocked in finally.
        /// </summary>
        private void 取消计划ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<string[]> lockList = new List<string[]>();
            try
            {
                Result rs;
                for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
                {
                    rs = new Result();
                    if (dataGridView1.SelectedRows[i].Cells["JHID"].Value.ToString() != "1")
                    {
                        rs = Srv.bcf.Save("GJHLockMgr", Srv.OnlineUser.StationCode, "CH", Srv.OnlineUser.SessionID, Srv.OnlineUser.Gwmc, dataGridView1.SelectedRows[i].Cells["CH"].Value.ToString(), "CH");
                        if (rs.Status)
                        {
                            lockList.Add(new string[] { rs.Text, dataGridView1.SelectedRows[i].Cells["CH"].Value.ToString() });
                        }
                        else
                        {
                            if (rs.Text.Contains("不存在"))
                            {
                                MessageBox.Show(rs.Text);
                            }
                            else
                            {
                                MessageBox.Show(dataGridView1.SelectedRows[i].Cells["CH"].Value.ToString() + " 已被加锁.");
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(dataGridView1.SelectedRows[i].Cells["CH"].Value.ToString() + " 已报点!");
                    }
                }
                for (int i = 0; i < lockList.Count; i++)
                {

                    List<DataTable> cc = (List<DataTable>)Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", lockList[i][1], "", "88", "").Data;
                    DataRow[] drArr = zDT.Select("CH='" + lockList[i][1].Replace("'", "''") + "'");
                    if (cc[0] != null)
                    {
                        // Unlike issuing, any non-empty result is accepted and only its first row
                        // is set; e.g. with two server rows, only the first gets CT "40". The zDT
                        // matches below follow the same rule.
                        if (cc[0].Rows.Count > 0)
                        {
                            cc[0].Rows[0]["CT"] = "40";
                            rs = Srv.bcf.Save("Tjhqj", Srv.OnlineUser.StationCode, "1111", cc[0]);
                        }
                    }
                    if (drArr.Length > 0)
                    {
                        // DisplayGrid shows a blank status for a JHID of "40".
                        drArr[0]["JHID"] = "40";
                        rs = Srv.bcf.Save("Tjhqj", Srv.OnlineUser.StationCode, "1111", zDT);
                    }
                }
                SendMsg();
                DisplayGrid();
                MessageBox.Show("计划已取消.");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs after success or failure, releasing each lock collected in the first pass.
                for (int i = 0; i < lockList.Count; i++)
                {
                    Srv.bcf.Remove("GJHLockMgr", Srv.OnlineUser.StationCode, "CH", Srv.OnlineUser.SessionID, lockList[i][0], "CH");
                }
            }
        }

    }
}
