/*
 * Drives the plan screen through its toolbar, menus, entry fields and side panels, and checks each
 * result in the database as well as on screen. Open calls Data, which clears station GDW's plan
 * rows, pins GDW.QJRQ to today and seeds three cars with their tracks plus two plan rows: A1 for
 * loading and A2 for unloading. Dispose runs Clean after each test, so fixture rows and locks do
 * not carry over. Select makes a grid row current before an action. Answer and Menu reply to
 * confirmation dialogs, Entry replays the handlers that trigger lookups, and Field and Car read
 * back one column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixvonix.Client.CalraLio;
using Ixvonix.Client.PresentationService;
using Xunit;

namespace CalraLio.Tests
{
    public class HD_ZxjhTests : IDisposable
    {
        /// <summary>
        /// Uses the yyyyMMdd form that qjrq, tjrq and the GDW.QJRQ setting hold. It is computed
        /// once, when the class is first used.
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("yyyyMMdd");

        /// <summary>Cars C1 (empty, 货1道), C2 (loaded with coal for GDW, 货1道), C3 (empty, 货2道); plan rows A1 (load C1), A2 (unload C2).</summary>
        static void Data()
        {
            // Deletes every GDW plan row, not just the fixture's, so Cars lists exactly the rows
            // seeded here.
            Ui.Sql("DELETE FROM hy_zxqj WHERE zmlm = 'GDW'");
            Clean();
            // Pinning the setting to Today keeps it equal to the qjrq given to A1 and A2, which
            // the post-day test then moves forward by one day.
            Ui.Sql("UPDATE configuration SET cvalue = @p0 WHERE ckey = 'GDW.QJRQ'", Today);
            Ui.Sql("INSERT INTO b_clk (cid, zmlm, ch, cz, czjm, kzbz, xzc, ct, ddrq, pm, pmdm, fzh, fzm, dzh, dzm, zaiz) VALUES " +
                   "('C1','GDW','1570001','C64','C','0','1','10','2020-01-01 08:00','空','','','','','','0')," +
                   "('C2','GDW','1570002','C64','C','1','1','10','2020-01-01 08:00','原煤','0110001','GZQ','广州','GDW','示例站','60')," +
                   "('C3','GDW','1570003','C64','C','0','1','10','2020-01-01 08:00','空','','','','','','0')");
            Ui.Sql("INSERT INTO b_gdsy (cid, zmlm, gdm, gdmc, swh) VALUES ('C1','GDW','01','货1道',1),('C2','GDW','01','货1道',2),('C3','GDW','02','货2道',1)");
            Ui.Sql("INSERT INTO hy_zxqj (pk, zmlm, qjrq, zxbz, zxdm, zxzl, cid, ch, cz, czjm, gddm, fzh, fzm, dzh, dzm, dj, pm, pmdm, pldm, pl, zaz, state, drsj, zykssj, zyjssj, bzsj) VALUES " +
                   "('A1','GDW',@p0,'Z','12','自装','C1','1570001','C64','C','货1道','GDW','示例站','GZQ','广州','广铁','原煤','0110001','01','煤','60','00','2020-01-02 08:00:00','2020-01-02 08:10:00','2020-01-02 09:00:00','2020-01-02 07:00:00')," +
                   "('A2','GDW',@p0,'X','21','卸车','C2','1570002','C64','C','货1道','GZQ','广州','GDW','示例站','广铁','原煤','0110001','01','煤','60','00','2020-01-02 08:00:00','2020-01-02 08:10:00','2020-01-02 09:00:00','2020-01-02 07:01:00')", Today);
        }

        /// <summary>Takes away this test's rows, so that no other test sees them.</summary>
        public void Dispose()
        {
            // xUnit creates a new instance for each test and disposes it afterwards, so this runs
            // once after every test, including a failing one.
            Clean();
        }

        static void Clean()
        {
            // A3 and jhid Y1 cover rows that single tests insert or that the car request panel
            // writes. The cid filter catches rows saved by the append and panel tests.
            Ui.Sql("DELETE FROM hy_zxqj WHERE pk IN ('A1','A2','A3') OR cid IN ('C1','C2','C3') OR jhid = 'Y1'");
            Ui.Sql("DELETE FROM b_clk WHERE cid IN ('C1','C2','C3')");
            Ui.Sql("DELETE FROM b_gdsy WHERE cid IN ('C1','C2','C3')");
            Ui.Sql("DELETE FROM hy_clzk WHERE zyid IN ('A1','A2')");
            Ui.Sql("DELETE FROM hy_yh5 WHERE pk = 'Y1'");
            // Removes every lock row, not only this fixture's, because the tests assert the table
            // is empty after issuing and posting.
            Ui.Sql("DELETE FROM gjh_lock");
            // Restores the date setting that the post-day test moves forward.
            Ui.Sql("UPDATE configuration SET cvalue = @p0 WHERE ckey = 'GDW.QJRQ'", Today);
        }

        static HD_Zxjh Open()
        {
            Data();
            return Ui.Open(new HD_Zxjh());
        }

        static DataGridView Grid(HD_Zxjh f)
        {
            return Ui.Get<DataGridView>(f, "dgvZXQJ");
        }

        static string[] Cars(HD_Zxjh f)
        {
            return Grid(f).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cCH"].Value.ToString()).ToArray();
        }

        static void Select(HD_Zxjh f, string ch)
        {
            DataGridView g = Grid(f);
            // Clearing first leaves a single selected row. Setting CurrentCell then moves the
            // current row to the target, and DoEvents lets the queued selection messages be
            // handled.
            g.ClearSelection();
            DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["cCH"].Value.ToString() == ch);
            g.CurrentCell = row.Cells[0];
            row.Selected = true;
            Application.DoEvents();
        }

        static string Field(string pk, string column)
        {
            // The column name is spliced into the SQL text and only the key is a parameter.
            // Rows[0] throws IndexOutOfRangeException if the row is missing. A NULL column reads
            // as DBNull, whose ToString is empty, which is why cleared values are compared to "".
            return Ui.Query("SELECT " + column + " FROM hy_zxqj WHERE pk = @p0", pk).Rows[0][0].ToString();
        }

        static string Car(string cid, string column)
        {
            return Ui.Query("SELECT " + column + " FROM b_clk WHERE cid = @p0", cid).Rows[0][0].ToString();
        }

        /// <summary>Answers every message box (and closes every other dialog) while the action runs; gives the texts shown.</summary>
        static string[] Answer(DialogResult answer, Action action)
        {
            var texts = new System.Collections.Generic.List<string>();
            // A WinForms Timer ticks on the UI thread, and a modal dialog's own message loop keeps
            // dispatching those ticks. The handler can therefore reach dialogs while action is
            // blocked inside ShowDialog.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // ToArray takes a copy first, because setting DialogResult closes the dialog and
                // changes OpenForms while it is being walked.
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToArray())
                {
                    // Dialogs that have a private msgbox_text field report that text; any other
                    // modal form reports its caption.
                    FieldInfo m = d.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    texts.Add(m != null ? (string)m.GetValue(d) : d.Text);
                    // Setting DialogResult on a modal form ends its ShowDialog with that answer.
                    d.DialogResult = answer;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return texts.ToArray();
        }

        static void Entry(HD_Zxjh f, string control, string text)
        {
            Control c = Ui.Get<Control>(f, control);
            // Both handlers are private and shared by many controls, so they are invoked with the
            // control as sender. The enter, set text and validate sequence is what the later
            // asserts on the filled lookup fields rely on.
            MethodInfo enter = typeof(HD_Zxjh).GetMethod("AllControls_Enter", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo validating = typeof(HD_Zxjh).GetMethod("AllControls_Validating", BindingFlags.Instance | BindingFlags.NonPublic);
            enter.Invoke(f, new object[] { c, EventArgs.Empty });
            c.Text = text;
            validating.Invoke(f, new object[] { c, new CancelEventArgs() });
        }

        [Fact]
        public void Opens_the_loading_plan_and_switches_to_unloading()
        {
            HD_Zxjh f = Open();
            // Loading is the default view, so only A1 (zxbz Z) shows; A2 (zxbz X) appears after
            // the switch to unloading.
            Assert.Equal(new[] { "1570001" }, Cars(f));
            Grid(f).Refresh();
            // 货1道 is both A1's gddm and C1's gdmc in b_gdsy.
            Assert.Equal("货1道", Grid(f).Rows[0].Cells["cXCGD"].Value);
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), Ui.Get<ToolStripTextBox>(f, "toolStripTextBoxQJRQ").Text);
            Ui.Click(f, "FLtoolStripButtonXC");
            Assert.Equal(new[] { "1570002" }, Cars(f));
            Assert.True(Ui.Get<ToolStripMenuItem>(f, "待卸ToolStripMenuItem").Enabled);
            f.Close();
        }

        [Fact]
        public void Rows_show_their_marks_and_the_cars_track_also_after_a_refresh()
        {
            HD_Zxjh f = Open();
            // Setting xdsj marks A1 as issued, and the refresh reloads the row so its green mark
            // can be drawn.
            Ui.Sql("UPDATE hy_zxqj SET xdsj = '2020-01-02 07:30:00' WHERE pk = 'A1'");
            Ui.Click(f, "toolStripButtonRefresh");
            DataGridView g = Grid(f);
            // With no selection, the row paints in its own colours instead of the selection
            // colours that the pixel checks would otherwise read.
            g.ClearSelection();
            g.Refresh();
            // An issued row's mark (" 1*") is green; the track 货1道 is drawn in its cell.
            Assert.NotEmpty(Ui.Drawn(g, g.GetCellDisplayRectangle(-1, 0, false), c => c.G > c.R + 60 && c.G > c.B + 60));
            Assert.NotEmpty(Ui.Drawn(g, g.GetCellDisplayRectangle(g.Columns["cXCGD"].Index, 0, false), c => c.GetBrightness() < 0.4));
            f.Close();
        }

        [Fact]
        public void Filter_combo_keeps_matching_rows_and_clear_empties_it()
        {
            HD_Zxjh f = Open();
            ToolStripComboBox dz = Ui.Get<ToolStripComboBox>(f, "toolStripComboBoxDZ");
            // A click (Mono raises none) gives the box the focus, then opens its list: each fills
            // it from the loaded rows.
            dz.Focus();
            // The list holds an empty entry, 广州 (A1's dzm) and 示例站 (A2's dzm).
            Assert.Equal(new object[] { "", "广州", "示例站" }, dz.Items.Cast<object>());
            Ui.Sql("INSERT INTO hy_zxqj (pk, zmlm, qjrq, zxbz, zxdm, zxzl, ch, dzm, state) VALUES ('A3','GDW',@p0,'Z','12','自装','1570009','上海','00')", Today);
            Ui.Click(f, "toolStripButtonRefresh");
            // Opening the list refills it, so A3's 上海, inserted after the first fill, now appears
            // last.
            dz.DroppedDown = true;
            Assert.Equal(new object[] { "", "广州", "示例站", "上海" }, dz.Items.Cast<object>());
            // Choosing an entry filters the grid straight away, down to the one row whose dzm is
            // 上海.
            dz.SelectedItem = "上海";
            Assert.Equal(new[] { "1570009" }, Cars(f));
            Ui.Click(f, "toolStripButtonCLear");
            Assert.Equal("", dz.Text);
            f.Close();
        }

        [Fact]
        public void Pending_filter_shows_posted_rows_not_yet_reported()
        {
            HD_Zxjh f = Open();
            // Giving A1 yesterday's tjrq hides it from the default view, which is then left with
            // no loading rows.
            Ui.Sql("UPDATE hy_zxqj SET tjrq = @p0 WHERE pk = 'A1'", DateTime.Today.AddDays(-1).ToString("yyyyMMdd"));
            Ui.Click(f, "toolStripButtonRefresh");
            Assert.Empty(Cars(f));
            Ui.Click(f, "toolStripButtonDQC");
            Assert.Equal(new[] { "1570001" }, Cars(f));
            f.Close();
        }

        [Fact]
        public void Append_with_car_station_and_goods_lookups_saves_a_new_row()
        {
            HD_Zxjh f = Open();
            Ui.Click(f, "toolStripButtonAppend");
            Ui.Get<ComboBox>(f, "cbZXZL").Text = "12-自装";
            // Validating the car number finds car C3 in b_clk and fills tbCID.
            Entry(f, "tbCH", "1570003");
            Assert.Equal("C3", Ui.Get<TextBox>(f, "tbCID").Text);
            Entry(f, "tbFZH", "GDW");
            // Station and goods codes are turned into names as each field is validated.
            Entry(f, "tbDZH", "SHH");
            Assert.Equal("上海", Ui.Get<TextBox>(f, "tbDZM").Text);
            Entry(f, "tbPMDM", "1110001");
            Assert.Equal("小麦", Ui.Get<TextBox>(f, "tbPM").Text);
            Ui.Get<MaskedTextBox>(f, "mtbZL").Text = "60";
            Ui.Click(f, "toolStripButtonSave");
            DataTable t = Ui.Query("SELECT ch, cid, dzm, pm, zaz, state, qjrq FROM hy_zxqj WHERE cid = 'C3'");
            // The saved row takes the current ledger date (Today) and state 00, and zaz keeps the
            // 60 typed into mtbZL.
            Assert.Equal(new object[] { "1570003", "C3", "上海", "小麦", "60", "00", Today }, t.Rows[0].ItemArray);
            Assert.Contains("1570003", Cars(f));
            f.Close();
        }

        [Fact]
        public void Append_with_a_plan_of_no_goods_code_fills_the_plan_and_clears_the_category()
        {
            HD_Zxjh f = Open();
            Ui.Sql("INSERT INTO hy_yh5 (pk, zcrq, pzycfh, fz, fzhzzm, dz, dzhzzm, fhdwmc, shdwmc, pm, hzpm, pzcs, qqlx) VALUES " +
                   "('Y1',@p0,'JH001','GDW','示例站','SHH','上海','广州粮食公司','上海粮库','','',3,'0')", Today);
            Ui.Click(f, "toolStripButtonAppend");
            // A category is typed first so the test can see the plan lookup clear it.
            Ui.Get<TextBox>(f, "tbHZPL").Text = "煤";
            Entry(f, "tbJHH", "JH001");
            Assert.Equal("Y1", Ui.Get<TextBox>(f, "tbJHID").Text);
            Assert.Equal("上海", Ui.Get<TextBox>(f, "tbDZM").Text);
            Assert.Equal("", Ui.Get<TextBox>(f, "tbHZPL").Text);
            f.Close();
        }

        [Fact]
        public void Update_writes_the_changed_field_of_the_selected_row()
        {
            HD_Zxjh f = Open();
            Select(f, "1570001");
            Ui.Click(f, "toolStripButtonUpdate");
            Assert.Equal("1570001", Ui.Get<TextBox>(f, "tbCH").Text);
            // tbJSL is saved into bz. A1's dzm stays 广州, which shows the update leaves the other
            // columns as loaded.
            Ui.Get<TextBox>(f, "tbJSL").Text = "加固";
            Ui.Click(f, "toolStripButtonSave");
            Assert.Equal("加固", Field("A1", "bz"));
            Assert.Equal("广州", Field("A1", "dzm"));
            f.Close();
        }

        [Fact]
        public void Delete_removes_the_selected_row_but_not_an_issued_one()
        {
            HD_Zxjh f = Open();
            Select(f, "1570001");
            // Answering Yes confirms the delete of A1, which has not been issued.
            Answer(DialogResult.Yes, () => Ui.Click(f, "toolStripButtonDelete"));
            Assert.Empty(Ui.Query("SELECT pk FROM hy_zxqj WHERE pk = 'A1'").Rows);
            Ui.Click(f, "FLtoolStripButtonXC");
            // Setting xdsj makes A2 issued, and the refresh loads that state before the second
            // delete attempt.
            Ui.Sql("UPDATE hy_zxqj SET xdsj = '2020-01-02 10:00:00' WHERE pk = 'A2'");
            Ui.Click(f, "toolStripButtonRefresh");
            Select(f, "1570002");
            string[] shown = Answer(DialogResult.Yes, () => Ui.Click(f, "toolStripButtonDelete"));
            // The texts shown include the refusal message, and A2 stays in the table.
            Assert.Contains(shown, s => s.Contains("已下达,不能删除"));
            Assert.Single(Ui.Query("SELECT pk FROM hy_zxqj WHERE pk = 'A2'").Rows);
            f.Close();
        }

        [Fact]
        public void Match_cars_writes_the_cid_of_the_car_with_that_number()
        {
            HD_Zxjh f = Open();
            // Blanking cid leaves only the car number 1570001 to match against b_clk, where it
            // belongs to C1.
            Ui.Sql("UPDATE hy_zxqj SET cid = NULL WHERE pk = 'A1'");
            Ui.Click(f, "toolStripButtonRefresh");
            Select(f, "1570001");
            Answer(DialogResult.Yes, () => Ui.Click(f, "toolStripButtonPBXC"));
            Assert.Equal("C1", Field("A1", "cid"));
            f.Close();
        }

        [Fact]
        public void Issue_sets_issue_time_and_state_and_moves_the_car_to_the_track()
        {
            HD_Zxjh f = Open();
            Select(f, "1570001");
            Answer(DialogResult.Yes, () => Ui.Click(f, "toolStripButtonJHXD"));
            // Issuing moves A1 from state 00 to 01 and stamps xdsj. It also writes A1's gddm 货1道
            // into C1's xgd and leaves no lock row behind.
            Assert.Equal("01", Field("A1", "state"));
            Assert.NotEqual("", Field("A1", "xdsj"));
            Assert.Equal("货1道", Car("C1", "xgd"));
            Assert.Empty(Ui.Query("SELECT * FROM gjh_lock").Rows);
            f.Close();
        }

        [Fact]
        public void Work_start_sets_car_and_plan_state()
        {
            HD_Zxjh f = Open();
            Select(f, "1570001");
            // Work start takes A1 to state 02 and changes C1's ct from the seeded 10 to 50.
            Menu(f, "ZYKStoolStripMenuItem");
            Assert.Equal("02", Field("A1", "state"));
            Assert.Equal("50", Car("C1", "ct"));
            f.Close();
        }

        [Fact]
        public void Work_start_of_an_issued_row_sets_car_and_plan_state()
        {
            HD_Zxjh f = Open();
            Select(f, "1570001");
            Answer(DialogResult.Yes, () => Ui.Click(f, "toolStripButtonJHXD"));
            Select(f, "1570001");
            Menu(f, "ZYKStoolStripMenuItem");
            Assert.Equal("02", Field("A1", "state"));
            Assert.Equal("50", Car("C1", "ct"));
            f.Close();
        }

        static void Menu(HD_Zxjh f, string item)
        {
            // A menu item may ask for confirmation first, so the click runs under Answer with Yes.
            // DoEvents then handles whatever the click queued.
            Answer(DialogResult.Yes, () => Ui.Get<ToolStripMenuItem>(f, item).PerformClick());
            Application.DoEvents();
        }

        [Fact]
        public void Work_end_loads_the_car_keeps_a_snapshot_and_rollback_restores_it()
        {
            HD_Zxjh f = Open();
            Select(f, "1570001");
            Menu(f, "ZYJStoolStripMenuItem");
            // Work end copies A1's plan onto C1: kzbz 1, dzh GZQ, pm 原煤, ct 60, and A1's zxdm 12
            // as fxh. hy_clzk keeps the car's earlier pm 空, keyed by zyid A1.
            Assert.Equal("03", Field("A1", "state"));
            Assert.NotEqual("", Field("A1", "bdsj"));
            Assert.Equal(new object[] { "1", "GZQ", "原煤", "60", "12" }, Ui.Query("SELECT kzbz, dzh, pm, ct, fxh FROM b_clk WHERE cid = 'C1'").Rows[0].ItemArray);
            Assert.Equal("空", Ui.Query("SELECT pm FROM hy_clzk WHERE zyid = 'A1'").Rows[0][0]);
            Select(f, "1570001");
            // Rollback restores C1 from that snapshot and deletes it. bdsj then reads "" because
            // it is NULL again.
            Menu(f, "ZYHTtoolStripMenuItem");
            Assert.Equal("00", Field("A1", "state"));
            Assert.Equal("", Field("A1", "bdsj"));
            Assert.Equal(new object[] { "0", "", "空" }, Ui.Query("SELECT kzbz, dzh, pm FROM b_clk WHERE cid = 'C1'").Rows[0].ItemArray);
            Assert.Empty(Ui.Query("SELECT * FROM hy_clzk").Rows);
            Assert.Empty(Ui.Query("SELECT * FROM gjh_lock").Rows);
            f.Close();
        }

        [Fact]
        public void Marks_set_and_cancel_the_state_of_open_rows()
        {
            HD_Zxjh f = Open();
            Select(f, "1570001");
            // 落空 sets state 13, and 取消 returns the row to 00.
            Menu(f, "落空ToolStripMenuItem");
            Assert.Equal("13", Field("A1", "state"));
            Menu(f, "取消ToolStripMenuItem");
            Assert.Equal("00", Field("A1", "state"));
            f.Close();
        }

        [Fact]
        public void Post_day_moves_the_ledger_date_and_undo_moves_it_back()
        {
            HD_Zxjh f = Open();
            // Only A1 gets a bdsj, so posting the day stamps tjrq on A1 alone, and A2's tjrq stays
            // NULL.
            Ui.Sql("UPDATE hy_zxqj SET bdsj = '2020-01-02 09:00:00' WHERE pk = 'A1'");
            string next = DateTime.Today.AddDays(1).ToString("yyyyMMdd");
            Answer(DialogResult.Yes, () => Ui.Click(f, "toolStripButtonGB"));
            // Posting moves GDW.QJRQ from Today to the next day. The undo button moves it back and
            // clears A1's tjrq.
            Assert.Equal(next, Srv.Configuration["GDW.QJRQ"]);
            Assert.Equal(Today, Field("A1", "tjrq"));
            Assert.Equal("", Field("A2", "tjrq"));
            Assert.Empty(Ui.Query("SELECT * FROM gjh_lock").Rows);
            Answer(DialogResult.Yes, () => Ui.Click(f, "toolStripButtonHT"));
            Assert.Equal(Today, Srv.Configuration["GDW.QJRQ"]);
            Assert.Equal("", Field("A1", "tjrq"));
            Assert.Empty(Ui.Query("SELECT * FROM gjh_lock").Rows);
            f.Close();
        }

        [Fact]
        public void Moves_to_first_next_previous_and_last_row()
        {
            HD_Zxjh f = Open();
            // A3 is a second loading row, so the loading grid holds two rows, at indexes 0 and 1.
            Ui.Sql("INSERT INTO hy_zxqj (pk, zmlm, qjrq, zxbz, zxdm, zxzl, ch, state, bzsj) VALUES ('A3','GDW',@p0,'Z','12','自装','1570009','00','2020-01-02 07:05:00')", Today);
            Ui.Click(f, "toolStripButtonRefresh");
            DataGridView g = Grid(f);
            // toolStripButtonEnd and toolStripButtonLast both land on row 1; Before and First both
            // land on row 0.
            Ui.Click(f, "toolStripButtonEnd");
            Assert.Equal(1, g.CurrentCell.RowIndex);
            Ui.Click(f, "toolStripButtonBefore");
            Assert.Equal(0, g.CurrentCell.RowIndex);
            Ui.Click(f, "toolStripButtonLast");
            Assert.Equal(1, g.CurrentCell.RowIndex);
            Ui.Click(f, "toolStripButtonFirst");
            Assert.Equal(0, g.CurrentCell.RowIndex);
            f.Close();
        }

        /// <summary>Runs the action and gives the rows of the grid of the form of type T it opens, then closes that form.</summary>
        static string[] Shown<T>(Action action, string grid) where T : Form
        {
            string[] rows = null;
            // Polls every 20 ms for a form of type T. Disposing the timer inside the tick stops it
            // from firing again while the found form closes.
            Timer t = new Timer { Interval = 20 };
            t.Tick += delegate
            {
                T d = Application.OpenForms.OfType<T>().FirstOrDefault();
                // If the form is not open yet, the tick returns and the next tick tries again.
                if (d == null) return;
                t.Dispose();
                rows = Ui.Get<DataGridView>(d, grid).Rows.Cast<DataGridViewRow>()
                    .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
                d.Close();
            };
            t.Start();
            // If T is shown modally, action blocks until the tick closes it. Otherwise the loop
            // below pumps messages for up to 100 × 20 ms = 2 s, and rows stays null if no such
            // form appears.
            action();
            for (int i = 0; i < 100 && rows == null; i++) { System.Threading.Thread.Sleep(20); Application.DoEvents(); }
            return rows;
        }

        [Fact]
        public void Car_statistics_count_the_open_rows_by_direction_and_job_type()
        {
            HD_Zxjh f = Open();
            // A2 at state 02 puts a 1 in the fifth field of both unloading lines, while the
            // loading lines, whose only row A1 is still at 00, show 0 there.
            Ui.Sql("UPDATE hy_zxqj SET state = '02' WHERE pk = 'A2'");
            Ui.Click(f, "toolStripButtonRefresh");
            Assert.Equal(new[] { "装车|自装|1|0|0|0|0", "装车|合计|1|0|0|0|0", "卸车|卸车|1|0|1|0|0", "卸车|合计|1|0|1|0|0" },
                Shown<HD_18Dtj>(() => Ui.Click(f, "toolStripButtonHBTJ"), "dgvTJ"));
            f.Close();
        }

        [Fact]
        public void Analysis_opens_with_the_open_loading_rows()
        {
            HD_Zxjh f = Open();
            Assert.NotEmpty(Shown<HD_ZXFX>(() => Ui.Click(f, "toolStripButtonZXFX"), "dgvZC"));
            f.Close();
        }

        [Fact]
        public void Print_opens_the_daily_table()
        {
            HD_Zxjh f = Open();
            Ui.Click(f, "toolStripButtonPrint");
            // The print form is opened as a form owned by the screen, and Single also asserts
            // there is exactly one.
            HD_Zxqj_print p = f.OwnedForms.OfType<HD_Zxqj_print>().Single();
            Assert.Equal("X", p.getZxbz());
            p.Close();
            f.Close();
        }

        [Fact]
        public void On_site_cars_panel_writes_the_chosen_cars_into_the_plan()
        {
            HD_Zxjh f = Open();
            Ui.Click(f, "toolStripButtonXC");
            HD_GDXC p = Ui.Get<HD_GDXC>(f, "ucGDXC");
            Application.DoEvents();
            DataGridView cars = Ui.Get<DataGridView>(p, "dgvCar");
            // Subset checks that every car the panel lists is one of the three seeded car numbers.
            Assert.Subset(new System.Collections.Generic.HashSet<string>(cars.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cCH"].Value.ToString())),
                new System.Collections.Generic.HashSet<string> { "1570001", "1570002", "1570003" });
            cars.ClearSelection();
            cars.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["cCH"].Value.ToString() == "1570003").Selected = true;
            // The track entry 02-2道 is saved with only its name part, as gddm 2道.
            Ui.Get<ComboBox>(p, "cbGD").SelectedItem = "02-2道";
            Ui.Click(p, "btnSave");
            Assert.Equal(new object[] { "Z", "1570003", "2道", "00" }, Ui.Query("SELECT zxbz, ch, gddm, state FROM hy_zxqj WHERE cid = 'C3'").Rows[0].ItemArray);
            Assert.Contains("1570003", Cars(f));
            f.Close();
        }

        [Fact]
        public void Report_panel_writes_the_reported_cars_with_their_load_into_the_unloading_plan()
        {
            HD_Zxjh f = Open();
            // Deleting A2 leaves C2 with no unloading row before the panel writes one from report
            // Q7.
            Ui.Sql("DELETE FROM hy_zxqj WHERE pk = 'A2'");
            Ui.Sql("DELETE FROM cch_lsdbml WHERE qbid = 'Q7'");
            Ui.Sql("DELETE FROM cch_lsdbzw WHERE qbid = 'Q7'");
            Ui.Sql("INSERT INTO cch_lsdbml (qbid, fbzmlm, cc) VALUES ('Q7','GDW','41007')");
            Ui.Sql("INSERT INTO cch_lsdbzw (qbid, swh, ch, cz) VALUES ('Q7',1,'1570002','C64')");
            Ui.Click(f, "toolStripButtonRefresh");
            Ui.Click(f, "FLtoolStripButtonXC");
            Ui.Click(f, "toolStripButtonDQB");
            HD_GDXC p = Ui.Get<HD_GDXC>(f, "ucGDXC");
            Application.DoEvents();
            DataGridView cars = Ui.Get<DataGridView>(p, "dgvCar");
            cars.ClearSelection();
            cars.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["cCH"].Value.ToString() == "1570002").Selected = true;
            Ui.Click(p, "btnSave");
            // The report rows are removed before the assert, so a failing assert still leaves no
            // Q7 rows behind.
            Ui.Sql("DELETE FROM cch_lsdbzw WHERE qbid = 'Q7'");
            Ui.Sql("DELETE FROM cch_lsdbml WHERE qbid = 'Q7'");
            // fzm, dzm, pm and zaz match C2's fzm, dzm, pm and zaiz in b_clk, and zxdm is 21.
            Assert.Equal(new object[] { "X", "21", "广州", "示例站", "原煤", "60" },
                Ui.Query("SELECT zxbz, zxdm, fzm, dzm, pm, zaz FROM hy_zxqj WHERE cid = 'C2'").Rows[0].ItemArray);
            f.Close();
        }

        [Fact]
        public void Car_request_panel_writes_planned_loading_rows()
        {
            HD_Zxjh f = Open();
            Ui.Sql("INSERT INTO hy_yh5 (pk, zcrq, pzycfh, fz, fzhzzm, dz, dzhzzm, fhdwmc, shdwmc, pm, hzpm, pzcs, qqlx) VALUES " +
                   "('Y1',@p0,'JH001','GDW','示例站','SHH','上海','广州粮食公司','上海粮库','1110001','小麦',3,'0')", Today);
            Ui.Click(f, "toolStripButtonYH5");
            HD_AppYHW p = Ui.Get<HD_AppYHW>(f, "ucYHW");
            Application.DoEvents();
            DataGridView g = Ui.Get<DataGridView>(p, "dgvYH5");
            DataGridViewRow y1 = g.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["cPK"].Value.ToString() == "Y1");
            // cSYCS starts at Y1's pzcs of 3. Saving 2 cars writes two rows with zxdm 11 and
            // leaves 3 − 2 = 1.
            Assert.Equal("3", y1.Cells["cSYCS"].Value.ToString());
            y1.Cells["cZCS"].Value = "2";
            y1.Cells["cGDDM"].Value = "货1道";
            Ui.Click(p, "btnSave");
            DataTable t = Ui.Query("SELECT zxdm, jhh, jhid, dzm, pm, gddm FROM hy_zxqj WHERE jhid = 'Y1'");
            Assert.Equal(2, t.Rows.Count);
            Assert.Equal(new object[] { "11", "JH001", "Y1", "上海", "小麦", "货1道" }, t.Rows[0].ItemArray);
            Assert.Equal("1", g.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["cPK"].Value.ToString() == "Y1").Cells["cSYCS"].Value.ToString());
            f.Close();
        }

        [Fact]
        public void A_message_from_another_screen_refreshes_the_grid()
        {
            HD_Zxjh f = Open();
            Ui.Sql("INSERT INTO hy_zxqj (pk, zmlm, qjrq, zxbz, zxdm, zxzl, ch, state) VALUES ('A3','GDW',@p0,'Z','12','自装','1570009','00')", Today);
            // Sending QJSX from outside the screen must make it reload, so the A3 row inserted
            // directly into the table shows up.
            Srv.SendData("QJSX", "123", Ixvonix.Client.Controls.GetMsgRcv.getRcv("GDW", Srv.OnlineUser.Gwmc, "QJSX"));
            Application.DoEvents();
            Assert.Contains("1570009", Cars(f));
            f.Close();
        }
    }
}
