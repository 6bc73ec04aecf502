/*
 * Drives the HY_TjAndGb form against the database for GDW on the ledger date 2030-03-10. Each test
 * calls Open, which sets GDW.QJRQ, clears and reseeds hy_zxqj, hy_rkb, hy_ht1, log_redo, data_date
 * and gjh_lock, and then shows the form. Tests then click buttons by control name and check both
 * the controls and the tables. Reports builds the day's report rows when a test needs them before
 * statistics. xUnit builds a new instance for each test, so the field initializer saves the
 * configured ledger date first and Dispose writes it back and removes the TG rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using Ixvonix.Client.AppControls;
using Ixvonix.Client.CalraLio;
using Xunit;

namespace CalraLio.Tests
{
    public class HY_TjAndGbTests : IDisposable
    {
        /// <summary>
        /// Read each time xUnit builds the instance, so before every test, which lets Dispose
        /// restore the value the database held; Rows[0] requires the GDW.QJRQ row to exist already.
        /// </summary>
        readonly object qjrq = Ui.Query("SELECT cvalue FROM configuration WHERE ckey = 'GDW.QJRQ'").Rows[0][0];

        /// <summary>Puts the ledger date back and takes this class's rows away.</summary>
        public void Dispose()
        {
            Ui.Sql("UPDATE configuration SET cvalue = @p0 WHERE ckey = 'GDW.QJRQ'", qjrq);
            // Takes away the TG-keyed rows of both tables and every data_date row of Day, so
            // reports one test builds do not reach the next.
            Ui.Sql("DELETE FROM hy_zxqj WHERE pk LIKE 'TG%'; DELETE FROM hy_rkb WHERE pk LIKE 'TG%'; DELETE FROM data_date WHERE d18_date = @p0", Day);
        }

        // The ledger date of GDW is 2030-03-10; its statistics day runs 2030-03-09 18:00 .. 2030-03-10 18:00.
        static readonly DateTime Day = new DateTime(2030, 3, 10, 18, 0, 0);

        /// <summary>
        /// Plan rows TG1 (coal, loaded, finished), TG2 (grain, waiting) and TG3 (unloaded, finished); TG1
        /// and TG3 are on the day's work sheet; plan P1 of the month; then the SQL more.
        /// </summary>
        static HY_TjAndGb Open(string more = "SELECT 1")
        {
            // Set first so the form opens on 2030-03-10, the qjrq of every seeded row.
            Ui.Sql("UPDATE configuration SET cvalue = '20300310' WHERE ckey = 'GDW.QJRQ'");
            // Clears all GDW rows of hy_rkb and log_redo and the whole of gjh_lock, not just TG
            // keys, so counts and the first log row come from this test alone.
            Ui.Sql("DELETE FROM hy_zxqj WHERE pk LIKE 'TG%'; DELETE FROM hy_rkb WHERE zmlm = 'GDW'; DELETE FROM log_redo WHERE zmlm = 'GDW';" +
                   "DELETE FROM data_date WHERE d18_date = @p0; DELETE FROM hy_ht1 WHERE pzycfh = 'P1'; DELETE FROM gjh_lock", Day);
            // TG1 and TG2 carry jhh P1 and TG3 none; TG1's zaz of 60 is the figure the
            // close-of-day test finds added to P1.
            Ui.Sql("INSERT INTO hy_zxqj (pk, zmlm, zxbz, ch, qjrq, pldm, zaz, state, gxcbz, jhh) VALUES " +
                   "('TG1','GDW','Z','1400001','20300310','0110001','60','装完','1','P1'), ('TG2','GDW','Z','1400002','20300310','1110001','55','待装',NULL,'P1')," +
                   "('TG3','GDW','X','1400003','20300310','0110001','58','卸完','1',NULL)");
            // Only TG1 and TG3 go into hy_rkb, with tjbz '20'; statistics turns it to '40' and the
            // select test's _Ctrl_btnOk writes '10'.
            Ui.Sql("INSERT INTO hy_rkb (pk, zmlm, zxbz, ch, qjrq, pldm, zaz, state, gxcbz, jhh, tjrq, tjbz) VALUES " +
                   "('TG1','GDW','Z','1400001','20300310','0110001','60','装完','1','P1','20300310','20'), ('TG3','GDW','X','1400003','20300310','0110001','58','卸完','1',NULL,'20300310','20')");
            // ljwccs and ljwcds start at 0, so after a close of the day they hold TG1's figures
            // alone: 1 and 60.
            Ui.Sql("INSERT INTO hy_ht1 (lwdw, pzycfh, qsrq, zzrq, ljwccs, ljwcds) VALUES ('GDW', 'P1', '20300301', '20300331', 0, 0)");
            // Runs after the seeding so a test can delete or add rows, and before the form opens
            // so its first load sees them; SELECT 1 changes nothing.
            Ui.Sql(more);
            return Ui.Open(new HY_TjAndGb());
        }

        static C1TrueDBGrid Up(HY_TjAndGb f) { return Ui.Get<C1TrueDBGrid>(f, "_Ctrl_DBGridUp"); }
        static C1TrueDBGrid Bottom(HY_TjAndGb f) { return Ui.Get<C1TrueDBGrid>(f, "_Ctrl_DBGridBottom"); }

        /// <summary>The PKs the grid lists (column 主键).</summary>
        static List<string> Keys(C1TrueDBGrid g)
        {
            // The cast needs the grid bound directly to a DataTable; non-TG keys are dropped so
            // rows left by other tests do not change the lists.
            DataTable t = (DataTable)g.DataSource;
            return t.Rows.Cast<DataRow>().Select(r => r["主键"].ToString()).Where(k => k.StartsWith("TG")).ToList();
        }

        static TextBoxD Box(HY_TjAndGb f, string name)
        {
            // Last takes the final box of that name if several share it, and throws
            // InvalidOperationException if none does.
            return Ui.Get<List<TextBoxD>>(f, "_LtbDs").Last(b => b.Name == name);
        }

        static List<string> Click(HY_TjAndGb f, string button, string answer = null)
        {
            // Tests pass "Yes" or "No" for buttons that ask first, leave answer null otherwise,
            // and compare the returned strings with the texts they expect to see.
            return HD_TJTests.Answer(() => Ui.Click(f, button), answer);
        }

        static void Close(HY_TjAndGb f)
        {
            HD_TJTests.Answer(() => f.Close(), "No");
        }

        [Fact]
        public void Opens_on_the_ledger_date_with_a_tab_of_entries_for_each_listed_report()
        {
            HY_TjAndGb f = Open();
            // The picker starts on the ledger date set in Open.
            Assert.Equal(Day.Date, Ui.Get<DateTimePicker>(f, "_Ctrl_dTP").Value.Date);
            TabControl tabs = Ui.Get<TabControl>(f, "_Ctrl_tbC");
            Assert.Equal(new[] { "BX1", "QX1", "ZX1", "BX2", "QX2", "ZX2" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Name));
            Assert.Equal("1.装车合计车数", Box(f, "BX1_ENTRY001").ColumnName);
            Assert.Equal(new[] { "TG1", "TG2", "TG3" }, Keys(Up(f)));
            Assert.Equal(new[] { "TG1", "TG3" }, Keys(Bottom(f)));

            ComboBox report = Ui.Get<ComboBox>(f, "_Ctrl_CbRptNm");
            // FindIndex gives -1 when no item starts with "XB1 ", which only clears the selection,
            // so a missing report shows up at the next assertion.
            report.SelectedIndex = report.Items.Cast<string>().ToList().FindIndex(x => x.StartsWith("XB1 "));
            Assert.Equal(new[] { "BX1", "QX1", "ZX1" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Name));
            Close(f);
        }

        /// <summary>The day's 部 and 企 reports, as 货报统计 builds them.</summary>
        static void Reports()
        {
            // Only the BX and QX reports are built; the ZX tabs are expected to be filled by
            // statistics from them.
            Ixvonix.Server.EighteenTJCreateMgr.Build("GDW", Day, new List<string> { "BX1", "QX1", "BX2", "QX2" });
            // QX1's entry001 and entry003 are both set to 2, so the ZX1 sums have a nonzero QX1
            // term and the check test starts from a passing state.
            Ui.Sql("UPDATE data_date SET entry001 = 2, entry003 = 2 WHERE report_name = 'QX1' AND d18_date = @p0", Day);
        }

        [Fact]
        public void Statistics_fills_the_entries_and_marks_the_days_rows_and_query_and_confirm_edit_keep_them()
        {
            HY_TjAndGb f = Open();
            Reports();
            Assert.Empty(Click(f, "_Ctrl_btnTj"));
            // TG1 is the only Z row on the sheet, so BX1 counts 1 car and entry002 = 60 from its
            // zaz; TG3, the X row, gives BX2's entry002 = 58.
            Assert.Equal("1", Box(f, "BX1_ENTRY001").ColumnResult);
            Assert.Equal("60", Box(f, "BX1_ENTRY002").ColumnResult);
            Assert.Equal("58", Box(f, "BX2_ENTRY002").ColumnResult);
            // 综 = 部 + 企.
            Assert.Equal("3", Box(f, "ZX1_ENTRY001").ColumnResult);
            // ZX1_ENTRY003 of 3 needs BX1's entry003 to be 1, beside QX1's 2.
            Assert.Equal("3", Box(f, "ZX1_ENTRY003").ColumnResult);
            // Both sheet rows, seeded with tjbz '20', read '40' after statistics.
            Assert.Equal(new[] { "40", "40" }, Ui.Query("SELECT tjbz FROM hy_rkb WHERE zmlm = 'GDW' ORDER BY pk").Rows.Cast<DataRow>().Select(r => r[0].ToString()));

            Box(f, "BX1_ENTRY059").ColumnResult = "7";
            // The save button is found by name inside the first control of the first tab page.
            Button save = (Button)Ui.Get<TabControl>(f, "_Ctrl_tbC").TabPages[0].Controls[0].Controls["btnBX1_Save"];
            Assert.Equal("保存成功!", HD_TJTests.Answer(() => save.PerformClick(), "Yes").Last());
            // entry059 comes back as a decimal, hence 7m.
            Assert.Equal(7m, Ui.Query("SELECT entry059 FROM data_date WHERE report_name = 'BX1' AND d18_date = @p0", Day).Rows[0][0]);

            // Blanking the box before _Ctrl_btnCx proves the 7 shown afterwards was read from
            // data_date, not left in the control.
            Box(f, "BX1_ENTRY059").ColumnResult = "";
            Click(f, "_Ctrl_btnCx");
            Assert.Equal("7", Box(f, "BX1_ENTRY059").ColumnResult);
            Close(f);
        }

        [Fact]
        public void Statistics_alone_then_confirm_edit_saves_the_figure()
        {
            HY_TjAndGb f = Open();
            // With no Reports call, data_date has no Day rows here, yet the save must still leave
            // a BX1 row holding 7.
            Click(f, "_Ctrl_btnTj");
            Box(f, "BX1_ENTRY059").ColumnResult = "7";
            Button save = (Button)Ui.Get<TabControl>(f, "_Ctrl_tbC").TabPages[0].Controls[0].Controls["btnBX1_Save"];
            Assert.Equal("保存成功!", HD_TJTests.Answer(() => save.PerformClick(), "Yes").Last());
            Assert.Equal(7m, Ui.Query("SELECT entry059 FROM data_date WHERE report_name = 'BX1' AND d18_date = @p0", Day).Rows[0][0]);
            Close(f);
        }

        [Fact]
        public void Check_lists_the_broken_rules_of_the_day()
        {
            HY_TjAndGb f = Open();
            Reports();
            Click(f, "_Ctrl_btnTj");
            Click(f, "_Ctrl_btnTjCk");
            // QX1's entry001 and entry003 are both 2 from Reports, so the check finds nothing.
            Assert.Equal("统计结果正确。", Ui.Get<Label>(f, "_Ctrl_LbResInfo").Text);
            // entry003 now differs from entry001 in QX1, which the label reports as one failed QX1
            // rule, with CRLF after the heading and after the entry.
            Ui.Sql("UPDATE data_date SET entry003 = 1 WHERE report_name = 'QX1' AND d18_date = @p0", Day);
            Click(f, "_Ctrl_btnTjCk");
            Assert.Equal("校验结果：\r\n表内校验  合计车数不等于各品类车数之和 QX1\r\n", Ui.Get<Label>(f, "_Ctrl_LbResInfo").Text);
            Close(f);
        }

        [Fact]
        public void Upload_writes_the_days_file_and_copies_it_to_the_ftp_folder()
        {
            HY_TjAndGb f = Open();
            Reports();
            Click(f, "_Ctrl_btnTj");
            // The picker moved on with no new query: the file keeps the day of its data.
            Ui.Get<DateTimePicker>(f, "_Ctrl_dTP").Value = Day.Date.AddDays(1);
            string copy = Path.Combine("FTP", "127.0.0.1", "HYSB", "GDWHY0310.DAT");
            // Deleting the copy first makes sure the file read below was written by this upload.
            if (File.Exists(copy)) File.Delete(copy);
            // The confirmation still names 20300310 although the picker shows the 11th.
            List<string> said = Click(f, "_Ctrl_btnFtp", "Yes");
            Assert.Equal(new[] { "即将上报<20300310>十八点数据，是否上报？", "上报成功。" }, said);
            string[] lines = File.ReadAllLines(copy, System.Text.Encoding.GetEncoding("GB2312"));
            // One line per report, sorted by its first field.
            Assert.Equal(new[] { "BX1", "BX2", "QX1", "QX2", "ZX1", "ZX2" }, lines.Select(l => l.Split(',')[0]));
            // Four leading fields, then figures starting 1,60 as on the BX1 tab.
            Assert.StartsWith("BX1,20300310,CDD,GDW,1,60,1,60,0,", lines[0]);
            Assert.EndsWith("*", lines[0]);
            // The four leading fields plus 71 more, 75 comma-separated fields in all.
            Assert.Equal(4 + 71, lines[0].Split(',').Length);
            Close(f);
        }

        [Fact]
        public void Close_of_the_day_moves_the_ledger_date_on_logs_it_and_roll_back_after_yes_moves_it_back()
        {
            HY_TjAndGb f = Open();
            Click(f, "_Ctrl_btnGb", "Yes");
            // The ledger date moves on one day, from 20300310 to 20300311.
            Assert.Equal("20300311", Ui.Query("SELECT cvalue FROM configuration WHERE ckey = 'GDW.QJRQ'").Rows[0][0]);
            // The finished plan rows on the day's sheet leave the plan; the waiting one stays.
            Assert.Equal(new[] { "TG2" }, Ui.Query("SELECT pk FROM hy_zxqj WHERE pk LIKE 'TG%'").Rows.Cast<DataRow>().Select(r => r[0]));
            // Row 0 is the row this close wrote, since Open cleared log_redo for GDW.
            DataRow log = Ui.Query("SELECT * FROM log_redo WHERE zmlm = 'GDW'").Rows[0];
            Assert.Equal("HYGB", log["OPR_TYPE"]);
            // The counts 1 and 1 match TG1 (zxbz Z) and TG3 (zxbz X).
            Assert.Equal("作业大表过表{成功<装1><卸1>},时间更新{成功}.", log["OPR_DESCRIPTION"]);
            // P1 gains TG1 only, as TG3 has no jhh and TG2 is not on the sheet: ljwccs 0 + 1 = 1,
            // ljwcds 0 + 60 = 60.
            Assert.Equal(new object[] { 1, 60m }, Ui.Query("SELECT ljwccs, ljwcds FROM hy_ht1 WHERE pzycfh = 'P1'").Rows[0].ItemArray);
            Assert.Empty(Ui.Query("SELECT * FROM gjh_lock").Rows);

            // 撤销: only the exact "Yes" typed in the confirmation goes back.
            HD_TJTests.Answer(() => Ui.Click(f, "_Ctrl_btnRoB"), null, d => { Ui.Get<TextBox>(d, "_Ctrl_tB_YoN").Text = "yes"; Ui.Click(d, "_Ctrl_btnOk"); });
            // Lower-case "yes" leaves the ledger date at 20300311.
            Assert.Equal("20300311", Ui.Query("SELECT cvalue FROM configuration WHERE ckey = 'GDW.QJRQ'").Rows[0][0]);
            // A roll back whose save fails (a key taken meanwhile) leaves the ledger date as it is.
            Ui.Sql("INSERT INTO hy_zxqj (pk, zmlm) VALUES ('TG1', 'GNW')");
            HD_TJTests.Answer(() => Ui.Click(f, "_Ctrl_btnRoB"), null, d => { Ui.Get<TextBox>(d, "_Ctrl_tB_YoN").Text = "Yes"; Ui.Click(d, "_Ctrl_btnOk"); });
            Assert.Equal("20300311", Ui.Query("SELECT cvalue FROM configuration WHERE ckey = 'GDW.QJRQ'").Rows[0][0]);
            // Freeing the key again lets the last roll back succeed.
            Ui.Sql("DELETE FROM hy_zxqj WHERE pk = 'TG1'");
            // The picker is put on 20300311, the date the close produced, before the roll back
            // that succeeds.
            Ui.Get<DateTimePicker>(f, "_Ctrl_dTP").Value = Day.Date.AddDays(1);
            HD_TJTests.Answer(() => Ui.Click(f, "_Ctrl_btnRoB"), null, d => { Ui.Get<TextBox>(d, "_Ctrl_tB_YoN").Text = "Yes"; Ui.Click(d, "_Ctrl_btnOk"); });
            // The successful roll back moves the date back one day, returns TG1 and TG3 to hy_zxqj
            // beside TG2 and empties hy_rkb for GDW.
            Assert.Equal("20300310", Ui.Query("SELECT cvalue FROM configuration WHERE ckey = 'GDW.QJRQ'").Rows[0][0]);
            Assert.Equal(new[] { "TG1", "TG2", "TG3" }, Ui.Query("SELECT pk FROM hy_zxqj WHERE pk LIKE 'TG%' ORDER BY pk").Rows.Cast<DataRow>().Select(r => r[0]));
            Assert.Empty(Ui.Query("SELECT * FROM hy_rkb WHERE zmlm = 'GDW'").Rows);
            // Newest first, with pk breaking ties of equal opr_time, so row 0 is the roll back's
            // own entry rather than the close's HYGB entry.
            Assert.Equal("ZYHT", Ui.Query("SELECT opr_type FROM log_redo WHERE zmlm = 'GDW' ORDER BY opr_time DESC, pk DESC").Rows[0][0]);
            Close(f);
        }

        [Fact]
        public void Close_of_the_day_answered_no_changes_nothing_and_frees_the_ledger()
        {
            HY_TjAndGb f = Open();
            // Declined: the date stays, yet gjh_lock must still be empty afterwards.
            Click(f, "_Ctrl_btnGb", "No");
            Assert.Equal("20300310", Ui.Query("SELECT cvalue FROM configuration WHERE ckey = 'GDW.QJRQ'").Rows[0][0]);
            Assert.Empty(Ui.Query("SELECT * FROM gjh_lock").Rows);
            Close(f);
        }

        [Fact]
        public void Select_all_then_ok_moves_plan_rows_onto_the_sheet_and_cancel_takes_them_off()
        {
            // The extra SQL empties hy_rkb for GDW, so the sheet starts empty, and adds TG12, a Z
            // row with TG2's state and no jhh.
            HY_TjAndGb f = Open("DELETE FROM hy_rkb WHERE zmlm = 'GDW'; INSERT INTO hy_zxqj (pk, zmlm, zxbz, ch, qjrq, state) VALUES ('TG12','GDW','Z','1400012','20300310','待装')");
            Ui.Click(f, "_Ctrl_btnSelJh");
            // Column 1 holds the check value; the first click sets it to 1 on every row and
            // changes the button caption.
            Assert.All(Enumerable.Range(0, Up(f).RowCount), i => Assert.Equal(1, Up(f)[i, 1]));
            Assert.Equal("重 选", Ui.Get<Button>(f, "_Ctrl_btnSelJh").Text);
            Ui.Click(f, "_Ctrl_btnSelJh");
            // A second click clears every check to 0.
            Assert.All(Enumerable.Range(0, Up(f).RowCount), i => Assert.Equal(0, Up(f)[i, 1]));
            // TG12's key holds TG1's: only the checked TG12 goes onto the sheet.
            Up(f)[Enumerable.Range(0, Up(f).RowCount).First(i => Up(f)[i, 18].ToString() == "TG12"), 1] = 1;
            // Column 18 holds the key used to find TG12, and First throws if no row has it;
            // _Ctrl_btnOk then writes TG12 to hy_rkb with tjrq of the day and tjbz '10'.
            Ui.Click(f, "_Ctrl_btnOk");
            DataRow r = Ui.Query("SELECT tjrq, tjbz FROM hy_rkb WHERE pk = 'TG12'").Rows[0];
            // Both columns come back as strings.
            Assert.Equal(new object[] { "20300310", "10" }, r.ItemArray);
            Assert.Equal(new[] { "TG12" }, Keys(Bottom(f)));
            // After 确定 the next 全选 selects all again, whatever was checked by hand.
            Ui.Click(f, "_Ctrl_btnSelJh");
            Assert.All(Enumerable.Range(0, Up(f).RowCount), i => Assert.Equal(1, Up(f)[i, 1]));

            // _Ctrl_btnSelRk checks the lower grid's rows; TG12 is the only one, so row 0 reads 1.
            Ui.Click(f, "_Ctrl_btnSelRk");
            Assert.Equal(1, Bottom(f)[0, 1]);
            // Cancelling the checked row removes it from hy_rkb and from the lower grid.
            Ui.Click(f, "_Ctrl_btnCancel");
            Assert.Empty(Ui.Query("SELECT * FROM hy_rkb WHERE zmlm = 'GDW'").Rows);
            Assert.Empty(Keys(Bottom(f)));
            Close(f);
        }

        [Fact]
        public void Changing_the_date_shows_that_days_sheet()
        {
            HY_TjAndGb f = Open();
            // No hy_rkb row has the date 20300311, so the lower grid empties; going back reloads
            // TG1 and TG3.
            Ui.Get<DateTimePicker>(f, "_Ctrl_dTP").Value = Day.Date.AddDays(1);
            Assert.Empty(Keys(Bottom(f)));
            Ui.Get<DateTimePicker>(f, "_Ctrl_dTP").Value = Day.Date;
            Assert.Equal(new[] { "TG1", "TG3" }, Keys(Bottom(f)));
            Close(f);
        }
    }
}
