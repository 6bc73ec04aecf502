/*
 * Form that shows the station's loading ('Z') and unloading ('X') work list, along with side views
 * of pending tables and current cars. All of that data is fetched from the server through Srv.bcf
 * and shown in data grids. The constructor fills the track and category combo boxes, then calls
 * ZXQJ_show('Z'), which binds dataGridView1 through a DataView filtered by ZXBZ and calls XSXCGD
 * to refresh each shown row's current track. Toolbar handlers switch the mode, rebuild the shared
 * DataSet ds for whichever side view is opened, and bind it through the BindingSource fields.
 * Small combo boxes are laid over the current cell of some grids and write the chosen text back
 * into that cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Ixvonix.Common;
using Ixvonix.MessageService;
using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.CalraLio
{
    public partial class HD_Zxzy :  System.Windows.Forms.Form 
    {
        /// <summary>
        /// Station code of the logged-in user, read once when the form is created.
        /// </summary>
        String zmlm = Srv.OnlineUser.StationCode;
        int zycs = 0;
        /// <summary>
        /// Binding sources live as long as the form. Each side view re-points them at its newly
        /// built DataSet instead of creating new ones, so grids bound to them follow every reload.
        /// </summary>
        BindingSource b_dbml = new BindingSource();
        BindingSource b_dbzw = new BindingSource();
        BindingSource b_ysml = new BindingSource();
        BindingSource b_yszw = new BindingSource();
        BindingSource b_xzc = new BindingSource();
        BindingSource b_yh5 = new BindingSource();
        /// <summary>
        /// Shared by the pending-table views and the current-car view. Each of those handlers
        /// disposes the previous DataSet when it holds tables and replaces it, so only the last
        /// opened view's tables are kept here.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Date setting read from the configuration under the station key plus ".QJRQ". It is
        /// passed to the Tjhqj query when the current-car view opens in loading mode.
        /// </summary>
        public string hd_qjrq = Srv.Configuration[hd_zmlm + ".QJRQ"];
        /// <summary>
        /// Overlay editors for grid cells. They start hidden and are placed over the current cell
        /// by the CurrentCellChanged handlers.
        /// </summary>
        ComboBox cmbXGD = new ComboBox();
        ComboBox cmbXGD1 = new ComboBox();
        ComboBox cmbXGD2 = new ComboBox();
        ComboBox cmbYZ1 = new ComboBox();
        int zccs = 0;
        int yycs = 0;
        string dzh = "";
        string dj = "";
        string fzh = "";
        string pmdm = "";
        string pldm = "";
        string czjm = "";

        string pk = "";
        ComboBox cbPL1 = new ComboBox();
        bool xzqj = false;
        TextBox tbFZH = new TextBox();
        TextBox tbDZH = new TextBox();
        List<DataRow> ldrs = new List<DataRow>();
        String ct = "";
        Dictionary<String, String> dicct = new Dictionary<string, string>();
        Boolean bdgxc = false;
        DataGridViewRow dr_currow = new DataGridViewRow();
        List<String> lst = new List<String>();
        private System.ComponentModel.IContainer components = null;
        public HD_Zxzy()
        {
            // Must run first, because every following line uses designer-created controls.
            InitializeComponent();
            // The message client is named from the user's Gwmc plus "HD", and its incoming data is
            // routed to doMessage.
            mc = new MessageClient(Srv.OnlineUser.Gwmc + "HD", Srv.OnlineUser.Gwmc + "HD", false);
            mc.dataListener += new DataListener(this.doMessage); 
            DQBpanel.Visible = false;
            YH5panel.Visible = false;
            panel2.Visible = false;
            BDPanel.Visible = false;
            YH5panel.Location = new Point(633, 0);
            dataGridView1.AutoGenerateColumns = false;
            dataGridView2.AutoGenerateColumns = false;
            dataGridView3.AutoGenerateColumns = false;
            cmbXGD.Font = new Font("宋体", 11, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cmbXGD.DropDownWidth = 100;
            cmbXGD1.Font = new Font("宋体", 11, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cmbXGD1.DropDownWidth = 100;
            cmbXGD2.Font = new Font("宋体", 11, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cmbXGD2.DropDownWidth = 100;
            cmbYZ1.Font = new Font("宋体", 11, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cmbYZ1.DropDownWidth = 50;
            #region 初值
            // The GDML call returns a list whose first table is the track list read by its GDMC
            // column and whose second is kept as dtxCZZD. When the list is empty, both fields keep
            // their previous values.
            List<DataTable> ldt = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "GDML", new object[] { Srv.OnlineUser.Gwmc.ToString().Trim() }).Data;
            if (ldt.Count > 0)
            {
                dtGDML = ldt[0];
                dtxCZZD = ldt[1];
            }
            // Each track list starts with an empty item so a track can be cleared, then gets every
            // GDMC in table order, so all five lists end up identical.
            if (dtGDML.Rows.Count > 0)
            {
                cmbXGD.Items.Add("");
                cmbXGD1.Items.Add("");
                cmbXGD2.Items.Add("");
                cbGD1.Items.Add("");
                cbGD2.Items.Add("");
                foreach (DataRow drGDML in dtGDML.Rows)
                {
                    cmbXGD.Items.Add(drGDML["GDMC"].ToString());
                    cmbXGD1.Items.Add(drGDML["GDMC"].ToString());
                    cmbXGD2.Items.Add(drGDML["GDMC"].ToString());
                    cbGD1.Items.Add(drGDML["GDMC"].ToString());
                    cbGD2.Items.Add(drGDML["GDMC"].ToString());
                }
            }
            // The category table is fetched by passing its name and a full select to the jfzmpym
            // save call, whose result Data is a DataTable.
            string str1 = "DP_HDZXZL";
            string str2 = "select * from DP_HDZXZL";
            Result rst = Srv.bcf.Save("jfzmpym", Srv.OnlineUser.StationCode, "", new object[] { str1, str2 });
            dtZXZL = (System.Data.DataTable)rst.Data;
            if (dtZXZL.Rows.Count > 0)
            {
                foreach (DataRow dr in dtZXZL.Rows)
                {
                    // The Contains check keeps each ZXZL value once per combo even when several
                    // rows share it.
                    if (!tbHC1.Items.Contains(dr["ZXZL"].ToString()))
                    { this.tbHC1.Items.Add(dr["ZXZL"].ToString()); }
                    if (!cbZXZL.Items.Contains(dr["ZXZL"].ToString()))
                    { this.cbZXZL.Items.Add(dr["ZXZL"].ToString()); }

                }
            }

            // Both YZ lists are cleared before the empty choice and Q, L and H are added, so each
            // holds exactly these four items.
            tbYZ1.Items.Clear();
            cmbYZ1.Items.Clear();
            tbYZ1.Items.Add("");
            tbYZ1.Items.Add("Q");
            tbYZ1.Items.Add("L");
            tbYZ1.Items.Add("H");
            cmbYZ1.Items.Add("");
            cmbYZ1.Items.Add("Q");
            cmbYZ1.Items.Add("L");
            cmbYZ1.Items.Add("H");
            #endregion

            #region 各种事件
            // Overlays stay hidden until a matching cell becomes current. Their
            // SelectedIndexChanged handlers are wired once here, while their Leave handlers are
            // added in the CurrentCellChanged handlers each time they are shown.
            cmbXGD.Visible = false;
            cmbXGD.SelectedIndexChanged += new System.EventHandler(this.cmbXGD_SelectedIndexChanged);
            cmbXGD1.Visible = false;
            cmbXGD1.SelectedIndexChanged += new System.EventHandler(this.cmbXGD1_SelectedIndexChanged);
            cmbXGD2.Visible = false;
            cmbXGD2.SelectedIndexChanged += new System.EventHandler(this.cmbXGD2_SelectedIndexChanged);
            cmbYZ1.Visible = false;
            cmbYZ1.SelectedIndexChanged += new System.EventHandler(this.cmbYZ1_SelectedIndexChanged);
            // The overlay combo boxes are children of their grids so the cell-rectangle
            // coordinates apply directly. cmbXGD1 and cmbYZ1 serve t_dgxc and dataGridView3 and
            // move to the grid they are shown over.
            dataGridView1.Controls.Add(cmbXGD);
            t_dgxc.Controls.Add(cmbXGD1);
            dataGridView4.Controls.Add(cmbXGD2);
            t_dgxc.Controls.Add(cmbYZ1);
            t_dgxc.Font = new Font("宋体", 11, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            #endregion
            // The form opens in 'Z' mode, and the button states set next match what
            // toolStripButton_Click sets for that mode: DYB and DQB disabled, YH5 enabled.
            ZXQJ_show('Z');
            toolStripButtonDYB.Enabled = false;
            toolStripButtonDQB.Enabled = false;
            toolStripButtonYH5.Enabled = true;
        }
        #region zxzy_show
        /// <summary>
        /// 展现装卸作业
        /// </summary>
        /// <param name="zxbz">装卸区分</param>
        public void ZXQJ_show(Char zxbz)
        {
            #region showlist
            // 'Z' checks the loading button and 'X' the unloading one; any other character checks
            // neither. The row filter below still uses the character as given, so the grid shows
            // only rows whose ZXBZ equals it.
            if (zxbz == 'Z')
            {
                FLtoolStripButtonZC.CheckState = CheckState.Checked;
                FLtoolStripButtonZC.Checked = true;
            }
            else if (zxbz == 'X')
            { FLtoolStripButtonXC.Checked = true; }

            // ZXQJW returns the whole work list. If the returned list is empty, dt keeps its
            // previous table.
            List<DataTable> ldt = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "ZXQJW").Data;
            if (ldt.Count > 0)
            {
                dt = ldt[0];
            }
            // A new DataView is made on every call and bound before its sort and filter are set.
            // Sorting by PK descending puts the highest keys at the top.
            dv = new DataView(dt);
            dataGridView1.DataSource = dv;
            dv.Sort = "PK desc";
            dv.RowFilter = "ZXBZ = '" + zxbz + "'";
            // The loading and unloading counts are taken from dt rather than the filtered view, so
            // both are shown whatever the mode. For example, 5 'Z' rows and 3 'X' rows give "装车 5
            // 卸车 3".
            t_login.Text = "装卸作业大表        货运员：" + Srv.OnlineUser.UserName.ToString() + "    七甲日期：" + Srv.Configuration[hd_zmlm + ".QJRQ"] +
                "    *:已下达计划 *!:货运员通知该车不能进行装卸  #:已报点改现车  装车 " + dt.Select("zxbz ='Z'", "").Length + " 卸车 " + dt.Select("zxbz ='X'", "").Length;
            #endregion
            // Runs after the filter is applied, so only the rows now shown in dataGridView1 get
            // their current track refreshed.
            XSXCGD();
        }
        #region XSXCGD()显示现车股道
        /// <summary>
        /// 显示现车股道
        /// </summary>
        private void XSXCGD()
        {
            List<DataTable> ldt = new List<DataTable>();
            DataTable dtxcgd = new DataTable();
            // One GDSY query runs per shown row that has a CID1 value, so the cost grows with the
            // filtered row count. Rows with a blank CID1 are left as they are.
            if (this.dataGridView1 != null && this.dataGridView1.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in this.dataGridView1.Rows)
                {
                    if (dr.Cells["CID1"].Value.ToString().Trim() != "")
                    {
                        ldt = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "GDSY", new object[] { dr.Cells["CID1"].Value.ToString().Trim() }).Data;
                        if (ldt.Count > 0)
                        {
                            dtxcgd = ldt[0];
                            if (dtxcgd != null && dtxcgd.Rows.Count > 0)
                            {
                                // Only the first returned row is used. The cell is written only
                                // when it is empty or holds a different track name, so unchanged
                                // rows are not rewritten.
                                if (dr.Cells["XCGD"].Value == null || (dr.Cells["XCGD"].Value != null && dr.Cells["XCGD"].Value.ToString() != dtxcgd.Rows[0]["GDMC"].ToString()))
                                { dr.Cells["XCGD"].Value = dtxcgd.Rows[0]["GDMC"].ToString(); }
                            }
                        }
                    }
                }
            }
        }
        #endregion
        private void XLH()
        {
            if (this.dataGridView1 != null)
            {
                // Row headers number rows from 1 in grid order and append a marker from XJHBZ: "1"
                // or "2" adds "*", "3" adds "*!", and anything else adds nothing. For example, the
                // first row with XJHBZ "3" is headed "1*!". These markers match the legend in the
                // title text set by ZXQJ_show.
                for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                {
                    if (this.dataGridView1.Rows[i].Cells["XJHBZ"].Value.ToString() == "1" || this.dataGridView1.Rows[i].Cells["XJHBZ"].Value.ToString() == "2")
                    { dataGridView1.Rows[i].HeaderCell.Value = Convert.ToString(i + 1) + "*"; }
                    else if (this.dataGridView1.Rows[i].Cells["XJHBZ"].Value.ToString() == "3")
                    { dataGridView1.Rows[i].HeaderCell.Value = Convert.ToString(i + 1) + "*!"; }
                    else
                    { dataGridView1.Rows[i].HeaderCell.Value = Convert.ToString(i + 1); }
                }
            }
        }

        #region  各种事件
        //dataGridView->cmbXGD
        public void cmbXGD_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Writes the chosen track into whichever cell of dataGridView1 is current, then
            // returns focus so keyboard navigation continues in the grid.
            this.dataGridView1.CurrentCell.Value = cmbXGD.Text;
            this.dataGridView1.Focus();
        }
        //t_dgxc->cmbXGD1
        public void cmbXGD1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {

            // cmbXGD1 writes to the current cell of the grid it is shown over.
            ((DataGridView)cmbXGD1.Parent).CurrentCell.Value = cmbXGD1.Text;
            // Returning focus to the parent grid makes the overlay lose focus, which runs its
            // Leave handler once wired; that handler writes the text again and hides the overlay.
            cmbXGD1.Parent.Focus();
        }
        //dataGridView4->cmbXGD2
        public void cmbXGD2_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            this.dataGridView4.CurrentCell.Value = cmbXGD2.Text;
            this.dataGridView4.Focus();
        }
        private void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
        }
        private void cmbXGD_Leave(object sender, System.EventArgs e)
        {
            // The value is written again on leave. Any exception from the write, for instance when
            // no cell is current, is swallowed so the overlay is still hidden and focus returned.
            try { this.dataGridView1.CurrentCell.Value = cmbXGD.Text; }
            catch { }
            this.cmbXGD.Visible = false;
            dataGridView1.Focus();
        }
        private void cmbXGD1_Leave(object sender, System.EventArgs e)
        {
            // Same as cmbXGD_Leave, but it targets whichever grid currently holds cmbXGD1.
            try { ((DataGridView)cmbXGD1.Parent).CurrentCell.Value = cmbXGD1.Text; }
            catch { }
            
            this.cmbXGD1.Visible = false; cmbXGD1.Parent.Focus();
        }
        private void cmbXGD2_Leave(object sender, System.EventArgs e)
        {
            try { this.dataGridView4.CurrentCell.Value = cmbXGD2.Text; }
            catch { }
            this.cmbXGD2.Visible = false; dataGridView4.Focus();
        }

        private void dataGridView3_CurrentCellChanged(object sender, EventArgs e)
        {
            if (dataGridView3.CurrentCell != null)
            {
                // Entering the XGD column re-parents cmbXGD1 from t_dgxc to dataGridView3, sizes
                // it to the cell's display rectangle with a fixed width of 60, and opens its list
                // at once. DropDownList limits the value to one of the track items.
                if (this.dataGridView3.CurrentCell.OwningColumn.Name == "XGD")
                {
                    Rectangle r1 = dataGridView3.GetCellDisplayRectangle(dataGridView3.CurrentCell.ColumnIndex, dataGridView3.CurrentCell.RowIndex, false);
                    dataGridView3.Controls.Add(cmbXGD1);
                    this.cmbXGD1.Left = r1.Left;
                    this.cmbXGD1.Top = r1.Top;
                    this.cmbXGD1.Width = 60;
                    this.cmbXGD1.Height = r1.Height;
                    this.cmbXGD1.Visible = true;
                    this.cmbXGD1.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbXGD1.DropDownHeight = 100;
                    cmbXGD1.DroppedDown = true;
                    this.cmbXGD1.Focus();
                    this.cmbXGD1.Leave += new System.EventHandler(this.cmbXGD1_Leave);
                }
                else { cmbXGD1.Visible = false; cmbXGD1.DroppedDown = false; }
                // The YZ1 column gets the same treatment with cmbYZ1, whose only choices are
                // empty, Q, L and H.
                if (this.dataGridView3.CurrentCell.OwningColumn.Name == "YZ1")
                {
                    Rectangle r1 = dataGridView3.GetCellDisplayRectangle(dataGridView3.CurrentCell.ColumnIndex, dataGridView3.CurrentCell.RowIndex, false);
                    dataGridView3.Controls.Add(cmbYZ1);
                    this.cmbYZ1.Left = r1.Left;
                    this.cmbYZ1.Top = r1.Top;
                    this.cmbYZ1.Width = 60;
                    this.cmbYZ1.Height = r1.Height;
                    this.cmbYZ1.Visible = true;
                    this.cmbYZ1.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbYZ1.DropDownHeight = 100;
                    cmbYZ1.DroppedDown = true;
                    this.cmbYZ1.Focus();
                    this.cmbYZ1.Leave += new System.EventHandler(this.cmbYZ1_Leave);
                }
                else { cmbYZ1.Visible = false; cmbYZ1.DroppedDown = false; }
            }
        }
        private void dataGridView4_CurrentCellChanged(object sender, EventArgs e)
        {
            if (dataGridView4.CurrentCell != null)
            {
                // cmbXGD2 was added to dataGridView4 in the constructor, so only its position and
                // size are set here. It edits the ZX column with the track list.
                if (this.dataGridView4.CurrentCell.OwningColumn.Name == "ZX")
                {
                    Rectangle r1 = dataGridView4.GetCellDisplayRectangle(dataGridView4.CurrentCell.ColumnIndex, dataGridView4.CurrentCell.RowIndex, false);
                    this.cmbXGD2.Left = r1.Left;
                    this.cmbXGD2.Top = r1.Top;
                    this.cmbXGD2.Width = 60;
                    this.cmbXGD2.Height = r1.Height;
                    this.cmbXGD2.Visible = true;
                    this.cmbXGD2.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbXGD2.DropDownHeight = 100;
                    cmbXGD2.DroppedDown = true;

                    this.cmbXGD2.Focus();
                    this.cmbXGD2.Leave += new System.EventHandler(this.cmbXGD2_Leave);
                }
                else { cmbXGD2.Visible = false; cmbXGD2.DroppedDown = false; }
            }
        }
        /// <summary>
        /// Scrolling moves the cells but not the overlay, so the overlay is hidden rather than left
        /// over a different cell.
        /// </summary>
        private void dataGridView1_Scroll(object sender, ScrollEventArgs e)
        {
            cmbXGD.Visible = false;
        }
        private void dataGridView3_Scroll(object sender, ScrollEventArgs e)
        {
            cmbXGD1.Visible = false; cmbYZ1.Visible = false;
        }
        private void dataGridView4_Scroll(object sender, ScrollEventArgs e)
        {
            cmbXGD2.Visible = false;
        }

        private void cmbYZ1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {

            // Like cmbXGD1, this writes into the grid it is shown over.
            ((DataGridView)cmbYZ1.Parent).CurrentCell.Value = cmbYZ1.Text;
            // Returning focus to the parent grid triggers cmbYZ1_Leave, which writes the value
            // once more and hides the overlay.
            cmbYZ1.Parent.Focus();
        }
       
        private void cmbYZ1_Leave(object sender, EventArgs e)
        {
            // Any exception from the write is ignored, so the overlay is always hidden afterwards.
            try { ((DataGridView)cmbYZ1.Parent).CurrentCell.Value = cmbYZ1.Text; }
            catch { }

            this.cmbYZ1.Visible = false; cmbYZ1.Parent.Focus();
        }
        #endregion

        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
            }

        }


        private void toolStripButton_Click(object sender, EventArgs e)
        {
            // Shared handler for both mode buttons. The filter is cleared first, then set from the
            // clicked button's new check state, and the other button is set to the opposite state,
            // so one mode stays checked. For example, unchecking the loading button switches the
            // grid to 'X' rows.
            dv.RowFilter = null;
            if (sender == FLtoolStripButtonZC)
            {
                if (FLtoolStripButtonZC.Checked)
                {
                    dv.RowFilter = "ZXBZ='Z'";
                    FLtoolStripButtonXC.Checked = false;
                    // Editing through cbJHH1 is enabled only while 'Z' rows are shown.
                    cbJHH1.Enabled = true;
                }
                else
                {
                    dv.RowFilter = "ZXBZ='X'";
                    FLtoolStripButtonXC.Checked = true;
                    cbJHH1.Enabled = false;
                }
                #region 装车
                // Switching mode closes every side view and unchecks its button. In this branch
                // DYB and DQB are disabled, YH5 is enabled and the tsmiPLGJHH menu item is shown.
                toolStripButtonDYB.Checked = false;
                toolStripButtonDQB.Checked = false;
                toolStripButtonXC.Checked = false;
                toolStripButtonYH5.Checked = false;
                toolStripButtonDYB.Enabled = false;
                toolStripButtonDQB.Enabled = false;
                toolStripButtonYH5.Enabled = true;
                YH5panel.Visible = false;
                DQBpanel.Visible = false;
                t_pan.Visible = false;
                left_pan.Visible = false;
                tsmiPLGJHH.Visible = true;
                #endregion
            }
            else if (sender == FLtoolStripButtonXC)
            {
                if (FLtoolStripButtonXC.Checked)
                {
                    dv.RowFilter = "ZXBZ='X'";
                    cbJHH1.Enabled = false;
                    FLtoolStripButtonZC.Checked = false;
                }
                else
                {
                    dv.RowFilter = "ZXBZ='Z'";
                    cbJHH1.Enabled = true;
                    FLtoolStripButtonZC.Checked = true;
                }
                #region 卸车
                // The unloading side reverses the button states: DYB and DQB are enabled, YH5 is
                // disabled and tsmiPLGJHH is hidden.
                toolStripButtonDYB.Checked = false;
                toolStripButtonDQB.Checked = false;
                toolStripButtonXC.Checked = false;
                toolStripButtonYH5.Checked = false;
                toolStripButtonDYB.Enabled = true;
                toolStripButtonDQB.Enabled = true;
                toolStripButtonYH5.Enabled = false;
                YH5panel.Visible = false;
                DQBpanel.Visible = false;
                t_pan.Visible = false;
                left_pan.Visible = false;
                tsmiPLGJHH.Visible = false;
                #endregion
            }
            // The filter changed which rows are shown, so current tracks are refreshed for the new
            // set.
            XSXCGD();
        }

        #region //待卸表
        private void toolStripButtonDQB_Click(object sender, EventArgs e)
        {
            if (toolStripButtonDQB.Checked)
            {
                toolStripButtonDYB.Checked = false;
                toolStripButtonXC.Checked = false;
                toolStripButtonYH5.Checked = false;
                YH5panel.Visible = false;
                // LSDB is expected to return the master table first and the detail table second.
                List<DataTable> ldt = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "LSDB").Data;
                dtDBML = ldt[0];
                dtDBZW = ldt[1];

                // The previous DataSet is disposed only when it holds tables, then replaced, so
                // tables from an earlier view no longer feed the bindings.
                if (ds.Tables.Count > 0) { ds.Dispose(); }
                ds = new DataSet();
                ds.Tables.Add(dtDBML);
                ds.Tables.Add(dtDBZW);
                try
                {
                    // Tables are looked up by name, so they must arrive named CCH_LSDBML and
                    // CCH_LSDBZW, and they are linked on QBID. Any exception from building or
                    // adding the relation is ignored.
                    DataRelation r = new DataRelation("DbmlDbzw", this.ds.Tables["CCH_LSDBML"].Columns["QBID"], this.ds.Tables["CCH_LSDBZW"].Columns["QBID"]);
                    this.ds.Relations.Add(r);
                }
                catch { }
                // b_dbzw is bound to b_dbml through the relation name, which forms a master-detail
                // pair: dataGridView3 shows only the detail rows of the master row current in
                // dataGridView2, sorted by SWH.
                b_dbml.DataSource = ds;
                b_dbml.DataMember = "CCH_LSDBML";
                b_dbzw.DataSource = b_dbml;
                b_dbzw.DataMember = "DbmlDbzw";
                b_dbzw.Sort = "SWH";
                dataGridView2.DataSource = b_dbml;

                dataGridView2.Visible = true;
                dataGridView3.Visible = true;
                dataGridView4.Visible = false;
                dataGridView3.DataSource = b_dbzw;
                // dataGridView3 is shared with the YSDB view and the XGD and YZ1 overlays, so
                // these column settings are repeated in both pending-table handlers.
                dataGridView3.Columns["GDM"].Visible = false;
                dataGridView3.Columns["DDCC"].Visible = false;
                dataGridView3.Columns["DDRQ"].Visible = false;
                dataGridView3.Columns["JHH"].Visible = false;
                dataGridView3.Columns["HPH"].Visible = true;
                dataGridView3.Columns["XGD"].HeaderText = "卸股道";
                dataGridView3.Columns["SHR"].HeaderText = "收货人";
                DQBpanel.Visible = true;
                DQBpanel.Width = 850;
            }
            else
            {
                DQBpanel.Visible = false;
            }
        }
        #endregion
        #region //待卸表
        private void toolStripButtonDYB_Click(object sender, EventArgs e)
        {
            if (toolStripButtonDYB.Checked)
            {
                toolStripButtonDQB.Checked = false;
                toolStripButtonXC.Checked = false;
                toolStripButtonYH5.Checked = false;
                YH5panel.Visible = false;


                // Follows the same flow as the DQB view, but with YSDB tables named CCH_YSDBML and
                // CCH_YSDBZW, the relation YsmlYszw on QBID, and its own binding pair b_ysml and
                // b_yszw.
                List<DataTable> ldt = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "YSDB").Data;
                dtYSDBML = ldt[0];
                dtYSDBZW = ldt[1];
                if (ds.Tables.Count > 0) { ds.Dispose(); }
                ds = new DataSet();
                ds.Tables.Add(dtYSDBML);
                ds.Tables.Add(dtYSDBZW);

                try
                {
                    DataRelation r = new DataRelation("YsmlYszw", this.ds.Tables["CCH_YSDBML"].Columns["QBID"], this.ds.Tables["CCH_YSDBZW"].Columns["QBID"]);
                    this.ds.Relations.Add(r);
                }
                catch { }
                b_ysml.DataSource = ds;
                b_ysml.DataMember = "CCH_YSDBML";
                b_yszw.DataSource = b_ysml;
                b_yszw.DataMember = "YsmlYszw";
                b_yszw.Sort = "SWH";
                dataGridView2.DataSource = b_ysml;

                dataGridView2.Visible = true;
                dataGridView3.Visible = true;
                // dataGridView4 is hidden whenever a pending table is shown in the upper and lower
                // grids.
                dataGridView4.Visible = false;
                dataGridView3.DataSource = b_yszw;
                dataGridView3.Columns["GDM"].Visible = false;
                dataGridView3.Columns["DDCC"].Visible = false;
                dataGridView3.Columns["DDRQ"].Visible = false;
                dataGridView3.Columns["JHH"].Visible = false;
                dataGridView3.Columns["HPH"].Visible = true;
                dataGridView3.Columns["XGD"].HeaderText = "卸股道";
                dataGridView3.Columns["SHR"].HeaderText = "收货人";
                DQBpanel.Visible = true;
                DQBpanel.Width = 850;
            }
            else
            { DQBpanel.Visible = false; }
        }
        #endregion


        #region //现车
        /// <summary>
        /// 现车 调整 卸车 加入 待钩车明细表
        /// </summary>
        private void toolStripButtonXC_Click(object sender, EventArgs e)
        {
            if (toolStripButtonXC.Checked)
            {
                if (FLtoolStripButtonZC.Checked)
                {
                    // In this branch, set_columns('A') runs before the reload and set_columns('Z')
                    // after binding. The other side views and their buttons are turned off first.
                    set_columns('A');
                    toolStripButtonDYB.Checked = false;
                    toolStripButtonDQB.Checked = false;
                    toolStripButtonYH5.Checked = false;
                    YH5panel.Visible = false;
                    DQBpanel.Visible = false;
                    // XZCZ returns the loading-side current cars. The table must be named B_CLK to
                    // match the b_xzc DataMember set below.
                    List<DataTable> ldt = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "XZCZ").Data;
                    dtXZC = ldt[0];
                    if (ds.Tables.Count > 0) { ds.Dispose(); }
                    ds = new DataSet();
                    ds.Tables.Add(dtXZC);
                    showList('Z');
                    dataGridView2.DataSource = null;
                    dataGridView2.Visible = false;
                    dataGridView4.Visible = false;
                    // t_dgxc's source is cleared before b_xzc is re-pointed at the new DataSet,
                    // then rebound, so the grid rebuilds from the new rows.
                    t_dgxc.DataSource = null;
                    b_xzc.DataSource = ds;
                    b_xzc.DataMember = "B_CLK";
                    t_dgxc.DataSource = b_xzc;
                    t_dgxc.Columns["DDCC11"].Visible = false;
                    t_dgxc.Columns["DDRQ11"].Visible = false;
                    t_dgxc.Columns["HPH11"].Visible = false;
                    t_dgxc.Columns["HPH"].Visible = false;
                    t_dgxc.Columns["HPID11"].Visible = false;
                    t_dgxc.Columns["HPID"].Visible = false;
                    t_dgxc.Columns["JHH11"].Visible = true;
                    t_dgxc.Columns["XGD11"].HeaderText = "装股道";
                    t_dgxc.Columns["SHR11"].HeaderText = "发货人";

                    // t_pan becomes 1220 wide, and left_pan is placed 150 pixels left of where a
                    // right-aligned t_pan starts. For example, a client width of 1600 gives
                    // left_pan.Left = 1600 - 1220 - 150 = 230. Only this branch also docks t_pan
                    // to the right.
                    t_pan.Visible = true;
                    t_pan.Width = 1220;
                    int width1 = ClientSize.Width;
                    int width2 = t_pan.Width;
                    left_pan.Left = width1 - width2 - 150;
                    left_pan.Top = 2;
                    t_pan.Dock = DockStyle.Right;
                    left_pan.Visible = true;
                    set_columns('Z');
                    //装车 查找 与所有无计划 匹配
                    ((DataGridViewComboBoxColumn)t_dgxc.Columns["JHH11"]).Items.Clear();
                    ((DataGridViewComboBoxColumn)t_dgxc.Columns["JHH11"]).Items.Add("");
                    // The JHH11 combo column is rebuilt with an empty item plus one entry per row
                    // of the Tjhqj query for hd_qjrq. Each entry is PZYCFH, then "补" when QQLX is
                    // "1" or "日" otherwise, then PK; for example, PZYCFH "A", QQLX "1" and PK "7"
                    // give "A补7".
                    dtHY_YH5 = (DataTable)Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", new object[] { "%", hd_qjrq, "3" }).Data;//查看
                    if (dtHY_YH5.Rows.Count > 0)
                    {
                        ((DataGridViewComboBoxColumn)t_dgxc.Columns["JHH11"]).AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        ((DataGridViewComboBoxColumn)t_dgxc.Columns["JHH11"]).Width = 124;
                        foreach (DataRow dr in dtHY_YH5.Rows)
                        {
                            if (dr["QQLX"].ToString().Trim() == "1")
                            { ((DataGridViewComboBoxColumn)t_dgxc.Columns["JHH11"]).Items.Add(dr["PZYCFH"].ToString() + "补" + dr["PK"].ToString()); }
                            else
                            { ((DataGridViewComboBoxColumn)t_dgxc.Columns["JHH11"]).Items.Add(dr["PZYCFH"].ToString() + "日" + dr["PK"].ToString()); }
                        }
                    }
                    // Rows whose BLZD111 value is "1" are drawn in red.
                    foreach (DataGridViewRow r1 in t_dgxc.Rows)
                    {
                        if (r1.Cells["BLZD111"].Value.ToString() == "1")
                        {
                            r1.DefaultCellStyle.ForeColor = Color.Red;
                        }
                    }
                }
                else if (FLtoolStripButtonXC.Checked)
                {
                    // The unloading branch mirrors the loading one but uses the XZCX query. It
                    // shows the GDM11, DDCC11 and DDRQ11 columns, hides JHH11, and does not change
                    // t_pan's docking.
                    set_columns('A');
                    toolStripButtonDYB.Checked = false;
                    toolStripButtonDQB.Checked = false;
                    toolStripButtonYH5.Checked = false;
                    YH5panel.Visible = false;
                    DQBpanel.Visible = false;
                    List<DataTable> ldt = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "XZCX").Data;
                    dtXZC = ldt[0];
                    if (ds.Tables.Count > 0) { ds.Dispose(); }
                    ds = new DataSet();
                    ds.Tables.Add(dtXZC);
                    showList('X');
                    dataGridView2.DataSource = null;
                    dataGridView2.Visible = false;
                    dataGridView4.Visible = false;
                    t_dgxc.DataSource = null;
                    b_xzc.DataSource = ds;
                    b_xzc.DataMember = "B_CLK";
                    t_dgxc.DataSource = b_xzc;
                    t_dgxc.Columns["GDM11"].Visible = true;
                    t_dgxc.Columns["DDCC11"].Visible = true;
                    t_dgxc.Columns["DDRQ11"].Visible = true;
                    t_dgxc.Columns["HPID"].Visible = false;
                    t_dgxc.Columns["JHH11"].Visible = false;
                    t_dgxc.Columns["XGD11"].HeaderText = "卸股道";
                    t_dgxc.Columns["SHR11"].HeaderText = "收货人";
                    t_pan.Visible = true;
                    t_pan.Width = 1220;
                    int width1 = ClientSize.Width;
                    int width2 = t_pan.Width;
                    left_pan.Left = width1 - width2 - 150;
                    left_pan.Top = 2;
                    left_pan.Visible = true;
                    set_columns('X');
                    //卸车车次红色
                    foreach (DataGridViewRow r1 in t_dgxc.Rows)
                    {
                        if (r1.Cells["BLZD111"].Value.ToString() == "1")
                        {
                            r1.DefaultCellStyle.ForeColor = Color.Red;
                        }
                    }
                }
                else
                {
                    // When neither mode button is checked, nothing is loaded and the user is asked
                    // to choose loading or unloading first.
                    MessageBox.Show("请先选中装车或卸车");
                }

            }
            else
            { DQBpanel.Visible = false; t_pan.Visible = false; left_pan.Visible = false; }
        }
        #endregion

        #endregion
    }
}
