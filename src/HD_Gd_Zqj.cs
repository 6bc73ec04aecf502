/*
 * Lets the user pick a group of cars on a chosen location, check some of them, fill in shared
 * loading details, and add one row per checked car to the owner form's zDT table. Load takes
 * lookup tables from the owner form (dts[1], dts[3], zYH5) and from the server. Choosing an entry
 * in co_GD, from the list or by typing and pressing Enter, sets gdm and fetches that entry's cars
 * into hclk and li_GDCL. Checking cars copies them into li_XZCL, and b_SAVE_Click then writes
 * exactly those cars. Enter-key handlers move focus through the detail fields in a fixed chain
 * that ends at b_SAVE.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Ixvonix.Client.PresentationService;
using Ixvonix.Client.CalraLio;
namespace Ixvonix.Client.CalraLio
{
    public partial class HD_Gd_Zqj : Form
    {
        /// <summary>
        /// Cars returned by the server for the current gdm; it is replaced on every selection, and
        /// each list item's Tag holds one of its rows.
        /// </summary>
        DataTable hclk = new DataTable();
        /// <summary>
        /// Owner's dts[1]; each car's CID is looked up here to get the SWH value shown in the first
        /// column of li_GDCL.
        /// </summary>
        DataTable hGDSY = new DataTable();
        /// <summary>
        /// Configuration key is the station code plus ".QJRQ"; hd_zmlm is static, so it is already
        /// set when this instance initializer runs.
        /// </summary>
        public string X_qjrq = Srv.Configuration[HD_Gd_Zqj.hd_zmlm + ".QJRQ"];
        public static string hd_zmlm = Srv.OnlineUser.StationCode;
        /// <summary>
        /// Toggle state for the column-0 click in li_GDCL; it flips on each click and does not
        /// follow checks made one item at a time.
        /// </summary>
        public bool isCheck = false;
        private IContainer components=null;
        /// <summary>
        /// Code of the entry chosen in co_GD, set by co_GD_SelectedIndexChanged or co_GD_KeyUp and
        /// passed to the server by both car loaders.
        /// </summary>
        private string gdm = "";
        /// <summary>
        /// Owner's dts[3]; both GDJM and gdm are matched against it to translate between the shown
        /// text and gdm.
        /// </summary>
        private DataTable dtGDML = new DataTable();
        private DataTable dzcjh = new DataTable();

        /// <summary>
        /// Owner form; this form reads its dts, zYH5, dataGridView1 and zDT and sets its isOpen
        /// flag when saving or quitting.
        /// </summary>
        private HD_zqj form;
        
        public HD_Gd_Zqj(HD_zqj HD_zqj)
        {
            InitializeComponent();
            this.form = HD_zqj;
        }
        private void HD_Gd_Zqj_Load(object sender, EventArgs e)
        {
            try
            {
                // These indexes must match the order the owner form fills dts in; a short array
                // throws and ends in the catch below.
                hGDSY = form.dts[1];
                dtGDML = form.dts[3];

                co_GD.Items.Clear();
                string s;
                // GDJM values are added only once, so repeated rows in hGDSY give one entry each;
                // Tag is left holding the last value added.
                if (hGDSY.Rows.Count > 0)
                {
                    foreach (DataRow r in hGDSY.Rows)
                    {
                        s = r["GDJM"].ToString();
                        if (!co_GD.Items.Contains(s))
                        {
                            co_GD.Items.Add(s);
                            co_GD.Tag = r["GDJM"].ToString();
                        }
                    }
                }
                co_ZCLX.Items.Clear();
                // Text is set before the items exist, so the box shows this default even though
                // nothing is selected.
                co_ZCLX.Text = "整车";
                co_ZCLX.Items.Add("整车");
                co_ZCLX.Items.Add("集装箱");
                co_ZCLX.Items.Add("零担");
                co_ZCLX.Items.Add("普零");
                co_ZCLX.Items.Add("笨零");
                co_ZCLX.Items.Add("增使");
                co_ZCLX.Items.Add("倒装");
                
                co_HYY.Text = Srv.OnlineUser.UserName.ToString();

                co_ZCGD.Items.Clear();
                foreach (DataRow rw in dtGDML.Rows)
                {
                    co_ZCGD.Items.Add(rw["GDJM"]);
                }

                co_PL.Items.Clear();
                string sql = "";
                // Sent to the server with an empty second element; the HZDL column of the returned
                // table fills co_PL.
                string[] str1 = new string[3] { "X", sql, "5" };
                DataTable dt = (DataTable)Srv.bcf.Get("Tjhqj", "", "", str1).Data;
                foreach (DataRow dr in dt.Rows)
                {
                    co_PL.Items.Add(dr["HZDL"]);
                }

                foreach (DataRow r in form.zYH5.Rows)
                {
                    co_JHH.Items.Add(r["PZYCFH"]);
                }

                te_FZ.Text = Srv.OnlineUser.StationName;
                te_FZH.Text = Srv.OnlineUser.StationCode;
            }
            catch
            {
                MessageBox.Show("初始化失败，请检查与服务器网络连接!");
            }
        }

        /// <summary>
        /// This fires when a track is picked from the list. gdm takes the code of the shown short
        /// name, as co_GD_KeyUp finds it.
        /// </summary>
        private void co_GD_SelectedIndexChanged(object sender, EventArgs e)
        {
            li_GDCL.BeginUpdate();
            li_GDCL.Items.Clear();
            string gdjm = co_GD.SelectedItem.ToString();
            DataRow[] gdRows = dtGDML.Select("GDJM ='" + gdjm.Replace("'", "''") + "'", "");
            // When no dtGDML row has this GDJM, the shown text itself becomes gdm, so the server
            // query still runs with it.
            gdm = gdRows.Length > 0 ? gdRows[0]["gdm"].ToString() : gdjm;

            // For one station code a fixed different code is sent in its place; every other
            // station sends its own code.
            if (Srv.OnlineUser.StationCode == "GDW")
                hclk = ((DataTable[])Srv.bcf.Find("TrainGDXCXGMgr", "GNW", gdm, new object[] { }).Data)[0];
            else
                hclk = ((DataTable[])Srv.bcf.Find("TrainGDXCXGMgr", Srv.OnlineUser.StationCode, gdm, new object[] { }).Data)[0];

            if (hclk.Rows.Count > 0)
            {
                te_CLZS.Text = hclk.Rows.Count.ToString();
                ListViewItem lit;
                DataRow[] rws;
                foreach (DataRow dr in hclk.Rows)
                {
                    lit = new ListViewItem();
                    // The first column shows SWH from hGDSY for the same CID; the DataRow goes
                    // into Tag so later steps can read every column.
                    rws = hGDSY.Select("cid = '" + dr["CID"].ToString() + "'", "");
                    lit.Text = rws[0]["SWH"].ToString();
                    lit.Tag = dr;
                    lit.SubItems.Add(new ListViewItem.ListViewSubItem(lit, dr["CH"].ToString()));
                    lit.SubItems.Add(new ListViewItem.ListViewSubItem(lit, dr["CZ"].ToString()));
                    lit.SubItems.Add(new ListViewItem.ListViewSubItem(lit, dr["PM"].ToString()));
                    
                    li_GDCL.Items.Add(lit);
                }
            }
            li_GDCL.EndUpdate();
            // Unlike coGDList, this leaves co_ZCGD holding the shown text rather than gdm.
            co_ZCGD.Text = gdjm;
        }

        private void b_QUIT_Click(object sender, EventArgs e)
        {
            // ControlBox is off in the designer, so this button is the form's visible way out.
            form.isOpen = true;
            Close();
        }

        private void b_SAVE_Click(object sender, EventArgs e)
        {
            // Checks run in this order and only the first empty field is reported; nothing is
            // written until all seven pass.
            if (te_PM.Text == "")
            {
                MessageBox.Show("品名为空!");
            }
            else if (co_PL.Text == "")
            {
                MessageBox.Show("品类为空!");
            }
            else if (te_FZ.Text == "")
            {
                MessageBox.Show("发站为空!");
            }
            else if (te_DZ.Text == "")
            {
                MessageBox.Show("到站为空!");
            }
            else if (co_ZCLX.Text == "")
            {
                MessageBox.Show("装车类型为空!");
            }
            else if (te_ZAIZ.Text == "")
            {
                MessageBox.Show("载重为空!");
            }
            else if (co_DJ.Text == "")
            {
                MessageBox.Show("到局为空!");
            }
            else
            {
                string zmlm = hd_zmlm;
                // Rows come from li_XZCL, the checked cars, not from li_GDCL; with no checked cars
                // the loop adds nothing but the message still shows.
                foreach (ListViewItem lit in li_XZCL.Items)
                {

                    DataRow rw = form.zDT.NewRow();
                    DataRow dr = (DataRow)lit.Tag;
                    // Called once per car, so each row gets its own hdh; the key is station code,
                    // then X_qjrq, then hdh, and it fills both column 0 and CID.
                    string hdh = Srv.bcf.Remove("Tjhqj", "", "", new object[] { }).Data.ToString();
                    rw[0] = zmlm + X_qjrq + hdh;
                    rw["CH"] = dr["CH"].ToString();
                    rw["ZXBZ"] = "Z";
                    rw["CZ"] = dr["CZ"].ToString();
                    rw["QJRQ"] = X_qjrq;
                    // If the assignment throws, DDSJ is stored as null instead.
                    try
                    {
                        rw["DDSJ"] = dr["CFRQ"];
                    }
                    catch
                    {
                        rw["DDSJ"] = System.DBNull.Value; 
                    }
                    rw["DDCC"] = dr["CFCC"];
                    rw["JHH"] = co_JHH.Text;
                    rw["GDDM"] = co_ZCGD.Text;

                    rw["FZH"] = te_FZH.Text;
                    rw["FZM"] = te_FZ.Text;
                    rw["DZH"] = te_DZH.Text;
                    rw["DZM"] = te_DZ.Text;

                    rw["DJ"] = co_DJ.Text;
                    rw["BZ"] = te_BZ.Text;
                    rw["PM"] = te_PM.Text;
                    rw["PMDM"] = co_PL.Text;
                    // If the column cannot take the typed text, "0" is stored in its place.
                    try
                    {
                        rw["ZAZ"] = te_ZAIZ.Text;
                    }
                    catch
                    {
                        rw["ZAZ"] = "0";
                    }
                    // An empty te_BZ falls back to the car's own JSL value, overwriting the empty
                    // BZ set above.
                    if (te_BZ.Text == "")
                        rw["BZ"] = dr["JSL"];
                    rw["CID"] = zmlm + X_qjrq + hdh;
                    rw["ZMLM"] = hd_zmlm;
                    rw["ZBR"] = co_HYY.Text;
                    rw["ZCBZ"] = co_ZCLX.Text;
                    rw["BC"] = te_ZXBZ.Text;

                    // Texts of 15 or more characters keep only the first 14; for example a
                    // 20-character name is cut to 14 and a 14-character one is kept whole.
                    if (te_SHR.Text.Length < 15)
                        rw["SHR"] = te_SHR.Text; 
                    else
                        rw["SHR"] = te_SHR.Text.Substring(0, 14);

                    if (te_FHR.Text.Length < 15)
                        rw["FHR"] = te_FHR.Text; 
                    else
                        rw["FHR"] = te_FHR.Text.Substring(0, 14);

                    // Each time joins the picker's date text with the masked "hh:mm" text; an
                    // unfilled or invalid mask fails to parse and the column gets null.
                    try
                    {
                        rw["DRSJ"] = DateTime.Parse(d_DRRQ.Text + " " + t_DRSJ.Text);
                    }
                    catch
                    {
                        rw["DRSJ"] = System.DBNull.Value;
                    }
                    try
                    {
                        rw["ZCSJ"] = DateTime.Parse(d_KZRQ.Text + " " + t_KZSJ.Text);
                    }
                    catch 
                    {
                        rw["ZCSJ"] = System.DBNull.Value;
                    }
                    try
                    {
                        rw["ZWSJ"] = DateTime.Parse(d_ZWRQ.Text + " " + t_ZWSJ.Text);
                    }
                    catch
                    {
                        rw["ZWSJ"] = System.DBNull.Value;
                    }
                    try
                    {
                        rw["DCSJ"] = DateTime.Parse(d_DCRQ.Text + " " + t_DCSJ.Text);
                    }
                    catch
                    {
                        rw["DCSJ"] = System.DBNull.Value;
                    }

                    // An empty grid appends; otherwise each row is inserted at the current row's
                    // index, so with index 2, car A goes to 2 and then car B at 2 pushes A to 3,
                    // reversing the order.
                    if (this.form.dataGridView1.RowCount == 0)
                    {
                        form.zDT.Rows.Add(rw);
                    }
                    else
                        form.zDT.Rows.InsertAt(rw, this.form.dataGridView1.CurrentRow.Index);
                }
                form.isOpen = true;
                MessageBox.Show("数据已保存！");
                this.b_QUIT.Focus();
            }
        }

        private void li_GDCL_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // li_XZCL is rebuilt from all checked items on every single check change, so it always
            // mirrors li_GDCL's checks in their list order.
            li_XZCL.BeginUpdate();
            li_XZCL.Items.Clear();
            System.Windows.Forms.ListView.CheckedListViewItemCollection ckdli = li_GDCL.CheckedItems;
            int i = 1;
            foreach (ListViewItem lit in ckdli)
            {
                DataRow dr = (DataRow)lit.Tag;
                ListViewItem lit1 = new ListViewItem();
                lit1.Text = lit.Text;
                lit1.Tag = dr;
                lit1.SubItems.Add(new ListViewItem.ListViewSubItem(lit1, dr["CH"].ToString()));
                lit1.SubItems.Add(new ListViewItem.ListViewSubItem(lit1, dr["CZ"].ToString()));
                lit1.SubItems.Add(new ListViewItem.ListViewSubItem(lit1, dr["ZAIZ"].ToString()));
                lit1.SubItems.Add(new ListViewItem.ListViewSubItem(lit1, dr["PM"].ToString()));
                lit1.SubItems.Add(new ListViewItem.ListViewSubItem(lit1, dr["DZM"].ToString()));
                lit1.SubItems.Add(new ListViewItem.ListViewSubItem(lit1, dr["SHR"].ToString()));
                li_XZCL.Items.Add(lit1);
                // Set inside the loop, so it ends as the count of checked items, e.g. "3" after
                // three cars are checked.
                te_XZZS.Text = i.ToString();
                i++;
            }
            li_XZCL.EndUpdate();
        }

        private void li_GDCL_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Only column 0 reacts; each Checked change below fires li_GDCL_ItemChecked,
            // rebuilding li_XZCL once per item.
            if (e.Column.ToString() == "0" && !isCheck)
            {
                int i = 0;
                for (i = 0; i < li_GDCL.Items.Count; i++)
                {
                    li_GDCL.Items[i].Checked = true;
                }
                isCheck = true;
            }
            else
            {
                if (e.Column.ToString() == "0" && isCheck)
                {
                    int i = 0;
                    for (i = 0; i < li_GDCL.Items.Count; i++)
                    {
                        li_GDCL.Items[i].Checked = false;
                    }
                    isCheck = false;
                }
            }

        }

        private void co_JHH_Leave(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // Sends the typed text with a fixed second and third argument; only the first returned
            // row is used.
            string[] str = new string[] { co_JHH.Text, "20060606", "2" };
            dt = (DataTable)Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", str).Data;
            string jhh = "";
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                jhh = dr["PZYCFH"].ToString();
                te_PM.Text = dr["HZPM"].ToString();
                co_PL.Text = dr["HZPL"].ToString();
                te_FZ.Text = dr["FZHZZM"].ToString();
                te_DZ.Text = dr["DZHZZM"].ToString();
                co_DJ.Text = dr["DJHZ"].ToString();
                te_FHR.Text = dr["FHDWMC"].ToString();
                te_SHR.Text = dr["SHDWMC"].ToString();
                te_FZH.Text = dr["FZ"].ToString();
                te_DZH.Text = dr["DZ"].ToString();
                try
                {
                    // Integer division of PZDS by PZCS in Int16, so 600/10 gives "60" and 125/2
                    // gives "62"; zero PZCS, non-numbers or values past 32767 throw and leave a
                    // single space.
                    te_ZAIZ.Text = Convert.ToString(Convert.ToInt16(dr["PZDS"].ToString()) / Convert.ToInt16(dr["PZCS"].ToString()));
                }
                catch
                {
                    te_ZAIZ.Text = " ";
                }
            }
            else
            {
                // With no match every field the lookup would fill is cleared, including the hidden
                // te_FZH and te_DZH.
                te_PM.Text = "";
                co_PL.Text = "";
                te_FZ.Text = "";
                te_DZ.Text = "";
                co_DJ.Text = "";
                te_FHR.Text = "";
                te_SHR.Text = "";
                te_FZH.Text = "";
                te_DZH.Text = "";
                te_ZAIZ.Text = "";
            }

        }

        private void co_ZCLX_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void te_FZ_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on text that starts with an ASCII letter opens HD_zmxz with the visible box
            // and its hidden code box; any other Enter moves on to te_DZ.
            if ((e.KeyChar == '\r') && (te_FZ.Text.Length > 0))
            {
                if (isLetter(te_FZ.Text[0]))
                {
                    HD_zmxz xz = new HD_zmxz(te_FZ, te_FZH);
                    xz.Owner = this;

                    xz.Show(this);
                }
                else
                this.te_DZ.Focus();
            }
            else
                if (e.KeyChar == '\r')
                this.te_DZ.Focus();
        }

        private void te_DZ_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same pattern as te_FZ_KeyPress, pairing te_DZ with the hidden te_DZH and moving on
            // to te_FJK.
            if ((e.KeyChar == '\r') && (te_DZ.Text.Length > 0))
            {
                if (isLetter(te_DZ.Text[0]))
                {
                    HD_zmxz xz = new HD_zmxz(te_DZ, te_DZH);
                    xz.Owner = this;
                    xz.Show(this);
                }
                else
                this.te_FJK.Focus();
            }
            else
                if (e.KeyChar == '\r')
                this.te_FJK.Focus();
        }

        /// <summary>
        /// Only ASCII letters count, so any non-ASCII character, such as a Chinese one, returns
        /// false.
        /// </summary>
        private bool isLetter(char aChar)
        {
            if ((aChar >= 'a' && aChar <= 'z') || (aChar >= 'A' && aChar <= 'Z'))
                return true;
            else
                return false;
        }

        private void te_PM_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A leading ASCII letter opens HD_pmcs with te_PM and co_PL; other text moves to co_PL
            // with its text selected.
            if (e.KeyChar == '\r' && te_PM.Text.Length > 0)
            {
                if (isLetter(te_PM.Text[0]))
                {
                    HD_pmcs cs = new HD_pmcs(te_PM, co_PL);
                    cs.Owner = this;
                    cs.Show(this);
                }
                else
                {
                    co_PL.Focus();
                    co_PL.SelectAll();
                }
            }
            else if (e.KeyChar == '\r')
                co_PL.Focus();
        }

        /// <summary>
        /// Runs whenever te_BZ loses focus, by Tab or by click as well as by Enter, and always
        /// sends focus to te_ZAIZ.
        /// </summary>
        private void te_BZ_Leave(object sender, EventArgs e)
        {
            te_ZAIZ.Focus();
        }

        private void t_DRSJ_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                this.t_KZSJ.Focus();
                this.t_KZSJ.SelectAll();
            }
        }

        private void t_KZSJ_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                t_ZWSJ.Focus();
                t_ZWSJ.SelectAll();
            }
        }

        private void t_ZWSJ_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                t_DCSJ.Focus();
                t_DCSJ.SelectAll();
            }
        }

        private void t_DCSJ_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                this.b_SAVE.Focus();
            }
        }

        private void co_GD_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void co_JHH_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void co_JHH_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void co_JHH_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter with the list closed and at most 7 typed characters refills the list; Enter
            // with the list open, or longer text, closes it and moves on to te_PM.
            if (e.KeyData == System.Windows.Forms.Keys.Return && !co_JHH.DroppedDown && co_JHH.Text.Length <= 7)
            {
                co_JHH.Items.Clear();
                foreach (DataRow r in form.zYH5.Rows)
                {
                    // Keeps values whose last characters equal the typed text, so typing "123"
                    // keeps "4567123"; values shorter than the text are skipped so Substring never
                    // gets a negative start.
                    if (co_JHH.Text.Length <= 7)
                    if (r["pzycfh"].ToString().Length >= co_JHH.Text.Length)
                        if (r["pzycfh"].ToString().Substring(r["pzycfh"].ToString().Length - co_JHH.Text.Length, co_JHH.Text.Length) ==
                            co_JHH.Text)
                        {
                            co_JHH.Items.Add(r["pzycfh"]);
                        }
                }
                co_JHH.DroppedDown = true;

            }
            else
                if (e.KeyData == System.Windows.Forms.Keys.Return)
                {
                    co_JHH.DroppedDown = false;
                    this.te_PM.Focus();
                }
        }

        private void co_PL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Only these two values are copied into co_ZCLX; any other text leaves co_ZCLX as
                // it was.
                if (co_PL.Text == "集装箱")
                    co_ZCLX.Text = "集装箱";
                if (co_PL.Text == "零担")
                    co_ZCLX.Text = "零担";
                this.te_FZ.Focus();
                this.te_FZ.SelectAll();
            }
        }

        private void te_FHR_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                te_SHR.Focus();
                te_SHR.SelectAll();
            }
        }

        private void te_SHR_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                te_CFCC.Focus();
            }
        }

        private void te_FJK_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                te_FHR.Focus();
                te_FHR.SelectAll();
            }
        }

        private void te_BZ_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                t_DRSJ.Focus();
                t_DRSJ.SelectAll();
            }

        }

        private void co_GD_KeyUp(object sender, KeyEventArgs e)
        {
            // The list drops down on every Enter; a matched entry then loads its cars and sends
            // focus to li_GDCL.
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                co_GD.DroppedDown = true;
                if (co_GD.Text.Length > 0)
                {
                    string gdText = co_GD.Text.ToString().Replace("'", "''");
                    DataRow[] rs1 = dtGDML.Select("GDM ='" + gdText + "'", "");
                    DataRow[] rs = dtGDML.Select("GDJM ='" + gdText + "'", "");
                    // GDJM is tried before GDM, so text matching both is treated as GDJM and left
                    // as typed; a GDM-only match is replaced by its GDJM; no match clears the box.
                    if (rs.Length > 0)
                    {
                        gdm = rs[0]["gdm"].ToString();
                        coGDList();
                        // Overwrites the gdm that coGDList put into co_ZCGD, so after Enter
                        // co_ZCGD shows the same text as co_GD.
                        this.co_ZCGD.Text = this.co_GD.Text;
                        li_GDCL.Focus();
                    }
                    else if (rs1.Length > 0)
                    {
                        co_GD.Text = rs1[0]["GDJM"].ToString();
                        co_GD.DroppedDown = false;
                        gdm = rs1[0]["gdm"].ToString();
                        coGDList();
                        this.co_ZCGD.Text = this.co_GD.Text;
                        li_GDCL.Focus();
                    }
                    else
                    {
                        co_GD.Text = "";
                        co_GD.DroppedDown = true;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the cars for gdm, which must be set first, into hclk and li_GDCL; te_CLZS is
        /// updated only when some rows come back.
        /// </summary>
        private void coGDList()
        {
            li_GDCL.BeginUpdate();
            li_GDCL.Items.Clear();
            if (Srv.OnlineUser.StationCode == "GDW")
                hclk = ((DataTable[])Srv.bcf.Find("TrainGDXCXGMgr", "GNW",
                gdm, new object[] { }).Data)[0];
            else
                hclk = ((DataTable[])Srv.bcf.Find("TrainGDXCXGMgr", Srv.OnlineUser.StationCode,
                gdm, new object[] { }).Data)[0];

            // Callers in co_GD_KeyUp replace this right after the call with co_GD's text.
            co_ZCGD.Text = gdm;
            if (hclk.Rows.Count > 0)
            {
                te_CLZS.Text = hclk.Rows.Count.ToString();
                ListViewItem lit;
                DataRow[] rws;
                foreach (DataRow dr in hclk.Rows)
                {
                    lit = new ListViewItem();
                    rws = hGDSY.Select("cid = '" + dr["CID"].ToString() + "'", "");
                    lit.Text = rws[0]["SWH"].ToString();
                    lit.Tag = dr;
                    lit.SubItems.Add(new ListViewItem.ListViewSubItem(lit, dr["CH"].ToString()));
                    lit.SubItems.Add(new ListViewItem.ListViewSubItem(lit, dr["CZ"].ToString()));
                    lit.SubItems.Add(new ListViewItem.ListViewSubItem(lit, dr["PM"].ToString()));

                    li_GDCL.Items.Add(lit);
                }
            }
            li_GDCL.EndUpdate();
        }

        private void te_CFCC_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                this.co_HYY.Focus();
                this.co_HYY.SelectAll();
            }
        }

        private void co_HYY_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                te_ZXBZ.Focus();
            }
        }

        private void te_ZXBZ_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                this.co_ZCLX.Focus();
                this.co_ZCLX.SelectAll();
            }
        }

        private void co_ZCLX_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                te_BZ.Focus();
            }
        }

        private void te_ZAIZ_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                t_DRSJ.Focus();
            }
        }

        private void te_DZ_Leave(object sender, EventArgs e)
        {
            DataTable dt1 = new DataTable();

            // The typed name goes into an SQL string with single quotes doubled; the first column
            // of the first returned row fills co_DJ.
            string[] str = new string[3] { "pg_jm", "select ljjc from pg_jm where ljdm=(select ljdm from pg_zm where zm='" + te_DZ.Text.ToString().Replace("'", "''") + "')","" };
            dt1 = (DataTable)Srv.bcf.Remove("ZMzdwh",Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode,"",str).Data;
            // When nothing comes back, co_DJ keeps whatever it held before.
            if (dt1.Rows.Count > 0)
            {
                co_DJ.Text = dt1.Rows[0][0].ToString();
            }


        }
    }
}
