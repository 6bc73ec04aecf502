/*
 * Tests the report statistics screen for station GDW on one statistics day. Rows writes a work
 * sheet into hy_rkb. Open sets the date picker, and Check ticks report items the way a click does.
 * Answer runs a button click while a timer handles each modal window it opens and records the
 * message texts. The tests compare the values the screen writes to data_date with its text boxes
 * and its result grid in day and month mode, and Dispose deletes the month's rows of both tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixvonix.Client.CalraLio;
using Xunit;

namespace CalraLio.Tests
{
    public class HD_TJTests : IDisposable
    {
        /// <summary>
        /// Removes the month's work-sheet and report rows so that neither is left for the next
        /// test.
        /// </summary>
        public void Dispose()
        {
            Ui.Sql("DELETE FROM hy_rkb WHERE tjrq LIKE '203003%'; DELETE FROM data_date WHERE d18_date >= '2030-03-01' AND d18_date < '2030-04-01'");
        }

        // The statistics day 2030-03-05 (2030-03-04 18:00 .. 2030-03-05 18:00) of station GDW.
        static readonly DateTime Day = new DateTime(2030, 3, 5, 18, 0, 0);

        /// <summary>
        /// Runs act, handing each modal window it opens to fill, then answering it with the button of
        /// that text (or closing it); answers the texts of the message boxes.
        /// </summary>
        public static List<string> Answer(Action act, string button = null, Action<Form> fill = null)
        {
            // The timer fires inside the nested message loop of any modal window that act opens,
            // so its handler can answer that window while act is still blocked.
            var said = new List<string>();
            // Windows that were already open are skipped, so only those opened by act are
            // answered.
            var before = Application.OpenForms.Cast<Form>().ToList();
            var t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (before.Contains(f) || !f.Visible || !f.Modal) continue;
                    // The message box window keeps its text in the private field msgbox_text;
                    // other windows report their title instead.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    said.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    if (fill != null) fill(f);
                    // "&" is stripped because it only marks the access key, so "&Yes" matches
                    // "Yes"; the first button whose text starts with the given text is clicked.
                    Button b = button == null ? null : All(f).OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "").StartsWith(button));
                    if (b != null) b.PerformClick();
                    // Closes the window when no button matched or the click left it open, so act
                    // can return.
                    if (!f.IsDisposed && f.Visible) f.Close();
                }
            };
            t.Start();
            try { act(); }
            finally { t.Dispose(); }
            return said;
        }

        /// <summary>
        /// Walks the control tree depth first, parent before children, so buttons inside panels are
        /// found too.
        /// </summary>
        static IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in All(x)) yield return y;
            }
        }

        /// <summary>The day's work sheet: two loaded cars of coal (60 t, 61 t), one of grain (55 t), one unloaded car.</summary>
        static void Rows()
        {
            Ui.Sql("DELETE FROM hy_rkb WHERE tjrq LIKE '203003%'; DELETE FROM data_date WHERE d18_date >= '2030-03-01' AND d18_date < '2030-04-01'");
            // T1 to T4 lie on the statistics day and T5 on the day before; the day's loading is 3
            // cars of 60 + 61 + 55 = 176 t, and T4 is the one unloaded car.
            Ui.Sql("INSERT INTO hy_rkb (pk, zmlm, zxbz, ch, pldm, zaz, tjrq, tjbz) VALUES ('T1','GDW','Z','1400001','0110001','60','20300305','10')," +
                   "('T2','GDW','Z','1400002','0110002','61','20300305','10'), ('T3','GDW','Z','1400003','1110001','55','20300305','10')," +
                   "('T4','GDW','X','1400004','0110001','58','20300305','20'), ('T5','GDW','Z','1400005','0110001','50','20300304','10')");
        }

        static HD_TJ Open()
        {
            HD_TJ f = Ui.Open(new HD_TJ());
            // Only the date part is set, which puts the picker at midnight of the statistics day.
            Ui.Get<DateTimePicker>(f, "dateTimePicker1").Value = Day.Date;
            return f;
        }

        /// <summary>Clicks report tcode in the list, as a user does (the clicked item is the selected one).</summary>
        static void Check(HD_TJ f, string tcode, bool on = true)
        {
            CheckedListBox l = Ui.Get<CheckedListBox>(f, "CLB_ReportNM");
            // Items read as "code name", so the trailing space keeps BX1 from matching a longer
            // code such as BX10; an unknown code gives -1 and SetItemChecked then throws.
            int i = l.Items.Cast<object>().ToList().FindIndex(x => x.ToString().StartsWith(tcode + " "));
            l.SelectedIndex = i;
            l.SetItemChecked(i, on);
            // Handles the messages queued by the check before the test reads the boxes the screen
            // built.
            Application.DoEvents();
        }

        /// <summary>
        /// The screen's private col_tb array of text boxes, one per entry of the checked report; it
        /// is null when none was built.
        /// </summary>
        static TextBox[] Boxes(HD_TJ f) { return Ui.Get<TextBox[]>(f, "col_tb"); }

        [Fact]
        public void Statistics_builds_the_days_values_of_the_checked_report_from_the_work_sheet()
        {
            Rows();
            HD_TJ f = Open();
            Check(f, "BX1");
            // BX1 has no data_date row yet, so its first box starts empty.
            Assert.Equal("", Boxes(f)[0].Text);
            // BX2 checked and unchecked after it: BX1 stays the one checked.
            Check(f, "BX2");
            Check(f, "BX2", false);
            List<string> said = Answer(() => Ui.Click(f, "btn_StartTJ"));
            // Single means the statistics run shows exactly one message.
            Assert.Contains("统计完成", said.Single());
            DataRow r = Ui.Query("SELECT * FROM data_date WHERE unit = 'GDW' AND report_name = 'BX1' AND d18_date = @p0", Day).Rows[0];
            // 装车合计 3 cars 176 t; 煤 2 cars 121 t; 粮食 (goods 11) 1 car 55 t; 卸车数 1.
            Assert.Equal(new object[] { 3m, 176m, 2m, 121m, 1m, 55m, 1m }, new[] { "ENTRY001", "ENTRY002", "ENTRY003", "ENTRY004", "ENTRY023", "ENTRY024", "ENTRY063" }.Select(c => r[c]));
            // An entry with no work-sheet figure stays null rather than zero.
            Assert.Equal(DBNull.Value, r["ENTRY059"]);
            // BX1 builds 71 boxes and BX2 builds 66, so the count tells which report was built
            // last.
            Assert.Equal(71, Boxes(f).Length);
            Assert.Equal(new[] { "3", "176", "2", "121" }, Boxes(f).Take(4).Select(b => b.Text));
            f.Close();
        }

        [Fact]
        public void Checking_a_report_shows_its_entries_with_the_days_values_and_save_writes_them()
        {
            Rows();
            // A stored BX2 row for the day: the boxes must show its values, not freshly computed
            // ones.
            Ui.Sql("INSERT INTO data_date (d18_date, report_name, unit, entry001, entry002) VALUES (@p0, 'BX2', 'GDW', 1, 58)", Day);
            HD_TJ f = Open();
            Check(f, "BX2");
            TextBox[] b = Boxes(f);
            Assert.Equal(66, b.Length);
            Assert.Equal("1.卸车合计车数", Ui.Get<Label[]>(f, "col_lb")[0].Text);
            // entry003 was stored as null and shows as an empty box.
            Assert.Equal(new[] { "1", "58", "" }, b.Take(3).Select(x => x.Text));
            b[1].Text = "60";
            b[2].Text = "1";
            Assert.Equal("保存成功!", Answer(() => Ui.Click(f, "btn_save")).Single());
            DataRow r = Ui.Query("SELECT * FROM data_date WHERE report_name = 'BX2' AND d18_date = @p0", Day).Rows[0];
            // ENTRY004 was null and its box was left empty, yet it is stored as 0: the save writes
            // an empty box as zero.
            Assert.Equal(new object[] { 1m, 60m, 1m, 0m }, new[] { "ENTRY001", "ENTRY002", "ENTRY003", "ENTRY004" }.Select(c => r[c]));
            f.Close();
        }

        [Fact]
        public void Query_by_day_lists_the_checked_reports_and_by_month_adds_a_totals_row()
        {
            Rows();
            // Three reports on the day and a second BX1 row four days earlier in the same month.
            Ui.Sql("INSERT INTO data_date (d18_date, report_name, unit, entry001) VALUES (@p0, 'BX1', 'GDW', 3), (@p0, 'QX1', 'GDW', 4), " +
                   "(@p0, 'ZX1', 'GDW', 5), (@p1, 'BX1', 'GDW', 2)", Day, Day.AddDays(-4));
            HD_TJ f = Open();
            Ui.Click(f, "btn_SelAll");
            // With all reports checked and ZX1 unchecked, the day query must list BX1 and QX1
            // only.
            Check(f, "ZX1", false);
            DataGridView g = Ui.Get<DataGridView>(f, "Grid_ViewResult");
            Ui.Click(f, "btn_search");
            Assert.Equal(new[] { "BX1", "QX1" }, g.Rows.Cast<DataGridViewRow>().Select(x => x.Cells["REPORT_NAME"].Value.ToString()));
            Assert.Equal("统计日期", g.Columns["D18_DATE"].HeaderText);
            // The first entry column is headed by its number.
            Assert.Equal("1", g.Columns[3].HeaderText);

            // After clearing and checking BX1 alone, the month query gives its two days plus a
            // totals row: 3 + 2 = 5.
            Ui.Click(f, "btn_ReSel");
            Check(f, "BX1");
            Ui.Get<RadioButton>(f, "rb_month").Checked = true;
            Ui.Click(f, "btn_search");
            Assert.Equal(new object[] { "BX1", "BX1", "[合计]" }, g.Rows.Cast<DataGridViewRow>().Select(x => x.Cells["REPORT_NAME"].Value));
            Assert.Equal(5m, g.Rows[2].Cells["ENTRY001"].Value);

            // A click on a column header sorts the days (first descending); the totals row stays last.
            typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(g, new object[] { new DataGridViewCellMouseEventArgs(g.Columns["ENTRY001"].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
            // The descending sort gives 3 then 2, while the totals row of 5 stays last even though
            // it is the largest value.
            Assert.Equal(new object[] { 3m, 2m, 5m }, g.Rows.Cast<DataGridViewRow>().Select(x => x.Cells["ENTRY001"].Value));
            Assert.Equal("[合计]", g.Rows[2].Cells["REPORT_NAME"].Value);
            // Editing a day's date leaves the totals as they are.
            g.Rows[1].Cells["D18_DATE"].Value = Day.AddDays(-3);
            // The totals are not recomputed from the edited rows.
            Assert.Equal(5m, g.Rows[2].Cells["ENTRY001"].Value);
            f.Close();
        }

        [Fact]
        public void A_report_checked_in_month_mode_shows_an_empty_month_and_is_tallied()
        {
            Rows();
            HD_TJ f = Open();
            Ui.Get<RadioButton>(f, "rb_month").Checked = true;
            Check(f, "BX1");
            DataGridView g = Ui.Get<DataGridView>(f, "Grid_ViewResult");
            // An empty month shows no message box and no rows, though the grid still gets its
            // columns.
            Assert.Empty(Answer(() => Ui.Click(f, "btn_search")));
            Assert.Equal(0, g.Rows.Count);
            Assert.Equal("统计日期", g.Columns["D18_DATE"].HeaderText);
            Assert.Contains("统计完成", Answer(() => Ui.Click(f, "btn_StartTJ")).Single());
            f.Close();
        }

        [Fact]
        public void Select_all_checks_every_report_and_reselect_clears_them_and_exit_closes()
        {
            HD_TJ f = Open();
            CheckedListBox l = Ui.Get<CheckedListBox>(f, "CLB_ReportNM");
            Ui.Click(f, "btn_SelAll");
            Assert.Equal(l.Items.Count, l.CheckedItems.Count);
            // Selecting all reports builds no entry boxes.
            Assert.Null(Ui.Get<TextBox[]>(f, "col_tb"));
            Ui.Click(f, "btn_ReSel");
            Assert.Empty(l.CheckedItems);
            Ui.Click(f, "btn_Exit");
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void Statistics_with_no_report_checked_asks_for_one()
        {
            HD_TJ f = Open();
            Assert.Equal("请选择需要统计的报表!", Answer(() => Ui.Click(f, "btn_StartTJ")).Single());
            f.Close();
        }
    }
}
