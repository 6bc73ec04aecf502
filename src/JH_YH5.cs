/*
 * Builds and submits wagon requests from a station's waybills for one date. A service call with
 * "ZYPKMgr" returns two tables: dtZYPK fills the upper list with waybills not yet used, and dtYH5
 * fills the lower request list. Each list item keeps its DataRow in Tag, so edits go straight into
 * the tables. Generating folds each checked waybill of ticket type "Z" into a request row and
 * marks the waybill used, while "J" waybills go to a separate dialog. Requests can be deleted or
 * have their wagon count changed before 上报 sends both tables' changes and reloads them from the
 * service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Smis.Common;
using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.CalraLio
{
    /// <summary>
    /// Handlers share dtZYPK, dtYH5, the lvi field and panel1.Visible, so the order of user actions
    /// matters: a double-click must come before a count is entered, and panel1 stays open across
    /// generate runs.
    /// </summary>
    public class JH_YH5 : Form
    {
        private SplitContainer splitContainer;
        private ListView lvYD;
        private Panel pControl;
        private RadioButton rbRQ;
        private RadioButton rbBQ;
        private ListView lvYH5;
        private Button btnSB;
        private Label lbRQ;
        private GroupBox gpQQLX;
        private Button btnDel;
        private DateTimePicker dtpRQ;
        private ColumnHeader chYDH;
        private ColumnHeader chFMOS;
        private ColumnHeader chCZ;
        private ColumnHeader chPM;
        private ColumnHeader chFHR;
        private ColumnHeader chFZ;
        private ColumnHeader chDZ;
        private ColumnHeader chJHH;
        private ColumnHeader chQLX;
        private ColumnHeader chFZM;
        private ColumnHeader chQFHR;
        private ColumnHeader chDZM;
        private ColumnHeader chQSHR;
        private ColumnHeader chQCZ;
        private ColumnHeader chQCS;
        private ColumnHeader chQDS;
        /// <summary>
        /// Waybill rows, always the first table of the "ZYPKMgr" load; replaced whole on every
        /// reload.
        /// </summary>
        private DataTable dtZYPK = new DataTable();
        /// <summary>
        /// Request rows, the second table of the same load; it also holds rows added or deleted
        /// locally until submitted.
        /// </summary>
        private DataTable dtYH5 = new DataTable();
        private Button btnCreat;
        /// <summary>
        /// Waybills of ticket type "J" from the latest generate click, handed to JH_YH5_ChooseJH.
        /// </summary>
        public List<DataRow> lstJXJH = new List<DataRow>();
        private ColumnHeader chPZ;
        /// <summary>
        /// The request item last double-clicked; tbCS_KeyDown writes the entered wagon count into
        /// it.
        /// </summary>
        private ListViewItem lvi = new ListViewItem();
        private ColumnHeader chPCZ;
        private ColumnHeader chPCS;
        private ColumnHeader chPDS;
        private Button btnRFS;
        private Panel panel1;
        private Label label1;
        private ComboBox cbCZ;
        private Label label2;
        private Button btnSC;
        private Panel panel2;
        private TextBox tbCS;
        private Label label3;
        /// <summary>
        /// The station's configured date, read as yyyyMMdd text; the request date is derived from
        /// it.
        /// </summary>
        string qjrq = "";
        private System.ComponentModel.IContainer components = null;

        public JH_YH5()
        {
            InitializeComponent();
            // The first eight characters are split into year, month and day below, so a shorter
            // value throws in Substring.
            qjrq = Srv.Configuration[Srv.OnlineUser.StationCode + ".QJRQ"].ToString();
            dtpRQ.Value = DateTime.Parse(qjrq.Substring(0, 4) + "-" + qjrq.Substring(4, 2) + "-" + qjrq.Substring(6, 2)) + new TimeSpan(2, 0, 0, 0);

            // Checking rbBQ unchecks rbRQ in the same group, which runs rbRQ_CheckedChanged and
            // resets the picker to the configured date itself, disabled. The load below therefore
            // uses that date rather than the one set just above.
            rbBQ.Checked = true;

            // The result is a list of two tables: index 0 holds waybills and index 1 holds
            // requests.
            List<DataTable> lt = (List<DataTable>)Srv.bcf.Get("ZYPKMgr", Srv.OnlineUser.StationCode, "Y", dtpRQ.Value.ToString("yyyyMMdd")).Data;
            dtZYPK = lt[0];
            dtYH5 = lt[1];

            initYD();
            initYH5();

            // Each entry starts with its code. btnCreat_Click keeps at most the first two
            // characters, trimmed and upper-cased, so "P 棚车" becomes "P" and "99 不明" stays "99".
            cbCZ.Items.Add("P 棚车");
            cbCZ.Items.Add("C 敞车");
            cbCZ.Items.Add("N 平车");
            cbCZ.Items.Add("Q 其它");
            cbCZ.Items.Add("G 罐车");
            cbCZ.Items.Add("B 保温车");
            cbCZ.Items.Add("W 毒品车");
            cbCZ.Items.Add("Z 重罐");
            cbCZ.Items.Add("Y 轻罐");
            cbCZ.Items.Add("K 矿石车");
            cbCZ.Items.Add("X 集装箱");
            cbCZ.Items.Add("D D型车");
            cbCZ.Items.Add("99 不明");
        }

        /// <summary>
        /// Runs on both checking and unchecking of rbRQ. 日请 allows editing a date two days after
        /// the configured one, and 补请 locks the picker to the configured date. A changed value
        /// reloads both tables through dtpRQ_ValueChanged.
        /// </summary>
        private void rbRQ_CheckedChanged(object sender, EventArgs e)
        {
            if (rbRQ.Checked)
            {
                dtpRQ.Value = DateTime.Parse(qjrq.Substring(0, 4) + "-" + qjrq.Substring(4, 2) + "-" + qjrq.Substring(6, 2)) + new TimeSpan(2, 0, 0, 0);
                dtpRQ.Enabled = true;
            }
            else
            {
                dtpRQ.Value = DateTime.Parse(qjrq.Substring(0, 4) + "-" + qjrq.Substring(4, 2) + "-" + qjrq.Substring(6, 2));
                dtpRQ.Enabled = false;
            }
        }

        private void initYD()
        {
            // BeginUpdate and EndUpdate keep the list from redrawing once per added item.
            lvYD.BeginUpdate();
            lvYD.Items.Clear();
            if (dtZYPK.Rows.Count > 0)
            {
                string gkzh;
                ListViewItem lvi;

                foreach (DataRow dr in dtZYPK.Rows)
                {
                    // A null or blank GKZH counts as "0". Only "0" rows are listed, so a waybill
                    // marked "1" by generating disappears on the next redraw.
                    gkzh = "0";
                    if (dr["GKZH"] != DBNull.Value && dr["GKZH"].ToString().Trim() != "")
                    {
                        gkzh = dr["GKZH"].ToString();
                    }

                    if (gkzh == "0")
                    {
                        // Subitems follow the designer's column order, from 运单 to 票种.
                        lvi = new ListViewItem(dr["HPID"].ToString());
                        lvi.SubItems.Add(dr["JHYH"].ToString());
                        lvi.SubItems.Add(dr["GKZM"].ToString());
                        lvi.SubItems.Add(dr["PM"].ToString());
                        lvi.SubItems.Add(dr["FRHZ"].ToString());
                        lvi.SubItems.Add(dr["FZM"].ToString());
                        lvi.SubItems.Add(dr["DZM"].ToString());
                        lvi.SubItems.Add(dr["PZ"].ToString());
                        lvi.Tag = dr;
                        lvYD.Items.Add(lvi);
                    }
                }
            }
            lvYD.EndUpdate();
        }

        /// <summary>
        /// Redraws the request list from dtYH5. Subitem positions are fixed: 7 is QQCS, 8 is QQDS
        /// and 10 is PZCS, and tbCS_KeyDown and the double-click handler read them by these
        /// indexes.
        /// </summary>
        private void initYH5()
        {
            lvYH5.BeginUpdate();
            lvYH5.Items.Clear();
            if (dtYH5.Rows.Count > 0)
            {
                ListViewItem lvi;
                foreach (DataRow dr in dtYH5.Rows)
                {
                    // A deleted row's current values cannot be read, so it is skipped. It stays in
                    // the table, so GetChanges still reports it.
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        lvi = new ListViewItem(dr["PZYCFH"].ToString());
                        // A green row has SBBZ "1", meaning it has already been submitted.
                        if (dr["SBBZ"].ToString() == "1")
                        {
                            lvi.BackColor = Color.Green;
                            lvi.ForeColor = Color.White;
                        }
                        lvi.SubItems.Add(dr["QQLX"].ToString());
                        lvi.SubItems.Add(dr["FZHZZM"].ToString());
                        lvi.SubItems.Add(dr["FHDWMC"].ToString());
                        lvi.SubItems.Add(dr["DZHZZM"].ToString());
                        lvi.SubItems.Add(dr["SHDWMC"].ToString());
                        lvi.SubItems.Add(dr["QQCZ"].ToString());
                        lvi.SubItems.Add(dr["QQCS"].ToString());
                        lvi.SubItems.Add(dr["QQDS"].ToString());
                        lvi.SubItems.Add(dr["PZCZ"].ToString());
                        lvi.SubItems.Add(dr["PZCS"].ToString());
                        lvi.SubItems.Add(dr["PZDS"].ToString());
                        lvi.Tag = dr;
                        lvYH5.Items.Add(lvi);
                    }
                }
            }
            lvYH5.EndUpdate();
        }

        private void lvYD_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Clicking a single row toggles its checkbox. With several rows selected, no checkbox
            // changes.
            if (lvYD.SelectedItems.Count == 1)
            {
                lvYD.SelectedItems[0].Checked = !lvYD.SelectedItems[0].Checked;
            }
        }

        /// <summary>
        /// Works through the checked waybills one by one. Ticket type "Z" adds into a request
        /// matched on date, station, plan number JHYH, wagon type and request type, and ticket type
        /// "J" is collected for the dialog. After the loop, panel1.Visible holds the outcome of the
        /// last "Z" waybill handled.
        /// </summary>
        private void btnCreat_Click(object sender, EventArgs e)
        {
            if (lvYD.CheckedItems.Count > 0)
            {
                // Cleared per click, so the dialog sees only this click's "J" waybills.
                lstJXJH.Clear();
                foreach (ListViewItem lvi1 in lvYD.CheckedItems)
                {
                    DataRow dr = (DataRow)lvi1.Tag;
                    // A waybill used by an earlier run of this click (kept checked while panel1
                    // asks for a wagon type) is not counted again.
                    if (dr["GKZH"].ToString() == "1") continue;
                    string lx = "";
                    string cz = dr["GKZM"].ToString();
                    // QQLX is "1" for 补请 and "0" for 日请.
                    if (rbBQ.Checked)
                    {
                        lx = "1";
                    }
                    else
                    {
                        lx = "0";
                    }
                    // A wagon type chosen in panel1 overrides the waybill's own GKZM.
                    if (cbCZ.Text.Trim() != "")
                    {
                        cz = cbCZ.Text.Substring(0, Math.Min(2, cbCZ.Text.Length)).Trim().ToUpper();
                    }
                    if (dr["PZ"].ToString() == "Z")
                    {
                        // The filter syntax needs quoted values. Results are sorted by PZYCFH, and
                        // only the first match is used.
                        DataRow[] drs = dtYH5.Select("ZCRQ='" + dtpRQ.Value.ToString("yyyyMMdd") + "' and LWDW = '" + Srv.OnlineUser.StationCode +
                            "' and PZYCFH = '" + dr["JHYH"].ToString() + "' and QQCZ = '" + cz + "' and QQLX ='" + lx + "'", "PZYCFH");
                        if (drs.Length > 0)
                        {
                            if (drs[0]["SBBZ"].ToString() == "1")
                            {
                                // PZCS is the approved wagon count held locally; empty or "0"
                                // means no approval is known yet.
                                if (drs[0]["PZCS"].ToString() == "" || drs[0]["PZCS"].ToString() == "0")
                                {
                                    try
                                    {
                                        // The result is not read. If the call throws, the click
                                        // ends here: waybills already handled in this loop keep
                                        // their changes, and neither list is redrawn.
                                        Result rc = Srv.bcf.Get("yh5Srv", Srv.OnlineUser.StationCode, Srv.Configuration[Srv.Configuration["StationCode"] + ".QJRQ"]);
                                    }
                                    catch
                                    {
                                        return;
                                    }
                                    // Fetches the request rows for the date and looks up this
                                    // request by its PK to read its approval.
                                    DataTable dt = (DataTable)Srv.bcf.Find("ZYPKMgr", Srv.OnlineUser.StationCode,
                                    dtpRQ.Value.ToString("yyyyMMdd")).Data;
                                    DataRow[] drs1 = dt.Select("PK ='" + drs[0]["PK"].ToString() + "' ", "");
                                    if (drs1.Length == 1)
                                    {
                                        if (drs1[0]["PZCS"].ToString() == "" || drs1[0]["PZCS"].ToString() == "0")
                                        {
                                            // Adds one wagon and the waybill's weight. For
                                            // example, QQCS 2 and QQDS 120 with an HJZL of 60
                                            // become 3 and 180. SBXH is set to 1 for the submit.
                                            drs[0]["QQCS"] = Convert.ToInt32(drs[0]["QQCS"].ToString()) + 1;
                                            drs[0]["QQDS"] = Convert.ToInt32(drs[0]["QQDS"].ToString()) + Convert.ToInt32(dr["HJZL"].ToString());
                                            drs[0]["SBXH"] = 1;
                                            panel1.Visible = false;

                                        }
                                        else
                                        {
                                            // The request is already approved on the service, so
                                            // the row takes that approval, the list shows it and
                                            // panel1 is shown. Requests added earlier stay.
                                            drs[0]["PZCZ"] = drs1[0]["PZCZ"];
                                            drs[0]["PZCS"] = drs1[0]["PZCS"];
                                            drs[0]["PZDS"] = drs1[0]["PZDS"];
                                            initYH5();
                                            panel1.Visible = true;
                                        }
                                    }
                                    else
                                    {
                                        // Without exactly one fetched match, the request is
                                        // treated as not approved and still accumulates.
                                        drs[0]["QQCS"] = Convert.ToInt32(drs[0]["QQCS"].ToString()) + 1;
                                        drs[0]["QQDS"] = Convert.ToInt32(drs[0]["QQDS"].ToString()) + Convert.ToInt32(dr["HJZL"].ToString());
                                        drs[0]["SBXH"] = 1;
                                        panel1.Visible = false;
                                    }
                                }
                                else
                                {
                                    // A locally known approval leaves the row unchanged and opens
                                    // panel1 so a different wagon type can be chosen.
                                    panel1.Visible = true;
                                }
                            }
                            else
                            {
                                // A request not yet submitted simply accumulates the waybill.
                                drs[0]["QQCS"] = Convert.ToInt32(drs[0]["QQCS"].ToString()) + 1;
                                drs[0]["QQDS"] = Convert.ToInt32(drs[0]["QQDS"].ToString()) + Convert.ToInt32(dr["HJZL"].ToString());
                                drs[0]["SBXH"] = 1;
                                panel1.Visible = false;
                            }
                        }
                        else
                        {
                            DataRow drYH = dtYH5.NewRow();
                            drYH["ZCRQ"] = dtpRQ.Value.ToString("yyyyMMdd");
                            drYH["LWDW"] = Srv.OnlineUser.StationCode;
                            // Counts the existing rows for this plan number on the date at this
                            // station, of any wagon or request type. The count becomes the PK
                            // suffix: with none the PK ends in 0, and with one it ends in 1.
                            DataRow[] drs1 = dtYH5.Select("ZCRQ='" + dtpRQ.Value.ToString("yyyyMMdd") + "' and LWDW = '" + Srv.OnlineUser.StationCode +
                                "' and PZYCFH = '" + dr["JHYH"].ToString() + "'", "PZYCFH");
                            // Each new row takes a sequence number from the service.
                            drYH["SEQNUM"] = Srv.bcf.Get("yh5Mgr", Srv.OnlineUser.StationCode, "SEQ").Data.ToString();
                            drYH["PZYCFH"] = dr["JHYH"].ToString();
                            drYH["QQLX"] = (rbBQ.Checked) ? "1" : "0";
                            drYH["QQCS"] = 1;
                            drYH["QQDS"] = dr["HJZL"];
                            drYH["QQCZ"] = cz;
                            drYH["FZ"] = dr["FZH"].ToString();
                            drYH["DZ"] = dr["DZH"].ToString();
                            drYH["FZHZZM"] = dr["FZM"].ToString();
                            drYH["FHDWMC"] = dr["FRHZ"].ToString();
                            drYH["DZHZZM"] = dr["DZM"].ToString();
                            drYH["SHDWMC"] = dr["SRHZ"].ToString();
                            drYH["PM"] = dr["PMDM"].ToString();
                            drYH["HZPM"] = dr["PM"].ToString();
                            // SBBZ "0" marks the new row as not yet submitted, so later waybills
                            // in this click add into it.
                            drYH["SBBZ"] = "0";
                            drYH["SBXH"] = 1;
                            drYH["PK"] = Srv.OnlineUser.StationCode + dtpRQ.Value.ToString("yyyyMMdd") + dr["JHYH"].ToString() + drs1.Length;
                            dtYH5.Rows.Add(drYH);
                            panel1.Visible = false;
                        }
                        // Setting GKZH to "1" marks the waybill as used, which hides it in initYD
                        // and sends it through dtZYPK.GetChanges on submit. A waybill whose request
                        // is approved (panel1 shown) went into no request and stays unused.
                        if (!panel1.Visible)
                        {
                            dr["GKZH"] = "1";
                        }
                    }
                    else if (dr["PZ"].ToString() == "J")
                    {
                        lstJXJH.Add(dr);
                    }
                }
                if (lstJXJH.Count > 0)
                {
                    // Shown modally, so the redraw below waits until the dialog closes.
                    new JH_YH5_ChooseJH(lstJXJH, this).ShowDialog();
                }
                // While panel1 is open the lists are left as they are, so the same waybills stay
                // checked for the run started by btnSC.
                if (!panel1.Visible)
                {
                        initYH5();
                        initYD();
                }
            }
        }

        private void lvYH5_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (lvYH5.SelectedItems.Count == 1)
            {
                lvYH5.SelectedItems[0].Checked = !lvYH5.SelectedItems[0].Checked;
            }
        }

        private void btnSB_Click(object sender, EventArgs e)
        {
            // GetChanges returns null for a table with no pending changes.
            Result rs = Srv.bcf.Save("yh5Srv", Srv.OnlineUser.StationCode, "", dtYH5.GetChanges(), dtZYPK.GetChanges());
            if (rs.Status)
            {
                MessageBox.Show("上报数据成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("上报数据失败!\r\n" + rs.Text, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The reload runs whether or not the save succeeded, so local edits are replaced by
            // the service's data either way.
            List<DataTable> lt = (List<DataTable>)Srv.bcf.Get("ZYPKMgr", Srv.OnlineUser.StationCode, "Y", dtpRQ.Value.ToString("yyyyMMdd")).Data;
            dtZYPK = lt[0];
            dtYH5 = lt[1];
            initYD();
            initYH5();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Acts on selected rows, not on checked ones.
            if (lvYH5.SelectedItems.Count > 0)
            {
                foreach (ListViewItem lvi1 in lvYH5.SelectedItems)
                {
                    DataRow dr = (DataRow)lvi1.Tag;
                    // Delete marks each row rather than removing it, so that 上报 sends the deletion.
                    dr.Delete();
                }
                // A row added since the last load is removed outright by Delete, while a loaded
                // row is kept as deleted. The redraw hides both.
                initYH5();
            }
        }

        private void btnRFS_Click(object sender, EventArgs e)
        {
            List<DataTable> lt = (List<DataTable>)Srv.bcf.Get("ZYPKMgr", Srv.OnlineUser.StationCode, "Y", dtpRQ.Value.ToString("yyyyMMdd")).Data;
            dtZYPK = lt[0];
            dtYH5 = lt[1];
            initYD();
            initYH5();
        }

        /// <summary>
        /// Both lists are reloaded for the date, so unsaved requests and the used marks of their
        /// waybills go together.
        /// </summary>
        private void dtpRQ_ValueChanged(object sender, EventArgs e)
        {
            // Also reached when the request type changes the date, so switching type reloads the
            // tables too.
            btnRFS_Click(sender, e);
        }

        private void lvYH5_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reruns generate with the wagon type chosen in panel1.
        /// </summary>
        private void btnSC_Click(object sender, EventArgs e)
        {
            if (cbCZ.Text.Trim() == "")
            {
                MessageBox.Show("请先选择车种");
                cbCZ.Focus();
            }
            else
            {
                btnCreat_Click(sender, e);
                // Clearing the choice lets the next generate fall back to each waybill's own GKZM.
                cbCZ.Text = "";
            }
        }

        /// <summary>
        /// Applies the entered wagon count to the request item chosen by the last double-click.
        /// </summary>
        private void tbCS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                if (tbCS.Text.Trim() == "")
                {
                    // After the message, the text is cleared and panel2 is hidden without any
                    // change.
                    MessageBox.Show("请输入车数");
                }
                else
                {
                    try
                    {
                        // Only checks that the text parses as an integer; on failure the panel
                        // stays open with the text selected.
                        Convert.ToInt32(tbCS.Text);
                    }
                    catch
                    {
                        tbCS.Focus();
                        tbCS.SelectAll();
                        return;
                    }

                    // Index 10 is PZCS. A count may only change while nothing has been approved.
                    if (lvi.SubItems[10].Text.Trim() == "0" || lvi.SubItems[10].Text.Trim() == "")
                    {
                        lvi.SubItems[7].Text = tbCS.Text;
                        ((DataRow)lvi.Tag)["QQCS"] = tbCS.Text;
                        // Each wagon counts as 60 in QQDS, so 3 wagons give 180, while "0" stores
                        // "0".
                        if (tbCS.Text.Trim() == "0")
                        {
                            ((DataRow)lvi.Tag)["QQDS"] = "0";
                        }
                        else
                        {
                            ((DataRow)lvi.Tag)["QQDS"] = 60 * Convert.ToInt32(tbCS.Text.Trim());
                        }
                        lvi.SubItems[8].Text = ((DataRow)lvi.Tag)["QQDS"].ToString();
                    }
                    else
                    {
                        MessageBox.Show("该计划已获批准，不能修改请求车数!");
                        return;
                    }

                }

                tbCS.Text = "";
                panel2.Visible = false;
            }
        }

        /// <summary>
        /// A request not yet submitted opens panel2 directly. A submitted one first has its
        /// approval checked on the service, and an approved one refuses the change.
        /// </summary>
        private void lvYH5_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lvYH5.SelectedItems.Count == 1)
            {
                lvi = lvYH5.SelectedItems[0];
                if( ((DataRow)lvi.Tag)["SBBZ"].ToString() == "1")
                {
                    if (lvi.SubItems[10].Text.Trim() == "0" || lvi.SubItems[10].Text.Trim() == "")
                    {
                        try
                        {
                            // The result is not read. A throw ends the handler without opening
                            // panel2.
                            Result rc = Srv.bcf.Get("yh5Srv", Srv.OnlineUser.StationCode, Srv.Configuration[Srv.Configuration["StationCode"] + ".QJRQ"]);
                        }
                        catch
                        {
                            return;
                        }

                        DataTable dt1 = (DataTable)Srv.bcf.Find("ZYPKMgr", Srv.OnlineUser.StationCode,
                            dtpRQ.Value.ToString("yyyyMMdd")).Data;
                        DataRow[] drs1 = dt1.Select("PK ='" + ((DataRow)lvi.Tag)["PK"].ToString() + "' ", "");
                        if (drs1.Length == 1)
                        {
                            // An approval found on the service blocks the change.
                            if (drs1[0]["PZCS"].ToString().Trim() != "" && drs1[0]["PZCS"].ToString().Trim() != "0")
                            {
                                // dtYH5 is replaced by the fetched table and redrawn, so the
                                // approval shows in the list.
                                dtYH5 = (DataTable)Srv.bcf.Find("ZYPKMgr", Srv.OnlineUser.StationCode,
                                    dtpRQ.Value.ToString("yyyyMMdd")).Data;
                                initYH5(); 
                                MessageBox.Show("该计划已获批准，不能修改请求车数!");
                                return;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("该计划已获批准，不能修改请求车数!");
                        return;
                    }

                }
                // Reached for rows not yet submitted, or for submitted rows with no approval found
                // on the service.
                panel2.Visible = true;
                tbCS.Focus();
            }
            else
            {
                MessageBox.Show("要修改车数请先选中修改行!");
            }

        }

        /// <summary>
        /// Frees the designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The upper split pane holds the waybill list with panel1 over it. The lower pane holds
        /// panel2, the request list and the top toolbar. Both panels start hidden, and the
        /// constructor replaces the designer's initial 日请 choice.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSC = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbCZ = new System.Windows.Forms.ComboBox();
            this.lvYD = new System.Windows.Forms.ListView();
            this.chYDH = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chFMOS = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chCZ = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chPM = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chFHR = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chFZ = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chDZ = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chPZ = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbCS = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lvYH5 = new System.Windows.Forms.ListView();
            this.chJHH = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chQLX = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chFZM = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chQFHR = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chDZM = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chQSHR = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chQCZ = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chQCS = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chQDS = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chPCZ = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chPCS = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chPDS = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.pControl = new System.Windows.Forms.Panel();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnRFS = new System.Windows.Forms.Button();
            this.btnCreat = new System.Windows.Forms.Button();
            this.dtpRQ = new System.Windows.Forms.DateTimePicker();
            this.btnSB = new System.Windows.Forms.Button();
            this.lbRQ = new System.Windows.Forms.Label();
            this.gpQQLX = new System.Windows.Forms.GroupBox();
            this.rbRQ = new System.Windows.Forms.RadioButton();
            this.rbBQ = new System.Windows.Forms.RadioButton();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pControl.SuspendLayout();
            this.gpQQLX.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.BackColor = System.Drawing.Color.LightSkyBlue;
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.panel1);
            this.splitContainer.Panel1.Controls.Add(this.lvYD);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.panel2);
            this.splitContainer.Panel2.Controls.Add(this.lvYH5);
            this.splitContainer.Panel2.Controls.Add(this.pControl);
            this.splitContainer.Size = new System.Drawing.Size(983, 622);
            this.splitContainer.SplitterDistance = 200;
            this.splitContainer.SplitterWidth = 5;
            this.splitContainer.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnSC);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbCZ);
            this.panel1.Location = new System.Drawing.Point(460, 108);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(266, 109);
            this.panel1.TabIndex = 2;
            this.panel1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(15, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(238, 14);
            this.label2.TabIndex = 87;
            this.label2.Text = "请修改请求车种后再生成运货五上报!";
            // 
            // btnSC
            // 
            this.btnSC.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSC.Image = global::Ixvonix.Client.CalraLio.Properties.Resources.Save;
            this.btnSC.Location = new System.Drawing.Point(151, 67);
            this.btnSC.Name = "btnSC";
            this.btnSC.Size = new System.Drawing.Size(64, 29);
            this.btnSC.TabIndex = 86;
            this.btnSC.Text = "生成";
            this.btnSC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSC.UseVisualStyleBackColor = true;
            this.btnSC.Click += new System.EventHandler(this.btnSC_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(14, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(168, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "         该计划号已上报";
            // 
            // cbCZ
            // 
            this.cbCZ.FormattingEnabled = true;
            this.cbCZ.Location = new System.Drawing.Point(34, 72);
            this.cbCZ.Name = "cbCZ";
            this.cbCZ.Size = new System.Drawing.Size(95, 20);
            this.cbCZ.TabIndex = 0;
            // 
            // lvYD
            // 
            this.lvYD.CheckBoxes = true;
            this.lvYD.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chYDH,
            this.chFMOS,
            this.chCZ,
            this.chPM,
            this.chFHR,
            this.chFZ,
            this.chDZ,
            this.chPZ});
            this.lvYD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvYD.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvYD.FullRowSelect = true;
            this.lvYD.Location = new System.Drawing.Point(0, 0);
            this.lvYD.Name = "lvYD";
            this.lvYD.Size = new System.Drawing.Size(983, 200);
            this.lvYD.TabIndex = 0;
            this.lvYD.UseCompatibleStateImageBehavior = false;
            this.lvYD.View = System.Windows.Forms.View.Details;
            this.lvYD.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvYD_ItemSelectionChanged);
            // 
            // chYDH
            // 
            this.chYDH.Text = "运单";
            this.chYDH.Width = 150;
            // 
            // chFMOS
            // 
            this.chFMOS.Text = "计划号";
            this.chFMOS.Width = 120;
            // 
            // chCZ
            // 
            this.chCZ.Text = "车种";
            // 
            // chPM
            // 
            this.chPM.Text = "品名";
            this.chPM.Width = 120;
            // 
            // chFHR
            // 
            this.chFHR.Text = "发货人";
            this.chFHR.Width = 200;
            // 
            // chFZ
            // 
            this.chFZ.Text = "发站";
            this.chFZ.Width = 120;
            // 
            // chDZ
            // 
            this.chDZ.Text = "到站";
            this.chDZ.Width = 120;
            // 
            // chPZ
            // 
            this.chPZ.Text = "票种";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tbCS);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new System.Drawing.Point(494, 174);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(217, 61);
            this.panel2.TabIndex = 2;
            this.panel2.Visible = false;
            // 
            // tbCS
            // 
            this.tbCS.Location = new System.Drawing.Point(132, 19);
            this.tbCS.Name = "tbCS";
            this.tbCS.Size = new System.Drawing.Size(61, 21);
            this.tbCS.TabIndex = 1;
            this.tbCS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCS_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "请输入正确请求车数";
            // 
            // lvYH5
            // 
            this.lvYH5.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chJHH,
            this.chQLX,
            this.chFZM,
            this.chQFHR,
            this.chDZM,
            this.chQSHR,
            this.chQCZ,
            this.chQCS,
            this.chQDS,
            this.chPCZ,
            this.chPCS,
            this.chPDS});
            this.lvYH5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvYH5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvYH5.FullRowSelect = true;
            this.lvYH5.Location = new System.Drawing.Point(0, 50);
            this.lvYH5.Name = "lvYH5";
            this.lvYH5.Size = new System.Drawing.Size(983, 367);
            this.lvYH5.TabIndex = 1;
            this.lvYH5.UseCompatibleStateImageBehavior = false;
            this.lvYH5.View = System.Windows.Forms.View.Details;
            this.lvYH5.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvYH5_MouseDoubleClick);
            this.lvYH5.SelectedIndexChanged += new System.EventHandler(this.lvYH5_SelectedIndexChanged);
            this.lvYH5.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvYH5_ItemSelectionChanged);
            // 
            // chJHH
            // 
            this.chJHH.Text = "计划号";
            this.chJHH.Width = 120;
            // 
            // chQLX
            // 
            this.chQLX.Text = "类型";
            // 
            // chFZM
            // 
            this.chFZM.Text = "发站名";
            this.chFZM.Width = 100;
            // 
            // chQFHR
            // 
            this.chQFHR.Text = "发货人";
            this.chQFHR.Width = 200;
            // 
            // chDZM
            // 
            this.chDZM.Text = "到站名";
            this.chDZM.Width = 100;
            // 
            // chQSHR
            // 
            this.chQSHR.Text = "收货人";
            this.chQSHR.Width = 200;
            // 
            // chQCZ
            // 
            this.chQCZ.Text = "请种";
            // 
            // chQCS
            // 
            this.chQCS.Text = "请车";
            // 
            // chQDS
            // 
            this.chQDS.Text = "请吨";
            // 
            // chPCZ
            // 
            this.chPCZ.Text = "批种";
            // 
            // chPCS
            // 
            this.chPCS.Text = "批车";
            // 
            // chPDS
            // 
            this.chPDS.Text = "批吨";
            // 
            // pControl
            // 
            this.pControl.BackColor = System.Drawing.SystemColors.Control;
            this.pControl.Controls.Add(this.btnDel);
            this.pControl.Controls.Add(this.btnRFS);
            this.pControl.Controls.Add(this.btnCreat);
            this.pControl.Controls.Add(this.dtpRQ);
            this.pControl.Controls.Add(this.btnSB);
            this.pControl.Controls.Add(this.lbRQ);
            this.pControl.Controls.Add(this.gpQQLX);
            this.pControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pControl.Location = new System.Drawing.Point(0, 0);
            this.pControl.Name = "pControl";
            this.pControl.Size = new System.Drawing.Size(983, 50);
            this.pControl.TabIndex = 0;
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(815, 18);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 8;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnRFS
            // 
            this.btnRFS.Location = new System.Drawing.Point(421, 18);
            this.btnRFS.Name = "btnRFS";
            this.btnRFS.Size = new System.Drawing.Size(75, 23);
            this.btnRFS.TabIndex = 8;
            this.btnRFS.Text = "刷新";
            this.btnRFS.UseVisualStyleBackColor = true;
            this.btnRFS.Click += new System.EventHandler(this.btnRFS_Click);
            // 
            // btnCreat
            // 
            this.btnCreat.Location = new System.Drawing.Point(734, 18);
            this.btnCreat.Name = "btnCreat";
            this.btnCreat.Size = new System.Drawing.Size(75, 23);
            this.btnCreat.TabIndex = 8;
            this.btnCreat.Text = "生成";
            this.btnCreat.UseVisualStyleBackColor = true;
            this.btnCreat.Click += new System.EventHandler(this.btnCreat_Click);
            // 
            // dtpRQ
            // 
            this.dtpRQ.Location = new System.Drawing.Point(289, 20);
            this.dtpRQ.Name = "dtpRQ";
            this.dtpRQ.Size = new System.Drawing.Size(126, 21);
            this.dtpRQ.TabIndex = 7;
            this.dtpRQ.ValueChanged += new System.EventHandler(this.dtpRQ_ValueChanged);
            // 
            // btnSB
            // 
            this.btnSB.Location = new System.Drawing.Point(896, 18);
            this.btnSB.Name = "btnSB";
            this.btnSB.Size = new System.Drawing.Size(75, 23);
            this.btnSB.TabIndex = 6;
            this.btnSB.Text = "上报";
            this.btnSB.UseVisualStyleBackColor = true;
            this.btnSB.Click += new System.EventHandler(this.btnSB_Click);
            // 
            // lbRQ
            // 
            this.lbRQ.AutoSize = true;
            this.lbRQ.Location = new System.Drawing.Point(230, 25);
            this.lbRQ.Name = "lbRQ";
            this.lbRQ.Size = new System.Drawing.Size(53, 12);
            this.lbRQ.TabIndex = 4;
            this.lbRQ.Text = "申报日期";
            // 
            // gpQQLX
            // 
            this.gpQQLX.Controls.Add(this.rbRQ);
            this.gpQQLX.Controls.Add(this.rbBQ);
            this.gpQQLX.Location = new System.Drawing.Point(3, 6);
            this.gpQQLX.Name = "gpQQLX";
            this.gpQQLX.Size = new System.Drawing.Size(220, 41);
            this.gpQQLX.TabIndex = 3;
            this.gpQQLX.TabStop = false;
            this.gpQQLX.Text = "请求类型";
            // 
            // rbRQ
            // 
            this.rbRQ.AutoSize = true;
            this.rbRQ.Checked = true;
            this.rbRQ.Location = new System.Drawing.Point(110, 19);
            this.rbRQ.Name = "rbRQ";
            this.rbRQ.Size = new System.Drawing.Size(47, 16);
            this.rbRQ.TabIndex = 2;
            this.rbRQ.TabStop = true;
            this.rbRQ.Text = "日请";
            this.rbRQ.UseVisualStyleBackColor = true;
            this.rbRQ.CheckedChanged += new System.EventHandler(this.rbRQ_CheckedChanged);
            // 
            // rbBQ
            // 
            this.rbBQ.AutoSize = true;
            this.rbBQ.Location = new System.Drawing.Point(39, 19);
            this.rbBQ.Name = "rbBQ";
            this.rbBQ.Size = new System.Drawing.Size(47, 16);
            this.rbBQ.TabIndex = 1;
            this.rbBQ.Text = "补请";
            this.rbBQ.UseVisualStyleBackColor = true;
            // 
            // JH_YH5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 622);
            this.Controls.Add(this.splitContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "JH_YH5";
            this.Text = "JH_YH5";
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pControl.ResumeLayout(false);
            this.pControl.PerformLayout();
            this.gpQQLX.ResumeLayout(false);
            this.gpQQLX.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
