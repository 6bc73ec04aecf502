/*
 * Tests the ledger print screen for loading ("Z") or unloading ("X"). Open deletes the month's
 * hy_zxqj rows and the qj_tj_1 rows of two months, inserts five ledger rows, and opens the screen
 * on one day. ClickAndCloseMessage clicks a button and closes the message box that follows. The
 * tests check the grid, the printout read back as words and page boxes, the totals that printing
 * hands in to qj_tj_1, and the CSV export.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ixvonix.Client.CalraLio;
using Xunit;

namespace CalraLio.Tests
{
    public class HD_Zxqj_printTests
    {
        /// <summary>
        /// The ledger day used by every test; the rows inserted for the day before must never show.
        /// </summary>
        static readonly DateTime Day = new DateTime(2020, 3, 5);

        static HD_Zxqj_print Open(string zxbz)
        {
            // On the day, three loading rows on tracks 3, 3 and 4 and one unloading row; the fifth
            // row belongs to the day before.
            Ui.Sql("DELETE FROM hy_zxqj WHERE qjrq LIKE '202003%'");
            Ui.Sql("DELETE FROM qj_tj_1 WHERE rq LIKE '202003%' OR rq LIKE '202004%'");
            Ui.Sql("INSERT INTO hy_zxqj (pk, zmlm, zxbz, qjrq, jhh, ch, cz, pm, dzm, fzm, zaz, gddm, zbr, ddcc) VALUES " +
                   "('TP1','GDW','Z','20200305','J01','4900011','C64','原煤','广州','示例站','60','3','李四','')," +
                   "('TP2','GDW','Z','20200305','J01','4900012','C64','原煤','广州','示例站','61','3','李四','')," +
                   "('TP3','GDW','Z','20200305','J02','4900013','P64','小麦','上海','示例站','50','4','李四','')," +
                   "('TP4','GDW','X','20200305','','4900014','C70','烟煤','示例站','广州','62','5','王五','41001')," +
                   "('TP5','GDW','Z','20200304','J03','4900015','C64','鲜鱼','广州','示例站','60','3','李四','')");
            // The screen keeps the station of its first use (a static field): another test's may be there.
            HD_Zxqj_print.hd_zmlm = Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode;
            HD_Zxqj_print f = Ui.Open(new HD_Zxqj_print(zxbz));
            Ui.Get<DateTimePicker>(f, "dtp_qjrq").Value = Day;
            // Lets the screen handle the date change before the test reads its grid.
            Application.DoEvents();
            return f;
        }

        /// <summary>Clicks the button and closes the message box it shows.</summary>
        static void ClickAndCloseMessage(object owner, string button)
        {
            // Polls every 200 ms while the click's modal message box runs; the timer disposes
            // itself first, so it closes at most one box.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // The message box is found by its type name, since it is not a form type of this
                // program.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name.Contains("MessageBox"));
                if (box == null) return;
                timer.Dispose();
                box.Close();
            };
            timer.Start();
            Ui.Click(owner, button);
        }

        static string[] Column(DataGridView g, string name)
        {
            // The grid's empty new-row placeholder is skipped, so only data rows are returned.
            return g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[name].Value.ToString()).ToArray();
        }

        [Fact]
        public void Shows_the_days_loading_or_unloading_ledger()
        {
            HD_Zxqj_print f = Open("Z");
            DataGridView g = Ui.Get<DataGridView>(f, "dataGridView1");
            // Only the day's three Z rows show, in insertion order.
            Assert.Equal(new[] { "4900011", "4900012", "4900013" }, Column(g, "CH"));
            Assert.Equal("计划号", g.Columns["JHH"].HeaderText);
            // The train column DDCC is hidden for loading and shown for unloading.
            Assert.False(g.Columns["DDCC"].Visible);
            f.Close();
            f = Open("X");
            g = Ui.Get<DataGridView>(f, "dataGridView1");
            Assert.Equal(new[] { "4900014" }, Column(g, "CH"));
            Assert.True(g.Columns["DDCC"].Visible);
            f.Close();
        }

        [Fact]
        public void Print_prints_the_ledger_and_hands_it_in_to_the_monthly_statistics()
        {
            HD_Zxqj_print f = Open("Z");
            // A hand-in that the server refuses: the screen stays, with nothing printed.
            Ui.Sql("ALTER TABLE qj_tj_1 ADD CONSTRAINT tp_refused CHECK (rq <> '20200305') NOT VALID");
            try { ClickAndCloseMessage(f, "print"); }
            finally { Ui.Sql("ALTER TABLE qj_tj_1 DROP CONSTRAINT tp_refused"); }
            // After the refused hand-in the screen stays open.
            Assert.False(f.IsDisposed);
            DateTime before = DateTime.Now.AddSeconds(-1);
            ClickAndCloseMessage(f, "print");
            Assert.True(f.IsDisposed);
            string text = Ui.PrintedText(before);
            Assert.NotNull(text);
            Assert.Contains("小麦", text);
            // The row of the day before is not printed.
            Assert.DoesNotContain("鲜鱼", text);
            DataTable tj = Ui.Query("SELECT gddm, cs FROM qj_tj_1 WHERE zmlm = 'GDW' AND rq = '20200305' AND zxbz = 'Z' ORDER BY gddm");
            // Track 3 holds TP1 and TP2 and track 4 holds TP3, giving 3:2 and 4:1; the unloading
            // row and the previous day's row are not counted.
            Assert.Equal(new[] { "3:2", "4:1" }, tj.Rows.Cast<DataRow>().Select(r => r["GDDM"] + ":" + r["CS"]).ToArray());
        }

        [Fact]
        public void Print_shows_each_time_in_full_and_each_column_apart()
        {
            HD_Zxqj_print f = Open("Z");
            // 76 cars: two pages.
            Ui.Sql("INSERT INTO hy_zxqj (pk, zmlm, zxbz, qjrq, ch) SELECT 'TP' || n, 'GDW', 'Z', '20200305', '49000' || n FROM generate_series(26, 98) n");
            // Plan numbers get two digits from the PK, so TP1 gives prefix + "01", 11 characters;
            // every loading row of the day gets the same two date formats and times.
            Ui.Sql("UPDATE hy_zxqj SET jhh = 'J20200305' || lpad(substr(pk, 3), 2, '0'), fhr = '广州煤炭进出口公司', drsj = '03/05/2020 08:00:00', " +
                   "zcsj = '2020-03-05 08:10', zwsj = '2020-03-05 09:10', dcsj = '03/05/2020 10:00:00', bz = '备' WHERE qjrq = '20200305' AND zxbz = 'Z'");
            DateTime before = DateTime.Now;
            ClickAndCloseMessage(f, "print");
            string[] words = Ui.PrintedWords(before).Select(w => w.Item1).ToArray();
            // Each car has two dates in each format (drsj and dcsj as MM/dd/yyyy, zcsj and zwsj as
            // yyyy-MM-dd): 76 × 2 = 152.
            Assert.Equal(152, words.Count(w => w == "03/05/2020"));
            Assert.Equal(152, words.Count(w => w == "2020-03-05"));
            // Words of at least five characters with ':' at index 2 are the times, four per car:
            // 76 × 4 = 304.
            Assert.Equal(304, words.Count(w => w.Length >= 5 && w[2] == ':'));
            // Plan number, car number, shipper and 调入 each a word of their own, 备注 the last.
            Assert.Equal(76, words.Count(w => w.StartsWith("J20200305") && w.Length == 11));
            // The car numbers of the three first rows and the generated ones all have seven
            // characters, so all 76 are counted.
            Assert.Equal(76, words.Count(w => w.StartsWith("49000") && w.Length == 7));
            Assert.Equal(76, words.Count(w => w == "广州煤炭进出口公司"));
            Assert.Equal(76, words.Count(w => w == "备"));
            // Each page landscape, with the captions.
            string[] pages = Regex.Matches(Ui.PrintedText(before, "-bbox"), "<page width=\"(.+?)\" height=\"(.+?)\"").Cast<Match>()
                .Select(m => double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) > double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) ? "横" : "竖").ToArray();
            Assert.Equal(new[] { "横", "横" }, pages);
            // The 调入 caption prints once per page, so two pages give 2.
            Assert.Equal(2, words.Count(w => w == "调入"));
        }

        [Fact]
        public void Query_shows_the_months_statistics_and_excel_saves_the_ledger()
        {
            HD_Zxqj_print f = Open("Z");
            // Only one row is of month 03, kind Z and track 3, with cs 2; the others differ in
            // kind, track or month.
            Ui.Sql("INSERT INTO qj_tj_1 (zmlm, mm, zxbz, gddm, rq, cs) VALUES ('GDW','03','Z','3','20200305',2), ('GDW','03','Z','4','20200305',1), " +
                   "('GDW','03','X','3','20200305',5), ('GDW','04','Z','3','20200405',7)");
            // Mono's ComboBox keeps no Text set while it has no items: the track is chosen as an item.
            ComboBox gd = Ui.Get<ComboBox>(f, "comboBox1");
            gd.Items.Add("3");
            gd.SelectedIndex = 0;
            Ui.Click(f, "button2");
            DataGridView g = Ui.Get<DataGridView>(f, "c1TrueDBGrid1");
            Assert.Equal(new[] { "2" }, Column(g, "CS"));

            // The export file name is built from the day; the file is deleted first so only a
            // fresh export can pass.
            string csv = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Excel", "装七甲日期:20200305.csv");
            File.Delete(csv);
            ClickAndCloseMessage(f, "button1");
            string[] lines = File.ReadAllLines(csv);
            Assert.StartsWith("车号,车种,装线", lines[2]);
            // Two title lines, the header and the three loading cars make six lines; the third car
            // is on the last line.
            Assert.Equal(6, lines.Length);
            Assert.StartsWith("4900013,P64,4,", lines[5]);
            f.Close();
        }
    }
}
