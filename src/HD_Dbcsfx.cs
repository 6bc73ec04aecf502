/*
 * Shows a list of trains, tallies the wagons of a chosen train into grouped rows, and lists the
 * wagons behind any tally line. RefreshYSDBML fills the left list from the ChQbMgr query, and each
 * item keeps its QBID in Tag. Double-clicking a train runs tj_Count. tj_Count loads that train's
 * wagon table into YSDBZW, rebuilds dtXZCTJ from it, appends summary rows, and fills lvTJ with one
 * item per tally row, each tagged with its DataRow. Activating an lvTJ item turns that row back
 * into a DataTable.Select filter over YSDBZW and fills listView1, so a tally must be built before
 * any wagon list can appear.
 */
using Ixvonix.Client.PresentationService;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvonix.Client.CalraLio
{
    /// <summary>
    /// Form with three docked panes: trains on the left (lvYS), the tally in the middle (lvTJ) and
    /// wagons on the right (listView1). The wagon pane reads YSDBZW, and the tally pane reads
    /// dtXZCTJ; both are rebuilt by tj_Count.
    /// </summary>
    public class HD_Dbcsfx : Form
    {
        /// <summary>
        /// Train list as returned by the ChQbMgr query; each refresh replaces it. Rows need CC,
        /// QBID, DFBRQ, CLZS, BLZD1 and ZMLM.
        /// </summary>
        public System.Data.DataTable dtYSDBML;
        /// <summary>
        /// Wagon rows of the train last tallied, taken from the second table of the QBEditMgr
        /// result. tj_Count overwrites FXH values in place, and lvTJ_ItemActivate filters this
        /// table.
        /// </summary>
        public System.Data.DataTable YSDBZW;
        private Panel panel1;
        private ListView lvTJ;
        private Panel panel2;
        private ListView lvYS;
        private Button button1;
        private Button btnRefYSDB;
        private Button button2;
        private ComboBox comboBox1;
        private ColumnHeader chYSCC;
        private ColumnHeader chYSSJ;
        private ColumnHeader chYSCS;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Panel panel3;
        private ColumnHeader columnHeader5;
        private ListView listView1;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;
        private ColumnHeader columnHeader21;
        private ColumnHeader columnHeader22;
        private ColumnHeader columnHeader23;
        private ColumnHeader columnHeader24;
        private ColumnHeader columnHeader25;
        private ColumnHeader columnHeader26;
        private ColumnHeader columnHeader27;
        private ColumnHeader columnHeader6;
        /// <summary>
        /// Full result list of the last QBEditMgr call; only index 1 is read.
        /// </summary>
        private List<DataTable> dts = new List<DataTable>();
        /// <summary>
        /// Tally table: one row per group, keyed by level0/level1/level2, with the *text columns
        /// used for sorting and filtering. Columns are added by name only, so every column holds
        /// strings, and counts are parsed back with Convert.ToInt32 before each increment.
        /// </summary>
        private DataTable dtXZCTJ = new DataTable();
        private IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first, because RefreshYSDBML writes into lvYS, which it
        /// creates. The tally columns are only needed once tj_Count runs.
        /// </summary>
        public HD_Dbcsfx()
        {
            InitializeComponent();
            RefreshYSDBML();
            // The C…Q columns hold one counter per CZJM letter, used by czPD, czZERO and czMerge;
            // CHstring collects a wagon-number filter for lvTJ_ItemActivate.
            dtXZCTJ.Columns.Add("Level0");
            dtXZCTJ.Columns.Add("Level0text");
            dtXZCTJ.Columns.Add("Level1");
            dtXZCTJ.Columns.Add("Level1text");
            dtXZCTJ.Columns.Add("Level2");
            dtXZCTJ.Columns.Add("Level2text");
            dtXZCTJ.Columns.Add("dzh");
            dtXZCTJ.Columns.Add("count");
            dtXZCTJ.Columns.Add("C");
            dtXZCTJ.Columns.Add("P");
            dtXZCTJ.Columns.Add("G");
            dtXZCTJ.Columns.Add("X");
            dtXZCTJ.Columns.Add("B");
            dtXZCTJ.Columns.Add("D");
            dtXZCTJ.Columns.Add("J");
            dtXZCTJ.Columns.Add("K");
            dtXZCTJ.Columns.Add("N");
            dtXZCTJ.Columns.Add("U");
            dtXZCTJ.Columns.Add("Q");
            dtXZCTJ.Columns.Add("CHstring");
        }
        /// <summary>
        /// Rebuilds the train list. Each item shows CC, the DFBRQ time as "MM-dd HH:mm" (e.g. 03-07
        /// 14:05) and CLZS; its Tag carries QBID, which tj_Count passes to QBEditMgr.
        /// </summary>
        public void RefreshYSDBML()
        {
            // BeginUpdate/EndUpdate bracket the clear and the refill, so the list redraws once
            // rather than per item.
            lvYS.BeginUpdate();
            lvYS.Items.Clear();
            // The query is scoped by the FBZMLM configuration value; the returned table replaces
            // dtYSDBML.
            dtYSDBML = (DataTable)Srv.bcf.Get("ChQbMgr",
                Srv.Configuration["FBZMLM"].ToString(), "CCH_LSDBML").Data;
            if (dtYSDBML.Rows.Count > 0)
            {
                foreach (DataRow dr in dtYSDBML.Rows)
                {
                    ListViewItem lv = new ListViewItem();
                    lv.Text = dr["CC"].ToString();
                    lv.Tag = dr["QBID"].ToString();
                    // The direct cast needs DFBRQ to hold a DateTime; a DBNull value would throw
                    // here.
                    DateTime dt = (DateTime)dr["DFBRQ"];
                    string str = dt.ToString("MM-dd HH:mm");
                    lv.SubItems.Add(new ListViewItem.ListViewSubItem(lv, str));
                    lv.SubItems.Add(new ListViewItem.ListViewSubItem(lv, dr["CLZS"].ToString()));
                    // A train is greyed only when both hold: BLZD1 is "blue" and ZMLM equals the
                    // logged-in user's station code.
                    if (dr["BLZD1"].ToString() == "blue" && dr["ZMLM"].ToString() == Srv.OnlineUser.StationCode)
                    {
                        lv.BackColor = Color.Gray;
                    }
                    lvYS.Items.Add(lv);
                }
            }
            lvYS.EndUpdate();
        }

        private void btnRefYSDB_Click(object sender, EventArgs e)
        {
            RefreshYSDBML();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Narrows lvYS to trains whose number text contains the combo box text. It only removes
        /// items; the full list comes back through the 原报刷新 button, which reruns RefreshYSDBML.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            lvYS.BeginUpdate();
            foreach(ListViewItem lvi in lvYS.Items)
            {
                // Matching is a case-sensitive substring test, so typing "12" keeps both 1203 and
                // 8812.
                if (!lvi.Text.Contains(comboBox1.Text)) lvi.Remove();
            }
            lvYS.EndUpdate();
        }

        /// <summary>
        /// Adds one to the counter column named by czjm1 and returns the same row. Any code other
        /// than C, P, G, X, N, B, D, J, K or U is counted under Q. The row's counters must already
        /// hold numbers; tj_Count calls this only on line-group rows that czZERO initialised.
        /// Example: a row with P = "2" and code "P" ends with P = 3.
        /// </summary>
        private DataRow czPD(DataRow n1, string czjm1)
        {
            if (czjm1 == "C")
            {
                n1["C"] = Convert.ToInt32(n1["C"]) + 1;
            }
            else if (czjm1 == "P")
            {
                n1["P"] = Convert.ToInt32(n1["P"]) + 1;
            }
            else if (czjm1 == "G")
            {
                n1["G"] = Convert.ToInt32(n1["G"]) + 1;
            }
            else if (czjm1 == "X")
            {
                n1["X"] = Convert.ToInt32(n1["X"]) + 1;
            }
            else if (czjm1 == "N")
            {
                n1["N"] = Convert.ToInt32(n1["N"]) + 1;
            }
            else if (czjm1 == "B")
            {
                n1["B"] = Convert.ToInt32(n1["B"]) + 1;
            }
            else if (czjm1 == "D")
            {
                n1["D"] = Convert.ToInt32(n1["D"]) + 1;
            }
            else if (czjm1 == "J")
            {
                n1["J"] = Convert.ToInt32(n1["J"]) + 1;
            }
            else if (czjm1 == "K")
            {
                n1["K"] = Convert.ToInt32(n1["K"]) + 1;
            }
            else if (czjm1 == "U")
            {
                n1["U"] = Convert.ToInt32(n1["U"]) + 1;
            }
            else//Q
            {
                n1["Q"] = Convert.ToInt32(n1["Q"]) + 1;
            }
            return n1;
        }

        /// <summary>
        /// Starts the counters of a new line-group row: all eleven are set to 0, then the one named
        /// by czjm1 is set to 1. An unlisted code lands in Q, matching czPD. Example: "G" gives G =
        /// 1 and the rest 0.
        /// </summary>
        private DataRow czZERO(DataRow n1, string czjm1)
        {
            if (czjm1 == "C")
            {
                n1["C"] = 1;
                n1["P"] = 0;
                n1["G"] = 0;
                n1["X"] = 0;
                n1["N"] = 0;
                n1["B"] = 0;
                n1["D"] = 0;
                n1["J"] = 0;
                n1["K"] = 0;
                n1["U"] = 0;
                n1["Q"] = 0;
            }
            else if (czjm1 == "P")
            {
                n1["C"] = 0;
                n1["P"] = 0;
                n1["G"] = 0;
                n1["X"] = 0;
                n1["N"] = 0;
                n1["B"] = 0;
                n1["D"] = 0;
                n1["J"] = 0;
                n1["K"] = 0;
                n1["U"] = 0;
                n1["Q"] = 0;
                n1["P"] = 1;
            }
            else if (czjm1 == "G")
            {
                n1["C"] = 0;
                n1["P"] = 0;
                n1["G"] = 0;
                n1["X"] = 0;
                n1["N"] = 0;
                n1["B"] = 0;
                n1["D"] = 0;
                n1["J"] = 0;
                n1["K"] = 0;
                n1["U"] = 0;
                n1["Q"] = 0;
                n1["G"] = 1;
            }
            else if (czjm1 == "X")
            {
                n1["C"] = 0;
                n1["P"] = 0;
                n1["G"] = 0;
                n1["X"] = 0;
                n1["N"] = 0;
                n1["B"] = 0;
                n1["D"] = 0;
                n1["J"] = 0;
                n1["K"] = 0;
                n1["U"] = 0;
                n1["Q"] = 0;
                n1["X"] = 1;
            }
            else if (czjm1 == "N")
            {
                n1["C"] = 0;
                n1["P"] = 0;
                n1["G"] = 0;
                n1["X"] = 0;
                n1["N"] = 0;
                n1["B"] = 0;
                n1["D"] = 0;
                n1["J"] = 0;
                n1["K"] = 0;
                n1["U"] = 0;
                n1["Q"] = 0;
                n1["N"] = 1;
            }
            else if (czjm1 == "B")
            {
                n1["C"] = 0;
                n1["P"] = 0;
                n1["G"] = 0;
                n1["X"] = 0;
                n1["N"] = 0;
                n1["B"] = 0;
                n1["D"] = 0;
                n1["J"] = 0;
                n1["K"] = 0;
                n1["U"] = 0;
                n1["Q"] = 0;
                n1["B"] = 1;
            }
            else if (czjm1 == "D")
            {
                n1["C"] = 0;
                n1["P"] = 0;
                n1["G"] = 0;
                n1["X"] = 0;
                n1["N"] = 0;
                n1["B"] = 0;
                n1["D"] = 0;
                n1["J"] = 0;
                n1["K"] = 0;
                n1["U"] = 0;
                n1["Q"] = 0;
                n1["D"] = 1;
            }
            else if (czjm1 == "J")
            {
                n1["C"] = 0;
                n1["P"] = 0;
                n1["G"] = 0;
                n1["X"] = 0;
                n1["N"] = 0;
                n1["B"] = 0;
                n1["D"] = 0;
                n1["J"] = 0;
                n1["K"] = 0;
                n1["U"] = 0;
                n1["Q"] = 0;
                n1["J"] = 1;
            }
            else if (czjm1 == "K")
            {
                n1["C"] = 0;
                n1["P"] = 0;
                n1["G"] = 0;
                n1["X"] = 0;
                n1["N"] = 0;
                n1["B"] = 0;
                n1["D"] = 0;
                n1["J"] = 0;
                n1["K"] = 0;
                n1["U"] = 0;
                n1["Q"] = 0;
                n1["K"] = 1;
            }
            else if (czjm1 == "U")
            {
                n1["C"] = 0;
                n1["P"] = 0;
                n1["G"] = 0;
                n1["X"] = 0;
                n1["N"] = 0;
                n1["B"] = 0;
                n1["D"] = 0;
                n1["J"] = 0;
                n1["K"] = 0;
                n1["U"] = 0;
                n1["Q"] = 0;
                n1["U"] = 1;
            }
            else//Q
            {
                n1["C"] = 0;
                n1["P"] = 0;
                n1["G"] = 0;
                n1["X"] = 0;
                n1["N"] = 0;
                n1["B"] = 0;
                n1["D"] = 0;
                n1["J"] = 0;
                n1["K"] = 0;
                n1["U"] = 0;
                n1["Q"] = 0;
                n1["Q"] = 1;
            }
            return n1;
        }

        /// <summary>
        /// Builds the text of the tally's last column from the eleven counters in the fixed order
        /// C, P, G, X, N, B, D, J, K, U, Q, skipping zeros. Example: C = 2, G = 1, Q = 3 gives "
        /// C/2 G/1 Q/3".
        /// </summary>
        private string czMerge(DataRow dr)
        {
            // The leading space is why the C part carries no separator of its own, while every
            // later part adds one.
            string str = " ";
            // Each counter has its own try, so a row without counters yields just the leading
            // space. Such rows include summary rows and 待卸车, 空车, 非运用车 and 001 rows, where
            // Convert.ToInt32 on DBNull throws. One unreadable counter does not drop the others.
            try
            {
                if (Convert.ToInt32(dr["C"]) > 0) { str = str + "C/" + dr["C"].ToString(); }
            }
            catch { }
            try
            {
                if (Convert.ToInt32(dr["P"]) > 0) { str = str + " P/" + dr["P"].ToString(); }
            }
            catch { }
            try
            {
                if (Convert.ToInt32(dr["G"]) > 0) { str = str + " G/" + dr["G"].ToString(); }
            }
            catch { }
            try
            {
                if (Convert.ToInt32(dr["X"]) > 0) { str = str + " X/" + dr["X"].ToString(); }
            }
            catch { }
            try
            {
                if (Convert.ToInt32(dr["N"]) > 0) { str = str + " N/" + dr["N"].ToString(); }
            }
            catch { }
            try
            {
                if (Convert.ToInt32(dr["B"]) > 0) { str = str + " B/" + dr["B"].ToString(); }
            }
            catch { }
            try
            {
                if (Convert.ToInt32(dr["D"]) > 0) { str = str + " D/" + dr["D"].ToString(); }
            }
            catch { }
            try
            {
                if (Convert.ToInt32(dr["J"]) > 0) { str = str + " J/" + dr["J"].ToString(); }
            }
            catch { }
            try
            {
                if (Convert.ToInt32(dr["K"]) > 0) { str = str + " K/" + dr["K"].ToString(); }
            }
            catch { }
            try
            {
                if (Convert.ToInt32(dr["U"]) > 0) { str = str + " U/" + dr["U"].ToString(); }
            }
            catch { }
            try
            {
                if (Convert.ToInt32(dr["Q"]) > 0) { str = str + " Q/" + dr["Q"].ToString(); }
            }
            catch { }
            return str;
        }

        /// <summary>
        /// Maps an FXH value to a direction code by testing the lists in order and returning the
        /// code of the first list whose text contains it; no match returns "###". Because Contains
        /// is a substring test, a multi-character FXH matches only as a contiguous run inside one
        /// list.
        /// </summary>
        private string fxhChange(string fxh)
        {
            string str1351 = "望渡清庆回三流禄磨观渠河广高团覃坝北白华临永琅天胜";
            string str1333 = "月紫宣向源石蒲青双松官米罗南麻花高曹毛关巴竹柱";
            string str1337 = "万李梁分东麻开";
            string str1512 = "遂淮隆南营蓬积土仓金英蓬擦八梓";
            string str1359 = "";
            // The order of the tests matters where a character appears in more than one list; the
            // earlier list wins.
            if (str1351.Contains(fxh)) return "7";
            else if (str1333.Contains(fxh)) return "8";
            else if (str1337.Contains(fxh)) return "9";
            else if (str1512.Contains(fxh)) return "3";
            else if (str1359.Contains(fxh)) return "ZSJ";
            else return "###";
        }

        /// <summary>
        /// Double-clicking a train builds its tally; this is the handler InitializeComponent
        /// attaches to lvYS.
        /// </summary>
        private void lvYS_DoubleClick(object sender, EventArgs e)
        {
            tj_Count();
        }

        /// <summary>
        /// Lists the wagons behind the activated tally item. Its tally row is mapped to a filter
        /// (dr1) and a sort column (dr2) for YSDBZW.Select. Each if below assigns both outright, so
        /// when several match, the last one wins.
        /// </summary>
        private void lvTJ_ItemActivate(object sender, EventArgs e)
        {
            if (lvTJ.SelectedItems.Count > 0)
            {
                listView1.BeginUpdate();
                listView1.Items.Clear();
                // Each tally item's Tag is the DataRow it was built from. 总重/总换长 have none; an
                // empty row matches no check, so all wagons are listed.
                DataRow dr = (DataRow)lvTJ.SelectedItems[0].Tag ?? dtXZCTJ.NewRow();
                // An empty filter and sort make Select return every row, which is the result when
                // no branch applies.
                string dr1 = "";
                string dr2 = "";
                string str1593 = "广铁昆明南宁";
                // 空车 rows (level0text and level1text "0") list empty wagons of that CZJM, sorted
                // by CZ. The 总车数 and 车次 rows also match here; 总车数 is overridden further down.
                if (dr["level0Text"].ToString() == "0" && dr["level1text"].ToString() == "0")
                {
                    dr1 = "(fybz is null or fybz = '0') and kzbz='0' and czjm='" + dr["level2text"].ToString() + "'";
                    dr2 = "CZ";
                }
                // These four branches handle 001 rows, that is, loaded wagons grouped by
                // direction. A row whose level2 is outside the str1593 text, or equals 广铁, 昆明 or
                // 南宁, is filtered by the "ch ='…' or ch='…'" list that tj_Count built in chstring,
                // sorted by DZM.
                if (dr["level0Text"].ToString() == "001" && dr["level1text"].ToString() == "1" && !str1593.Contains(dr["Level2"].ToString()))
                {
                    dr1 = "(fybz is null or fybz = '0') and kzbz='1' and (" + dr["chstring"].ToString() + ")";
                    dr2 = "DZM";
                }
                if (dr["level0Text"].ToString() == "001" && dr["level1text"].ToString() == "1" && dr["level2"].ToString() == "广铁")
                {
                    dr1 = "(fybz is null or fybz = '0') and kzbz='1' and (" + dr["chstring"].ToString() + ")";
                    dr2 = "DZM";
                }
                if (dr["level0Text"].ToString() == "001" && dr["level1text"].ToString() == "1" && dr["level2"].ToString() == "昆明")
                {
                    dr1 = "(fybz is null or fybz = '0') and kzbz='1' and (" + dr["chstring"].ToString() + ")";
                    dr2 = "DZM";
                }
                if (dr["level0Text"].ToString() == "001" && dr["level1text"].ToString() == "1" && dr["level2"].ToString() == "南宁")
                {
                    dr1 = "(fybz is null or fybz = '0') and kzbz='1' and (" + dr["chstring"].ToString() + ")";
                    dr2 = "DZM";
                }
                // Line-group rows (level0text 01 to 05) list loaded wagons whose DZH equals the
                // row's level2text, sorted by DZM.
                if (dr["level0Text"].ToString() == "05" || dr["level0Text"].ToString() == "04" || dr["level0Text"].ToString() == "03")
                {
                    dr1 = "(fybz is null or fybz = '0') and kzbz='1' and dzh='" + dr["level2text"].ToString() + "'";
                    dr2 = "DZM";
                }
                if (dr["level0Text"].ToString() == "02" || dr["level0Text"].ToString() == "01")
                {
                    dr1 = "(fybz is null or fybz = '0') and kzbz='1' and dzh='" + dr["level2text"].ToString() + "'";
                    dr2 = "DZM";
                }
                // The 待卸车 row lists loaded wagons bound for the user's own station. It is tested
                // after the 001 branches, so it overrides them for this label.
                if ((dr["level0Text"].ToString() == "00" || dr["level1Text"].ToString() == "1") && dr["level1"].ToString() == "待卸车")
                {
                    dr1 = "(fybz is null or fybz = '0') and kzbz='1' and dzh='" + Srv.OnlineUser.StationCode + "'";
                    dr2 = "DZM";
                }
                // 非运用车 rows filter on FYBZ = '1'. The 备 row takes FYYM codes 1 to 7 together;
                // every other label uses the single FYYM kept in its level1text.
                if (dr["level0Text"].ToString() == "1")
                {
                    if (dr["level1"].ToString() == "备") dr1 = "fybz = '1' and fyym in ('1','2','3','4','5','6','7')";
                    else dr1 = "fybz = '1' and fyym='" + dr["level1text"].ToString() + "'";
                    dr2 = "FYYM";
                }
                // Subtotal rows: 空车计 selects empty wagons and 重车计 selects loaded ones, both
                // limited to FYBZ null or '0' and sorted by FYYM.
                if (dr["level1"].ToString().Contains("计"))
                {
                    dr1 = "(fybz is null or fybz = '0') and kzbz='" + (dr["level1"].ToString() == "空车计" ? "0" : "1") + "'";
                    dr2 = "FYYM";
                }
                // The 总车数 row lists all wagons; it is tested last, so it overrides the 空车 branch
                // it also matched.
                if (dr["level1"].ToString().Contains("总车数"))
                {
                    dr1 = "";
                    dr2 = "";
                }
                // Lookups of level0Text, level1text and so on reach the Level0text/Level1text
                // columns because DataRow name lookup falls back to a case-insensitive match.
                DataRow[]drNew = YSDBZW.Select(dr1,dr2);
                if (drNew.Length > 0)
                {
                    int s = 0;
                    foreach (DataRow d1 in drNew)
                    {
                        ListViewItem lv = new ListViewItem((s + 1).ToString());
                        // Rows alternate colours starting with PaleTurquoise: s = 0 gives item "1"
                        // in PaleTurquoise, s = 1 gives item "2" in White. The subitems follow the
                        // 13 listView1 headers in order.
                        if (s % 2 == 1)
                        {
                            lv.BackColor = Color.White;
                        }
                        else lv.BackColor = Color.PaleTurquoise;
                        s += 1;
                        lv.SubItems.Add(d1["CH"].ToString());
                        lv.SubItems.Add(d1["CZ"].ToString());
                        lv.SubItems.Add(d1["CZJM"].ToString());
                        lv.SubItems.Add(d1["CZLB"].ToString());
                        lv.SubItems.Add(d1["DZM"].ToString());
                        lv.SubItems.Add(d1["DZH"].ToString());
                        lv.SubItems.Add(d1["PM"].ToString());
                        lv.SubItems.Add(d1["FZM"].ToString());
                        lv.SubItems.Add(d1["ZAIZ"].ToString());
                        lv.SubItems.Add(d1["ZIZ"].ToString());
                        lv.SubItems.Add(d1["HC"].ToString());
                        lv.SubItems.Add(d1["JSL"].ToString());
                        listView1.Items.Add(lv);
                    }
                }
                listView1.EndUpdate();
            }
        }

        /// <summary>
        /// Runs the same tally as a double-click, but only when a train is actually selected.
        /// </summary>
        private void lvYS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clicking another train first deselects the old one, with no item selected.
            if (lvYS.SelectedItems.Count > 0) tj_Count();
        }

        /// <summary>
        /// Rebuilds the whole tally for the train selected in lvYS, whose Text and Tag are read, so
        /// a selection is required. Each wagon goes into exactly one tally row: its count column is
        /// incremented, or a new row is created with count 1. Summary rows are then appended, and
        /// everything is shown in lvTJ sorted by level0text, level1text and level2text.
        /// </summary>
        private void tj_Count()
        {
            // Five DZH lists, checked in this order against each loaded wagon not bound for this
            // station; the first list holding its DZH decides its line group (阳安线, 冉宝线, 走天间, 成史间,
            // 成攀间). Each list holds one entry here.
            string[] ZJZir = { "***" };
            string[] ZJZir1 = { "***" };
            string[] ZJZir2 = { "***" };
            string[] ZJZir3 = { "***" };
            string[] ZJZir4 = { "***" };
            lvTJ.BeginUpdate();
            // czBZ marks "not yet grouped" for the current wagon; it is reset per wagon below and
            // cleared by whichever group takes it. tj is the hit flag of the current list scan.
            bool czBZ = true;
            int tj = 0;
            lvTJ.Items.Clear();
            // Clearing both the items and dtXZCTJ makes a repeat call start from zero rather than
            // add to the last train's counts.
            dtXZCTJ.Rows.Clear();
            // Passes the selected train's QBID and an empty second argument; the wagon table is
            // the second element of the returned list.
            this.dts = (List<DataTable>)Srv.bcf.Get("QBEditMgr",
                Srv.Configuration["FBZMLM"].ToString(), "", new object[] { lvYS.SelectedItems[0].Tag.ToString(), "" }).Data;
            YSDBZW = dts[1];
            float CountZ = 0;
            float CountH = 0;
            if (YSDBZW.Rows.Count > 0)
            {
                foreach (DataRow dr in YSDBZW.Rows)
                {
                    // Total weight adds ZIZ and ZAIZ of every wagon, and total length adds HC.
                    // Non-operating wagons are included. Both totals are shown as the 总重 and 总换长
                    // lines at the end.
                    CountZ += Convert.ToSingle(dr["ziz"].ToString());
                    CountZ += Convert.ToSingle(dr["zaiz"].ToString());
                    CountH += Convert.ToSingle(dr["hc"].ToString());
                    // FXH is replaced in YSDBZW itself, so later direction lookups and the wagon
                    // pane see the mapped code. Values that map to "###" keep their original text.
                    if (fxhChange(dr["FXH"].ToString()) != "###") dr["FXH"] = fxhChange(dr["FXH"].ToString());
                    // FYBZ other than "1" means an operating wagon (运用车). KZBZ "1" then separates
                    // loaded wagons from empty ones.
                    if (dr["FYBZ"].ToString() != "1")
                    {
                        if (dr["KZBZ"].ToString() == "1") //如果为重车
                        {
                            // Loaded wagons for the user's own station all share the single 待卸车
                            // row, whose level2text holds the station code that lvTJ_ItemActivate
                            // filters on.
                            if (dr["DZH"].ToString() == Srv.OnlineUser.StationCode) //如果去往本站
                            {
                                DataRow[] drNew = dtXZCTJ.Select("level0='运用车' and level1='待卸车'", "level0");
                                if (drNew.Length > 0) { drNew[0]["COUNT"] = Convert.ToInt32(drNew[0]["COUNT"]) + 1; }
                                else
                                {
                                    DataRow c1 = dtXZCTJ.NewRow();
                                    c1["level0"] = "运用车";
                                    c1["level0text"] = "00";
                                    c1["level1"] = "待卸车";
                                    c1["level1text"] = "1";
                                    c1["level2"] = "";
                                    c1["level2text"] = Srv.OnlineUser.StationCode;
                                    c1["count"] = 1;
                                    dtXZCTJ.Rows.Add(c1);
                                }
                            }
                            else
                            {
                                // The flag is reset for every wagon, so grouping one wagon never
                                // affects the next.
                                czBZ = true;
                                tj = 0;
                                for (int i = 0; i < ZJZir.Length; i++)
                                {
                                    if (dr["DZH"].ToString() == ZJZir[i]) { tj = 1; }
                                }
                                // The line-group row is keyed by level2 = DZM. level2text keeps
                                // the DZH of the first wagon counted, and lvTJ_ItemActivate
                                // filters on that DZH. A repeat hit only increments count and the
                                // CZJM counter through czPD.
                                if (tj > 0 && czBZ) //如果属于阳安线
                                {
                                    czBZ = false;
                                    DataRow[] drNew1 = dtXZCTJ.Select("level0='运用车' and level1='阳安线' and level2='" + dr["dzm"].ToString() + "'", "level0");
                                    if (drNew1.Length > 0)
                                    {
                                        drNew1[0]["COUNT"] = Convert.ToInt32(drNew1[0]["COUNT"]) + 1;
                                        drNew1[0] = czPD(drNew1[0], dr["CZJM"].ToString());
                                    }
                                    else
                                    {
                                        DataRow c1 = dtXZCTJ.NewRow();
                                        c1["level0"] = "运用车";
                                        c1["level0text"] = "01";
                                        c1["level1"] = "阳安线";
                                        c1["level1text"] = "1";
                                        c1["level2"] = dr["DZM"].ToString();
                                        c1["level2text"] = dr["DZH"].ToString();
                                        c1["count"] = 1;
                                        c1 = czZERO(c1, dr["CZJM"].ToString());
                                        dtXZCTJ.Rows.Add(c1);
                                    }
                                }
                                tj = 0;
                                for (int i = 0; i < ZJZir1.Length; i++)
                                {
                                    if (dr["DZH"].ToString() == ZJZir1[i]) { tj = 1; }
                                }
                                if (tj > 0 && czBZ) //如果属于冉宝线
                                {
                                    czBZ = false;
                                    DataRow[] drNew1 = dtXZCTJ.Select("level0='运用车' and level1='冉宝线' and level2='" + dr["dzm"].ToString() + "'", "level0");
                                    if (drNew1.Length > 0)
                                    {
                                        drNew1[0]["COUNT"] = Convert.ToInt32(drNew1[0]["COUNT"]) + 1;
                                        drNew1[0] = czPD(drNew1[0], dr["CZJM"].ToString());
                                    }
                                    else
                                    {
                                        DataRow c1 = dtXZCTJ.NewRow();
                                        c1["level0"] = "运用车";
                                        c1["level0text"] = "02";
                                        c1["level1"] = "冉宝线";
                                        c1["level1text"] = "1";
                                        c1["level2"] = dr["DZM"].ToString();
                                        c1["level2text"] = dr["DZH"].ToString();
                                        c1["count"] = 1;
                                        c1 = czZERO(c1, dr["CZJM"].ToString());
                                        dtXZCTJ.Rows.Add(c1);
                                    }
                                }
                                tj = 0;
                                for (int i = 0; i < ZJZir2.Length; i++)
                                {
                                    if (dr["DZH"].ToString() == ZJZir2[i]) { tj = 1; }
                                }
                                if (tj > 0 && czBZ) //如果属于走天间
                                {
                                    czBZ = false;
                                    DataRow[] drNew1 = dtXZCTJ.Select("level0='运用车' and level1='走天间' and level2='" + dr["dzm"].ToString() + "'", "level0");
                                    if (drNew1.Length > 0)
                                    {
                                        drNew1[0]["COUNT"] = Convert.ToInt32(drNew1[0]["COUNT"]) + 1;
                                        drNew1[0] = czPD(drNew1[0], dr["CZJM"].ToString());
                                    }
                                    else
                                    {
                                        DataRow c1 = dtXZCTJ.NewRow();
                                        c1["level0"] = "运用车";
                                        c1["level0text"] = "03";
                                        c1["level1"] = "走天间";
                                        c1["level1text"] = "1";
                                        c1["level2"] = dr["DZM"].ToString();
                                        c1["level2text"] = dr["DZH"].ToString();
                                        c1["count"] = 1;
                                        c1 = czZERO(c1, dr["CZJM"].ToString());
                                        dtXZCTJ.Rows.Add(c1);
                                    }
                                }
                                tj = 0;
                                for (int i = 0; i < ZJZir3.Length; i++)
                                {
                                    if (dr["DZH"].ToString() == ZJZir3[i]) { tj = 1; }
                                }
                                if (tj > 0 && czBZ) //如果属于成史间
                                {
                                    czBZ = false;
                                    DataRow[] drNew1 = dtXZCTJ.Select("level0='运用车' and level1='成史间' and level2='" + dr["dzm"].ToString() + "'", "level0");
                                    if (drNew1.Length > 0)
                                    {
                                        drNew1[0]["COUNT"] = Convert.ToInt32(drNew1[0]["COUNT"]) + 1;
                                        drNew1[0] = czPD(drNew1[0], dr["CZJM"].ToString());
                                    }
                                    else
                                    {
                                        DataRow c1 = dtXZCTJ.NewRow();
                                        c1["level0"] = "运用车";
                                        c1["level0text"] = "04";
                                        c1["level1"] = "成史间";
                                        c1["level1text"] = "1";
                                        c1["level2"] = dr["DZM"].ToString();
                                        c1["level2text"] = dr["DZH"].ToString();
                                        c1["count"] = 1;
                                        c1 = czZERO(c1, dr["CZJM"].ToString());
                                        dtXZCTJ.Rows.Add(c1);
                                    }
                                }
                                tj = 0;
                                for (int i = 0; i < ZJZir4.Length; i++)
                                {
                                    if (dr["DZH"].ToString() == ZJZir4[i]) { tj = 1; }
                                }
                                if (tj > 0 && czBZ) //如果属于成攀间
                                {
                                    czBZ = false;
                                    DataRow[] drNew1 = dtXZCTJ.Select("level0='运用车' and level1='成攀间' and level2='" + dr["dzm"].ToString() + "'", "level0");
                                    if (drNew1.Length > 0)
                                    {
                                        drNew1[0]["COUNT"] = Convert.ToInt32(drNew1[0]["COUNT"]) + 1;
                                        drNew1[0] = czPD(drNew1[0], dr["CZJM"].ToString());
                                    }
                                    else
                                    {
                                        DataRow c1 = dtXZCTJ.NewRow();
                                        c1["level0"] = "运用车";
                                        c1["level0text"] = "05";
                                        c1["level1"] = "成攀间";
                                        c1["level1text"] = "1";
                                        c1["level2"] = dr["DZM"].ToString();
                                        c1["level2text"] = dr["DZH"].ToString();
                                        c1["count"] = 1;
                                        c1 = czZERO(c1, dr["CZJM"].ToString());
                                        dtXZCTJ.Rows.Add(c1);
                                    }
                                }
                                // No line group took the wagon. Its direction comes from
                                // DirectionMgr, looked up with the station code and the mapped
                                // FXH, and fxlx1 becomes the level1 label. E gives 其他, 成123 gives
                                // 内远, 本 gives 达州, and any other text is used as it stands.
                                if (czBZ) //如果属于其他情况
                                {
                                    string fxlx1 = "";//分析方向类型
                                    string asd = Srv.bcf.Find("DirectionMgr", Srv.OnlineUser.StationCode, dr["FXH"].ToString()).Text;
                                    if (asd == "E") fxlx1 = "其他";
                                    else if (asd == "成123") fxlx1 = "内远";
                                    else if (asd == "本") fxlx1 = "达州";
                                    else { fxlx1 = asd; }
                                    // For 成123 only, the third character of DZH sends the wagon to
                                    // a fixed 重车 row: M to 昆明, Z to 南宁, Q to 广铁. The && keeps
                                    // Substring(2, 1) from running for other directions; for 成123
                                    // it needs a DZH of at least three characters.
                                    if (asd == "成123" && dr["dzh"].ToString().Substring(2, 1) == "M")
                                    {
                                        czBZ = false;
                                        DataRow[] drNew1 = dtXZCTJ.Select("level0='运用车' and level1='重车' and level2='昆明'", "level0");
                                        if (drNew1.Length > 0)
                                        {
                                            drNew1[0]["count"] = Convert.ToInt32(drNew1[0]["COUNT"]) + 1;
                                            // Each wagon appends its number, so after wagons 123
                                            // and 456 chstring reads "ch ='123' or ch='456'", a
                                            // Select filter that lists exactly the wagons counted
                                            // here.
                                            drNew1[0]["chstring"] = drNew1[0]["chstring"].ToString() + " or ch='" + dr["ch"].ToString() + "'";
                                        }
                                        else
                                        {
                                            DataRow c1 = dtXZCTJ.NewRow();
                                            c1["level0"] = "运用车";
                                            c1["level0text"] = "001";
                                            c1["level1"] = "重车";
                                            c1["level1text"] = "1";
                                            c1["level2"] = "昆明";
                                            c1["level2text"] = "";
                                            c1["count"] = 1;
                                            c1["chstring"] = "ch ='" + dr["ch"].ToString() + "'";
                                            dtXZCTJ.Rows.Add(c1);
                                        }
                                    }
                                    if (asd == "成123" && dr["dzh"].ToString().Substring(2, 1) == "Z")
                                    {
                                        czBZ = false;
                                        DataRow[] drNew1 = dtXZCTJ.Select("level0='运用车' and level1='重车' and level2='南宁'", "level0");
                                        if (drNew1.Length > 0)
                                        {
                                            drNew1[0]["count"] = Convert.ToInt32(drNew1[0]["COUNT"]) + 1;
                                            drNew1[0]["chstring"] = drNew1[0]["chstring"].ToString() + " or ch='" + dr["ch"].ToString() + "'";
                                        }
                                        else
                                        {
                                            DataRow c1 = dtXZCTJ.NewRow();
                                            c1["level0"] = "运用车";
                                            c1["level0text"] = "001";
                                            c1["level1"] = "重车";
                                            c1["level1text"] = "1";
                                            c1["level2"] = "南宁";
                                            c1["level2text"] = "";
                                            c1["count"] = 1;
                                            c1["chstring"] = "ch ='" + dr["ch"].ToString() + "'";
                                            dtXZCTJ.Rows.Add(c1);
                                        }
                                    }
                                    if (asd == "成123" && dr["dzh"].ToString().Substring(2, 1) == "Q")
                                    {
                                        czBZ = false;
                                        DataRow[] drNew1 = dtXZCTJ.Select("level0='运用车' and level1='重车' and level2='广铁'", "level0");
                                        if (drNew1.Length > 0)
                                        {
                                            drNew1[0]["count"] = Convert.ToInt32(drNew1[0]["COUNT"]) + 1;
                                            drNew1[0]["chstring"] = drNew1[0]["chstring"].ToString() + " or ch='" + dr["ch"].ToString() + "'";
                                        }
                                        else
                                        {
                                            DataRow c1 = dtXZCTJ.NewRow();
                                            c1["level0"] = "运用车";
                                            c1["level0text"] = "001";
                                            c1["level1"] = "重车";
                                            c1["level1text"] = "1";
                                            c1["level2"] = "广铁";
                                            c1["level2text"] = "";
                                            c1["count"] = 1;
                                            c1["chstring"] = "ch ='" + dr["ch"].ToString() + "'";
                                            dtXZCTJ.Rows.Add(c1);
                                        }
                                    }
                                    // Remaining loaded wagons are grouped by direction label and
                                    // DZM. level2text stores the mapped FXH of the first wagon,
                                    // and chstring again collects wagon numbers.
                                    if (czBZ)
                                    {
                                        DataRow[] drNew1 = dtXZCTJ.Select("level0='运用车' and level1='" + fxlx1 + "' and level2='" + dr["DZM"].ToString() + "'", "level0");
                                        if (drNew1.Length > 0)
                                        {
                                            drNew1[0]["COUNT"] = Convert.ToInt32(drNew1[0]["COUNT"]) + 1;
                                            drNew1[0]["chstring"] = drNew1[0]["chstring"].ToString() + " or ch='" + dr["ch"].ToString() + "'";
                                        }
                                        else
                                        {
                                            DataRow c1 = dtXZCTJ.NewRow();
                                            c1["level0"] = "运用车";
                                            c1["level0text"] = "001";
                                            c1["level1"] = fxlx1;
                                            c1["level1text"] = "1";
                                            c1["level2"] = dr["DZM"].ToString();
                                            c1["level2text"] = dr["FXH"].ToString();
                                            c1["count"] = 1;
                                            c1["chstring"] = "ch ='" + dr["ch"].ToString() + "'";
                                            dtXZCTJ.Rows.Add(c1);
                                        }
                                    }
                                }
                            }
                        }
                        else //否则为空车
                        {
                            // Empty wagons get one 空车 row per CZJM; level0text and level1text "0"
                            // put these rows first in the sorted list.
                            DataRow[] drNew = dtXZCTJ.Select("level0='运用车' and level1='空车' and level2='" + dr["CZJM"].ToString() + "'", "level0");
                            if (drNew.Length > 0) { drNew[0]["COUNT"] = Convert.ToInt32(drNew[0]["COUNT"]) + 1; }
                            else
                            {
                                DataRow c1 = dtXZCTJ.NewRow();
                                c1["level0"] = "运用车";
                                c1["level0text"] = "0";
                                c1["level1"] = "空车";
                                c1["level1text"] = "0";
                                c1["level2"] = dr["CZJM"].ToString();
                                c1["level2text"] = dr["CZJM"].ToString();
                                c1["count"] = 1;
                                dtXZCTJ.Rows.Add(c1);
                            }
                        }
                    }
                    else
                    {
                        // FYYM values 1 to 7 share one label and so fall into one row. That row's
                        // level1text keeps the FYYM of the first wagon counted, and
                        // lvTJ_ItemActivate filters on it, except for the 备 row, which it filters
                        // on codes 1 to 7. An unlisted FYYM gets an empty label.
                        string str = "";
                        if (dr["FYYM"].ToString() == "1")
                        {
                            str = "备";
                        }
                        else if (dr["FYYM"].ToString() == "2")
                        {
                            str = "备";
                        }
                        else if (dr["FYYM"].ToString() == "3")
                        {
                            str = "备";
                        }
                        else if (dr["FYYM"].ToString() == "4")
                        {
                            str = "备";
                        }
                        else if (dr["FYYM"].ToString() == "5")
                        {
                            str = "备";
                        }
                        else if (dr["FYYM"].ToString() == "6")
                        {
                            str = "备";
                        }
                        else if (dr["FYYM"].ToString() == "7")
                        {
                            str = "备";
                        }
                        else if (dr["FYYM"].ToString() == "8")
                        {
                            str = "检";
                        }
                        else if (dr["FYYM"].ToString() == "9")
                        {
                            str = "代";
                        }
                        else if (dr["FYYM"].ToString() == "10")
                        {
                            str = "路";
                        }
                        else if (dr["FYYM"].ToString() == "11")
                        {
                            str = "洗";
                        }
                        else if (dr["FYYM"].ToString() == "12")
                        {
                            str = "整";
                        }
                        else if (dr["FYYM"].ToString() == "13")
                        {
                            str = "租";
                        }
                        else if (dr["FYYM"].ToString() == "14")
                        {
                            str = "轨";
                        }
                        else if (dr["FYYM"].ToString() == "15")
                        {
                            str = "军";
                        }
                        else
                        {
                            str = "";
                        }
                        // Non-operating wagons are grouped by label only, so FYYM 1 to 7 share one
                        // 备 row, and every FYYM outside 1 to 15 shares the row with the empty
                        // label.
                        DataRow[] drNew = dtXZCTJ.Select("level0='非运用车' and level1='" + str + "'", "level0");
                        if (drNew.Length > 0) { drNew[0]["COUNT"] = Convert.ToInt32(drNew[0]["COUNT"]) + 1; }
                        else
                        {
                            DataRow c1 = dtXZCTJ.NewRow();
                            c1["level0"] = "非运用车";
                            c1["level0text"] = "1";
                            c1["level1"] = str;
                            c1["level1text"] = dr["FYYM"].ToString();
                            c1["count"] = 1;
                            dtXZCTJ.Rows.Add(c1);
                        }
                    }
                }
            }
            // Because every wagon incremented exactly one row, this sum equals the number of wagon
            // rows in YSDBZW. It is taken before any summary row is added, so summaries are not
            // counted twice.
            DataRow[] drCarCount = dtXZCTJ.Select("", "");
            int count1 = 0;
            DataRow c11 = dtXZCTJ.NewRow();
            if (drCarCount.Length > 0)
            {
                foreach (DataRow dr in drCarCount)
                {
                    count1 += Convert.ToInt32(dr["count"]);
                }
            }
            // The 总车数 and 车次 rows have no level2 values or counters; czMerge shows blank for them,
            // and the display turns them yellow.
            c11["level0"] = "**";
            c11["level0text"] = "0";
            c11["level1"] = "总车数";
            c11["level1text"] = "0";
            c11["count"] = count1;
            dtXZCTJ.Rows.Add(c11);
            c11 = dtXZCTJ.NewRow();
            // Carries the train number from the selected lvYS item so the tally names its train.
            c11["level0"] = "车次";
            c11["level0text"] = "0";
            c11["level1"] = lvYS.SelectedItems[0].Text.ToString();
            c11["level1text"] = "0";
            dtXZCTJ.Rows.Add(c11);
            // 空车计 is added only when at least one 空车 row exists. Its level1text "01" sorts it
            // after the 空车 rows, which have "0".
            DataRow[] drCar1 = dtXZCTJ.Select("level1 = '空车'", "");
            int count2 = 0;
            if (drCar1.Length > 0)
            {
                foreach (DataRow dr in drCar1)
                {
                    DataRow cf = dr;
                    count2 += Convert.ToInt32(cf["count"]);
                }
                DataRow c12 = dtXZCTJ.NewRow();
                c12["level0"] = "运用车";
                c12["level0text"] = "0";
                c12["level1"] = "空车计";
                c12["level1text"] = "01";
                c12["count"] = count2;
                dtXZCTJ.Rows.Add(c12);
            }
            // The 重车计 subtotal sums 待卸车, the 001 direction rows and the five line-group rows, but
            // not 空车, 非运用车 or the summary rows. It is added only when one of them exists.
            DataRow[] drCar2 = dtXZCTJ.Select("level0text in ('01','02','03','04','05','001','00') and level0text <> '1' and level0 <> '**' and level0 <> '车次'", "");
            int count3 = 0;
            if (drCar2.Length > 0)
            {
                foreach (DataRow dr in drCar2)
                {
                    DataRow cf = dr;
                    count3 += Convert.ToInt32(cf["count"]);
                }
                DataRow c12 = dtXZCTJ.NewRow();
                c12["level0"] = "运用车";
                c12["level0text"] = "099";
                c12["level1"] = "重车计";
                c12["level1text"] = "0";
                c12["count"] = count3;
                dtXZCTJ.Rows.Add(c12);
            }
            dtXZCTJ.AcceptChanges();
            // The sort is by strings, so the level0text blocks come out as "0" < "00" < "001" <
            // "01" … "05" < "099" < "1": empty wagons and totals, then 待卸车, direction rows, line
            // groups, 重车计, and 非运用车 last.
            DataRow[] drTj = dtXZCTJ.Select("", "level0text,level1text,level2text");
            string str3 = "";
            string str4 = "";

            if (drTj.Length > 0)
            {
                int index = 0;
                foreach (DataRow dr in drTj)
                {
                    DataRow cf = dr;
                    ListViewItem lv = new ListViewItem();
                    if (cf["level1"].ToString().Contains("计")) lv.BackColor = Color.Khaki; else lv.BackColor = Color.White;
                    if (cf["level0"].ToString() == "**" || cf["level0"].ToString() == "车次") lv.BackColor = Color.Yellow;
                    index += 1;
                    // Consecutive rows with the same level0 leave the first column blank, and with
                    // the same level1 also the second. Example: 空车/C followed by 空车/P shows "运用车
                    // 空车 C …" and then a line with only "P …".
                    if (str3 == cf["level0"].ToString())
                    {
                        lv.Text = "";
                        if (str4 == cf["level1"].ToString())
                        {
                            lv.SubItems.Add("");
                            lv.SubItems.Add(cf["level2"].ToString());
                            lv.SubItems.Add(cf["count"].ToString());
                            lv.SubItems.Add(czMerge(cf));

                        }
                        else
                        {
                            lv.SubItems.Add(cf["level1"].ToString());
                            lv.SubItems.Add(cf["level2"].ToString());
                            lv.SubItems.Add(cf["count"].ToString());
                            lv.SubItems.Add(czMerge(cf));

                        }
                    }
                    else
                    {
                        lv.Text = cf["level0"].ToString();
                        lv.SubItems.Add(cf["level1"].ToString());
                        lv.SubItems.Add(cf["level2"].ToString());
                        lv.SubItems.Add(cf["count"].ToString());
                        lv.SubItems.Add(czMerge(cf));

                    }
                    // lvTJ_ItemActivate reads this DataRow back to build its filter; the 总重 and
                    // 总换长 items added below have no Tag.
                    lv.Tag = cf;
                    lvTJ.Items.Add(lv);
                    str3 = cf["level0"].ToString();
                    str4 = cf["level1"].ToString();
                }

                // These two lines are always added after the loop, since the 总车数 and 车次 rows
                // guarantee that drTj is not empty. They show the totals with one decimal, e.g.
                // 1234.5.
                ListViewItem ad = new ListViewItem("总重");
                ad.SubItems.Add(CountZ.ToString("0.0"));
                ListViewItem ef = new ListViewItem("总换长");
                ef.SubItems.Add(CountH.ToString("0.0"));
                lvTJ.Items.Add(ad);
                lvTJ.Items.Add(ef);
            }
            // Selecting the first item only highlights it; listView1 keeps its previous contents
            // until an item is activated.
            if (lvTJ.Items.Count > 0)
            {
                lvTJ.Items[0].Selected = true;
            }
            lvTJ.EndUpdate();
        }

        /// <summary>
        /// Any change of lvTJ's background image reruns tj_Count, which again needs a selected
        /// train in lvTJ's neighbour lvYS.
        /// </summary>
        private void lvTJ_BackgroundImageChanged(object sender, EventArgs e)
        {
            tj_Count();
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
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
        /// Builds the three panes. Docking is laid out in reverse order of addition, so the Left
        /// panel1 and Right panel3 are placed first, and lvTJ, added first with Fill, takes the
        /// width between them. Inside panel1 the same rule lets lvYS fill the space between the top
        /// query panel and the two bottom buttons. Only lvYS.DoubleClick, lvTJ.ItemActivate and
        /// lvTJ.BackgroundImageChanged are wired to handlers that do work.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.lvYS = new ListView();
            this.chYSCC = new ColumnHeader();
            this.chYSSJ = new ColumnHeader();
            this.chYSCS = new ColumnHeader();
            this.btnRefYSDB = new Button();
            this.button1 = new Button();
            this.panel2 = new Panel();
            this.button2 = new Button();
            this.comboBox1 = new ComboBox();
            this.lvTJ = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.panel3 = new Panel();
            this.listView1 = new ListView();
            this.columnHeader14 = new ColumnHeader();
            this.columnHeader17 = new ColumnHeader();
            this.columnHeader18 = new ColumnHeader();
            this.columnHeader19 = new ColumnHeader();
            this.columnHeader20 = new ColumnHeader();
            this.columnHeader21 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader22 = new ColumnHeader();
            this.columnHeader23 = new ColumnHeader();
            this.columnHeader24 = new ColumnHeader();
            this.columnHeader25 = new ColumnHeader();
            this.columnHeader26 = new ColumnHeader();
            this.columnHeader27 = new ColumnHeader();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lvYS);
            this.panel1.Controls.Add(this.btnRefYSDB);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = DockStyle.Left;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(243, 746);
            this.panel1.TabIndex = 0;
            // 
            // lvYS
            // 
            this.lvYS.Columns.AddRange(new ColumnHeader[] {
            this.chYSCC,
            this.chYSSJ,
            this.chYSCS});
            this.lvYS.Dock = DockStyle.Fill;
            this.lvYS.FullRowSelect = true;
            this.lvYS.GridLines = true;
            this.lvYS.Location = new Point(0, 89);
            this.lvYS.Margin = new Padding(4);
            this.lvYS.Name = "lvYS";
            this.lvYS.Size = new Size(243, 591);
            this.lvYS.TabIndex = 1;
            this.lvYS.UseCompatibleStateImageBehavior = false;
            this.lvYS.View = View.Details;
            this.lvYS.DoubleClick += new EventHandler(this.lvYS_DoubleClick);
            // 
            // chYSCC
            // 
            this.chYSCC.Text = "车次";
            this.chYSCC.Width = 80;
            // 
            // chYSSJ
            // 
            this.chYSSJ.Text = "时间";
            this.chYSSJ.Width = 120;
            // 
            // chYSCS
            // 
            this.chYSCS.Text = "车数";
            // 
            // btnRefYSDB
            // 
            this.btnRefYSDB.Dock = DockStyle.Bottom;
            this.btnRefYSDB.ImageAlign = ContentAlignment.MiddleRight;
            this.btnRefYSDB.Location = new Point(0, 680);
            this.btnRefYSDB.Margin = new Padding(4);
            this.btnRefYSDB.Name = "btnRefYSDB";
            this.btnRefYSDB.Size = new Size(243, 33);
            this.btnRefYSDB.TabIndex = 8;
            this.btnRefYSDB.Text = "原报刷新";
            this.btnRefYSDB.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnRefYSDB.UseVisualStyleBackColor = true;
            this.btnRefYSDB.Click += new EventHandler(this.btnRefYSDB_Click);
            // 
            // button1
            // 
            this.button1.Dock = DockStyle.Bottom;
            this.button1.Location = new Point(0, 713);
            this.button1.Margin = new Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new Size(243, 33);
            this.button1.TabIndex = 7;
            this.button1.Text = "退出";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.comboBox1);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Margin = new Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(243, 89);
            this.panel2.TabIndex = 0;
            // 
            // button2
            // 
            this.button2.Location = new Point(149, 31);
            this.button2.Margin = new Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new Size(86, 25);
            this.button2.TabIndex = 1;
            this.button2.Text = "查询";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(4, 31);
            this.comboBox1.Margin = new Padding(4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(125, 25);
            this.comboBox1.TabIndex = 0;
            // 
            // lvTJ
            // 
            this.lvTJ.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lvTJ.Dock = DockStyle.Fill;
            this.lvTJ.Font = new Font("宋体", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lvTJ.FullRowSelect = true;
            this.lvTJ.Location = new Point(243, 0);
            this.lvTJ.Margin = new Padding(4);
            this.lvTJ.Name = "lvTJ";
            this.lvTJ.Size = new Size(50, 746);
            this.lvTJ.TabIndex = 1;
            this.lvTJ.UseCompatibleStateImageBehavior = false;
            this.lvTJ.View = View.Details;
            this.lvTJ.BackgroundImageChanged += new EventHandler(this.lvTJ_BackgroundImageChanged);
            this.lvTJ.ItemActivate += new EventHandler(this.lvTJ_ItemActivate);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "运非";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "类别1";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "类别2";
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "计";
            this.columnHeader4.Width = 35;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "C";
            this.columnHeader5.Width = 250;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.listView1);
            this.panel3.Dock = DockStyle.Right;
            this.panel3.Location = new Point(293, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(600, 746);
            this.panel3.TabIndex = 2;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader14,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader21,
            this.columnHeader6,
            this.columnHeader22,
            this.columnHeader23,
            this.columnHeader24,
            this.columnHeader25,
            this.columnHeader26,
            this.columnHeader27});
            this.listView1.Dock = DockStyle.Fill;
            this.listView1.Location = new Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(600, 746);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.listView1.SelectedIndexChanged += new EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "序";
            this.columnHeader14.Width = 40;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "车号";
            this.columnHeader17.Width = 100;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "车种";
            this.columnHeader18.Width = 80;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "简码";
            this.columnHeader19.Width = 40;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "类别";
            this.columnHeader20.Width = 40;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "到站";
            this.columnHeader21.Width = 100;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "到站号";
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "品名";
            this.columnHeader22.Width = 120;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "发站";
            this.columnHeader23.Width = 100;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "载重";
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "自重";
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "换长";
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "记事栏";
            this.columnHeader27.Width = 120;
            // 
            // HD_Dbcsfx
            // 
            this.AutoScaleDimensions = new SizeF(9F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(893, 746);
            this.Controls.Add(this.lvTJ);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Font = new Font("宋体", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new Padding(4);
            this.Name = "HD_Qbcsfx";
            this.Text = "HD_Qbcsfx";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

}
