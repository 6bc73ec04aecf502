/*
 * Loads the station's records into dataGridView1, lets users edit them through the grid and a set
 * of dialogs, and saves them back. initXQJ fetches dt through Srv.bcf.Get and rebuilds every
 * column on each call. Edits, deletions and dialogs change dt, and CheckData fills and trims its
 * rows before Srv.bcf.Save sends the whole table. Most writing actions run in one order: addLock,
 * then the dialog or edit, then save and reload, then SendMsg so other screens reload, then
 * unLock. Messages arriving through mc reach doMessage, which reloads on the UI thread. Plan issue
 * and plan cancel lock each car by its CH value instead of the shared "HD" lock.
 */
namespace Ixvonix.Client.CalraLio
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Ixvonix.Client;
    using Ixvonix.Client.Controls;
    using Ixvonix.Client.PresentationService;
    using Ixvonix.Common;
    using Ixvonix.MessageService;
    using System.Configuration;

    public partial class HD_Default : Form
    {
        /// <summary>
        /// Static, so it is read once, the first time the type is used, and a later change of
        /// Srv.OnlineUser.StationCode is not seen here. initXQJ, addLock, unLock and SendMsg use
        /// this field, while the save calls read StationCode directly.
        /// </summary>
        public static string hd_zmlm = Srv.OnlineUser.StationCode;
        private IContainer components = null;
        /// <summary>
        /// The table bound to the grid. initXQJ replaces it with a new instance on every load, so a
        /// reference taken earlier still points to the old table and its unsaved edits.
        /// </summary>
        public DataTable dt = new DataTable();
        /// <summary>
        /// Written by addLock with the lock result; the save paths declare their own local rs
        /// instead.
        /// </summary>
        private Ixvonix.Common.Result rs = new Result();
        /// <summary>
        /// Cleared before a child dialog opens. The dialog paths that test it open nothing while it
        /// is false, and each dialog receives this form through its constructor.
        /// </summary>
        public bool isOpen = true;
        /// <summary>
        /// Read once at construction from Srv.Configuration under the station code plus ".QJRQ";
        /// for a station code "ABC" the key is "ABC.QJRQ". initXQJ passes it as the second query
        /// value.
        /// </summary>
        public string hd_qjrq = Srv.Configuration[hd_zmlm + ".QJRQ"];
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        public DataGridView dataGridView1;
        private ToolStripButton toolStripButton8;
        private ToolStripButton toolStripButton9;
        private ToolStripButton toolStripButton11;
        private ToolStripButton toolStripButton12;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton13;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton14;
        private ToolStripButton toolStripButton15;
        private ToolStripButton toolStripButton16;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton toolStripButton17;
        private ToolStripButton toolStripButton18;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButton19;
        private ToolStripButton toolStripButton20;
        private ToolStripButton toolStripButton21;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripLabel t_login;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripMenuItem 回退ToolStripMenuItem;
        private ToolStripButton toolStripButton22;
        private Timer RefreshClk;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem 下达计划ToolStripMenuItem;
        private ToolStripMenuItem 取消计划ToolStripMenuItem;

        public string[] row_buffer;

        /// <summary>
        /// Created in the constructor and closed in Dispose; its dataListener is what triggers
        /// reloads from other screens.
        /// </summary>
        public Ixvonix.MessageService.MessageClient mc;
        
        /// <summary>
        /// Refilled by the constructor and by RefreshClk_Tick. CheckData declares a local array of
        /// the same name and leaves this field untouched.
        /// </summary>
        public DataTable[] dts = new DataTable[2];
        /// <summary>
        /// 构造函数
        /// </summary>
        public HD_Default()
        {
            // Must run first, because initXQJ binds dt to dataGridView1, which InitializeComponent
            // creates.
            InitializeComponent();
            this.initXQJ();

            // Both names passed to the client are the user's Gwmc with "HD" appended; the third
            // argument is false.
            this.mc = new Ixvonix.MessageService.MessageClient(Ixvonix.Client.PresentationService.Srv.OnlineUser.Gwmc + "HD", Ixvonix.Client.PresentationService.Srv.OnlineUser.Gwmc + "HD", false);
            // Subscribed after the first load. REFRESH checks InvokeRequired, so the handler works
            // whichever thread calls it.
            this.mc.dataListener += new DataListener(this.doMessage);

            // A station code of exactly "GDW" fetches under "GNW"; any other code fetches under
            // itself. RefreshClk_Tick makes the same choice, so both places must change together.
            if (Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode == "GDW")
            {
                dts = (DataTable[])Srv.bcf.Get("TrainXCXGMgr", "GNW","").Data;
            }
            else
            {
                dts = (DataTable[])Srv.bcf.Get("TrainXCXGMgr", Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode, "").Data;
            }
        }
        /// <summary>
        /// Called by the constructor and again by Load, so opening the form loads twice. It also
        /// runs after every save, from REFRESH, and at the end of plan issue and plan cancel.
        /// </summary>
        public void initXQJ()
        {
            // The query values are passed as they stand; only the second comes from configuration.
            string[] strWPTJ ={ "X", hd_qjrq, "1" };
            dt = (DataTable)(Srv.bcf.Get("Tjhqj", hd_zmlm, "", strWPTJ)).Data;
            // Binding a new table regenerates the bound columns, so every column setting below
            // must be reapplied on each call. Any unsaved edits held in the previous dt are
            // dropped at this point.
            this.dataGridView1.DataSource = dt;
            
            // Every column is made unsortable first, then eleven named columns are made sortable
            // again, so a header click sorts only on those.
            for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
            {
                this.dataGridView1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            this.dataGridView1.Columns["CZ"].SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridView1.Columns["CH"].SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridView1.Columns["GDDM"].SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridView1.Columns["DDCC"].SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridView1.Columns["DDSJ"].SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridView1.Columns["DRSJ"].SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridView1.Columns["KXSJ"].SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridView1.Columns["XWSJ"].SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridView1.Columns["DCSJ"].SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridView1.Columns["PM"].SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridView1.Columns["SHR"].SortMode = DataGridViewColumnSortMode.Automatic;

            // All columns are hidden first, so any column the query returns beyond the nineteen
            // shown below stays out of sight. JHID is one of them and is still read by name for
            // the status text and the row colour.
            int I;
            for (I = 0; I < this.dataGridView1.Columns.Count; I++)
            {
                this.dataGridView1.Columns[I].Visible = false;
            }


            // A name that dt lacks makes the column indexer return null, and the property set then
            // throws NullReferenceException. The query must therefore return every column named in
            // this method.
            dataGridView1.Columns["DDSJ"].HeaderText = "到达时间";
            dataGridView1.Columns["DDCC"].HeaderText = "到达车次";
            dataGridView1.Columns["CZ"].HeaderText = "车种";
            dataGridView1.Columns["CH"].HeaderText = "车号";
            dataGridView1.Columns["FZM"].HeaderText = "发站";
            dataGridView1.Columns["PM"].HeaderText = "品   名";
            dataGridView1.Columns["ZAZ"].HeaderText = "重  量";
            dataGridView1.Columns["HPH"].HeaderText = "货票号";
            dataGridView1.Columns["ZBR"].HeaderText = "货运员";
            dataGridView1.Columns["SHR"].HeaderText = "收货人";
            dataGridView1.Columns["GDDM"].HeaderText = "卸  线";
            dataGridView1.Columns["BC"].HeaderText = "班  组";      
            dataGridView1.Columns["YZ"].HeaderText = "油  种";
            dataGridView1.Columns["DRSJ"].HeaderText = "调入日期";
            dataGridView1.Columns["KXSJ"].HeaderText = "开卸日期";
            dataGridView1.Columns["XWSJ"].HeaderText = "卸完日期";
            dataGridView1.Columns["DCSJ"].HeaderText = "调出日期";
            dataGridView1.Columns["BZ"].HeaderText = "备    注";
            dataGridView1.Columns["XCBZ"].HeaderText = "卸车类型";

            // Only ZAZ, HPH and YZ stay editable in the grid; every other visible column is
            // changed through the dialogs.
            dataGridView1.Columns["DDSJ"].ReadOnly = true;
            dataGridView1.Columns["DDCC"].ReadOnly = true;
            dataGridView1.Columns["CZ"].ReadOnly = true;
            dataGridView1.Columns["CH"].ReadOnly = true;
            dataGridView1.Columns["FZM"].ReadOnly = true;
            dataGridView1.Columns["PM"].ReadOnly = true;
            dataGridView1.Columns["ZAZ"].ReadOnly = false;
            dataGridView1.Columns["HPH"].ReadOnly = false;
            dataGridView1.Columns["SHR"].ReadOnly = true;
            dataGridView1.Columns["GDDM"].ReadOnly = true;
            dataGridView1.Columns["YZ"].ReadOnly = false;
            dataGridView1.Columns["DRSJ"].ReadOnly = true;
            dataGridView1.Columns["KXSJ"].ReadOnly = true;
            dataGridView1.Columns["XWSJ"].ReadOnly = true;
            dataGridView1.Columns["DCSJ"].ReadOnly = true;
            dataGridView1.Columns["ZBR"].ReadOnly = true;
            dataGridView1.Columns["BC"].ReadOnly = true;      
            dataGridView1.Columns["BZ"].ReadOnly = true;
            dataGridView1.Columns["XCBZ"].ReadOnly = true;

            dataGridView1.Columns["DDSJ"].Visible = true;
            dataGridView1.Columns["DDCC"].Visible = true;
            dataGridView1.Columns["CZ"].Visible = true;
            dataGridView1.Columns["CH"].Visible = true;
            dataGridView1.Columns["FZM"].Visible = true;
            dataGridView1.Columns["PM"].Visible = true;
            dataGridView1.Columns["ZAZ"].Visible = true;
            dataGridView1.Columns["HPH"].Visible = true;
            dataGridView1.Columns["SHR"].Visible = true;
            dataGridView1.Columns["GDDM"].Visible = true;
            dataGridView1.Columns["YZ"].Visible = true;
            dataGridView1.Columns["DRSJ"].Visible = true;
            dataGridView1.Columns["KXSJ"].Visible = true;
            dataGridView1.Columns["XWSJ"].Visible = true;
            dataGridView1.Columns["DCSJ"].Visible = true;
            dataGridView1.Columns["ZBR"].Visible = true;
            dataGridView1.Columns["BC"].Visible = true;      
            dataGridView1.Columns["BZ"].Visible = true;
            dataGridView1.Columns["XCBZ"].Visible = true;

            // Display positions 0 to 18 follow the header list above.
            dataGridView1.Columns["DDSJ"].DisplayIndex = 0;
            dataGridView1.Columns["DDCC"].DisplayIndex = 1;
            dataGridView1.Columns["CZ"].DisplayIndex = 2;
            dataGridView1.Columns["CH"].DisplayIndex = 3;
            dataGridView1.Columns["FZM"].DisplayIndex = 4;
            dataGridView1.Columns["PM"].DisplayIndex = 5;
            dataGridView1.Columns["ZAZ"].DisplayIndex = 6;
            dataGridView1.Columns["HPH"].DisplayIndex = 7;
            dataGridView1.Columns["SHR"].DisplayIndex = 8;
            dataGridView1.Columns["GDDM"].DisplayIndex = 9;
            dataGridView1.Columns["YZ"].DisplayIndex = 10;
            dataGridView1.Columns["DRSJ"].DisplayIndex = 11;
            dataGridView1.Columns["KXSJ"].DisplayIndex = 12;
            dataGridView1.Columns["XWSJ"].DisplayIndex = 13;
            dataGridView1.Columns["DCSJ"].DisplayIndex = 14;
            dataGridView1.Columns["ZBR"].DisplayIndex = 15;
            dataGridView1.Columns["BC"].DisplayIndex = 16;      
            dataGridView1.Columns["BZ"].DisplayIndex = 17;
            dataGridView1.Columns["XCBZ"].DisplayIndex = 18;

            // Eight columns get fixed widths; the rest keep the sizing set in InitializeComponent.
            dataGridView1.Columns["CH"].Width = 50;
            dataGridView1.Columns["CZ"].Width = 50;
            dataGridView1.Columns["FZM"].Width = 50;
            dataGridView1.Columns["PM"].Width = 70;
            dataGridView1.Columns["ZAZ"].Width = 50;
            dataGridView1.Columns["GDDM"].Width = 50;
            dataGridView1.Columns["YZ"].Width = 50;
            dataGridView1.Columns["DDCC"].Width = 80;

            // The status column is unbound and is inserted at index 0 after binding. Its text is
            // lost on each rebind and is refilled by the loop below. The one of the last load
            // stays through a rebind, so it is taken out first.
            if (dataGridView1.Columns.Contains("_JHID")) dataGridView1.Columns.Remove("_JHID");
            // The status column is unbound, so its cells hold only what the loop below writes into
            // them.
            DataGridViewTextBoxColumn _colJHID = new DataGridViewTextBoxColumn();
            _colJHID.Name = "_JHID";
            _colJHID.HeaderText = "状态";
            dataGridView1.Columns.Insert(0, _colJHID);

            // Reads the hidden JHID column. DBNull.ToString() returns "", so a null JHID falls
            // into the blank branch. For example, "1" gives 已报点, "15" gives 已下达, and "10" or null
            // gives a blank cell.
            for (I = 0; I < dataGridView1.Rows.Count; I++)
            {
                if (dataGridView1.Rows[I].Cells["JHID"].Value.ToString() != "1")
                {
                    if (dataGridView1.Rows[I].Cells["JHID"].Value.ToString() == "15")
                    {
                        dataGridView1.Rows[I].Cells["_JHID"].Value = "已下达";
                    }
                    else
                    {
                        dataGridView1.Rows[I].Cells["_JHID"].Value = "";
                    }
                }
                else
                {
                    dataGridView1.Rows[I].Cells["_JHID"].Value = "已报点";
                }
            }
            // The column was sized while empty; Mono does not size it again as its cells fill.
            dataGridView1.AutoResizeColumn(0);
        }

        /// <summary>
        /// Opens HD_Ch_Xqjlr while rows exist and no dialog is open, then saves through
        /// toolStripButton14_Click, which takes its own lock. The single &amp; evaluates both
        /// operands, which has no side effect here.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((dataGridView1.RowCount > 0) & isOpen)
            {
                isOpen = false;
                HD_Ch_Xqjlr frm = new HD_Ch_Xqjlr(this);
                frm.Owner = this;
                frm.ShowDialog();
                AddOwnedForm(frm);
                toolStripButton14_Click(sender, e);
            }
        }

        /// <summary>
        /// Same open-then-save pattern as above with HD_Cc_Xqj. The lock is taken only by the save,
        /// not around the dialog.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (isOpen)
            {
                isOpen = false;
                HD_Cc_Xqj frm = new HD_Cc_Xqj(this);
                frm.Owner = this;
                frm.ShowDialog();
                AddOwnedForm(frm);
                toolStripButton14_Click(sender, e);
            }
        }

        /// <summary>
        /// Holds the "HD" lock across the dialog and the save, so the edit is one locked step.
        /// unLock runs whether or not the dialog opened.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (this.addLock())
            {
                if (isOpen)
                {
                    isOpen = false;
                    HD_AppCh_Xqj frm = new HD_AppCh_Xqj(this);
                    frm.Owner = this;
                    frm.ShowDialog();
                    AddOwnedForm(frm);

                    // Saves what the dialog put into dt and reloads; SendMsg then tells the
                    // registered receivers to reload.
                    this.toolStripButton1_Click_1(sender, e);
                    this.SendMsg();
                }
                this.unLock();
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
            }
        }
        
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            if (this.addLock())
            {
                // Commits a cell still being edited into dt before rows are deleted and saved.
                dataGridView1.EndEdit();
                
                foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                {
                    // Rows whose JHID is "1", shown as reported, are kept. Every other selected
                    // row is marked deleted in dt through its DataRowView.
                    if (row.IsNewRow  || row.Cells["JHID"].Value.ToString() =="1")
                    {
                    }
                    else
                    {
                        ((DataRowView)row.DataBoundItem).Delete();
                    }
                }

                // Control.Update only repaints the grid. The deletion is sent by the save in the
                // next call, where CheckData skips the deleted rows.
                dataGridView1.Update();
                this.toolStripButton1_Click_1(sender, e);
                this.SendMsg();
                this.unLock();
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
            }
        }


        /// <summary>
        /// Opens HD_Gd_Xqj and then saves, with the lock taken only by the save.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (isOpen)
            {
                isOpen = false;
                HD_Gd_Xqj frm = new HD_Gd_Xqj(this);
                frm.Owner = this;
                frm.ShowDialog();
                AddOwnedForm(frm);
                toolStripButton14_Click(sender, e);
            }
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            // The car number column (display position 3): a cell by index would be one of the
            // hidden columns, which cannot take focus.
            if (dataGridView1.RowCount > 0) dataGridView1.CurrentCell = dataGridView1["CH", 0];
        }

        /// <summary>
        /// Moves to the last row, again by the CH column, which is visible and can take focus.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount > 0) dataGridView1.CurrentCell = dataGridView1["CH", dataGridView1.Rows.Count - 1];
        }

        /// <summary>
        /// Moves up one row. For example, current row 4 becomes 3, while row 0 stays where it is.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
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
        /// Moves down one row; at index Rows.Count - 1 nothing changes.
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount > 0)
            {
                int i = dataGridView1.CurrentCell.RowIndex;
                if (i < dataGridView1.Rows.Count - 1)
                {
                    i++;
                    dataGridView1.CurrentCell = dataGridView1["CH", i];
                }
            }

        }

        /// <summary>
        /// Unlike toolStripButton1_Click_1, this shows the save result whether or not it succeeded,
        /// and it reloads and notifies in both cases.
        /// </summary>
        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            if (this.addLock())
            {
                CheckData();

                dataGridView1.Update();
                Result rs;
                // The whole table dt is passed, deleted rows included.
                rs = Srv.bcf.Save("Tjhqj", Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode, "1111", dt);
                MessageBox.Show(rs.Text);
                //重新检索界面
                initXQJ();
                this.SendMsg();
                this.unLock();
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
            }
        }

        //检查数据
        private void CheckData()
        {
            // This local array hides the field dts, so the lookup below does not touch the array
            // that RefreshClk_Tick keeps.
            DataTable[] dts = new DataTable[2];
            string[] csPara = { "1", "1", "8" };
            // Fetches both lookup tables on every call, so each save costs one extra Get.
            dts = (DataTable[])(Srv.bcf.Get("Tjhqj", "", "", csPara)).Data;
            DataTable dtFjb = dts[1];//取发局表
            DataTable dtCzb = dts[0];//取车种表

            foreach (DataRow rowxcxx in dt.Rows)
            {
                // The current values of a deleted DataRow cannot be read without
                // DeletedRowInaccessibleException, so deleted rows must be skipped. Comparing the
                // RowState name is the same test as DataRowState.Deleted.
                if (rowxcxx.RowState.ToString() != "Deleted")
                {
                    // Fills DFJ only when it is blank, and DBNull counts as blank because its
                    // ToString is "". The first dtFjb row whose CODE1 equals DZH supplies VALUE1;
                    // if no row matches, DFJ stays blank.
                    if (rowxcxx["DFJ"].ToString().Trim().Length == 0)
                    {
                        foreach (DataRow rowfjb in dtFjb.Rows)
                        {
                            if (rowxcxx["DZH"].ToString() == rowfjb["CODE1"].ToString())
                            {
                                rowxcxx["DFJ"] = rowfjb["VALUE1"];
                                break;
                            }
                        }
                    }
                    // The same lookup for CZJM: CZ is matched against CZM, and JM is copied from
                    // the first matching row.
                    if (rowxcxx["CZJM"].ToString().Trim().Length == 0)
                    {
                        foreach (DataRow rowczb in dtCzb.Rows)
                        {
                            if (rowxcxx["CZ"].ToString() == rowczb["CZM"].ToString())
                            {
                                rowxcxx["CZJM"] = rowczb["JM"];
                                break;
                            }
                        }
                    }

                    // A blank BC gets "11". This runs before the five-character cap below, which
                    // leaves a two-character value unchanged.
                    if (rowxcxx["BC"].ToString().Trim().Length == 0)
                    {
                        rowxcxx["BC"] = "11";
                    }
                    // A blank ZBR gets the user's name, which the cap below then cuts to five
                    // characters; a seven-character name keeps its first five.
                    if (rowxcxx["ZBR"].ToString().Trim().Length == 0)
                    {
                        rowxcxx["ZBR"] = Ixvonix.Client.PresentationService.Srv.OnlineUser.UserName.ToString();
                    }
                    // SHR longer than 15 characters is cut to 14: a 15-character value stays as
                    // is, while a 16-character one becomes 14. FHR follows the same rule.
                    if (rowxcxx["SHR"].ToString().Length > 15) rowxcxx["SHR"] = rowxcxx["SHR"].ToString().Substring(0, 14);
                    if (rowxcxx["FHR"].ToString().Length > 15) rowxcxx["FHR"] = rowxcxx["FHR"].ToString().Substring(0, 14);
                    // BZ keeps its first 10 characters, YZ only its first one, and BC and ZBR
                    // their first five.
                    if (rowxcxx["BZ"].ToString().Length > 10) rowxcxx["BZ"] = rowxcxx["BZ"].ToString().Substring(0, 10);
                    if (rowxcxx["YZ"].ToString().Length > 1) rowxcxx["YZ"] = rowxcxx["YZ"].ToString().Substring(0, 1);
                    if (rowxcxx["BC"].ToString().Length > 5) rowxcxx["BC"] = rowxcxx["BC"].ToString().Substring(0, 5);
                    if (rowxcxx["ZBR"].ToString().Length > 5) rowxcxx["ZBR"] = rowxcxx["ZBR"].ToString().Substring(0, 5);
                }
            }
        }

        /// <summary>
        /// Opens HD_Ch_BdXqj and then saves, with the lock taken only by the save.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (isOpen)
            {
                isOpen = false;
                HD_Ch_BdXqj frm = new HD_Ch_BdXqj(this);
                frm.Owner = this;
                frm.ShowDialog();
                AddOwnedForm(frm);
                toolStripButton14_Click(sender, e);
            }
        }

        /// <summary>
        /// Opens HD_Sh_BdXqj and then saves, with the lock taken only by the save.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (isOpen)
            {
                isOpen = false;
                HD_Sh_BdXqj frm = new HD_Sh_BdXqj(this);
                frm.Owner = this;
                frm.ShowDialog();
                AddOwnedForm(frm);
                toolStripButton14_Click(sender, e);
            }
        }

        /// <summary>
        /// Shows HD_Cc_BdXqj modeless. It does not test isOpen and does not save afterwards.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            HD_Cc_BdXqj frm = new HD_Cc_BdXqj(this);

            frm.Owner = this;
            frm.Show();
            AddOwnedForm(frm);
        }

        /// <summary>
        /// After each row paints, draws the row number into the row header and sets the row's
        /// colour from its status. A colour set here shows from that row's next paint.
        /// </summary>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Color _color = dataGridView1.RowHeadersDefaultCellStyle.ForeColor;

            // Selected rows use the header selection fore colour, so the number stays readable on
            // the highlight.
            if (dataGridView1.Rows[e.RowIndex].Selected)
                _color = dataGridView1.RowHeadersDefaultCellStyle.SelectionForeColor;
            else
                _color = dataGridView1.RowHeadersDefaultCellStyle.ForeColor;


            using (SolidBrush brush = new SolidBrush(_color))
            {
                // Mono hands the row's own style, with no font until the row is coloured.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(),
                     e.InheritedRowStyle.Font ?? dataGridView1.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 20,
                     e.RowBounds.Location.Y + 6);
            }
            #region 数据行变颜色 deepred;darkblue;
            // JHID "1" paints red. A row with KXSJ (开卸日期) set and XWSJ (卸完日期) null paints dark
            // blue, and a row with XWSJ set paints green. Any other row keeps the grid's default
            // colour.
            if (dataGridView1.Rows[e.RowIndex].Cells["JHID"].Value.ToString() == "1")
            {
                dataGridView1.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.FromArgb(215, 0, 64);
                // The font family is requested by name; if that family is not installed, GDI+
                // substitutes a default one.
                dataGridView1.Rows[e.RowIndex].DefaultCellStyle.Font = new Font("雅黑", 11, FontStyle.Bold);

            }
            else if (dataGridView1.Rows[e.RowIndex].Cells["KXSJ"].Value != System.DBNull.Value && dataGridView1.Rows[e.RowIndex].Cells["XWSJ"].Value == System.DBNull.Value)
            {
                dataGridView1.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.FromArgb(27, 28, 129);
                dataGridView1.Rows[e.RowIndex].DefaultCellStyle.Font = new Font("雅黑", 11, FontStyle.Bold);

            }
            else if (dataGridView1.Rows[e.RowIndex].Cells["XWSJ"].Value != System.DBNull.Value)
            {
                dataGridView1.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.FromArgb(0, 145, 64);
                dataGridView1.Rows[e.RowIndex].DefaultCellStyle.Font = new Font("雅黑", 11, FontStyle.Bold);
            }
            #endregion
        }

        /// <summary>
        /// A modal analysis dialog, opened without a lock and with no save afterwards.
        /// </summary>
        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            HD_ZXFX frm = new HD_ZXFX();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens HD_Zxqj_print modeless and maximized, with "X", the same first value initXQJ
        /// queries with.
        /// </summary>
        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            HD_Zxqj_print frm = new HD_Zxqj_print("X");
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
            AddOwnedForm(frm);
        }

            /// <summary>
            /// Saves without asking and shows the result behind a closing notice, with no lock
            /// taken.
            /// </summary>
            private void HD_Default_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.CheckData();

            Result rs;
            rs = Srv.bcf.Save("Tjhqj", Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode, "1111", dt);
            MessageBox.Show("界面正在关闭" + rs.Text);
         }

        /// <summary>
        /// CheckData runs before the question, so dt is filled and trimmed even when the user
        /// answers No. e.Cancel is never set, so the form closes either way, and the save on Yes
        /// takes no lock.
        /// </summary>
        private void HD_Default_FormClosing_1(object sender, FormClosingEventArgs e)
        {
            CheckData();

            DialogResult res = MessageBox.Show("存盘退出", "退出", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                Result rs2;
                rs2 = Srv.bcf.Save("Tjhqj", Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode, "1111", dt);
                MessageBox.Show(rs2.Text);
            }
        }
        /// <summary>
        /// A modal statistics dialog, opened without a lock and with no save.
        /// </summary>
        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            FreightStatistics frm = new FreightStatistics();
            frm.ShowDialog();
        }

        /// <summary>
        /// Reloads without saving, so unsaved grid edits are dropped.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            initXQJ();
        }

        /// <summary>
        /// The second initXQJ after the constructor's. The label reads QJRQ from configuration
        /// again instead of using hd_qjrq.
        /// </summary>
        private void HD_Default_Load(object sender, EventArgs e)
        {
            this.initXQJ();
            this.t_login.Text = "货运员：" + Ixvonix.Client.PresentationService.Srv.OnlineUser.UserName.ToString() + ".        七甲日期：" + Ixvonix.Client.PresentationService.Srv.Configuration[hd_zmlm + ".QJRQ"];
        }

        /// <summary>
        /// EndEdit runs after the dialog is built and before it opens, so a half-typed cell has
        /// reached dt before HD_Cc_Xqj works with this form.
        /// </summary>
        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            if (this.addLock())
            {
                if (isOpen)
                {
                    isOpen = false;
                    HD_Cc_Xqj frm = new HD_Cc_Xqj(this);
                    dataGridView1.EndEdit();
                    frm.Owner = this;
                    frm.ShowDialog();
                    AddOwnedForm(frm);
                    this.toolStripButton1_Click_1(sender, e);
                    this.SendMsg();
                }
                this.unLock();
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
            }
        }

        /// <summary>
        /// Same locked pattern as the button above, with HD_Gd_Xqj.
        /// </summary>
        private void toolStripButton18_Click(object sender, EventArgs e)
        {
            if (this.addLock())
            {
                if (isOpen)
                {
                    isOpen = false;
                    HD_Gd_Xqj frm = new HD_Gd_Xqj(this);
                    frm.Owner = this;
                    dataGridView1.EndEdit();
                    frm.ShowDialog();
                    AddOwnedForm(frm);
                    this.toolStripButton1_Click_1(sender, e);
                    this.SendMsg();
                }
                this.unLock();
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
            }
        }

        /// <summary>
        /// Same locked pattern, with HD_Ch_BdXqj.
        /// </summary>
        private void toolStripButton19_Click(object sender, EventArgs e)
        {
            if (this.addLock())
            {
                if (isOpen)
                {
                    isOpen = false;
                    HD_Ch_BdXqj frm = new HD_Ch_BdXqj(this);
                    dataGridView1.EndEdit();
                    frm.Owner = this;
                    frm.ShowDialog();
                    AddOwnedForm(frm);
                    this.toolStripButton1_Click_1(sender, e);
                    this.SendMsg();
                }
                this.unLock();
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
            }
        }

        /// <summary>
        /// Same locked pattern, with HD_Sh_BdXqj.
        /// </summary>
        private void toolStripButton20_Click(object sender, EventArgs e)
        {
            if (this.addLock())
            {
                if (isOpen)
                {
                    isOpen = false;
                    HD_Sh_BdXqj frm = new HD_Sh_BdXqj(this);
                    dataGridView1.EndEdit();
                    frm.Owner = this;
                    frm.ShowDialog();
                    AddOwnedForm(frm);
                    this.toolStripButton1_Click_1(sender, e);
                    this.SendMsg();
                }
                this.unLock();
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
            }
        }

        /// <summary>
        /// Same locked pattern, with HD_Cc_BdXqj.
        /// </summary>
        private void toolStripButton21_Click(object sender, EventArgs e)
        {
            if (this.addLock())
            {
                if (isOpen)
                {
                    isOpen = false;
                    HD_Cc_BdXqj frm = new HD_Cc_BdXqj(this);
                    dataGridView1.EndEdit();
                    frm.Owner = this;
                    frm.ShowDialog();
                    AddOwnedForm(frm);
                    this.toolStripButton1_Click_1(sender, e);
                    this.SendMsg();
                }
                this.unLock();
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
            }

        }
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Uses the same row rule as the toolbar delete, but without EndEdit before it and without
        /// SendMsg after it.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (this.addLock())
            {
                foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                {
                    if (row.IsNewRow || row.Cells["JHID"].Value.ToString() == "1")
                    {

                    }
                    else
                    {
                        ((DataRowView)row.DataBoundItem).Delete();
                    }

                }
                dataGridView1.Update();
                this.toolStripButton1_Click_1(sender, e);
                this.unLock();
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
            }
        }

        /// <summary>
        /// Takes the lock before checking rows or isOpen and releases it afterwards in both cases.
        /// While rows exist, any double-clicked cell, a header included, opens HD_Ch_Xqjlr. After
        /// the save no message is sent.
        /// </summary>
        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.addLock())
            {
                if ((dataGridView1.RowCount > 0) & isOpen)
                {
                    isOpen = false;
                    HD_Ch_Xqjlr frm = new HD_Ch_Xqjlr(this);
                    dataGridView1.EndEdit();
                    frm.Owner = this;
                    frm.ShowDialog();
                    AddOwnedForm(frm);
                    this.toolStripButton1_Click_1(sender, e);
                }
                this.unLock();
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
            }
        }

        /// <summary>
        /// Runs without the "HD" lock, and the save result is never shown.
        /// </summary>
        private void 回退ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool res = true;
            // Uses the row of the first selected cell, so with several rows selected only that one
            // row is rolled back.
            DataGridViewRow row0 = dataGridView1.SelectedCells[0].OwningRow;
            dataGridView1.EndEdit();
            if (row0.Cells["JHID"].Value.ToString() == "1")
            {
                // HD_Common.xcRollback receives the CH value, the row and "1"; the local row
                // changes only when it returns true.
                res = HD_Common.xcRollback(row0.Cells["CH"].Value.ToString(), row0,"1");

                if (res)
                {
                    // Clearing JHID and XWSJ writes through to dt. After the reload the status
                    // cell is blank, and a row whose KXSJ is still set paints dark blue in
                    // RowPostPaint.
                    dataGridView1.SelectedCells[0].OwningRow.Cells["JHID"].Value = System.DBNull.Value;
                    dataGridView1.SelectedCells[0].OwningRow.Cells["XWSJ"].Value = System.DBNull.Value;


                    CheckData();
                    dataGridView1.Update();
                    Result rs;
                    rs = Srv.bcf.Save("Tjhqj", Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode, "1111", dt);
                    // Reloads whether or not the save succeeded.
                    initXQJ();
                }
            }
            else
                MessageBox.Show("该车没报点，不用回推！");
        }
        /// <summary>
        /// Save-and-reload, used after each locked dialog; a message box only when the save fails,
        /// and then no reload. It is also wired to the hidden toolbar button.
        /// </summary>
        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            CheckData();

            dataGridView1.Update();
            Result rs;
            rs = Srv.bcf.Save("Tjhqj", Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode, "1111", dt);
            // On failure the return skips initXQJ, so the edits stay in dt and can be saved again.
            // Callers still go on to call SendMsg and unLock.
            if (!rs.Status) { MessageBox.Show(rs.Text); return; }
            //重新检索界面
            initXQJ();
        }

        /// <summary>
        /// Matches initXQJ's signature so that it can be passed to Invoke.
        /// </summary>
        private delegate void UNExcute();

        /// <summary>
        /// Ignores both msg and obj, so any message triggers a full reload.
        /// </summary>
        public void doMessage(string msg, object obj)
        {
            this.REFRESH();
        }
        private void REFRESH()
        {
            // When called from a thread other than the form's, Invoke runs initXQJ on the UI
            // thread and blocks until it finishes, because the grid may only be changed there.
            if (this.InvokeRequired)
            {
                UNExcute s = new UNExcute(this.initXQJ);
                base.Invoke(s, new object[0]);
            }
            else
            {
                this.initXQJ();
            }
        }
        /// <summary>
        /// Calls Srv.bcf.Save under GJHLockMgr for the station's "HD" entry with this session and
        /// Gwmc, and returns its Status. When it returns false, every caller shows the busy
        /// message.
        /// </summary>
        private bool addLock()
        {
            rs = Srv.bcf.Save("GJHLockMgr", hd_zmlm, "HD", Srv.OnlineUser.SessionID,Srv.OnlineUser.Gwmc, "lock","HD");
            if (rs.Status)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Releases the lock by the same station, "HD" entry and session. It returns true whatever
        /// Remove does, and no caller reads the value.
        /// </summary>
        private bool unLock()
        {
            Srv.bcf.Remove("GJHLockMgr", hd_zmlm, "HD",Srv.OnlineUser.SessionID,"lock","HD");
            return true;
        }
        /// <summary>
        /// The receivers come from GetMsgRcv.getRcv for this station, this Gwmc and "QJSX". With no
        /// receivers, nothing is sent.
        /// </summary>
        private void SendMsg()
        {
            string[] rcv = GetMsgRcv.getRcv(hd_zmlm, Srv.OnlineUser.Gwmc, "QJSX");
            if (rcv.Length > 0)
            {
                Srv.SendData("QJSX", "123", rcv);
            }
        }

        /// <summary>
        /// InitializeComponent enables the timer with Interval 260000 ms, so dts is fetched again
        /// every 260 seconds. The grid itself is not reloaded here.
        /// </summary>
        private void RefreshClk_Tick(object sender, EventArgs e)
        {
            if (Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode == "GDW")
            {
                dts = (DataTable[])Srv.bcf.Get("TrainXCXGMgr", "GNW", "").Data;
            }
            else
            {
                dts = (DataTable[])Srv.bcf.Get("TrainXCXGMgr", Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode, "").Data;
            }
        }

        /// <summary>
        /// Locks each selected car by its CH value instead of taking the "HD" lock, so cars that
        /// other users have not locked can still be issued.
        /// </summary>
        private void 下达计划ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each entry holds the lock text from rs.Text and the CH value. The first is handed
            // back to Remove, and the second finds the rows to change.
            List<string[]> LockItem = new List<string[]>();
            try
            {
                Result rs;
                for (int I = 0; I < this.dataGridView1.SelectedRows.Count; I++)
                {
                    // Cars with JHID "1" are refused with a message; every other selected car gets
                    // its own lock by CH.
                    if (dataGridView1.SelectedRows[I].Cells["JHID"].Value.ToString() != "1")
                    {
                        rs = Srv.bcf.Save("GJHLockMgr", Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode, "CH", 
                            Ixvonix.Client.PresentationService.Srv.OnlineUser.SessionID, 
                            Ixvonix.Client.PresentationService.Srv.OnlineUser.Gwmc,
                            dataGridView1.SelectedRows[I].Cells["CH"].Value.ToString(),
                            "CH");
                        if (rs.Status)
                        {
                            LockItem.Add(new string[] { rs.Text, dataGridView1.SelectedRows[I].Cells["CH"].Value.ToString() });
                        }
                        else
                        {
                            // A failure text containing 不存在 is shown as returned; any other
                            // failure is reported as the car being locked already.
                            if (rs.Text.Contains("不存在"))
                            {
                                MessageBox.Show(rs.Text);
                            }
                            else
                            {
                                MessageBox.Show(dataGridView1.SelectedRows[I].Cells["CH"].Value.ToString() + " 已被加锁.");
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(dataGridView1.SelectedRows[I].Cells["CH"].Value.ToString() + " 已经报点!");
                    }
                }


                for (int I = 0; I < LockItem.Count; I++)
                {
                    // Fetches the server rows for one CH as a list of tables. Only the first
                    // table's first row gets CT "15".
                    List<DataTable> list_dt = (List<DataTable>)Srv.bcf.Get("Tjhqj",
                        Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode, "", new string[] { LockItem[I][1], "", "88","" }).Data;
                    // dt.Select finds the local rows by CH, and only the first match gets JHID
                    // "15". dt is saved on every pass, so three locked cars mean three saves.
                    DataRow[] drs = dt.Select("CH='" + LockItem[I][1] + "'");
                    if (list_dt[0] != null)
                    {
                        if (list_dt[0].Rows.Count > 0)
                        {
                            list_dt[0].Rows[0]["CT"] = "15";
                            rs = Srv.bcf.Save("Tjhqj", Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode, "1111", list_dt[0]);
                        }
                    }
                    if (drs.Length > 0)
                    {
                        drs[0]["JHID"] = "15";
                        rs = Srv.bcf.Save("Tjhqj", Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode, "1111", dt);
                    }
                }
                for (int I = 0; I < LockItem.Count; I++)
                {
                    Srv.bcf.Remove("GJHLockMgr", Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode, "CH", Ixvonix.Client.PresentationService.Srv.OnlineUser.SessionID, LockItem[I][0], "CH"); 
                }
                // Notifies the receivers and reloads, so the issued cars now show 已下达 in the
                // status column.
                this.SendMsg();
                initXQJ();
                MessageBox.Show("计划下达已完成.");
            }
            catch (Exception ex)
            {
                // Any exception stops the remaining steps and shows its message; the locks are
                // still removed in finally.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on both paths. After a success the locks have already been removed once
                // above.
                for (int I = 0; I < LockItem.Count; I++)
                {
                    Srv.bcf.Remove("GJHLockMgr", Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode, "CH", Ixvonix.Client.PresentationService.Srv.OnlineUser.SessionID, LockItem[I][0], "CH"); 
                }
            }
        }

        /// <summary>
        /// Mirrors plan issue, but writes "10", which initXQJ shows as a blank status. Reported
        /// wagons are refused, and errors shown, in the same way.
        /// </summary>
        private void 取消计划ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            List<string[]> LockItem = new List<string[]>();
            try
            {
                Result rs;
                for (int I = 0; I < this.dataGridView1.SelectedRows.Count; I++)
                {
                    // Reported cars are refused with the same rule as in plan issue.
                    if (dataGridView1.SelectedRows[I].Cells["JHID"].Value.ToString() != "1")
                    {
                        rs = Srv.bcf.Save("GJHLockMgr", Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode, "CH",
                            Ixvonix.Client.PresentationService.Srv.OnlineUser.SessionID,
                            Ixvonix.Client.PresentationService.Srv.OnlineUser.Gwmc,
                            dataGridView1.SelectedRows[I].Cells["CH"].Value.ToString(),
                            "CH");
                        if (rs.Status)
                        {
                            LockItem.Add(new string[] { rs.Text, dataGridView1.SelectedRows[I].Cells["CH"].Value.ToString() });
                        }
                        else
                        {
                            if (rs.Text.Contains("不存在"))
                            {
                                MessageBox.Show(rs.Text);
                            }
                            else
                            {
                                MessageBox.Show(dataGridView1.SelectedRows[I].Cells["CH"].Value.ToString() + " 已被加锁.");
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(dataGridView1.SelectedRows[I].Cells["CH"].Value.ToString() + " 已报点!");
                    }
                }


                for (int I = 0; I < LockItem.Count; I++)
                {
                    List<DataTable> list_dt = (List<DataTable>)Srv.bcf.Get("Tjhqj",
                        Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode, "", new string[] { LockItem[I][1], "", "88","" }).Data;
                    DataRow[] drs = dt.Select("CH='" + LockItem[I][1] + "'");
                    if (list_dt[0] != null)
                    {
                        if (list_dt[0].Rows.Count > 0)
                        {
                            // Writes "10" where plan issue writes "15"; the server row's CT and
                            // the local JHID get the same value.
                            list_dt[0].Rows[0]["CT"] = "10";
                            rs = Srv.bcf.Save("Tjhqj", Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode, "1111", list_dt[0]);
                        }
                    }
                    if (drs.Length > 0)
                    {
                        drs[0]["JHID"] = "10";
                        // As in plan issue, the whole dt is saved once for each locked car.
                        rs = Srv.bcf.Save("Tjhqj", Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode, "1111", dt);
                    }
                }
                for (int I = 0; I < LockItem.Count; I++)
                {
                    Srv.bcf.Remove("GJHLockMgr", Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode, "CH", Ixvonix.Client.PresentationService.Srv.OnlineUser.SessionID, LockItem[I][0], "CH"); 
                }
                this.SendMsg();
                initXQJ();
                MessageBox.Show("计划已取消.");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Removes every recorded lock whether the steps above finished or threw.
                for (int I = 0; I < LockItem.Count; I++)
                {
                    Srv.bcf.Remove("GJHLockMgr", Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode, "CH", Ixvonix.Client.PresentationService.Srv.OnlineUser.SessionID, LockItem[I][0], "CH"); 
                }
            }
        }
    }
}
