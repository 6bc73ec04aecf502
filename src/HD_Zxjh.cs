/*
 * A Windows Forms window that loads station lookup tables and the ZXQJ table through Srv.bcf, and
 * shows the ZXQJ rows in dgvZXQJ through the DataView dvQJ. The constructor fills the lookup
 * dictionaries and combo boxes, then calls ZXQJ_Refresh, which reloads dtZXQJ via ReadZXQJ and
 * reapplies the Z/X filter via ZXQJ_Show. The toolbar toggles between the Z and X views and either
 * opens a single child control (HD_GDXC or HD_AppYHW) in panelSX or shows panelQJSX. Delete and
 * CID matching change rows in dtZXQJ and save them while holding HD_Common.addLock. They accept
 * the changes on success and reload the grid on failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Ixvonix.Common;
using Ixvonix.Client.PresentationService;
using Ixvonix.MessageService;

namespace Ixvonix.Client.CalraLio
{
    public partial class HD_Zxjh : Form
    {
        private Dictionary<string, string> zdvalue = new Dictionary<string, string>();
        private Dictionary<string, string> oldvalue = new Dictionary<string, string>();
        /// <summary>
        /// Maps each CID to its gdmc. ReadZxqjClgd rebuilds it on every reload, and RowPostPaint
        /// reads it to fill the cXCGD cell.
        /// </summary>
        private Dictionary<string, string> xcgd = new Dictionary<string, string>();
        /// <summary>
        /// Maps each pg_pmdl dldm to its hzdl. The constructor fills it once; Add throws on a
        /// repeated dldm, which would abort construction.
        /// </summary>
        public Dictionary<string, string> hzpl = new Dictionary<string, string>();
        /// <summary>
        /// Maps the cSTATE code to the text shown in cSTATEHZ. A code not listed here makes the
        /// lookup in RowPrePaint throw, and the catch there leaves the cell as it was.
        /// </summary>
        private Dictionary<string, string> hzstate = new Dictionary<string, string>();
        private bool isPanelMouseDown = false;
        private Point PMouseDown = new Point(0, 0);
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// The order of steps matters: InitializeComponent must run first so the controls exist.
        /// hd_zmlm must be set before the QJRQ lookup and before every bcf call. The lookup tables
        /// must be loaded before ZXQJ_Refresh runs and before any child panel reads them.
        /// </summary>
        public HD_Zxjh()
		{
			InitializeComponent();
            hd_zmlm = Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode;
            // The configuration key is the station code followed by ".QJRQ"; for station "AB" the
            // key is "AB.QJRQ".
            hd_qjrq = Ixvonix.Client.PresentationService.Srv.Configuration[hd_zmlm+".QJRQ"] ;
            panelSX.Visible = false;

            // hd_qjrq is treated as eight digits in YYYYMMDD order, for example "12345678" is
            // shown as "1234-56-78". RowPrePaint compares rows against the undashed value.
            toolStripTextBoxQJRQ.Text = hd_qjrq.Substring(0, 4) + "-" + hd_qjrq.Substring(4, 2) + "-" + hd_qjrq.Substring(6, 2);

            // The keys use the same two-character codes as cSTATE. "00" maps to a single space, so
            // rows that have not started still get a cSTATEHZ value.
            hzstate.Add("00", " ");
            hzstate.Add("01", "下达"); hzstate.Add("02", "正在装");
            hzstate.Add("03", "装完"); hzstate.Add("04", "正在卸");
            hzstate.Add("05", "卸完"); hzstate.Add("11", "待卸");
            hzstate.Add("12", "待装"); hzstate.Add("13", "落空");
            // Entries use the "code-text" form, and the leading empty entry allows a blank choice.
            toolStripComboBoxSTATE.Items.Add("");
            toolStripComboBoxSTATE.Items.Add("01-下达");toolStripComboBoxSTATE.Items.Add("02-正在装");
            toolStripComboBoxSTATE.Items.Add("03-装完");toolStripComboBoxSTATE.Items.Add("04-正在卸");
            toolStripComboBoxSTATE.Items.Add("05-卸完");toolStripComboBoxSTATE.Items.Add("11-待卸");
            toolStripComboBoxSTATE.Items.Add("12-待装");toolStripComboBoxSTATE.Items.Add("13-落空");
            //read DLMC
            Result res = Srv.bcf.Get("HyzyMgr", hd_zmlm, "SQL", "TEMP_PMDL", "select * from pg_pmdl");
            DataTable dt = (DataTable)res.Data;
            // Clearing first keeps the dictionary in step with pg_pmdl if the table is read again.
            hzpl.Clear();
            foreach (DataRow dr in dt.Rows)
                hzpl.Add(dr["dldm"].ToString(), dr["hzdl"].ToString());


            // Rows come back ordered by zxdm. Codes starting with "1" are offered in the Z view
            // and codes starting with "2" in the X view, as toolStripButton_Click shows.
            res = Srv.bcf.Get("HyzyMgr", hd_zmlm, "SQL", "DP_HDZXZL", "select * from DP_HDZXZL order by zxdm");
            dtzdZXZL = (DataTable)res.Data;

            // The "GDML" call, keyed by the user's trimmed Gwmc, returns a list of tables. The
            // first table (gdm/gdmc) feeds cbGD and the child panels; the second is kept as
            // dtzdCZZD. If the list is empty, neither field is assigned here.
            List<DataTable> dft = (List<DataTable>)Srv.bcf.Remove("zdMgr", hd_zmlm, "GDML", new object[] { Ixvonix.Client.PresentationService.Srv.OnlineUser.Gwmc.ToString().Trim() }).Data;
            if (dft.Count > 0) {
                dtzdZYGD = dft[0];
                dtzdCZZD = dft[1];
            }
            cbGD.Items.Clear();
            cbGD.Items.Add("");
            // Each item reads "gdm-gdmc" after a blank first entry.
            foreach (DataRow dr in dtzdZYGD.Rows)
                cbGD.Items.Add(dr["gdm"].ToString() + "-" + dr["gdmc"].ToString());

            cbZXZL.Items.Clear();
            // Only "1" codes are loaded because the form opens in the Z view, set a few lines
            // below.
            foreach (DataRow dr in dtzdZXZL.Rows)
                if (dr["zxdm"].ToString().Substring(0, 1) == "1")
                    cbZXZL.Items.Add(dr["zxdm"].ToString() + "-" + dr["zxzl"].ToString());

            cbYZ.Items.Clear();
            // The YZ choices are blank, Q, N and T.
            cbYZ.Items.Add(""); cbYZ.Items.Add("Q");cbYZ.Items.Add("N"); cbYZ.Items.Add("T");
            // The CLK call for this station returns a list, and only its first table is kept in
            // dtCLK.
            dft = (List<DataTable>)Srv.bcf.Remove("zdMgr", Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode, "CLK", new object[] { "" }).Data;
            dtCLK = dft[0];

            //读取当前七甲HY_ZXQJ--hyzyMgr
            FLtoolStripButtonXC.Checked = false;
            FLtoolStripButtonZC.Checked = true;
            待卸ToolStripMenuItem.Enabled = false;
            ZXQJ_Refresh();

            // Both name arguments are Gwmc followed by "HD". Incoming data is dispatched to
            // doMessage.
            mc = new MessageClient(Ixvonix.Client.PresentationService.Srv.OnlineUser.Gwmc + "HD",Ixvonix.Client.PresentationService.Srv.OnlineUser.Gwmc + "HD",false);
            mc.dataListener += new Ixvonix.Common.DataListener(doMessage);
        }

        /// <summary>
        /// Rebuilds xcgd from the b_gdsy rows of this station whose cid also appears in hy_zxqj. On
        /// a failed Result the method returns with xcgd empty, because it was cleared first.
        /// </summary>
        private void ReadZxqjClgd()
        {
            xcgd.Clear();
            string sql = "select cid,gdmc from b_gdsy where zmlm='" + hd_zmlm + "' and cid in ( select cid from hy_zxqj)";
            Result res = Srv.bcf.Get("HyzyMgr", hd_zmlm, "SQL", "TEMP_QJXC", sql);
            if (!res.Status) return;
            try
            {
                DataTable dt = (DataTable)res.Data;
                foreach (DataRow dr in dt.Rows)
                {
                    // When several rows share a CID, the last one read overwrites the earlier
                    // ones.
                    if (!xcgd.ContainsKey(dr["CID"].ToString()))
                        xcgd.Add(dr["CID"].ToString(), dr["gdmc"].ToString());
                    else xcgd[dr["CID"].ToString()] = dr["gdmc"].ToString();
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Returns an empty string on success, or the service's res.Text. On failure dtZXQJ, dvQJ
        /// and the grid binding are left as they were.
        /// </summary>
        private string ReadZXQJ()
        {
            Result res = Srv.bcf.Get("HyzyMgr", hd_zmlm, "ZXQJ_ALL");
           
            if (!res.Status)  return res.Text;
           
            dtZXQJ = (DataTable)res.Data;
            // Clone copies only the schema. The empty copy is the staging table that
            // toolStripButtonPBXC_Click fills before saving.
            dsZXQJ = dtZXQJ.Clone();    
            // xcgd is refreshed in the same pass, so RowPostPaint looks up CIDs against the newly
            // loaded rows.
            ReadZxqjClgd();
            // A new DataView starts with no sort or filter, so ZXQJ_Show must run afterwards to
            // restore them.
            dvQJ = new DataView(dtZXQJ);
            // Columns come from the designer and bind by their DataPropertyName, so no extra
            // columns appear for other table fields.
            dgvZXQJ.AutoGenerateColumns = false;
            dgvZXQJ.DataSource = dvQJ;
            return "";
        }
        private void HD_Zxjh_Load(object sender, EventArgs e)
        {
            // Pins panelQJSX to the grid's top-right corner; with a grid Right of 800 and a panel
            // Width of 300, the panel's X is 500.
            panelQJSX.Location = new Point(dgvZXQJ.Right - panelQJSX.Width, dgvZXQJ.Top);
        }

        /// <summary>
        ///  显示满足条件的行, 不读取数据
        /// </summary>
        private void ZXQJ_Show()
        {
            // Resets all twelve toolstrip filter boxes before the view-specific setup.
            toolStripComboBoxZXZL.Text = "";
            toolStripComboBoxDZ.Text = "";
            toolStripComboBoxDJ.Text = "";
            toolStripComboBoxPM.Text = "";
            toolStripComboBoxPL.Text = "";
            toolStripComboBoxCZJM.Text = "";
            toolStripComboBoxFZ.Text = "";
            toolStripComboBoxSHR.Text = "";
            toolStripComboBoxFHR.Text = "";
            toolStripComboBoxGD.Text = "";
            toolStripComboBoxYZ.Text = "";
            toolStripComboBoxSTATE.Text = "";
            // In the Z view DYB and DQB are disabled, YH5 is enabled, and cJHH, cFHR and cDJHZ are
            // shown in place of cFJHZ and cSHR. The else branch reverses each of these.
            if (FLtoolStripButtonZC.Checked) { 
                toolStripButtonDYB.Enabled = false ; toolStripButtonDQB.Enabled = false; toolStripButtonXC.Enabled = true; toolStripButtonYH5.Enabled = true;
                dgvZXQJ.Columns["cJHH"].Visible = true ; dgvZXQJ.Columns["cFHR"].Visible = true; dgvZXQJ.Columns["cDJHZ"].Visible = true;
                dgvZXQJ.Columns["cFJHZ"].Visible = false ; dgvZXQJ.Columns["cSHR"].Visible = false;
            }
            else
            {
                toolStripButtonDYB.Enabled = true; toolStripButtonDQB.Enabled = true; toolStripButtonXC.Enabled = true; toolStripButtonYH5.Enabled = false;
                dgvZXQJ.Columns["cFJHZ"].Visible = true; dgvZXQJ.Columns["cSHR"].Visible = true; 
                dgvZXQJ.Columns["cJHH"].Visible = false ; dgvZXQJ.Columns["cDJHZ"].Visible = false ; dgvZXQJ.Columns["cFHR"].Visible = false;
            }
            // Rows are ordered by QJRQ, then by BZSJ within the same QJRQ.
            dvQJ.Sort = "QJRQ,BZSJ";
            // In the Z view this yields "ZXBZ ='Z'". With toolStripButtonDQC checked the final
            // filter is "ZXBZ ='Z' and BDSJ is NULL"; otherwise it ends with " and TJRQ IS NULL".
            string rowfilter = "ZXBZ ='" + (FLtoolStripButtonZC.Checked ? "Z'" : "X'");
            if (toolStripButtonDQC.Checked) dvQJ.RowFilter = rowfilter + " and BDSJ is NULL";
            else dvQJ.RowFilter = rowfilter + " and TJRQ IS NULL";
        }
        /// <summary>
        /// 刷新当前所有行(必须重新读取)
        /// </summary>
        public void ZXQJ_Refresh()
        {
            string pk = null;
            // With no current cell, CurrentCell is null and reading it throws. The catch leaves pk
            // null, so no row is reselected.
            try
            {
                pk = dgvZXQJ.Rows[dgvZXQJ.CurrentCell.RowIndex].Cells["cPK"].Value.ToString();
            }
            catch
            { pk = null; }
            finally
            {
                // Running in finally means the reload happens even when reading the old key
                // failed.
                string err = ReadZXQJ();
                if (err.Length > 0) MessageBox.Show(err, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // dvQJ stays null only if no read has succeeded yet.
                if (dvQJ != null) ZXQJ_Show();
                // The previously current row is found again by PK. If it was deleted or is now
                // filtered out, SetZxqjCurrentRow returns false and the grid keeps its default
                // current cell.
                if (pk != null) SetZxqjCurrentRow(pk);
            }
        }

        /// <summary>
        /// Selects every row whose cPK equals pk and deselects all others, so duplicate keys would
        /// leave several rows selected.
        /// </summary>
        private void LocateZxqjRecord(string pk)
        {           
            foreach (DataGridViewRow row in dgvZXQJ.Rows)
            {
                if (row.Cells["cPK"].Value.ToString() == pk) row.Selected = true;
                else row.Selected = false;
            }

        }

        /// <summary>
        /// Makes the first row whose cPK matches the current one by moving CurrentCell to its cQJRQ
        /// cell. Returns false when no displayed row matches.
        /// </summary>
        private bool SetZxqjCurrentRow(string pk)
        {
            foreach (DataGridViewRow row in dgvZXQJ.Rows)
            {
                if (row.Cells["cPK"].Value.ToString() == pk)
                {
                    dgvZXQJ.CurrentCell=row.Cells["cQJRQ"];
                     return true;
                }
            }
            return false;
 
        }
        private void dgvZXQJ_SelectionChanged(object sender, EventArgs e)
        {
            // Only while update mode is on does panelQJSX follow the grid selection.
            if (!toolStripButtonUpdate.Checked) return; //check panelqjsx
            UpdateRefreshQJSX();
        }
        /// <summary>
        /// Colour precedence is green when TJRQ is set, otherwise red when QJRQ differs from
        /// hd_qjrq, otherwise blue when the state does not start with "0". For example, with TJRQ
        /// empty, QJRQ equal to hd_qjrq and STATE "03", the row is blue and cSTATEHZ shows 装完.
        /// </summary>
        private void dgvZXQJ_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            try
            {
                if (dgvZXQJ.Rows[e.RowIndex].Cells["cTJRQ"].Value.ToString().Length > 0)
                {
                    dgvZXQJ.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Green;
                }
                else
                   if (dgvZXQJ.Rows[e.RowIndex].Cells["cQJRQ"].Value.ToString().Trim() != hd_qjrq)
                    {
                        dgvZXQJ.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
                    }
                    else if (dgvZXQJ.Rows[e.RowIndex].Cells["cSTATE"].Value.ToString().Substring(0,1) != "0")
                    {
                        dgvZXQJ.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Blue;
                    }
                // This runs for every row whatever its colour. A null cell or an unknown state
                // throws, and the empty catch leaves the row with its current look.
                dgvZXQJ.Rows[e.RowIndex].Cells["cSTATEHZ"].Value = hzstate[dgvZXQJ.Rows[e.RowIndex].Cells["cSTATE"].Value.ToString()];
            }
            catch
            { }
        }
        /// <summary>
        /// Paints the row-header label; for the fifth row with CID and XDSJ set and BDSJ empty, the
        /// text is " " + "  5" + "*" + " ". A selected row uses the header's selection colour;
        /// otherwise XDSJ makes it green and BDSJ makes it blue.
        /// </summary>
        private void dgvZXQJ_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Skips paint calls for indices past the last row.
            if (e.RowIndex > dgvZXQJ.Rows.Count - 1) return;
            try
            {
                Color clr = dgvZXQJ.RowHeadersDefaultCellStyle.ForeColor;
                if (dgvZXQJ.Rows[e.RowIndex].Selected)
                    clr = dgvZXQJ.RowHeadersDefaultCellStyle.SelectionForeColor;
                else
                {
                    clr = dgvZXQJ.RowHeadersDefaultCellStyle.ForeColor;
                    if (dgvZXQJ.Rows[e.RowIndex].Cells["cXDSJ"].Value.ToString().Length > 0) clr = Color.Green;
                    // BDSJ is tested after XDSJ, so blue wins when both are set.
                    if (dgvZXQJ.Rows[e.RowIndex].Cells["cBDSJ"].Value.ToString().Length > 0) clr = Color.Blue;
                }
                using (SolidBrush b = new SolidBrush(clr))
                {
                    // A leading "!" marks rows with no CID. The number is one-based and padded to
                    // three characters, "*" marks XDSJ and "#" marks BDSJ.
                    string sd = ( dgvZXQJ.Rows[e.RowIndex].Cells["cCID"].Value.ToString().Length > 0 ? " " : "!") +
                         (e.RowIndex + 1).ToString().PadLeft(3, ' ')
                       + (dgvZXQJ.Rows[e.RowIndex].Cells["cXDSJ"].Value.ToString().Length > 0 ? "*" : " ")
                       + (dgvZXQJ.Rows[e.RowIndex].Cells["cBDSJ"].Value.ToString().Length > 0 ? "#" : " ");
                    // Mono's inherited row style has no font until the row's own style is given one.
                    e.Graphics.DrawString(sd,
                        e.InheritedRowStyle.Font ?? dgvZXQJ.Font, b, e.RowBounds.Location.X + 12, e.RowBounds.Location.Y + 6);
                  }

                // A CID with no entry in xcgd makes the lookup throw. The catch then leaves cXCGD
                // unchanged.
                if (dgvZXQJ.Rows[e.RowIndex].Cells["cCID"].Value.ToString().Length > 0)
                {
                    dgvZXQJ.Rows[e.RowIndex].Cells["cXCGD"].Value=
                        xcgd[dgvZXQJ.Rows[e.RowIndex].Cells["cCID"].Value.ToString()];
                }

            }
            catch
            { }
        }
        /// <summary>
        /// Shared handler for the two view buttons. It resets every mode button and panel, then
        /// reloads cbZXZL and the menu items for the chosen view.
        /// </summary>
        private void toolStripButton_Click(object sender, EventArgs e)
        {
          
            if ((ToolStripButton)sender == FLtoolStripButtonZC)
            {
                //switch to zc only
                panelQJSX.Visible = false;
                panelSX.Visible = false;
                toolStripButtonXC.Checked = false;
                toolStripButtonUpdate.Checked = false;
                toolStripButtonAppend.Checked = false;
                toolStripButtonDQB.Checked = false;
                toolStripButtonDYB.Checked = false;
                // Keeps exactly one view button checked: unchecking ZC checks XC, and checking it
                // unchecks XC.
                if (FLtoolStripButtonZC.Checked) FLtoolStripButtonXC.Checked = false; else FLtoolStripButtonXC.Checked = true;
                //refresh zxzl filter 
                cbZXZL.Items.Clear();
                foreach (DataRow dr in dtzdZXZL.Rows)
                    if (dr["zxdm"].ToString().Substring(0, 1) == "1")
                        cbZXZL.Items.Add(dr["zxdm"].ToString() + "-" + dr["zxzl"].ToString());
                // 待装 and 落空 apply to the Z view and 待卸 to the X view; the X branch below reverses
                // all three.
                待装ToolStripMenuItem.Enabled = true;
                落空ToolStripMenuItem.Enabled = true;
                待卸ToolStripMenuItem.Enabled = false;
            }
            else if ((ToolStripButton)sender == FLtoolStripButtonXC)
            {
                panelQJSX.Visible = false;
                panelSX.Visible = false;
                toolStripButtonXC.Checked = false;
                toolStripButtonUpdate.Checked = false;
                toolStripButtonAppend.Checked = false;
                toolStripButtonDQB.Checked = false;
                toolStripButtonDYB.Checked = false;
                if (FLtoolStripButtonXC.Checked) FLtoolStripButtonZC.Checked = false; else FLtoolStripButtonZC.Checked = true;
                //refresh zxzl filter
                cbZXZL.Items.Clear();
                foreach (DataRow dr in dtzdZXZL.Rows)
                    if (dr["zxdm"].ToString().Substring(0, 1) == "2")
                        cbZXZL.Items.Add(dr["zxdm"].ToString() + "-" + dr["zxzl"].ToString());
                待装ToolStripMenuItem.Enabled = false;
                落空ToolStripMenuItem.Enabled = false;
                待卸ToolStripMenuItem.Enabled = true;
            }
            // Reapplies the filter and column layout for the view just chosen.
            ZXQJ_Show();

        }
        private void toolStripButtonRefresh_Click(object sender, EventArgs e)
        {
            ZXQJ_Refresh();
        }
        /// <summary>
        /// 此处LY为：XC 变更；QB 七半；YB 一般
        /// </summary>
        /// <param name="LY"></param>
        private void OpenQjlr(string LY)
        {
            // Any previous child is disposed and removed, so panelSX holds at most one control.
            if (panelSX.Controls.Count > 0) panelSX.Controls[0].Dispose();
            panelSX.Controls.Clear();
            // If neither view button is checked, the panel is left empty and its visibility is not
            // changed.
            if (!FLtoolStripButtonXC.Checked && !FLtoolStripButtonZC.Checked) return;
            // The child is told the current view as "Z" or "X".
            ucGDXC = new HD_GDXC(this,FLtoolStripButtonZC.Checked?"Z":"X");
            ucGDXC.DataLY = LY;
            ucGDXC.SetZxgdSelectItems(dtzdZYGD);
            ucGDXC.SetZxzlSelectItems(dtzdZXZL);
            // dtZXQJ is a reference type, so the child works on the same table the grid is bound
            // to.
            ucGDXC.dtZXQJ = dtZXQJ;

            // The width is read from the child's designed size before Dock.Fill stretches it to
            // the panel.
            panelSX.Width = ucGDXC.Width; 
            ucGDXC.Dock = DockStyle.Fill;
            panelSX.Controls.Clear();
            panelSX.Controls.Add(ucGDXC);
            panelSX.Visible = true;
            panelSX.Focus();
        }
        private void toolStripButtonXC_Click(object sender, EventArgs e)
        {
            // The panel modes are mutually exclusive: checking XC clears the other mode buttons
            // and hides panelQJSX before opening HD_GDXC with "XC".
            if (toolStripButtonXC.Checked)
            {
                panelQJSX.Visible = false;
                toolStripButtonAppend.Checked = false;
                toolStripButtonUpdate.Checked = false;
                toolStripButtonDYB.Checked = false;
                toolStripButtonDQB.Checked = false;
                toolStripButtonYH5.Checked = false;
                OpenQjlr("XC");
            }
            else
            {
                // Unchecking disposes the child and hides the panel.
                if (panelSX.Controls.Count > 0) panelSX.Controls[0].Dispose();
                panelSX.Visible = false;
            }
        }
        private void toolStripButtonYH5_Click(object sender, EventArgs e)
        {
            if (toolStripButtonYH5.Checked)
            {
                panelQJSX.Visible = false;
                toolStripButtonAppend.Checked = false;
                toolStripButtonUpdate.Checked = false;
                toolStripButtonDYB.Checked = false;
                toolStripButtonDQB.Checked = false;
                toolStripButtonXC.Checked = false;
                if (panelSX.Controls.Count > 0) panelSX.Controls[0].Dispose();

                panelSX.Controls.Clear();
                if (!FLtoolStripButtonXC.Checked && !FLtoolStripButtonZC.Checked) return;
                string sd = "";
                // Picks the first cbZXZL item containing "11-" and keeps the text after its first
                // three characters, so "11-abc" gives "abc". If no item matches, the method
                // returns with panelSX emptied.
                for (int i = 0; i < cbZXZL.Items.Count; i++)
                {
                    if (cbZXZL.Items[i].ToString().IndexOf("11-") >= 0)
                    {
                        sd = cbZXZL.Items[i].ToString().Substring(3);
                        break;
                    }
                }
                if (sd.Length < 1) return;
                ucYHW = new HD_AppYHW(this);
                // The child gets the QJRQ date, fixed zxdm "11", the matched zxzl text and the
                // shared dtZXQJ.
                ucYHW.zcrq = hd_qjrq; ucYHW.zxdm = "11" ; ucYHW.zxzl = sd; ucYHW.dtZXQJ = dtZXQJ;
                ucYHW.SetZXGD(dtzdZYGD);
                // The extra 10 pixels widen the panel beyond the child's designed width.
                panelSX.Width = ucYHW.Width+10;
                ucYHW.Dock = DockStyle.Fill;
                panelSX.Controls.Add(ucYHW);
                panelSX.Visible = true;
                panelSX.Focus();
            }
            else
            {
                if (panelSX.Controls.Count > 0) panelSX.Controls[0].Dispose();
                panelSX.Visible = false;
            }
 
        }
        private void toolStripButtonDQB_Click(object sender, EventArgs e)
        {
            // DQB is only enabled in the X view, as ZXQJ_Show sets it, and opens HD_GDXC with
            // "QB".
            if (toolStripButtonDQB.Checked)
            {
                panelQJSX.Visible = false;
                toolStripButtonAppend.Checked = false;
                toolStripButtonUpdate.Checked = false;
                toolStripButtonDYB.Checked = false;
                toolStripButtonXC.Checked = false;
                toolStripButtonYH5.Checked = false;
                OpenQjlr("QB");
            }
            else
            {
                if (panelSX.Controls.Count > 0) panelSX.Controls[0].Dispose();
                panelSX.Visible = false;
            }

        }
        private void toolStripButtonDYB_Click(object sender, EventArgs e)
        {
            // Same pattern as DQB, opening HD_GDXC with "YB".
            if (toolStripButtonDYB.Checked)
            {
                panelQJSX.Visible = false;
                toolStripButtonAppend.Checked = false;
                toolStripButtonUpdate.Checked = false;
                toolStripButtonDQB.Checked = false;
                toolStripButtonXC.Checked = false;
                toolStripButtonYH5.Checked = false;
                OpenQjlr("YB");
            }
            else
            {
                if (panelSX.Controls.Count > 0) panelSX.Controls[0].Dispose();
                panelSX.Visible = false;
            }
 
        }
        private void toolStripButtonLock_Click(object sender, EventArgs e)
        {
            // Turning on update mode hides panelSX and clears the other mode buttons.
            // UpdateRefreshQJSX then loads panelQJSX before it is shown.
            if (toolStripButtonUpdate.Checked)
            {
                panelSX.Visible = false;
                toolStripButtonXC.Checked = false;
                toolStripButtonDQB.Checked = false;
                toolStripButtonDYB.Checked = false;
                toolStripButtonAppend.Checked = false;
                UpdateRefreshQJSX();

                // The position is recomputed from the grid's current bounds each time the panel
                // opens.
                panelQJSX.Location = new Point((dgvZXQJ.Right - panelQJSX.Width), dgvZXQJ.Top);
                panelQJSX.Visible = true;
                tbCH.Focus();
            }
            else
            {
                panelQJSX.Visible = false;
                dgvZXQJ.Focus();
            }
 
        }
        private void toolStripButtonAppend_Click(object sender, EventArgs e)
        {
            // Append mode shares panelQJSX with update mode but prepares it through
            // AppendRefreshQJSX instead.
            if (toolStripButtonAppend.Checked)
            {
                panelSX.Visible = false;             
                toolStripButtonXC.Checked = false;
                toolStripButtonDQB.Checked = false;
                toolStripButtonDYB.Checked = false;
                toolStripButtonYH5.Checked = false;
                toolStripButtonUpdate.Checked = false;
                AppendRefreshQJSX();

                panelQJSX.Location = new Point((dgvZXQJ.Right - panelQJSX.Width), dgvZXQJ.Top);
                panelQJSX.Visible = true;
                tbCH.Focus();
            }
            else
            {
                panelQJSX.Visible = false;
                dgvZXQJ.Focus();
            }

        }
        /// <summary>
        /// Rows with XDSJ or BDSJ set are not deleted. For each such row the user may skip it (Yes)
        /// or abort the whole delete (No).
        /// </summary>
        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            //delete
            if (dgvZXQJ.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选中删除行行！");
                return;
            }

            if(MessageBox.Show("数据删除，确定要删除吗？","重要提示",MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning,MessageBoxDefaultButton.Button2)!=DialogResult.Yes)
                return;

            bool okToDelete=true;
            List<string > pklist=new List<string > ();
            foreach(DataGridViewRow dgvr in dgvZXQJ.SelectedRows)
            {
                if (dgvr.Cells["cXDSJ"].Value.ToString().Length > 0 ||
                    dgvr.Cells["cBDSJ"].Value.ToString().Length > 0)
                {
                    // The message gives the one-based row number, CH and ZXZL, and says 已报点 when
                    // BDSJ is set, otherwise 已下达.
                    if (MessageBox.Show("第" + (dgvr.Index + 1).ToString () + "条" + 
                        dgvr.Cells["cCH"].Value.ToString() + dgvr.Cells["cZXZL"].Value.ToString() + "作业" + 
                        (dgvr.Cells["cBDSJ"].Value.ToString().Length>0?"已报点":"已下达") + ",不能删除！" + "\n忽略错误继续执行数据删除吗？",
                        "错误信息", MessageBoxButtons.YesNo, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        continue;
                    }
                    else
                    {
                        okToDelete = false;
                        break;
                    }
                }
                pklist.Add(dgvr.Cells["cPK"].Value.ToString ());

            }

            // Nothing is saved when the user aborted or when every selected row was skipped.
            if (!okToDelete || pklist.Count<1) return;
            // The shared HD_Common lock wraps the whole change-and-save, and finally releases it
            // on every path.
            if (HD_Common.addLock())
            {
                try
                {
                    for (int i = 0; i < pklist.Count; i++)
                    {
                        // A row is marked deleted only when its PK matches exactly one row in
                        // dtZXQJ.
                        DataRow[] drs=dtZXQJ.Select("PK='" + pklist[i] + "'");
                        if (drs.Length == 1) drs[0].Delete();
                    }
                    // GetChanges sends every pending change in dtZXQJ, which includes the rows
                    // just marked deleted.
                    Result res=Srv.bcf.Save("HyzyMgr", hd_zmlm, "",
                           new object[]{dtZXQJ.GetChanges()});
                    if (res.Status)
                    {
                        // AcceptChanges removes the deleted rows for good. On failure the reload
                        // throws away the local deletions instead.
                        dtZXQJ.AcceptChanges(); 
                    }
                    else 
                    { 
                        MessageBox.Show(res.Text, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ZXQJ_Refresh();
                    }
                }
                catch (Exception  eq)
                {
                    MessageBox.Show(eq.Message , "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ZXQJ_Refresh();
                }
                finally
                {
                    HD_Common.unLock() ;                    
                }
            }
            else 
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后再试!" , "错误信息:", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// For each selected row without a CID, looks up a car by its CH through HD_Common.GetCar
        /// and pairs the row's PK with that car's CID. After confirmation, it writes the CIDs and
        /// saves only those rows.
        /// </summary>
        private void toolStripButtonPBXC_Click(object sender, EventArgs e)
        {
            //component car.cid to zxqj cid

            if (dgvZXQJ.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选中删除行行！");
                return;
            }

            string sd = "在现在车中找到如下匹配的车号:\r";
            Dictionary<string, string> SR = new Dictionary<string, string>();
            foreach (DataGridViewRow dgvr in dgvZXQJ.SelectedRows)
            {
                // Rows that already carry a CID are left alone.
                if (dgvr.Cells["cCID"].Value.ToString().Trim().Length > 0) continue;
                DataRow dr = HD_Common.GetCar("CH", dgvr.Cells["cCH"].Value.ToString());
                // Rows whose CH matches no car are skipped and are not listed.
                if (dr == null) 
                {
                    continue;
                }
                sd = sd + "    第" + (dgvr.Index + 1).ToString() + "条:" + dgvr.Cells["cCH"].Value.ToString() + "\r";
                SR.Add(dgvr.Cells["cPK"].Value.ToString(), dr["CID"].ToString());
            }
            if (SR.Count < 1)
            {
                MessageBox.Show("没有在现在中找到匹配车号", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show(sd + "\r确定匹配吗?", "提示信息",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;

            // The staging table is emptied so that only the rows changed in this call are sent.
            dsZXQJ.Clear();
            if (HD_Common.addLock())
            {
                try
                {
                    foreach (string ss in SR.Keys)
                    {
                        DataRow[] drs = dtZXQJ.Select("PK='" + ss + "'");
                        if (drs.Length == 1)
                        {
                            // The CID is set on dtZXQJ's own row, which marks it modified.
                            // ImportRow copies that row with its state into the staging table for
                            // Save.
                            drs[0]["CID"] = SR[ss];
                            dsZXQJ.ImportRow(drs[0]);
                        }
                    }
                    Result res = Srv.bcf.Save("HyzyMgr", hd_zmlm, "",
                               new object[] { dsZXQJ });
                    // On success, AcceptChanges commits the CID edits already made in dtZXQJ. On
                    // failure, ZXQJ_Refresh reloads the table from the service.
                    if (res.Status) dtZXQJ.AcceptChanges();
                    else
                    {
                        MessageBox.Show(res.Text, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ZXQJ_Refresh();
                    }
                }
                catch (Exception eq)
                {
                    MessageBox.Show(eq.Message, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ZXQJ_Refresh();
                }
                finally
                {
                    HD_Common.unLock();
                }
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后再试!", "错误信息:", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
	}
}
