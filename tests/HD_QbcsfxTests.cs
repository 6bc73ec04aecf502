/*
 * Tests the report screen and its arrival counterpart against rows written straight into the
 * database. Reports seeds three reports in cch_ysdbml/cch_ysdbzw and one in cch_lsdbml/cch_lsdbzw,
 * all with a qbid that starts with T13, so each test can wipe and rewrite them. Tally
 * double-clicks a train in lvYS, which fills the tally list lvTJ. Activate then picks a tally row
 * and reads the car numbers listed in listView1. Raise reaches the protected On… handlers by
 * reflection, because ListView has no public method that fires those events.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixvonix.Client.CalraLio;
using Xunit;

namespace CalraLio.Tests
{
    public class HD_QbcsfxTests
    {
        /// <summary>Two 确报 of this station (one of them 到报 too) and one of another station.</summary>
        internal static void Reports()
        {
            // Wiping both the header and wagon tables first stops reruns from duplicating rows,
            // and LIKE 'T13%' touches only this fixture's reports.
            foreach (string t in new[] { "cch_ysdbml", "cch_ysdbzw", "cch_lsdbml", "cch_lsdbzw" })
                Ui.Sql("DELETE FROM " + t + " WHERE qbid LIKE 'T13%'");
            // T13A and T13B have fbzmlm GDW and T13C has XYZ, so the first test expects 41001 and
            // 52002 to be listed and 63003 not, even though T13B's zmlm is ABC.
            Ui.Sql("INSERT INTO cch_ysdbml (qbid, fbzmlm, zmlm, cc, dfbrq, clzs, blzd1) VALUES " +
                   "('T13A','GDW','GDW','41001','2020-01-02 08:00',6,'blue'),('T13B','GDW','ABC','52002','2020-01-02 09:30',1,'')," +
                   "('T13C','XYZ','XYZ','63003','2020-01-02 10:00',1,'')");
            Ui.Sql("INSERT INTO cch_lsdbml (qbid, fbzmlm, zmlm, cc, dfbrq, clzs, blzd1) VALUES ('T13L','GDW','GDW','70007','2020-01-03 07:00',2,'')");
            string cols = "INSERT INTO {0} (qbid, swh, ch, cz, czjm, czlb, dzh, dzm, pm, fzm, zaiz, ziz, hc, jsl, fxh, fybz, kzbz, fyym) VALUES ";
            // The six T13A wagons give the tally that the tests check. Wagons 1 and 2 have kzbz 0
            // and fybz 0 (空车计 2). Wagons 3 to 5 have kzbz 1 (重车计 3). Wagon 6 has fybz 1 (备). Only
            // wagon 3 has dzh GDW (待卸车 1).
            Ui.Sql(string.Format(cols, "cch_ysdbzw") +
                   "('T13A',1,'1000001','C64','C','敞车','','','','甲站',0,23.0,1.2,'','','0','0','')," +
                   "('T13A',2,'1000002','P64','P','棚车','','','','甲站',0,24.0,1.5,'','','0','0','')," +
                   "('T13A',3,'1000003','C70','C','敞车','GDW','示例站','煤','乙站',60,23.5,1.3,'','','0','1','')," +
                   "('T13A',4,'1000004','C70','C','敞车','ABC','某站','矿石','乙站',61,23.5,1.3,'','1','0','1','')," +
                   "('T13A',5,'1000005','P70','P','棚车','DEF','他站','粮食','乙站',55,24.0,1.5,'','2','0','1','')," +
                   "('T13A',6,'1000006','G70','G','罐车','','','','丙站',0,25.0,1.2,'','','1','0','2')," +
                   "('T13B',1,'2000001','C64','C','敞车','ABC','某站','煤','乙站',60,23.0,1.2,'','1','0','1','')");
            Ui.Sql(string.Format(cols, "cch_lsdbzw") +
                   "('T13L',1,'3000001','C64','C','敞车','GDW','示例站','煤','乙站',60,23.0,1.2,'','','0','1','')," +
                   "('T13L',2,'3000002','P64','P','棚车','','','','甲站',0,24.0,1.5,'','','0','0','')");
        }

        internal static void Raise(Control c, string onEvent)
        {
            // Finds the non-public instance overload that takes a single EventArgs. For a name
            // with no such overload, GetMethod returns null and Invoke throws
            // NullReferenceException.
            c.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(EventArgs) }, null)
                .Invoke(c, new object[] { EventArgs.Empty });
            // Pumps the message queue so that anything the handler queued runs before the caller
            // reads the controls.
            Application.DoEvents();
        }

        /// <summary>Double-clicks the report of that train number.</summary>
        internal static ListView Tally(Form f, string cc)
        {
            ListView ys = Ui.Get<ListView>(f, "lvYS");
            // First throws InvalidOperationException when no listed report has that train number,
            // which fails the test at the lookup.
            ys.Items.Cast<ListViewItem>().First(i => i.Text == cc).Selected = true;
            Raise(ys, "OnDoubleClick");
            return Ui.Get<ListView>(f, "lvTJ");
        }

        /// <summary>Activates the tally row whose 类别1 (or first column) is that text; answers the wagons listed.</summary>
        internal static string[] Activate(Form f, string label)
        {
            ListView tj = Ui.Get<ListView>(f, "lvTJ");
            // Clearing every selection first leaves only the chosen row selected when the activate
            // handler runs.
            foreach (ListViewItem i in tj.Items) i.Selected = false;
            // Summary rows such as 总重 carry their label in Text, and category rows carry it in
            // SubItems[1]. The Count check guards rows that have a single column.
            tj.Items.Cast<ListViewItem>().First(i => i.Text == label || i.SubItems.Count > 1 && i.SubItems[1].Text == label).Selected = true;
            Raise(tj, "OnItemActivate");
            // Car numbers are sorted, so the comparison does not depend on the order in which
            // listView1 is filled.
            return Ui.Get<ListView>(f, "listView1").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).OrderBy(x => x).ToArray();
        }

        /// <summary>
        /// Returns column 3 of the first lvTJ row whose column 1 equals level1 and, when level2 is
        /// given, whose column 2 equals level2. The tests look up a follow-on line of a category
        /// with level1 "", for example the P line.
        /// </summary>
        internal static string Count(ListView tj, string level1, string level2 = null)
        {
            ListViewItem i = tj.Items.Cast<ListViewItem>().First(x => x.SubItems[1].Text == level1 && (level2 == null || x.SubItems[2].Text == level2));
            return i.SubItems[3].Text;
        }

        static string[] Trains(Form f)
        {
            return Ui.Get<ListView>(f, "lvYS").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void Opens_with_the_reports_of_the_station_and_refreshes_them()
        {
            Reports();
            HD_Qbcsfx f = Ui.Open(new HD_Qbcsfx());
            // Other reports may already be in the database, so only this fixture's three train
            // numbers are compared, in list order.
            Assert.Equal(new[] { "41001", "52002" }, Trains(f).Where(t => t == "41001" || t == "52002" || t == "63003"));
            Assert.DoesNotContain("41009", Trains(f));
            // A report added after opening must appear only once btnRefYSDB is clicked; 41009 was
            // checked to be absent just before.
            Ui.Sql("INSERT INTO cch_ysdbml (qbid, fbzmlm, zmlm, cc, dfbrq, clzs, blzd1) VALUES ('T13D','GDW','GDW','41009','2020-01-02 11:00',0,'')");
            Ui.Click(f, "btnRefYSDB");
            Assert.Contains("41009", Trains(f));
            f.Close();
        }

        [Fact]
        public void Query_keeps_the_reports_whose_train_number_holds_the_text()
        {
            Reports();
            HD_Qbcsfx f = Ui.Open(new HD_Qbcsfx());
            // Among the seeded trains, 520 occurs only in 52002, and every train still listed must
            // contain it.
            Ui.Get<ComboBox>(f, "comboBox1").Text = "520";
            Ui.Click(f, "button2");
            Assert.Contains("52002", Trains(f));
            Assert.All(Trains(f), t => Assert.Contains("520", t));
            f.Close();
        }

        [Fact]
        public void Double_click_tallies_the_wagons_by_kind_direction_and_destination()
        {
            Reports();
            HD_Qbcsfx f = Ui.Open(new HD_Qbcsfx());
            ListView tj = Tally(f, "41001");
            Assert.Equal("1", Count(tj, "空车", "C"));
            Assert.Equal("1", Count(tj, "", "P"));
            Assert.Equal("1", Count(tj, "待卸车"));
            // Wagon 4 (dzm 某站, fxh 1) and wagon 5 (dzm 他站, fxh 2) are the loaded wagons not bound
            // for GDW, and each is counted under its own heading.
            Assert.Equal("1", Count(tj, "成都", "某站"));
            Assert.Equal("1", Count(tj, "重庆", "他站"));
            Assert.Equal("1", Count(tj, "备"));
            Assert.Equal("6", Count(tj, "总车数"));
            Assert.Equal("2", Count(tj, "空车计"));
            Assert.Equal("3", Count(tj, "重车计"));
            // 319.0 equals the six T13A wagons' zaiz (0+0+60+61+55+0 = 176) plus their ziz
            // (23+24+23.5+23.5+24+25 = 143).
            Assert.Equal("319.0", tj.Items.Cast<ListViewItem>().First(i => i.Text == "总重").SubItems[1].Text);
            f.Close();
        }

        [Fact]
        public void Activating_a_tally_row_lists_its_wagons()
        {
            Reports();
            HD_Qbcsfx f = Ui.Open(new HD_Qbcsfx());
            Tally(f, "41001");
            Assert.Equal(new[] { "1000004" }, Activate(f, "成都"));
            Assert.Equal(new[] { "1000006" }, Activate(f, "备"));
            // 空车计 lists wagons 1 and 2 but not wagon 6, whose fybz is 1; this matches the count of
            // 2 in the tally test.
            Assert.Equal(new[] { "1000001", "1000002" }, Activate(f, "空车计"));
            Assert.Equal(new[] { "1000003", "1000004", "1000005" }, Activate(f, "重车计"));
            Assert.Equal(6, Activate(f, "总重").Length);
            f.Close();
        }

        [Fact]
        public void Exit_closes_the_screen()
        {
            // Needs no seeded rows, so Reports is not called.
            HD_Qbcsfx f = Ui.Open(new HD_Qbcsfx());
            Ui.Click(f, "button1");
            Assert.True(f.IsDisposed);
        }
    }

    /// <summary>
    /// Runs the shared helpers against the arrival screen, whose list shows T13L's train 70007 and
    /// not the cch_ysdbml train 41001.
    /// </summary>
    public class HD_DbcsfxTests
    {
        [Fact]
        public void Opens_with_the_arrival_reports_and_tallies_one()
        {
            HD_QbcsfxTests.Reports();
            HD_Dbcsfx f = Ui.Open(new HD_Dbcsfx());
            ListView tj = HD_QbcsfxTests.Tally(f, "70007");
            Assert.DoesNotContain("41001", Ui.Get<ListView>(f, "lvYS").Items.Cast<ListViewItem>().Select(i => i.Text));
            // 3000001 has dzh GDW, hence 待卸车 is 1. 3000002, with kzbz 0 and fybz 0, is the only
            // empty wagon.
            Assert.Equal("1", HD_QbcsfxTests.Count(tj, "待卸车"));
            Assert.Equal("2", HD_QbcsfxTests.Count(tj, "总车数"));
            Assert.Equal(new[] { "3000002" }, HD_QbcsfxTests.Activate(f, "空车计"));
            f.Close();
        }

        [Fact]
        public void Activating_the_备_row_lists_its_wagons_of_each_code()
        {
            HD_QbcsfxTests.Reports();
            // Two extra wagons with fybz 1, one with fyym 1 and one with fyym 5, check that 备
            // lists both codes.
            Ui.Sql("INSERT INTO cch_lsdbzw (qbid, swh, ch, cz, czjm, czlb, dzh, dzm, pm, fzm, zaiz, ziz, hc, jsl, fxh, fybz, kzbz, fyym) VALUES " +
                   "('T13L',3,'3000003','G70','G','罐车','','','','丙站',0,25.0,1.2,'','','1','0','1')," +
                   "('T13L',4,'3000004','G70','G','罐车','','','','丙站',0,25.0,1.2,'','','1','0','5')");
            HD_Dbcsfx f = Ui.Open(new HD_Dbcsfx());
            HD_QbcsfxTests.Tally(f, "70007");
            Assert.Equal(new[] { "3000003", "3000004" }, HD_QbcsfxTests.Activate(f, "备"));
            f.Close();
        }
    }
}
