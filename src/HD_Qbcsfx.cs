/*
 * Lists the trains reported for the station, tallies the cars of a chosen train into a grouped
 * summary, and lists the cars behind any summary line. RefreshYSDBML fills the left train list
 * from the ChQbMgr service and keeps each train's QBID in the item Tag. Double-clicking a train
 * runs tj_Count, which loads that train's cars into YSDBZW, rebuilds dtXZCTJ group by group and
 * renders it into lvTJ. Activating an lvTJ line reads the dtXZCTJ row from its Tag and filters
 * YSDBZW into listView1. Both tables are shared state, so lvTJ_ItemActivate only gives meaningful
 * results after tj_Count has run for the current train.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.CalraLio
{
    public partial class HD_Qbcsfx : Form
    {
        /// <summary>
        /// Holds the list of tables returned for the train last loaded by tj_Count; its entry at
        /// index 1 becomes YSDBZW.
        /// </summary>
        private List<DataTable> dts = new List<DataTable>();

        /// <summary>
        /// Train rows from the last RefreshYSDBML call, one row per lvYS item; each refresh
        /// replaces the whole table.
        /// </summary>
        public DataTable dtYSDBML;

        /// <summary>
        /// Car rows of the train last tallied. tj_Count replaces this table and rewrites its FXH
        /// column in place through fxhChange, and lvTJ_ItemActivate filters it with Select. It
        /// stays null until the first tally.
        /// </summary>
        public DataTable YSDBZW;

        /// <summary>
        /// Tally table that each tj_Count run clears and rebuilds. It holds one row per group, with
        /// its label levels and sort keys, a car count, per-type counters and, for direction rows,
        /// an expression listing car numbers.
        /// </summary>
        private DataTable dtXZCTJ = new DataTable();

        /// <summary>
        /// These controls are declared here, but InitializeComponent creates and lays them out: a
        /// right-docked panel holding the car detail list and its thirteen column headers.
        /// </summary>
        private Panel panel3;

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

        public HD_Qbcsfx()
        {
            InitializeComponent();
            // The train list is loaded during construction, so the service connection and the
            // logged-in user's station must already be available when the form is created.
            RefreshYSDBML();
            // Columns are added without a type, so each one is a string column. Counts and
            // counters are stored as text and converted with Convert.ToInt32 on every update, and
            // the sort in tj_Count compares the level text keys as strings. Other methods use
            // other letter cases for these names, such as level0text, COUNT and chstring.
            // DataTable lookups ignore case when only one column matches, so those names reach
            // these same columns.
            dtXZCTJ.Columns.Add("Level0");
            dtXZCTJ.Columns.Add("Level0text");
            dtXZCTJ.Columns.Add("Level1");
            dtXZCTJ.Columns.Add("Level1text");
            dtXZCTJ.Columns.Add("Level2");
            dtXZCTJ.Columns.Add("Level2text");
            dtXZCTJ.Columns.Add("dzh");
            dtXZCTJ.Columns.Add("count");
            // C through Q count the cars of each type code in a group. czZERO seeds them and czPD
            // adds to them, and Q takes any code outside the list.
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
            // CHstring builds up an OR expression over car numbers, in the form ch ='A' or ch='B',
            // for the direction and heavy-car rows; lvTJ_ItemActivate passes it to Select.
            dtXZCTJ.Columns.Add("CHstring");
        }

        /// <summary>
        /// Reloads the train list from the service and rebuilds lvYS. This is also the only way to
        /// get back trains that the button2 filter removed.
        /// </summary>
        public void RefreshYSDBML()
        {
            // BeginUpdate and EndUpdate bracket the rebuild so the list repaints once. An empty
            // result leaves the list cleared.
            lvYS.BeginUpdate();
            lvYS.Items.Clear();
            // Every column read below must be present in the returned table: CC, QBID, DFBRQ,
            // CLZS, BLZD1 and ZMLM.
            dtYSDBML = (DataTable)Srv.bcf.Get("ChQbMgr", Srv.Configuration["FBZMLM"].ToString(), "CCH_YSDBML", new object[0]).Data;
            if (dtYSDBML.Rows.Count > 0)
            {
                foreach (DataRow n1 in dtYSDBML.Rows)
                {
                    ListViewItem n2 = new ListViewItem();
                    n2.Text = n1["CC"].ToString();
                    // The QBID is kept in the Tag as a string, and tj_Count passes it to QBEditMgr
                    // to load this train's cars.
                    n2.Tag = n1["QBID"].ToString();
                    // DFBRQ is cast directly to DateTime, so a row without a date stops the
                    // refresh. A time of 5 March 14:07 shows as 03-05 14:07.
                    DateTime n3 = (DateTime)n1["DFBRQ"];
                    string n4 = n3.ToString("MM-dd HH:mm");
                    n2.SubItems.Add(new ListViewItem.ListViewSubItem(n2, n4));
                    n2.SubItems.Add(new ListViewItem.ListViewSubItem(n2, n1["CLZS"].ToString()));
                    // A train is greyed only when both tests hold: its BLZD1 mark is blue and its
                    // ZMLM equals the logged-in user's station code.
                    if (n1["BLZD1"].ToString() == "blue" && n1["ZMLM"].ToString() == Srv.OnlineUser.StationCode)
                    {
                        n2.BackColor = Color.Gray;
                    }
                    lvYS.Items.Add(n2);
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
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            lvYS.BeginUpdate();
            foreach (ListViewItem item in lvYS.Items)
            {
                // Narrows the current list in place with a case-sensitive substring test on the
                // train number, so typing 12 keeps 1203 and K512. Every string contains empty
                // text, so an empty combo box removes nothing.
                if (!item.Text.Contains(comboBox1.Text))
                {
                    item.Remove();
                }
            }
            lvYS.EndUpdate();
        }

        /// <summary>
        /// Adds one to the counter for the car's type code and returns the same row. Codes outside
        /// C, P, G, X, N, B, D, J, K and U, including an empty code, are counted under Q. The row
        /// must already hold numbers in these columns, as rows seeded by czZERO do, because
        /// Convert.ToInt32 fails on an empty cell. The group's count column is updated by the
        /// caller, not here.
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
            else
            {
                n1["Q"] = Convert.ToInt32(n1["Q"]) + 1;
            }
            return n1;
        }

        /// <summary>
        /// Seeds the counters of a new line-group row from its first car. Every counter is set to 0
        /// and the one for the car's type code to 1, with unknown codes going to Q. For code P the
        /// result is P=1 and all others 0. Later cars of the same group go through czPD.
        /// </summary>
        private DataRow czZERO(DataRow n1, string czjm1)
        {
            if (czjm1 == "C")
            {
                // This branch writes C before zeroing the rest. It still ends in the same state as
                // the other branches: only the named counter is 1.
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
            else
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
        /// Builds the type breakdown shown in lvTJ's last column. It reads the counters in the
        /// fixed order C, P, G, X, N, B, D, J, K, U, Q and skips those that are zero. The result
        /// starts with a space and each later part adds its own leading space. So C=2 and P=1 give
        /// " C/2 P/1", while a row with only P=3 gives "  P/3" with two spaces.
        /// </summary>
        private string czMerge(DataRow dr)
        {
            string merge = " ";
            // Each counter is read in its own try block. Rows whose counters were never set, such
            // as the empty-car, unloading, direction, non-service and total rows, therefore give
            // just the single space instead of failing.
            try
            {
                if (Convert.ToInt32(dr["C"]) > 0)
                {
                    merge = merge + "C/" + dr["C"].ToString();
                }
            }
            catch
            {
            }
            try
            {
                if (Convert.ToInt32(dr["P"]) > 0)
                {
                    merge = merge + " P/" + dr["P"].ToString();
                }
            }
            catch
            {
            }
            try
            {
                if (Convert.ToInt32(dr["G"]) > 0)
                {
                    merge = merge + " G/" + dr["G"].ToString();
                }
            }
            catch
            {
            }
            try
            {
                if (Convert.ToInt32(dr["X"]) > 0)
                {
                    merge = merge + " X/" + dr["X"].ToString();
                }
            }
            catch
            {
            }
            try
            {
                if (Convert.ToInt32(dr["N"]) > 0)
                {
                    merge = merge + " N/" + dr["N"].ToString();
                }
            }
            catch
            {
            }
            try
            {
                if (Convert.ToInt32(dr["B"]) > 0)
                {
                    merge = merge + " B/" + dr["B"].ToString();
                }
            }
            catch
            {
            }
            try
            {
                if (Convert.ToInt32(dr["D"]) > 0)
                {
                    merge = merge + " D/" + dr["D"].ToString();
                }
            }
            catch
            {
            }
            try
            {
                if (Convert.ToInt32(dr["J"]) > 0)
                {
                    merge = merge + " J/" + dr["J"].ToString();
                }
            }
            catch
            {
            }
            try
            {
                if (Convert.ToInt32(dr["K"]) > 0)
                {
                    merge = merge + " K/" + dr["K"].ToString();
                }
            }
            catch
            {
            }
            try
            {
                if (Convert.ToInt32(dr["U"]) > 0)
                {
                    merge = merge + " U/" + dr["U"].ToString();
                }
            }
            catch
            {
            }
            try
            {
                if (Convert.ToInt32(dr["Q"]) > 0)
                {
                    merge = merge + " Q/" + dr["Q"].ToString();
                }
            }
            catch
            {
            }
            return merge;
        }

        /// <summary>
        /// Maps a direction value to a group code by testing four character strings in turn. It
        /// returns 7, 8, 9 or 3 for the first string that contains the value, or ### when none
        /// does, in which case the caller keeps the original value. The test is a substring search,
        /// so order decides overlaps: 高 appears in the first two strings and gives 7, while 南 and 麻
        /// give 8. Empty text is contained in every string and gives 7.
        /// </summary>
        private string fxhChange(string fxh)
        {
            string cheng123 = "望渡清庆回三流禄磨观渠河广高团覃坝北白华临永琅天胜";
            string nayuan = "月紫宣向源石蒲青双松官米罗南麻花高曹毛关巴竹柱";
            string qita = "万李梁分东麻开";
            string dazhou = "遂淮隆南营蓬积土仓金英蓬擦八梓";
            string zhushuangjie = "";
            if (cheng123.Contains(fxh))
            {
                return "7";
            }
            if (nayuan.Contains(fxh))
            {
                return "8";
            }
            if (qita.Contains(fxh))
            {
                return "9";
            }
            if (dazhou.Contains(fxh))
            {
                return "3";
            }
            if (zhushuangjie.Contains(fxh))
            {
                return "ZSJ";
            }
            return "###";
        }

        /// <summary>
        /// tj_Count reads the first selected train, so the tally follows whatever lvYS has selected
        /// when the double-click arrives.
        /// </summary>
        private void lvYS_DoubleClick(object sender, EventArgs e)
        {
            tj_Count();
        }

        /// <summary>
        /// Lists the cars behind the activated summary row, filtered from YSDBZW. The checks run in
        /// order and each match replaces the filter, so the last matching check wins. For example,
        /// a row whose level1 holds the subtotal mark lists the in-service empty or loaded cars.
        /// The 总重/总换长 rows hold no row, so no check matches and every car is listed.
        /// </summary>
        private void lvTJ_ItemActivate(object sender, EventArgs e)
        {
            if (lvTJ.SelectedItems.Count <= 0)
            {
                return;
            }
            listView1.BeginUpdate();
            listView1.Items.Clear();
            // A line without a Tag gets a fresh detached row whose cells are all empty, so every
            // test below sees empty text.
            DataRow dr = (DataRow)lvTJ.SelectedItems[0].Tag ?? dtXZCTJ.NewRow();
            // If no test below sets them, the empty filter and sort make Select return every car
            // in table order.
            string filter = "";
            string sort = "";
            // A level2 contained in this text is left to the three exact checks that follow, and
            // those build the same car-number filter. A 001 row whose level2 is empty is contained
            // here but equals none of the three names, so none of these checks sets its filter.
            string shuangjie = "广铁昆明南宁";
            // Empty-car rows, with both level0text and level1text at 0, filter by type code. The
            // total and 车次 rows carry the same keys but no level2text, so at this point they
            // filter on an empty czjm. The total row is reset further down.
            if (dr["level0Text"].ToString() == "0" && dr["level1text"].ToString() == "0")
            {
                filter = "(fybz is null or fybz = '0') and kzbz='0' and czjm='" + dr["level2text"].ToString() + "'";
                sort = "CZ";
            }
            // Direction and heavy-car rows, keyed 001, filter by the car-number expression that
            // tj_Count built, not by station. A heavy-car row gathers cars of several destinations
            // that share the third letter of their DZH.
            if (dr["level0Text"].ToString() == "001" && dr["level1text"].ToString() == "1" && !shuangjie.Contains(dr["Level2"].ToString()))
            {
                filter = "(fybz is null or fybz = '0') and kzbz='1' and (" + dr["chstring"].ToString() + ")";
                sort = "DZM";
            }
            if (dr["level0Text"].ToString() == "001" && dr["level1text"].ToString() == "1" && dr["level2"].ToString() == "广铁")
            {
                filter = "(fybz is null or fybz = '0') and kzbz='1' and (" + dr["chstring"].ToString() + ")";
                sort = "DZM";
            }
            if (dr["level0Text"].ToString() == "001" && dr["level1text"].ToString() == "1" && dr["level2"].ToString() == "昆明")
            {
                filter = "(fybz is null or fybz = '0') and kzbz='1' and (" + dr["chstring"].ToString() + ")";
                sort = "DZM";
            }
            if (dr["level0Text"].ToString() == "001" && dr["level1text"].ToString() == "1" && dr["level2"].ToString() == "南宁")
            {
                filter = "(fybz is null or fybz = '0') and kzbz='1' and (" + dr["chstring"].ToString() + ")";
                sort = "DZM";
            }
            // Line-group rows, keyed 01 to 05, list loaded cars bound for the DZH stored in
            // level2text. The group is keyed by DZM, but the DZH stored is the one its first car
            // brought.
            if (dr["level0Text"].ToString() == "05" || dr["level0Text"].ToString() == "04" || dr["level0Text"].ToString() == "03")
            {
                filter = "(fybz is null or fybz = '0') and kzbz='1' and dzh='" + dr["level2text"].ToString() + "'";
                sort = "DZM";
            }
            if (dr["level0Text"].ToString() == "02" || dr["level0Text"].ToString() == "01")
            {
                filter = "(fybz is null or fybz = '0') and kzbz='1' and dzh='" + dr["level2text"].ToString() + "'";
                sort = "DZM";
            }
            // The unloading row lists loaded, in-service cars whose DZH is the user's station,
            // which matches how tj_Count counted them.
            if ((dr["level0Text"].ToString() == "00" || dr["level1Text"].ToString() == "1") && dr["level1"].ToString() == "待卸车")
            {
                filter = "(fybz is null or fybz = '0') and kzbz='1' and dzh='" + Srv.OnlineUser.StationCode + "'";
                sort = "DZM";
            }
            // Non-service rows, keyed 1, filter on fyym. The 备 row gathers codes 1 to 7 but stores
            // only its first car's code in level1text, so it uses the full code list. Other rows
            // use the single code they store.
            if (dr["level0Text"].ToString() == "1")
            {
                if (dr["level1"].ToString() == "备") filter = "fybz = '1' and fyym in ('1','2','3','4','5','6','7')";
                else filter = "fybz = '1' and fyym='" + dr["level1text"].ToString() + "'";
                sort = "FYYM";
            }
            // The test is Contains, so any level1 holding 计 counts as a subtotal and overrides the
            // choices above. Only the exact text 空车计 maps to kzbz 0.
            if (dr["level1"].ToString().Contains("计"))
            {
                filter = "(fybz is null or fybz = '0') and kzbz='" + (dr["level1"].ToString() == "空车计" ? "0" : "1") + "'";
                sort = "FYYM";
            }
            // The total row clears both filter and sort, so it lists every car, non-service cars
            // included.
            if (dr["level1"].ToString().Contains("总车数"))
            {
                filter = "";
                sort = "";
            }
            // Select returns the matching rows in the chosen column's order. When nothing matches,
            // listView1 stays empty after the Clear above.
            DataRow[] drs = YSDBZW.Select(filter, sort);
            if (drs.Length > 0)
            {
                int n1 = 0;
                DataRow[] array = drs;
                foreach (DataRow ndr in array)
                {
                    // Numbering starts at 1. The first, third and other odd-numbered rows get pale
                    // turquoise and the rest white, which gives a striped list.
                    ListViewItem lvi = new ListViewItem((n1 + 1).ToString());
                    if (n1 % 2 == 1)
                    {
                        lvi.BackColor = Color.White;
                    }
                    else
                    {
                        lvi.BackColor = Color.PaleTurquoise;
                    }
                    n1++;
                    // The number and these twelve subitems fill the thirteen headers in the order
                    // InitializeComponent adds them. Adding a column therefore needs both a header
                    // and a subitem at the same position.
                    lvi.SubItems.Add(ndr["CH"].ToString());
                    lvi.SubItems.Add(ndr["CZ"].ToString());
                    lvi.SubItems.Add(ndr["CZJM"].ToString());
                    lvi.SubItems.Add(ndr["CZLB"].ToString());
                    lvi.SubItems.Add(ndr["DZM"].ToString());
                    lvi.SubItems.Add(ndr["DZH"].ToString());
                    lvi.SubItems.Add(ndr["PM"].ToString());
                    lvi.SubItems.Add(ndr["FZM"].ToString());
                    lvi.SubItems.Add(ndr["ZAIZ"].ToString());
                    lvi.SubItems.Add(ndr["ZIZ"].ToString());
                    lvi.SubItems.Add(ndr["HC"].ToString());
                    lvi.SubItems.Add(ndr["JSL"].ToString());
                    listView1.Items.Add(lvi);
                }
            }
            listView1.EndUpdate();
        }

        private void lvYS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clicking another train first deselects the old one, with no item selected.
            if (lvYS.SelectedItems.Count > 0) tj_Count();
        }

        /// <summary>
        /// Rebuilds the tally for the train selected in lvYS. It loads the train's cars, puts each
        /// car in one dtXZCTJ group row, adds total and subtotal rows, and renders the rows sorted
        /// by their text keys into lvTJ, with weight and length lines at the end. It reads
        /// lvYS.SelectedItems[0] twice, so a train must be selected before it is called.
        /// </summary>
        private void tj_Count()
        {
            // A car joins a line group (01 to 05) only when its DZH equals an entry of the
            // matching array. Each array holds one entry, ***.
            string[] ycf_ay = new string[1] { "***" };
            string[] cqmy_ay = new string[1] { "***" };
            string[] lth_ay = new string[1] { "***" };
            string[] czz_ay = new string[1] { "***" };
            string[] zsj_ay = new string[1] { "***" };
            lvTJ.BeginUpdate();
            // can is set back to true for each loaded car that is not bound for the user's
            // station, and the first group that takes the car clears it. Each car is therefore
            // counted in at most one line or heavy-car group, and it reaches the direction groups
            // only while can is still true.
            bool can = true;
            int n1 = 0;
            lvTJ.Items.Clear();
            // Clearing first matters because every lookup below uses Select on this table. Rows
            // left from the previous train would otherwise receive this train's counts.
            dtXZCTJ.Rows.Clear();
            // The service is called with the selected train's QBID. The car rows are the second
            // table in the returned list.
            dts = (List<DataTable>)Srv.bcf.Get("QBEditMgr", Srv.Configuration["FBZMLM"].ToString(), "", new object[2]
            {
                lvYS.SelectedItems[0].Tag.ToString(),
                ""
            }).Data;
            YSDBZW = dts[1];
            // The gross weight adds each car's ziz and zaiz, and the length adds its hc. Both are
            // parsed from text, so an empty or non-numeric value in any car stops the tally. For
            // cars of 23.5 plus 60 and 22 plus 61, zongzhong comes to 166.5.
            float zongzhong = 0f;
            float zonghuanchang = 0f;
            if (YSDBZW.Rows.Count > 0)
            {
                foreach (DataRow n2 in YSDBZW.Rows)
                {
                    zongzhong += Convert.ToSingle(n2["ziz"].ToString());
                    zongzhong += Convert.ToSingle(n2["zaiz"].ToString());
                    zonghuanchang += Convert.ToSingle(n2["hc"].ToString());
                    // FXH is overwritten in YSDBZW itself whenever fxhChange finds a group code.
                    // The DirectionMgr lookup and level2text below therefore see the code, while
                    // values with no group keep their original text.
                    if (fxhChange(n2["FXH"].ToString()) != "###")
                        n2["FXH"] = fxhChange(n2["FXH"].ToString());
                    // Cars whose FYBZ is not 1 count as in service. A null FYBZ gives empty text
                    // and is handled the same way.
                    if (n2["FYBZ"].ToString() != "1")
                    {
                        // KZBZ 1 marks a loaded car. Any other value, empty included, is counted
                        // as an empty car further down.
                        if (n2["KZBZ"].ToString() == "1")
                        {
                            // Loaded cars bound for the user's own station all go to a single 待卸车
                            // row and skip every other group through continue.
                            if (n2["DZH"].ToString() == Srv.OnlineUser.StationCode)
                            {
                                // The Select lookup works as a dictionary: an existing group row
                                // has its count raised, otherwise a new row is added with count 1.
                                // The same pattern repeats for every group below.
                                DataRow[] tmpdrs3 = dtXZCTJ.Select("level0='运用车' and level1='待卸车'", "level0");
                                if (tmpdrs3.Length > 0)
                                {
                                    tmpdrs3[0]["COUNT"] = Convert.ToInt32(tmpdrs3[0]["COUNT"]) + 1;
                                }
                                else
                                {
                                    DataRow tmpdr3 = dtXZCTJ.NewRow();
                                    tmpdr3["level0"] = "运用车";
                                    // Key 00 sorts after the empty-car rows and before the 001
                                    // direction rows. lvTJ_ItemActivate recognises this row by
                                    // level1text 1 together with the 待卸车 label.
                                    tmpdr3["level0text"] = "00";
                                    tmpdr3["level1"] = "待卸车";
                                    tmpdr3["level1text"] = "1";
                                    tmpdr3["level2"] = "";
                                    tmpdr3["level2text"] = Srv.OnlineUser.StationCode;
                                    tmpdr3["count"] = 1;
                                    dtXZCTJ.Rows.Add(tmpdr3);
                                }
                                continue;
                            }
                            // The five blocks below differ only in their array, label and
                            // level0text key, which runs from 01 to 05.
                            int xzc_safe = 0;
                            can = true;
                            xzc_safe = 0;
                            for (n1 = 0; n1 < ycf_ay.Length; n1++)
                            {
                                if (n2["DZH"].ToString() == ycf_ay[n1])
                                {
                                    xzc_safe = 1;
                                }
                            }
                            if (xzc_safe > 0 && can)
                            {
                                can = false;
                                // Line-group rows are keyed by destination name DZM. level2text
                                // stores the DZH of the first car, and lvTJ_ItemActivate filters
                                // on that value.
                                DataRow[] tmpdrs4 = dtXZCTJ.Select("level0='运用车' and level1='阳安线' and level2='" + n2["dzm"].ToString() + "'", "level0");
                                if (tmpdrs4.Length > 0)
                                {
                                    tmpdrs4[0]["COUNT"] = Convert.ToInt32(tmpdrs4[0]["COUNT"]) + 1;
                                    // czPD changes the row in place, so assigning the result back
                                    // into the array keeps the same reference.
                                    tmpdrs4[0] = czPD(tmpdrs4[0], n2["CZJM"].ToString());
                                }
                                else
                                {
                                    DataRow tmpdr4 = dtXZCTJ.NewRow();
                                    tmpdr4["level0"] = "运用车";
                                    tmpdr4["level0text"] = "01";
                                    tmpdr4["level1"] = "阳安线";
                                    tmpdr4["level1text"] = "1";
                                    tmpdr4["level2"] = n2["DZM"].ToString();
                                    tmpdr4["level2text"] = n2["DZH"].ToString();
                                    tmpdr4["count"] = 1;
                                    // czZERO seeds the type counters from this first car, so later
                                    // czPD calls have numbers to add to.
                                    tmpdr4 = czZERO(tmpdr4, n2["CZJM"].ToString());
                                    dtXZCTJ.Rows.Add(tmpdr4);
                                }
                            }
                            xzc_safe = 0;
                            for (n1 = 0; n1 < cqmy_ay.Length; n1++)
                            {
                                if (n2["DZH"].ToString() == cqmy_ay[n1])
                                {
                                    xzc_safe = 1;
                                }
                            }
                            if (xzc_safe > 0 && can)
                            {
                                can = false;
                                DataRow[] tmpdrs4 = dtXZCTJ.Select("level0='运用车' and level1='冉宝线' and level2='" + n2["dzm"].ToString() + "'", "level0");
                                if (tmpdrs4.Length > 0)
                                {
                                    tmpdrs4[0]["COUNT"] = Convert.ToInt32(tmpdrs4[0]["COUNT"]) + 1;
                                    tmpdrs4[0] = czPD(tmpdrs4[0], n2["CZJM"].ToString());
                                }
                                else
                                {
                                    DataRow tmpdr4 = dtXZCTJ.NewRow();
                                    tmpdr4["level0"] = "运用车";
                                    tmpdr4["level0text"] = "02";
                                    tmpdr4["level1"] = "冉宝线";
                                    tmpdr4["level1text"] = "1";
                                    tmpdr4["level2"] = n2["DZM"].ToString();
                                    tmpdr4["level2text"] = n2["DZH"].ToString();
                                    tmpdr4["count"] = 1;
                                    tmpdr4 = czZERO(tmpdr4, n2["CZJM"].ToString());
                                    dtXZCTJ.Rows.Add(tmpdr4);
                                }
                            }
                            xzc_safe = 0;
                            for (n1 = 0; n1 < lth_ay.Length; n1++)
                            {
                                if (n2["DZH"].ToString() == lth_ay[n1])
                                {
                                    xzc_safe = 1;
                                }
                            }
                            if (xzc_safe > 0 && can)
                            {
                                can = false;
                                DataRow[] tmpdrs4 = dtXZCTJ.Select("level0='运用车' and level1='走天间' and level2='" + n2["dzm"].ToString() + "'", "level0");
                                if (tmpdrs4.Length > 0)
                                {
                                    tmpdrs4[0]["COUNT"] = Convert.ToInt32(tmpdrs4[0]["COUNT"]) + 1;
                                    tmpdrs4[0] = czPD(tmpdrs4[0], n2["CZJM"].ToString());
                                }
                                else
                                {
                                    DataRow tmpdr4 = dtXZCTJ.NewRow();
                                    tmpdr4["level0"] = "运用车";
                                    tmpdr4["level0text"] = "03";
                                    tmpdr4["level1"] = "走天间";
                                    tmpdr4["level1text"] = "1";
                                    tmpdr4["level2"] = n2["DZM"].ToString();
                                    tmpdr4["level2text"] = n2["DZH"].ToString();
                                    tmpdr4["count"] = 1;
                                    tmpdr4 = czZERO(tmpdr4, n2["CZJM"].ToString());
                                    dtXZCTJ.Rows.Add(tmpdr4);
                                }
                            }
                            xzc_safe = 0;
                            for (n1 = 0; n1 < czz_ay.Length; n1++)
                            {
                                if (n2["DZH"].ToString() == czz_ay[n1])
                                {
                                    xzc_safe = 1;
                                }
                            }
                            if (xzc_safe > 0 && can)
                            {
                                can = false;
                                DataRow[] tmpdrs4 = dtXZCTJ.Select("level0='运用车' and level1='成史间' and level2='" + n2["dzm"].ToString() + "'", "level0");
                                if (tmpdrs4.Length > 0)
                                {
                                    tmpdrs4[0]["COUNT"] = Convert.ToInt32(tmpdrs4[0]["COUNT"]) + 1;
                                    tmpdrs4[0] = czPD(tmpdrs4[0], n2["CZJM"].ToString());
                                }
                                else
                                {
                                    DataRow tmpdr4 = dtXZCTJ.NewRow();
                                    tmpdr4["level0"] = "运用车";
                                    tmpdr4["level0text"] = "04";
                                    tmpdr4["level1"] = "成史间";
                                    tmpdr4["level1text"] = "1";
                                    tmpdr4["level2"] = n2["DZM"].ToString();
                                    tmpdr4["level2text"] = n2["DZH"].ToString();
                                    tmpdr4["count"] = 1;
                                    tmpdr4 = czZERO(tmpdr4, n2["CZJM"].ToString());
                                    dtXZCTJ.Rows.Add(tmpdr4);
                                }
                            }
                            xzc_safe = 0;
                            for (n1 = 0; n1 < zsj_ay.Length; n1++)
                            {
                                if (n2["DZH"].ToString() == zsj_ay[n1])
                                {
                                    xzc_safe = 1;
                                }
                            }
                            if (xzc_safe > 0 && can)
                            {
                                can = false;
                                DataRow[] tmpdrs4 = dtXZCTJ.Select("level0='运用车' and level1='成攀间' and level2='" + n2["dzm"].ToString() + "'", "level0");
                                if (tmpdrs4.Length > 0)
                                {
                                    tmpdrs4[0]["COUNT"] = Convert.ToInt32(tmpdrs4[0]["COUNT"]) + 1;
                                    tmpdrs4[0] = czPD(tmpdrs4[0], n2["CZJM"].ToString());
                                }
                                else
                                {
                                    DataRow tmpdr4 = dtXZCTJ.NewRow();
                                    tmpdr4["level0"] = "运用车";
                                    tmpdr4["level0text"] = "05";
                                    tmpdr4["level1"] = "成攀间";
                                    tmpdr4["level1text"] = "1";
                                    tmpdr4["level2"] = n2["DZM"].ToString();
                                    tmpdr4["level2text"] = n2["DZH"].ToString();
                                    tmpdr4["count"] = 1;
                                    tmpdr4 = czZERO(tmpdr4, n2["CZJM"].ToString());
                                    dtXZCTJ.Rows.Add(tmpdr4);
                                }
                            }
                            // Cars that are in no line group are placed by direction. DirectionMgr
                            // resolves the FXH, possibly rewritten above, for the user's station.
                            // The results E, 成123 and 本 are given new labels, and any other text
                            // is used as the label unchanged.
                            if (can)
                            {
                                string fxfl = "";
                                string fx = Srv.bcf.Find("DirectionMgr", Srv.OnlineUser.StationCode, n2["FXH"].ToString(), new object[0]).Text;
                                if (fx == "E")
                                {
                                    fxfl = "其他";
                                }
                                else if (fx == "成123")
                                {
                                    fxfl = "内远";
                                }
                                else if (fx == "本")
                                {
                                    fxfl = "达州";
                                }
                                else
                                {
                                    fxfl = fx;
                                }
                                // For fx 成123, the third character of DZH picks a heavy-car row:
                                // M, Z and Q go to 昆明, 南宁 and 广铁. Substring(2,1) needs a DZH of at
                                // least three characters, and the && skips it when fx is anything
                                // else. Only one letter can match, and a match sets can to false.
                                if (fx == "成123" && n2["dzh"].ToString().Substring(2, 1) == "M")
                                {
                                    can = false;
                                    DataRow[] tmpdrs5 = dtXZCTJ.Select("level0='运用车' and level1='重车' and level2='昆明'", "level0");
                                    if (tmpdrs5.Length > 0)
                                    {
                                        tmpdrs5[0]["count"] = Convert.ToInt32(tmpdrs5[0]["COUNT"]) + 1;
                                        // count and chstring grow together. The expression starts
                                        // as ch ='A' and becomes ch ='A' or ch='B', which
                                        // lvTJ_ItemActivate uses as its Select filter.
                                        tmpdrs5[0]["chstring"] = tmpdrs5[0]["chstring"].ToString() + " or ch='" + n2["ch"].ToString() + "'";
                                    }
                                    else
                                    {
                                        DataRow tmpdr5 = dtXZCTJ.NewRow();
                                        tmpdr5["level0"] = "运用车";
                                        // All heavy-car and direction rows share key 001, so they
                                        // sort together and then by level1text and level2text.
                                        tmpdr5["level0text"] = "001";
                                        tmpdr5["level1"] = "重车";
                                        tmpdr5["level1text"] = "1";
                                        tmpdr5["level2"] = "昆明";
                                        tmpdr5["level2text"] = "";
                                        tmpdr5["count"] = 1;
                                        tmpdr5["chstring"] = "ch ='" + n2["ch"].ToString() + "'";
                                        dtXZCTJ.Rows.Add(tmpdr5);
                                    }
                                }
                                if (fx == "成123" && n2["dzh"].ToString().Substring(2, 1) == "Z")
                                {
                                    can = false;
                                    DataRow[] tmpdrs5 = dtXZCTJ.Select("level0='运用车' and level1='重车' and level2='南宁'", "level0");
                                    if (tmpdrs5.Length > 0)
                                    {
                                        tmpdrs5[0]["count"] = Convert.ToInt32(tmpdrs5[0]["COUNT"]) + 1;
                                        tmpdrs5[0]["chstring"] = tmpdrs5[0]["chstring"].ToString() + " or ch='" + n2["ch"].ToString() + "'";
                                    }
                                    else
                                    {
                                        DataRow tmpdr5 = dtXZCTJ.NewRow();
                                        tmpdr5["level0"] = "运用车";
                                        tmpdr5["level0text"] = "001";
                                        tmpdr5["level1"] = "重车";
                                        tmpdr5["level1text"] = "1";
                                        tmpdr5["level2"] = "南宁";
                                        tmpdr5["level2text"] = "";
                                        tmpdr5["count"] = 1;
                                        tmpdr5["chstring"] = "ch ='" + n2["ch"].ToString() + "'";
                                        dtXZCTJ.Rows.Add(tmpdr5);
                                    }
                                }
                                if (fx == "成123" && n2["dzh"].ToString().Substring(2, 1) == "Q")
                                {
                                    can = false;
                                    DataRow[] tmpdrs5 = dtXZCTJ.Select("level0='运用车' and level1='重车' and level2='广铁'", "level0");
                                    if (tmpdrs5.Length > 0)
                                    {
                                        tmpdrs5[0]["count"] = Convert.ToInt32(tmpdrs5[0]["COUNT"]) + 1;
                                        tmpdrs5[0]["chstring"] = tmpdrs5[0]["chstring"].ToString() + " or ch='" + n2["ch"].ToString() + "'";
                                    }
                                    else
                                    {
                                        DataRow tmpdr5 = dtXZCTJ.NewRow();
                                        tmpdr5["level0"] = "运用车";
                                        tmpdr5["level0text"] = "001";
                                        tmpdr5["level1"] = "重车";
                                        tmpdr5["level1text"] = "1";
                                        tmpdr5["level2"] = "广铁";
                                        tmpdr5["level2text"] = "";
                                        tmpdr5["count"] = 1;
                                        tmpdr5["chstring"] = "ch ='" + n2["ch"].ToString() + "'";
                                        dtXZCTJ.Rows.Add(tmpdr5);
                                    }
                                }
                                // When no heavy-car branch applied, the car joins the row for its
                                // direction label and DZM. Cars with fx 成123 and any other third
                                // letter land here under 内远.
                                if (can)
                                {
                                    DataRow[] tmpdrs6 = dtXZCTJ.Select("level0='运用车' and level1='" + fxfl + "' and level2='" + n2["DZM"].ToString() + "'", "level0");
                                    if (tmpdrs6.Length > 0)
                                    {
                                        tmpdrs6[0]["COUNT"] = Convert.ToInt32(tmpdrs6[0]["COUNT"]) + 1;
                                        tmpdrs6[0]["chstring"] = tmpdrs6[0]["chstring"].ToString() + " or ch='" + n2["ch"].ToString() + "'";
                                    }
                                    else
                                    {
                                        DataRow tmpdr5 = dtXZCTJ.NewRow();
                                        tmpdr5["level0"] = "运用车";
                                        tmpdr5["level0text"] = "001";
                                        tmpdr5["level1"] = fxfl;
                                        tmpdr5["level1text"] = "1";
                                        tmpdr5["level2"] = n2["DZM"].ToString();
                                        // level2text takes FXH after the fxhChange rewrite, so it
                                        // holds the group code when one was found. It serves as
                                        // the third sort key.
                                        tmpdr5["level2text"] = n2["FXH"].ToString();
                                        tmpdr5["count"] = 1;
                                        tmpdr5["chstring"] = "ch ='" + n2["ch"].ToString() + "'";
                                        dtXZCTJ.Rows.Add(tmpdr5);
                                    }
                                }
                            }
                            continue;
                        }
                        // Empty cars are grouped only by type code CZJM. Both level texts are 0,
                        // so these rows sort first, and they carry no type counters and no car
                        // list.
                        DataRow[] tmpdrs7 = dtXZCTJ.Select("level0='运用车' and level1='空车' and level2='" + n2["CZJM"].ToString() + "'", "level0");
                        if (tmpdrs7.Length > 0)
                        {
                            tmpdrs7[0]["COUNT"] = Convert.ToInt32(tmpdrs7[0]["COUNT"]) + 1;
                            continue;
                        }
                        DataRow tmpdr6 = dtXZCTJ.NewRow();
                        tmpdr6["level0"] = "运用车";
                        tmpdr6["level0text"] = "0";
                        tmpdr6["level1"] = "空车";
                        tmpdr6["level1text"] = "0";
                        tmpdr6["level2"] = n2["CZJM"].ToString();
                        tmpdr6["level2text"] = n2["CZJM"].ToString();
                        tmpdr6["count"] = 1;
                        dtXZCTJ.Rows.Add(tmpdr6);
                        continue;
                    }
                    // Non-service cars (FYBZ 1) are grouped by the label for their FYYM code.
                    // Codes 1 to 7 all give 备, 8 to 15 each have their own label, and any other
                    // code, empty included, gives an empty label.
                    string fybz = "";
                    // The nested conditional is read from the outside in. For FYYM 12, the tests
                    // for 1 to 11 fail and the branch for 12 yields 整.
                    fybz = ((!(n2["FYYM"].ToString() == "1")) ? ((!(n2["FYYM"].ToString() == "2")) ? ((!(n2["FYYM"].ToString() == "3")) ? ((!(n2["FYYM"].ToString() == "4")) ? ((!(n2["FYYM"].ToString() == "5")) ? ((!(n2["FYYM"].ToString() == "6")) ? ((!(n2["FYYM"].ToString() == "7")) ? ((!(n2["FYYM"].ToString() == "8")) ? ((!(n2["FYYM"].ToString() == "9")) ? ((!(n2["FYYM"].ToString() == "10")) ? ((!(n2["FYYM"].ToString() == "11")) ? ((!(n2["FYYM"].ToString() == "12")) ? ((!(n2["FYYM"].ToString() == "13")) ? ((!(n2["FYYM"].ToString() == "14")) ? ((!(n2["FYYM"].ToString() == "15")) ? "" : "军") : "轨") : "租") : "整") : "洗") : "路") : "代") : "检") : "备") : "备") : "备") : "备") : "备") : "备") : "备");
                    // Rows are keyed by label alone, so cars with codes 1 to 7 share one 备 row.
                    DataRow[] tmpdrs8 = dtXZCTJ.Select("level0='非运用车' and level1='" + fybz + "'", "level0");
                    if (tmpdrs8.Length > 0)
                    {
                        tmpdrs8[0]["COUNT"] = Convert.ToInt32(tmpdrs8[0]["COUNT"]) + 1;
                        continue;
                    }
                    DataRow tmpdr8 = dtXZCTJ.NewRow();
                    tmpdr8["level0"] = "非运用车";
                    tmpdr8["level0text"] = "1";
                    tmpdr8["level1"] = fybz;
                    // level1text keeps the raw FYYM code so lvTJ_ItemActivate can filter these
                    // cars by fyym (the 备 row by codes 1 to 7).
                    tmpdr8["level1text"] = n2["FYYM"].ToString();
                    tmpdr8["count"] = 1;
                    dtXZCTJ.Rows.Add(tmpdr8);
                }
            }
            // The grand total adds the count of every group row built above. It is taken before
            // the total, 车次 and subtotal rows exist, so none of those is counted in it.
            DataRow[] drs1 = dtXZCTJ.Select("", "");
            DataRow tmpdr1 = dtXZCTJ.NewRow();
            int zongshu = 0;
            if (drs1.Length > 0)
            {
                DataRow[] array = drs1;
                foreach (DataRow n3 in array)
                {
                    zongshu += Convert.ToInt32(n3["count"]);
                }
            }
            // The total and 车次 rows use key 0 with level1text 0, as the empty-car rows do, so they
            // sort among them. The render loop gives them a yellow background.
            tmpdr1["level0"] = "**";
            tmpdr1["level0text"] = "0";
            tmpdr1["level1"] = "总车数";
            tmpdr1["level1text"] = "0";
            tmpdr1["count"] = zongshu;
            dtXZCTJ.Rows.Add(tmpdr1);
            DataRow tmpdr2 = dtXZCTJ.NewRow();
            // This row shows the selected train number under level1 and has no count.
            tmpdr2["level0"] = "车次";
            tmpdr2["level0text"] = "0";
            tmpdr2["level1"] = lvYS.SelectedItems[0].Text;
            tmpdr2["level1text"] = "0";
            dtXZCTJ.Rows.Add(tmpdr2);
            // The empty-car subtotal is added only when at least one empty-car row exists. Its
            // level1text 01 places it after those rows.
            DataRow[] tmpdrs1 = dtXZCTJ.Select("level1 = '空车'", "");
            int tmpcount1 = 0;
            if (tmpdrs1.Length > 0)
            {
                DataRow[] array = tmpdrs1;
                foreach (DataRow n4 in array)
                {
                    DataRow drtmp1 = n4;
                    tmpcount1 += Convert.ToInt32(drtmp1["count"]);
                }
                tmpdr1 = dtXZCTJ.NewRow();
                tmpdr1["level0"] = "运用车";
                tmpdr1["level0text"] = "0";
                tmpdr1["level1"] = "空车计";
                tmpdr1["level1text"] = "01";
                tmpdr1["count"] = tmpcount1;
                dtXZCTJ.Rows.Add(tmpdr1);
            }
            // The loaded subtotal adds the unloading, line-group, direction and heavy-car rows by
            // their keys. It is added only when such rows exist, with key 099 so that it sorts
            // after them and before the non-service rows, which use key 1.
            DataRow[] tmpdrs2 = dtXZCTJ.Select("level0text in ('01','02','03','04','05','001','00') and level0text <> '1' and level0 <> '**' and level0 <> '车次'", "");
            int tmpcount2 = 0;
            if (tmpdrs2.Length > 0)
            {
                DataRow[] array = tmpdrs2;
                foreach (DataRow n5 in array)
                {
                    DataRow drtmp2 = n5;
                    tmpcount2 += Convert.ToInt32(drtmp2["count"]);
                }
                tmpdr2 = dtXZCTJ.NewRow();
                tmpdr2["level0"] = "运用车";
                tmpdr2["level0text"] = "099";
                tmpdr2["level1"] = "重车计";
                tmpdr2["level1text"] = "0";
                tmpdr2["count"] = tmpcount2;
                dtXZCTJ.Rows.Add(tmpdr2);
            }
            // Commits the added rows before the sorted Select reads them.
            dtXZCTJ.AcceptChanges();
            // The sort compares text, so keys order as 0, 00, 001, 01 to 05, 099, 1. That gives
            // empty cars with the total and train rows, then unloading, then direction and
            // heavy-car rows, then line groups, then the loaded subtotal, then non-service rows.
            DataRow[] drs2 = dtXZCTJ.Select("", "level0text,level1text,level2text");
            // These hold the previous row's level0 and level1, so labels that repeat can be
            // blanked to give a grouped look.
            string lvl0 = "";
            string lvl0text = "";
            if (drs2.Length > 0)
            {
                n1 = 0;
                DataRow[] array = drs2;
                foreach (DataRow n6 in array)
                {
                    DataRow ndr = n6;
                    ListViewItem lvi = new ListViewItem();
                    // Any label containing 计 marks a subtotal and is shaded khaki. The total and
                    // train rows are then set to yellow instead.
                    if (ndr["level1"].ToString().Contains("计"))
                        lvi.BackColor = Color.Khaki;
                    else
                        lvi.BackColor = Color.White;

                    if (ndr["level0"].ToString() == "**" || ndr["level0"].ToString() == "车次")
                        lvi.BackColor = Color.Yellow;
                    n1++;
                    // When level0 repeats, the first column is blanked, and the second as well
                    // when level1 also repeats. For two 空车 rows of types C and P, the second shows
                    // only its type, count and breakdown.
                    if (lvl0 == ndr["level0"].ToString())
                    {
                        lvi.Text = "";
                        if (lvl0text == ndr["level1"].ToString())
                        {
                            lvi.SubItems.Add("");
                            lvi.SubItems.Add(ndr["level2"].ToString());
                            lvi.SubItems.Add(ndr["count"].ToString());
                            lvi.SubItems.Add(czMerge(ndr));
                        }
                        else
                        {
                            lvi.SubItems.Add(ndr["level1"].ToString());
                            lvi.SubItems.Add(ndr["level2"].ToString());
                            lvi.SubItems.Add(ndr["count"].ToString());
                            lvi.SubItems.Add(czMerge(ndr));
                        }
                    }
                    else
                    {
                        lvi.Text = ndr["level0"].ToString();
                        lvi.SubItems.Add(ndr["level1"].ToString());
                        lvi.SubItems.Add(ndr["level2"].ToString());
                        lvi.SubItems.Add(ndr["count"].ToString());
                        lvi.SubItems.Add(czMerge(ndr));
                    }
                    // The Tag keeps the dtXZCTJ row so lvTJ_ItemActivate can build its filter from
                    // it. The next tally clears dtXZCTJ and lvTJ together.
                    lvi.Tag = ndr;
                    lvTJ.Items.Add(lvi);
                    lvl0 = ndr["level0"].ToString();
                    lvl0text = ndr["level1"].ToString();
                }
                // The weight and length lines are appended after the sorted rows and have no Tag.
                // Activating them finds no matching filter key, so every car is listed.
                ListViewItem lvi2 = new ListViewItem("总重");
                // Totals are formatted with one decimal place, so 166 prints as 166.0.
                lvi2.SubItems.Add(zongzhong.ToString("0.0"));
                ListViewItem lvi3 = new ListViewItem("总换长");
                lvi3.SubItems.Add(zonghuanchang.ToString("0.0"));
                lvTJ.Items.Add(lvi2);
                lvTJ.Items.Add(lvi3);
            }
            // Selecting the first line only highlights it. The car list fills on activation, not
            // on selection, so listView1 is not changed here.
            if (lvTJ.Items.Count > 0)
            {
                lvTJ.Items[0].Selected = true;
            }
            lvTJ.EndUpdate();
        }

        /// <summary>
        /// Re-tallies whenever the summary list's background image changes. Like every call to
        /// tj_Count, this needs a train selected in lvYS.
        /// </summary>
        private void lvTJ_BackgroundImageChanged(object sender, EventArgs e)
        {
            tj_Count();
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
