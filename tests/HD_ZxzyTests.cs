/*
 * Drives the HD_Zxzy screen through its buttons, menu items, keys and private handlers, then
 * checks what each action writes to the database and shows in its grids. xUnit makes a new
 * instance for each test. The constructor clears the T8 rows of every table the tests touch,
 * writes the T8 ledger date to configuration, adds two tracks and switches the online user's
 * station to T8. Dispose closes the screen, stops the timer and puts the station back. Ledger,
 * Car, Plan and Reports insert rows through parameters @p0 and onward, Open shows the screen, and
 * Raise and Key call its private handlers by reflection. A 50 ms timer answers each new modal form
 * with OK and records its text in boxes, which the tests then check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ixvonix.Client.CalraLio;
using Ixvonix.Client.PresentationService;
using Xunit;

namespace CalraLio.Tests
{
    /// <summary>
    /// The work sheet 装卸作业大表 of a station of its own (T8, ledger date 20300105), so that no
    /// other test's rows count. Message boxes are answered OK and their texts kept.
    /// </summary>
    public class HD_ZxzyTests : IDisposable
    {
        /// <summary>
        /// Written to configuration under T8.QJRQ and into the qjrq of each ledger row, so the
        /// screen finds these rows for its ledger date and shows the date in t_login.
        /// </summary>
        const string Date = "20300105";
        /// <summary>
        /// The user's own station, read before it is overwritten, so Dispose can restore it; the
        /// print test also switches back to it for a moment.
        /// </summary>
        readonly string station;
        /// <summary>
        /// Recorded in the order the dialogs appeared, so boxes.Last() is the most recent message
        /// and boxes[0] the first.
        /// </summary>
        readonly List<string> boxes = new List<string>();
        /// <summary>
        /// HashSet.Add returns false for a form already seen, so a dialog still open on a later
        /// tick is neither recorded nor answered a second time.
        /// </summary>
        readonly HashSet<Form> answered = new HashSet<Form>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread and only while messages are pumped, for example
        /// inside a modal dialog's loop or in Application.DoEvents.
        /// </summary>
        readonly Timer answer = new Timer { Interval = 50 };
        /// <summary>
        /// Null until Open is called; Dispose closes it only if it was opened.
        /// </summary>
        HD_Zxzy f;

        public HD_ZxzyTests()
        {
            // The table names come from this fixed array; each of these tables keeps its station
            // in zmlm.
            foreach (string t in new[] { "hy_zxqj", "b_clk", "b_gdsy", "b_gdml", "gjh_lock" })
                Ui.Sql("DELETE FROM " + t + " WHERE zmlm = 'T8'");
            // hy_yh5 keeps its station in fz and hy_hp in the hpid prefix, so they are cleared by
            // those columns.
            Ui.Sql("DELETE FROM hy_yh5 WHERE fz = 'T8'");
            Ui.Sql("DELETE FROM hy_hp WHERE hpid LIKE 'T8%'");
            Ui.Sql("DELETE FROM configuration WHERE ckey = 'T8.QJRQ'");
            // The row is deleted first so this insert cannot repeat the T8.QJRQ key across runs.
            Ui.Sql("INSERT INTO configuration (ckey, cvalue) VALUES ('T8.QJRQ', @p0)", Date);
            // Track codes 01 and 02; Car maps the name 货1道 to 01 and any other name to 02.
            Ui.Sql("INSERT INTO b_gdml (zmlm, gdm, gdmc) VALUES ('T8','01','货1道'),('T8','02','货2道')");
            station = Srv.OnlineUser.StationCode;
            Srv.OnlineUser.StationCode = "T8";
            answer.Tick += delegate
            {
                // ToList snapshots the open forms before any is answered; only modal forms pass,
                // and Add marks each one as handled while it filters.
                foreach (Form b in Application.OpenForms.Cast<Form>().Where(x => x.Modal && answered.Add(x)).ToList())
                {
                    // Message boxes that have a private msgbox_text field give their text; any
                    // other form falls back to its type name and caption, for example the
                    // "HD_ZXFX: " prefix checked in the statistics test.
                    System.Reflection.FieldInfo text = b.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    boxes.Add(text != null ? (string)text.GetValue(b) : b.GetType().Name + ": " + b.Text);
                    // BeginInvoke posts the assignment, so it runs after this tick returns;
                    // setting DialogResult on a modal form ends its dialog loop.
                    b.BeginInvoke(new Action(() => b.DialogResult = DialogResult.OK));
                }
            };
            // Started here so that dialogs raised while the screen opens are answered as well.
            answer.Start();
        }

        public void Dispose()
        {
            // f stays null in a test that never opens the screen, and a form that is already
            // closed is skipped.
            if (f != null && !f.IsDisposed) f.Close();
            answer.Stop();
            Srv.OnlineUser.StationCode = station;
        }

        HD_Zxzy Open()
        {
            // The screen keeps the station of its first use (a static field): another test's may be there.
            HD_Zxzy.hd_zmlm = "T8";
            // Kept in f so Dispose can close the screen.
            f = Ui.Open(new HD_Zxzy());
            return f;
        }

        /// <summary>
        /// Inserts one hy_zxqj row for station T8 on Date; state is 待装 when zxbz is "Z" and 待卸 for
        /// anything else. extra and values are pasted into the SQL as they are: a column list and
        /// its literals, each starting with a comma, for example ", shr" and ", '旧收货人'". Pass "" as
        /// cid for a record with no car.
        /// </summary>
        static void Ledger(string pk, string zxbz, string ch, string cid, string extra = "", string values = "")
        {
            // Ledger("T8A", "Z", "1500001", "") gives pk T8A, zxbz Z, ch 1500001, an empty cid and
            // state 待装.
            Ui.Sql("INSERT INTO hy_zxqj (pk, zmlm, qjrq, zxbz, ch, cid, state" + extra + ") VALUES (@p0, 'T8', @p1, @p2, @p3, @p4, @p5" + values + ")",
                pk, Date, zxbz, ch, cid, zxbz == "Z" ? "待装" : "待卸");
        }

        /// <summary>
        /// Puts car cid into b_clk and on a track in b_gdsy at swh 1. When kzbz is "1" the car is
        /// loaded with 原煤 and its codes; otherwise pm is 空 and the codes are empty. blzd1 starts as
        /// ''.
        /// </summary>
        static void Car(string cid, string ch, string kzbz, string track, string dzh = "")
        {
            Ui.Sql("INSERT INTO b_clk (cid, zmlm, ch, cz, czjm, xzc, kzbz, dzh, dzm, fzh, fzm, pm, pmdm, pldm, zaiz, blzd1) VALUES " +
                   "(@p0, 'T8', @p1, 'C64', 'C', '1', @p2, @p3, '', 'GZQ', '广州', @p4, @p5, @p6, '60', '')",
                   cid, ch, kzbz, dzh, kzbz == "1" ? "原煤" : "空", kzbz == "1" ? "0110001" : "", kzbz == "1" ? "01" : "");
            // Only 货1道 maps to 01; any other track name maps to 02.
            Ui.Sql("INSERT INTO b_gdsy (cid, zmlm, gdm, gdmc, swh) VALUES (@p0, 'T8', @p1, @p2, 1)", cid, track == "货1道" ? "01" : "02", track);
        }

        static string[] Column(DataGridView g, string column)
        {
            // Convert.ToString turns null and DBNull into "", so empty cells compare equal to "".
            return g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>
        /// First column of the first row as a string. It returns null when there is no row, so
        /// Assert.Null means no row exists; a NULL column gives "".
        /// </summary>
        static string Value(string sql, params object[] values)
        {
            DataTable t = Ui.Query(sql, values);
            return t.Rows.Count == 0 ? null : Convert.ToString(t.Rows[0][0]);
        }

        DataGridView Grid(string name) { return Ui.Get<DataGridView>(f, name); }

        [Fact]
        public void Opens_the_loading_rows_of_the_ledger_and_switches_to_unloading()
        {
            // Two loading records and one unloading record; the loading view lists T8C before T8A,
            // and the t_login label counts 2 loading and 1 unloading.
            Ledger("T8A", "Z", "1500001", "");
            Ledger("T8B", "X", "3000002", "");
            Ledger("T8C", "Z", "1500003", "");
            Open();
            Assert.Equal(new[] { "1500003", "1500001" }, Column(Grid("dataGridView1"), "CH1"));
            Assert.Contains("七甲日期：" + Date, Ui.Get<Label>(f, "t_login").Text);
            Assert.Contains("装车 2 卸车 1", Ui.Get<Label>(f, "t_login").Text);
            Ui.Click(f, "FLtoolStripButtonXC");
            Assert.Equal(new[] { "3000002" }, Column(Grid("dataGridView1"), "CH1"));
            Assert.False(Ui.Get<ToolStripButton>(f, "FLtoolStripButtonZC").Checked);
            Assert.True(Ui.Get<ToolStripButton>(f, "toolStripButtonDQB").Enabled);
        }

        /// <summary>Runs the screen's handler of that name, as its control's event does.</summary>
        void Raise(string handler, object sender, EventArgs e)
        {
            // Finds a private instance method by name and passes sender and e; exceptions come
            // back wrapped in TargetInvocationException. DoEvents then runs posted messages,
            // including the timer's answers to dialogs.
            typeof(HD_Zxzy).GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, new[] { sender, e });
            Application.DoEvents();
        }

        void Key(Keys key)
        {
            // Sends the key to the form's own KeyDown handler with the form as sender; in these
            // tests F3 saves and F4 cancels the entry panel.
            Raise("HD_Zxzy_KeyDown", f, new KeyEventArgs(key));
        }

        static void Plan(string pk, string number, int cars)
        {
            // pzcs is the approved car count. The screen lists the plan as its number followed by
            // 日 and the pk, as the combo assertions show.
            Ui.Sql("INSERT INTO hy_yh5 (pk, zcrq, pzycfh, qqlx, fz, fzhzzm, dz, dzhzzm, djhz, fhdwmc, shdwmc, pm, hzpm, pzcs) VALUES " +
                   "(@p0, @p1, @p2, '0', 'T8', '本站', 'SHH', '上海', '上海', '广州煤炭公司', '上海煤炭公司', '0110001', '原煤', @p3)", pk, Date, number, cars);
        }

        [Fact]
        public void New_loading_record_on_a_plan_is_saved_by_F3_and_F4_cancels()
        {
            // A plan approved for 2 cars, which is the only item cbJHH1 offers.
            Plan("T8P1", "20300105001", 2);
            Open();
            Ui.Click(f, "toolStripButton5");
            Assert.True(Ui.Get<Panel>(f, "panel2").Visible);
            ComboBox plan = Ui.Get<ComboBox>(f, "cbJHH1");
            Assert.Equal(new object[] { "20300105001日T8P1" }, plan.Items.Cast<object>().ToArray());
            plan.Text = "20300105001日T8P1";
            Ui.Get<TextBox>(f, "tbCH1").Text = "1500009";
            Ui.Get<TextBox>(f, "tbZL1").Text = "58";
            // "0830" is 8 × 60 + 30 = 510 minutes after midnight today, which the ZYKSSJ assertion
            // below expects.
            Ui.Get<MaskedTextBox>(f, "mtbZYKSSJ1").Text = "0830";
            Key(Keys.F3);
            Assert.Contains("Z七甲添加成功！", boxes);
            DataRow r = Ui.Query("SELECT * FROM hy_zxqj WHERE zmlm = 'T8'").Rows[0];
            Assert.Equal(new object[] { Date, "Z", "20300105001", "T8P1", "1500009", "58", "正在装", "装车", "T8" },
                new[] { r["QJRQ"], r["ZXBZ"], r["JHH"], r["JHID"], r["CH"], r["ZAZ"], r["STATE"], r["ZXZL"], r["FZH"] });
            Assert.Equal(DateTime.Today.AddMinutes(510), DateTime.Parse(r["ZYKSSJ"].ToString()));
            Assert.Equal(new[] { "1500009" }, Column(Grid("dataGridView1"), "CH1"));
            // The panel is opened again with a second car number, and F4 discards it: the count
            // stays at 1 and tbCH1 is emptied.
            Ui.Click(f, "toolStripButton5");
            Ui.Get<TextBox>(f, "tbCH1").Text = "1500010";
            Key(Keys.F4);
            Assert.False(Ui.Get<Panel>(f, "panel2").Visible);
            Assert.Equal("", Ui.Get<TextBox>(f, "tbCH1").Text);
            Assert.Equal("1", Value("SELECT count(*) FROM hy_zxqj WHERE zmlm = 'T8'"));
        }

        [Fact]
        public void Edit_by_row_header_double_click_locks_the_record_and_saves_it()
        {
            Ledger("T8A", "X", "3000002", "", ", shr", ", '旧收货人'");
            Open();
            Ui.Click(f, "FLtoolStripButtonXC");
            DataGridView g = Grid("dataGridView1");
            g.Rows[0].Selected = true;
            // Column index -1 and row 0 point at the first row's header; the mouse arguments carry
            // a left button and two clicks.
            Raise("dataGridView1_RowHeaderMouseDoubleClick", g, new DataGridViewCellMouseEventArgs(-1, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            // Opening the record for edit writes a gjh_lock row of kind HD holding its pk; saving
            // removes it again (checked below).
            Assert.Equal("T8A", Value("SELECT item FROM gjh_lock WHERE zmlm = 'T8' AND kind = 'HD'"));
            Assert.Equal("旧收货人", Ui.Get<TextBox>(f, "tbSHR1").Text);
            Ui.Get<TextBox>(f, "tbSHR1").Text = "新收货人";
            Ui.Get<MaskedTextBox>(f, "mtbDRSJ1").Text = "0915";
            // The date from dtDRRQ and the time 0915 combine into DRSJ 9:15 on that day.
            Ui.Get<DateTimePicker>(f, "dtDRRQ").Value = new DateTime(2030, 1, 4);
            Key(Keys.F3);
            DataRow r = Ui.Query("SELECT * FROM hy_zxqj WHERE pk = 'T8A'").Rows[0];
            Assert.Equal("新收货人", r["SHR"]);
            Assert.Equal(new DateTime(2030, 1, 4, 9, 15, 0), DateTime.Parse(r["DRSJ"].ToString()));
            Assert.Null(Value("SELECT item FROM gjh_lock WHERE zmlm = 'T8'"));
            Assert.False(Ui.Get<Panel>(f, "panel2").Visible);
        }

        [Fact]
        public void Save_writes_the_edited_track_and_puts_the_car_on_it()
        {
            // The ledger row refers to the car by cid, so a change of track reaches b_clk.
            Car("T8C1", "1500001", "0", "货1道");
            Ledger("T8A", "Z", "1500001", "T8C1");
            Open();
            // toolStripButton9 fills XCGD with the car's current track, 货1道 here.
            Ui.Click(f, "toolStripButton9");
            Assert.Equal(new[] { "货1道" }, Column(Grid("dataGridView1"), "XCGD"));
            Grid("dataGridView1").Rows[0].Cells["GDDM1"].Value = "货2道";
            ((DataRowView)Grid("dataGridView1").Rows[0].DataBoundItem).EndEdit();
            Ui.Click(f, "toolStripButton13");
            Assert.Equal("货2道", Value("SELECT gddm FROM hy_zxqj WHERE pk = 'T8A'"));
            // xgd and blzd1 are joined with '|' so one query checks both: the car moves to 货2道 and
            // is flagged 1.
            Assert.Equal("货2道|1", Value("SELECT xgd || '|' || blzd1 FROM b_clk WHERE cid = 'T8C1'"));
            Assert.Null(Value("SELECT item FROM gjh_lock WHERE zmlm = 'T8'"));
            // A second save with nothing changed only shows 没有修改.
            Ui.Click(f, "toolStripButton13");
            Assert.Equal("没有修改", boxes.Last());
        }

        [Fact]
        public void Save_takes_the_entry_still_in_its_cell()
        {
            Ledger("T8A", "Z", "1500001", "");
            Open();
            DataGridView g = Grid("dataGridView1");
            // The value is typed into the editing control and not committed; the save must still
            // pick it up from the open cell.
            g.CurrentCell = g.Rows[0].Cells["FHR1"];
            g.BeginEdit(true);
            g.EditingControl.Text = "新发货人";
            Ui.Click(f, "toolStripButton13");
            Assert.Equal("新发货人", Value("SELECT fhr FROM hy_zxqj WHERE pk = 'T8A'"));
        }

        [Fact]
        public void Delete_removes_the_selected_record_and_frees_its_car()
        {
            Car("T8C1", "1500001", "0", "货1道");
            // blzd1 is set to '1' first so the test can see the delete clear it to ''.
            Ui.Sql("UPDATE b_clk SET blzd1 = '1' WHERE cid = 'T8C1'");
            Ledger("T8A", "Z", "1500001", "T8C1");
            Ledger("T8B", "Z", "1500002", "");
            Open();
            DataGridView g = Grid("dataGridView1");
            g.ClearSelection();
            // Rows are picked by PK, not by index, because the grid does not list them in
            // insertion order.
            g.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["PK"].Value == "T8A").Selected = true;
            Ui.Click(f, "toolStripButton6");
            // The first dialog is the delete confirmation, which the timer answers with OK.
            Assert.StartsWith("确定删除第", boxes[0]);
            // string_agg over the remaining T8 rows, so "T8B" means exactly that row is left.
            Assert.Equal("T8B", Value("SELECT string_agg(pk, ',') FROM hy_zxqj WHERE zmlm = 'T8'"));
            Assert.Equal("", Value("SELECT blzd1 FROM b_clk WHERE cid = 'T8C1'"));
            Assert.Equal(new[] { "1500002" }, Column(g, "CH1"));
        }

        [Fact]
        public void Issue_marks_the_selected_records_and_needs_a_track()
        {
            // Only T8A has a track (gddm), so issuing T8B must be refused.
            Ledger("T8A", "Z", "1500001", "", ", gddm", ", '货1道'");
            Ledger("T8B", "Z", "1500002", "");
            Open();
            DataGridView g = Grid("dataGridView1");
            g.ClearSelection();
            g.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["PK"].Value == "T8A").Selected = true;
            Ui.Click(f, "miEdit");
            Assert.Equal("下达成功！", boxes.Last());
            Assert.Equal("1", Value("SELECT xjhbz FROM hy_zxqj WHERE pk = 'T8A'"));
            g.ClearSelection();
            g.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["PK"].Value == "T8B").Selected = true;
            Ui.Click(f, "miEdit");
            Assert.Equal("请先选择作业股道!", boxes.Last());
            // xjhbz is still NULL, which Value returns as "".
            Assert.Equal("", Value("SELECT xjhbz FROM hy_zxqj WHERE pk = 'T8B'"));
        }

        [Fact]
        public void Records_are_locked_and_unlocked()
        {
            Ledger("T8A", "Z", "1500001", "");
            Open();
            Grid("dataGridView1").Rows[0].Selected = true;
            Ui.Click(f, "七甲记录加锁ToolStripMenuItem");
            // zyzxbz2 becomes '1' when locked and is NULL again after unlocking, read back as "".
            Assert.Equal("1", Value("SELECT zyzxbz2 FROM hy_zxqj WHERE pk = 'T8A'"));
            Grid("dataGridView1").Rows[0].Selected = true;
            Ui.Click(f, "七甲记录解锁ToolStripMenuItem");
            Assert.Equal("", Value("SELECT zyzxbz2 FROM hy_zxqj WHERE pk = 'T8A'"));
        }

        /// <summary>
        /// Clears the selection, then selects each row whose PK is listed; pks with no row are
        /// ignored.
        /// </summary>
        void Select(params string[] pks)
        {
            DataGridView g = Grid("dataGridView1");
            g.ClearSelection();
            foreach (DataGridViewRow r in g.Rows)
                if (pks.Contains((string)r.Cells["PK"].Value)) r.Selected = true;
        }

        [Fact]
        public void Report_with_car_change_ends_the_unloading_and_empties_the_car()
        {
            // A loaded car (kzbz 1, dzh T8) on 货2道, with an unloading record pointing at it.
            Car("T8C2", "3000002", "1", "货2道", "T8");
            Ledger("T8A", "X", "3000002", "T8C2");
            Open();
            Ui.Click(f, "FLtoolStripButtonXC");
            Select("T8A");
            Ui.Click(f, "tsmiBD");
            Assert.True(Ui.Get<Panel>(f, "BDPanel").Visible);
            // Start at 9:00 and end at 10:30 on the same day; the end time becomes ZYJSSJ.
            Ui.Get<DateTimePicker>(f, "dateTimePicker2").Value = new DateTime(2030, 1, 5);
            Ui.Get<MaskedTextBox>(f, "maskedTextBox2").Text = "0900";
            Ui.Get<DateTimePicker>(f, "dateTimePicker3").Value = new DateTime(2030, 1, 5);
            Ui.Get<MaskedTextBox>(f, "maskedTextBox3").Text = "1030";
            Ui.Click(f, "btnBD");
            DataRow r = Ui.Query("SELECT * FROM hy_zxqj WHERE pk = 'T8A'").Rows[0];
            Assert.Equal(new object[] { "卸完", "1" }, new[] { r["STATE"], r["GXCBZ"] });
            Assert.Equal(new DateTime(2030, 1, 5, 10, 30, 0), DateTime.Parse(r["ZYJSSJ"].ToString()));
            // After the report the car is empty: ct 30, kzbz 0, pm 空, with dzh cleared. coalesce
            // lets a NULL dzh show as empty.
            Assert.Equal("30|0|空|", Value("SELECT ct || '|' || kzbz || '|' || pm || '|' || coalesce(dzh, '') FROM b_clk WHERE cid = 'T8C2'"));
            Assert.Null(Value("SELECT item FROM gjh_lock WHERE zmlm = 'T8'"));
        }

        [Fact]
        public void Report_with_car_change_refused_for_a_record_without_car_changes_none()
        {
            Car("T8C2", "3000002", "1", "货2道", "T8");
            Ledger("T8A", "X", "3000002", "T8C2");
            // T8B has no car, so a report with car change over both rows is refused.
            Ledger("T8B", "X", "3000003", "");
            Open();
            Ui.Click(f, "FLtoolStripButtonXC");
            Select("T8A", "T8B");
            Ui.Click(f, "tsmiBD");
            Ui.Get<DateTimePicker>(f, "dateTimePicker2").Value = new DateTime(2030, 1, 5);
            Ui.Get<MaskedTextBox>(f, "maskedTextBox2").Text = "0900";
            Ui.Click(f, "btnBD");
            Assert.Equal("现场没有此车，若改七甲请用批量报点！", boxes.Last());
            // Saving after the refusal finds nothing changed, and T8A still reads 待卸, so neither
            // record was changed.
            Ui.Click(f, "toolStripButton13");
            Assert.Equal("没有修改", boxes.Last());
            Assert.Equal("待卸", Value("SELECT state FROM hy_zxqj WHERE pk = 'T8A'"));
        }

        [Fact]
        public void Batch_report_sets_the_times_of_all_selected_records()
        {
            Ledger("T8A", "X", "3000002", "");
            Ledger("T8B", "X", "3000003", "");
            Open();
            Ui.Click(f, "FLtoolStripButtonXC");
            Select("T8A", "T8B");
            // Batch report times 7:00 and 8:00 go to every selected row: state 正在卸 and drsj 7:00,
            // while gxcbz stays NULL.
            Ui.Click(f, "tsmiPLBD");
            Ui.Get<DateTimePicker>(f, "dateTimePicker1").Value = new DateTime(2030, 1, 5);
            Ui.Get<MaskedTextBox>(f, "maskedTextBox1").Text = "0700";
            Ui.Get<DateTimePicker>(f, "dateTimePicker2").Value = new DateTime(2030, 1, 5);
            Ui.Get<MaskedTextBox>(f, "maskedTextBox2").Text = "0800";
            Ui.Click(f, "btnBD");
            DataTable t = Ui.Query("SELECT state, drsj, gxcbz FROM hy_zxqj WHERE zmlm = 'T8' ORDER BY pk");
            Assert.All(t.Rows.Cast<DataRow>(), r => Assert.Equal("正在卸", r["STATE"]));
            Assert.All(t.Rows.Cast<DataRow>(), r => Assert.Equal(new DateTime(2030, 1, 5, 7, 0, 0), DateTime.Parse(r["DRSJ"].ToString())));
            // DBNull, not "", because the rows are read directly and not through Value.
            Assert.All(t.Rows.Cast<DataRow>(), r => Assert.Equal(DBNull.Value, r["GXCBZ"]));
        }

        [Fact]
        public void Batch_change_of_the_plan_number()
        {
            // Three approved cars, enough for the two selected records.
            Plan("T8P1", "20300105001", 3);
            Ledger("T8A", "Z", "1500001", "");
            Ledger("T8B", "Z", "1500002", "");
            Open();
            Select("T8A", "T8B");
            Ui.Click(f, "tsmiPLGJHH");
            Assert.True(Ui.Get<Panel>(f, "panel7").Visible);
            Ui.Get<ComboBox>(f, "cbJHH2").Text = "20300105001日T8P1";
            // Leaving the combo loads the plan's fields into the panel, for example tbDZ2 = 上海.
            Raise("cbJHH2_Leave", f, EventArgs.Empty);
            Assert.Equal("上海", Ui.Get<TextBox>(f, "tbDZ2").Text);
            Ui.Click(f, "btn_JHH");
            DataTable t = Ui.Query("SELECT jhh, jhid, dzm, fhr FROM hy_zxqj WHERE zmlm = 'T8'");
            // ItemArray follows the SELECT order jhh, jhid, dzm, fhr.
            Assert.All(t.Rows.Cast<DataRow>(), r => Assert.Equal(new object[] { "20300105001", "T8P1", "上海", "广州煤炭公司" }, r.ItemArray));
        }

        [Fact]
        public void Plan_short_of_cars_is_refused_also_where_its_number_has_more_plans()
        {
            // T8P1 has 1 approved car, fewer than the 2 selected. It is refused and the combo is
            // cleared, even though T8P2 under the same number has 3.
            Plan("T8P1", "20300105001", 1);
            Plan("T8P2", "20300105001", 3);
            Ledger("T8A", "Z", "1500001", "");
            Ledger("T8B", "Z", "1500002", "");
            Open();
            Select("T8A", "T8B");
            Ui.Click(f, "tsmiPLGJHH");
            ComboBox plan = Ui.Get<ComboBox>(f, "cbJHH2");
            plan.Text = "20300105001日T8P1";
            Raise("cbJHH2_Leave", f, EventArgs.Empty);
            Assert.Equal("该计划号批车数不够，请重新选择计划号", boxes.Last());
            Assert.Equal("", plan.Text);
        }

        [Fact]
        public void Batch_change_of_work_type_track_and_pieces_and_weight()
        {
            // Work type and track are changed on both rows, pieces and weight only on T8B, so T8A
            // keeps empty zjs and zaz.
            Ledger("T8A", "Z", "1500001", "");
            Ledger("T8B", "Z", "1500002", "");
            Open();
            Select("T8A", "T8B");
            Ui.Click(f, "tsmiPLGZXZL");
            Ui.Get<ComboBox>(f, "cbZXZL").Text = "增使用";
            Ui.Click(f, "btn_ZXZL");
            // The rows are selected again before each batch action.
            Select("T8A", "T8B");
            Ui.Click(f, "tsmiPLGGD");
            Ui.Get<ComboBox>(f, "cbGD2").Text = "货2道";
            Ui.Click(f, "btn_GD");
            Select("T8B");
            Ui.Click(f, "tsmiPLGJSZL");
            Ui.Get<TextBox>(f, "tbJS2").Text = "100";
            Ui.Get<TextBox>(f, "tbZL2").Text = "60";
            Ui.Click(f, "btn_JSZL");
            Assert.Equal("T8A|增使用|货2道||;T8B|增使用|货2道|100|60",
                Value("SELECT string_agg(pk || '|' || zxzl || '|' || gddm || '|' || coalesce(zjs, '') || '|' || coalesce(zaz, ''), ';' ORDER BY pk) FROM hy_zxqj WHERE zmlm = 'T8'"));
        }

        void Cars()
        {
            // toolStripButtonXC shows the cars on site in t_dgxc inside panel t_pan.
            Ui.Click(f, "toolStripButtonXC");
        }

        [Fact]
        public void Cars_on_site_by_track_and_loading_from_them()
        {
            // Two empty cars and one loaded car; T8C1's blzd1 of '1' is the flag behind the red
            // row asserted below.
            Plan("T8P1", "20300105001", 2);
            Car("T8C1", "1500001", "0", "货1道");
            Car("T8C3", "1500003", "0", "货2道");
            Car("T8C2", "3000002", "1", "货2道", "T8");
            Ui.Sql("UPDATE b_clk SET blzd1 = '1' WHERE cid = 'T8C1'");
            Open();
            Cars();
            DataGridView g = Grid("t_dgxc");
            Assert.True(Ui.Get<Panel>(f, "t_pan").Visible);
            Assert.Equal(new[] { "1500001", "1500003", "3000002" }, Column(g, "CH11"));
            // Only the bad car's row red (a style all rows share would colour them all).
            Assert.Equal(new[] { true, false, false }, g.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.ForeColor == System.Drawing.Color.Red));
            // The unloading list (one car) while row 3 of the loading list is current, and back.
            g.CurrentCell = g.Rows[2].Cells["CH11"];
            // In the unloading view only the loaded car 3000002 (kzbz 1) is listed.
            Ui.Click(f, "FLtoolStripButtonXC");
            Cars();
            Assert.Equal(new[] { "3000002" }, Column(g, "CH11"));
            Ui.Click(f, "FLtoolStripButtonZC");
            Cars();
            Assert.Equal(new[] { "1500001", "1500003", "3000002" }, Column(g, "CH11"));
            ListView tracks = Ui.Get<ListView>(f, "t_lst");
            // The 货2道 entry holds two cars, and its second column ends in "/2".
            Assert.Contains(tracks.Items.Cast<ListViewItem>(), x => x.Text == "货2道" && x.SubItems[1].Text.EndsWith("/2"));
            tracks.Items.Cast<ListViewItem>().First(x => x.Text == "货2道").Selected = true;
            // Clicking the track filters t_dgxc to its cars, so row 0 is 1500003 (T8C3) and row 1
            // is 3000002.
            Raise("t_lst_Click", tracks, EventArgs.Empty);
            Assert.Equal(new[] { "1500003", "3000002" }, Column(g, "CH11"));
            g.ClearSelection();
            // The plan is entered in the car's JHH11 cell; tsmiZC then takes cid, jhh and jhid
            // from that row.
            g.Rows[0].Cells["JHH11"].Value = "20300105001日T8P1";
            g.Rows[0].Selected = true;
            Ui.Click(f, "tsmiZC");
            Assert.Equal("装七甲添加成功！", boxes.Last());
            Assert.Equal("Z|1500003|T8C3|20300105001|T8P1|装车|待装", Value("SELECT zxbz || '|' || ch || '|' || cid || '|' || jhh || '|' || jhid || '|' || zxzl || '|' || state FROM hy_zxqj WHERE zmlm = 'T8'"));
            g.ClearSelection();
            g.Rows[1].Selected = true;
            // Row 1 is 3000002, and this menu item adds its record with zxzl 增使用.
            Ui.Click(f, "装车增使ToolStripMenuItem");
            Assert.Equal("增使用", Value("SELECT zxzl FROM hy_zxqj WHERE zmlm = 'T8' AND ch = '3000002'"));
            g.ClearSelection();
            g.Rows[0].Selected = true;
            // Row 0, 1500003, already has a record, so adding it a second time is refused.
            Ui.Click(f, "装车增使ToolStripMenuItem");
            Assert.Equal("装七甲里已有1500003的数据！请重新选择！", boxes.Last());
        }

        [Fact]
        public void Ticket_check_then_unloading_from_cars_on_site()
        {
            Car("T8C2", "3000002", "1", "货2道", "T8");
            // Ticket for car 3000002. sfpbs 2 with sfpb1 and sfpb2 shows up as "F1,F2", hjzl 58
            // fills ZAIZ11, and hjjs 1200 later becomes zjs.
            Ui.Sql("INSERT INTO hy_hp (hpid, hph, ch, fzh, dzh, pmdm, pm, hjjs, hjzl, srhz, sfpbs, sfpb1, sfpb2) VALUES " +
                   "('T8HP1', 'A0001', '3000002', 'GZQ', 'GDW', '1110001', '小麦', '1200', '58', '示例收货人', '2', 'F1', 'F2')");
            Open();
            Ui.Click(f, "FLtoolStripButtonXC");
            Cars();
            DataGridView g = Grid("t_dgxc");
            Assert.Equal(new[] { "3000002" }, Column(g, "CH11"));
            g.Rows[0].Selected = true;
            Ui.Click(f, "tsmtHP");
            Assert.Equal(new[] { "A0001", "小麦", "示例收货人", "F1,F2", "58" },
                new[] { "HPH11", "PM211", "SHR11", "SFPBH11", "ZAIZ11" }.Select(c => Convert.ToString(g.Rows[0].Cells[c].Value)));
            g.Rows[0].Selected = true;
            Ui.Click(f, "tsmtXC");
            Assert.Equal("卸七甲添加成功！", boxes.Last());
            Assert.Equal("X|T8C2|A0001|小麦|1200|卸车|待卸", Value("SELECT zxbz || '|' || cid || '|' || hph || '|' || pm || '|' || zjs || '|' || zxzl || '|' || state FROM hy_zxqj WHERE zmlm = 'T8'"));
            // Adding the unloading record flags the car with blzd1 '1'.
            Assert.Equal("1", Value("SELECT blzd1 FROM b_clk WHERE cid = 'T8C2'"));
            Assert.Equal(new[] { "3000002" }, Column(Grid("dataGridView1"), "CH1"));
            // A second loaded car, added after the list was built, is listed once Cars is clicked
            // again.
            Car("T8C4", "3000004", "1", "货1道", "T8");
            Cars();
            Cars();
            g.ClearSelection();
            g.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["CH11"].Value == "3000004").Selected = true;
            Ui.Click(f, "卸车卸空ToolStripMenuItem");
            Assert.Equal("增卸空", Value("SELECT zxzl FROM hy_zxqj WHERE zmlm = 'T8' AND ch = '3000004'"));
        }

        /// <summary>
        /// Fills one report each into the cch_ls… and cch_ys… tables: report T8Qls or T8Qys with
        /// train 4100ls or 4100ys, clzs 2, and two cars at swh 2 and 1. The car numbers end in the
        /// table suffix, for example 150000ls.
        /// </summary>
        static void Reports()
        {
            foreach (string t in new[] { "ls", "ys" })
            {
                Ui.Sql("DELETE FROM cch_" + t + "dbzw WHERE qbid LIKE 'T8%'");
                Ui.Sql("DELETE FROM cch_" + t + "dbml WHERE qbid LIKE 'T8%'");
                Ui.Sql("INSERT INTO cch_" + t + "dbml (qbid, fbzmlm, cc, dfbrq, clzs) VALUES ('T8Q" + t + "', 'T8', '4100" + t + "', '2030-01-05 06:00', 2)");
                Ui.Sql("INSERT INTO cch_" + t + "dbzw (qbid, swh, ch, cz, pm) VALUES ('T8Q" + t + "', 2, '300000" + t + "', 'P64', '小麦'), ('T8Q" + t + "', 1, '150000" + t + "', 'C64', '原煤')");
            }
        }

        [Fact]
        public void Pending_list_shows_the_cars_of_the_chosen_report_under_it()
        {
            Reports();
            Open();
            Ui.Click(f, "FLtoolStripButtonXC");
            Ui.Click(f, "toolStripButtonDQB");
            // dataGridView3 must begin exactly where dataGridView2 ends.
            Assert.Equal(Grid("dataGridView2").Bottom, Grid("dataGridView3").Top);
        }

        [Fact]
        public void Pending_list_shows_the_car_count_of_each_report()
        {
            Reports();
            Open();
            Ui.Click(f, "FLtoolStripButtonXC");
            Ui.Click(f, "toolStripButtonDQB");
            // One report with two cars, shown as "2" in CS.
            Assert.Equal(new[] { "2" }, Column(Grid("dataGridView2"), "CS"));
        }

        [Fact]
        public void Pending_unload_lists_show_the_reports_and_their_cars()
        {
            Reports();
            Car("T8C2", "3000002", "1", "货2道", "T8");
            Open();
            Ui.Click(f, "FLtoolStripButtonXC");
            Cars();
            Ui.Click(f, "toolStripButtonDQB");
            Assert.True(Ui.Get<Panel>(f, "DQBpanel").Visible);
            // toolStripButtonDQB reads the ls tables; toolStripButtonDYB (below) reads the ys
            // tables.
            Assert.Equal(new[] { "4100ls" }, Column(Grid("dataGridView2"), "CC"));
            Assert.Equal(new[] { "150000ls", "300000ls" }, Column(Grid("dataGridView3"), "CH"));
            // The cars on site stay beside the list: unloading one takes the arrival train of the report.
            Assert.True(Ui.Get<Panel>(f, "t_pan").Visible);
            Grid("t_dgxc").Rows[0].Selected = true;
            Ui.Click(f, "tsmtXC");
            // The new unloading record takes the report's train 4100ls into ddcc.
            Assert.Equal("3000002|4100ls", Value("SELECT ch || '|' || ddcc FROM hy_zxqj WHERE zmlm = 'T8'"));
            Ui.Click(f, "toolStripButtonDYB");
            Assert.Equal(new[] { "4100ys" }, Column(Grid("dataGridView2"), "CC"));
            Assert.Equal(new[] { "150000ys", "300000ys" }, Column(Grid("dataGridView3"), "CH"));
        }

        [Fact]
        public void Track_picked_over_a_car_goes_into_that_cars_cell()
        {
            Reports();
            Car("T8C2", "3000002", "1", "货2道", "T8");
            Open();
            Ui.Click(f, "FLtoolStripButtonXC");
            Cars();
            Ui.Click(f, "toolStripButtonDQB");
            DataGridView cars = Grid("t_dgxc"), wagons = Grid("dataGridView3");
            // A single combo serves both grids; its choice goes into whichever grid's current cell
            // is a track cell.
            ComboBox track = Ui.Get<ComboBox>(f, "cmbXGD1");
            // A car of the report, while the cars on site stay beside it.
            wagons.CurrentCell = wagons.Rows[0].Cells["XGD"];
            track.SelectedItem = "货2道";
            Assert.Equal("货2道", wagons.Rows[0].Cells["XGD"].Value);
            Assert.Equal(new[] { "3000002" }, Column(cars, "CH11"));
            // A car on site.
            cars.CurrentCell = cars.Rows[0].Cells["XGD11"];
            track.SelectedItem = "货1道";
            Assert.Equal("货1道", cars.Rows[0].Cells["XGD11"].Value);
            Assert.Equal("货2道", wagons.Rows[0].Cells["XGD"].Value);
        }

        [Fact]
        public void Plans_show_the_cars_left_and_add_their_rows()
        {
            Plan("T8P1", "20300105001", 3);
            Ledger("T8A", "Z", "1500001", "", ", jhid", ", 'T8P1'");
            Open();
            Ui.Click(f, "toolStripButtonYH5");
            DataGridView g = Grid("dataGridView4");
            // LRCS is the approved 3 minus the 1 ledger row already on T8P1, which is 2.
            Assert.Equal(new[] { "2" }, Column(g, "LRCS"));
            g.Rows[0].Cells["ZX"].Value = "货1道";
            g.Rows[0].Selected = true;
            // The LRCS count of 2 gives two new rows on T8P1, each with 货1道, the plan's 上海 and 装车;
            // the sheet grows from 1 row to 3.
            Ui.Click(f, "tsmiYH5ZC");
            Assert.Equal("装七甲添加成功！", boxes.Last());
            Assert.Equal("2", Value("SELECT count(*) FROM hy_zxqj WHERE zmlm = 'T8' AND jhid = 'T8P1' AND gddm = '货1道' AND dzm = '上海' AND zxzl = '装车'"));
            Assert.Equal(3, Grid("dataGridView1").Rows.Count);
        }

        [Fact]
        public void Cars_to_enter_above_the_approved_count_are_refused()
        {
            // T8P1 allows 3 cars, so entering 5 must be refused.
            Plan("T8P1", "20300105001", 3);
            // A plan below, so that Enter moves down: Mono leaves no cell selected when the check stops the move.
            Plan("T8P2", "20300105002", 3);
            Open();
            Ui.Click(f, "toolStripButtonYH5");
            DataGridView g = Grid("dataGridView4");
            g.CurrentCell = g.Rows[0].Cells["LRCS"];
            g.BeginEdit(true);
            g.EditingControl.Text = "5";
            // ProcessDialogKey is protected, so Enter is sent by reflection as the grid's own key
            // handling would send it; the refusal keeps the current cell on row 0 and sets
            // ErrorText.
            typeof(DataGridView).GetMethod("ProcessDialogKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(g, new object[] { Keys.Enter });
            Assert.Equal(0, g.CurrentCell.RowIndex);
            Assert.Equal("录入车数不能大于批准车数", g.Rows[0].ErrorText);
            // The same entry again, ended as 装车 ends it, is refused too.
            g.BeginEdit(true);
            g.EditingControl.Text = "5";
            // EndEdit returns false because validation cancels the same entry.
            Assert.False(g.EndEdit());
        }

        [Fact]
        public void Print_analysis_and_statistics_open_their_windows()
        {
            Open();
            // HD_Zxqj_print reads the station once, statically: it is opened as the program's own.
            Srv.OnlineUser.StationCode = station;
            Ui.Click(f, "toolStripButton7");
            Srv.OnlineUser.StationCode = "T8";
            HD_Zxqj_print print = Application.OpenForms.OfType<HD_Zxqj_print>().Single();
            Assert.StartsWith("卸七甲", print.Text);
            print.Close();
            Ui.Click(f, "toolStripButton14");
            // That form has no msgbox_text, so the record is its type name and caption.
            Assert.StartsWith("HD_ZXFX: ", boxes.Last());
            Ui.Click(f, "toolStripButton16");
            // Contains rather than Last, because that window may not be the last dialog recorded.
            Assert.Contains(boxes, b => b.StartsWith("HY_TjAndGb: 货运统计|货运过表"));
        }

        [Fact]
        public void Filter_by_a_field_value_and_clear()
        {
            Ledger("T8A", "Z", "1500001", "", ", dzm", ", '上海'");
            Ledger("T8B", "Z", "1500002", "", ", dzm", ", '广州'");
            Ledger("T8C", "Z", "1500003", "", ", dzm", ", '上海'");
            Open();
            ToolStripComboBox field = Ui.Get<ToolStripComboBox>(f, "tlcbTJ"), value = Ui.Get<ToolStripComboBox>(f, "tlcbZ");
            // Choosing the field 到站 loads its distinct values into tlcbZ.
            field.SelectedItem = "到站";
            Assert.Equal(new object[] { "上海", "广州" }, value.Items.Cast<object>().ToArray());
            value.SelectedItem = "上海";
            Ui.Click(f, "tltbCX");
            // Only the two 上海 rows are left, with the newer first.
            Assert.Equal(new[] { "1500003", "1500001" }, Column(Grid("dataGridView1"), "CH1"));
            // Clearing the filter brings back all 3 rows and empties the tll label.
            Ui.Click(f, "tltbQK");
            Assert.Equal(3, Grid("dataGridView1").Rows.Count);
            Assert.Equal("", Ui.Get<ToolStripLabel>(f, "tll").Text);
        }

        [Fact]
        public void First_last_previous_and_next_record()
        {
            Ledger("T8A", "Z", "1500001", "");
            Ledger("T8B", "Z", "1500002", "");
            Ledger("T8C", "Z", "1500003", "");
            Open();
            DataGridView g = Grid("dataGridView1");
            // toolStripButton2 jumps to the last row (2), 3 to the previous row (1), 1 to the
            // first row (0), and 4 to the next row, row 1 with car 1500002.
            Ui.Click(f, "toolStripButton2");
            Assert.Equal(2, g.CurrentCell.RowIndex);
            Ui.Click(f, "toolStripButton3");
            Assert.Equal(1, g.CurrentCell.RowIndex);
            Ui.Click(f, "toolStripButton1");
            Assert.Equal(0, g.CurrentCell.RowIndex);
            Ui.Click(f, "toolStripButton4");
            Assert.Equal("1500002", g.CurrentRow.Cells["CH1"].Value);
        }

        [Fact]
        public void Messages_from_other_screens_refresh_the_sheet()
        {
            Ledger("T8A", "Z", "1500001", "");
            Open();
            // Messages are addressed to the user's Gwmc followed by "HD".
            string[] me = { Srv.OnlineUser.Gwmc + "HD" };
            Ledger("T8B", "Z", "1500002", "");
            // QJSX makes the screen reload, so T8B, inserted after opening, now shows.
            Srv.SendData("QJSX", "123", me);
            Application.DoEvents();
            Assert.Equal(new[] { "1500002", "1500001" }, Column(Grid("dataGridView1"), "CH1"));
            // The ZXPB payload is car number, zxbz, field name and value; it sets zykssj on the
            // matching record.
            Srv.SendData("ZXPB", new object[] { "1500001", "Z", "ZYKSSJ", new DateTime(2030, 1, 5, 9, 40, 0) }, me);
            Application.DoEvents();
            Assert.Equal(new DateTime(2030, 1, 5, 9, 40, 0), DateTime.Parse(Value("SELECT zykssj FROM hy_zxqj WHERE pk = 'T8A'")));
            // Row 1 is T8A, because the newer T8B is listed first.
            Assert.NotEqual("", Convert.ToString(Grid("dataGridView1").Rows[1].Cells["ZYKSSJ1"].Value));
            // A car with no record in the ledger is answered with a message instead.
            Srv.SendData("ZXPB", new object[] { "1599999", "Z", "ZYKSSJ", DateTime.Now }, me);
            Application.DoEvents();
            Assert.Equal("七甲里没有1599999的数据", boxes.Last());
        }

        [Fact]
        public void New_record_refused_for_its_time_is_saved_once_corrected()
        {
            Open();
            Ui.Click(f, "FLtoolStripButtonXC");
            Ui.Click(f, "toolStripButton5");
            Ui.Get<TextBox>(f, "tbCH1").Text = "3000009";
            MaskedTextBox time = Ui.Get<MaskedTextBox>(f, "mtbDRSJ1");
            // "2599" has hour 25, so it is refused and nothing is added until the time is
            // corrected.
            time.Text = "2599";
            Ui.Click(f, "btnTJ");
            Assert.Equal("请正确填入时间", boxes.Last());
            time.Text = "0915";
            Ui.Click(f, "btnTJ");
            Assert.Equal("X七甲添加成功！", boxes.Last());
            Assert.Equal("3000009", Value("SELECT ch FROM hy_zxqj WHERE zmlm = 'T8'"));
        }

        [Fact]
        public void New_unloading_record_takes_the_station_picked_by_pinyin()
        {
            Open();
            Ui.Click(f, "FLtoolStripButtonXC");
            Ui.Click(f, "toolStripButton5");
            // The destination field starts as the user's own station name.
            Assert.Equal(Srv.OnlineUser.StationName, Ui.Get<TextBox>(f, "tbDZ1").Text);
            TextBox from = Ui.Get<TextBox>(f, "tbFZ1");
            from.Text = "gzx";
            // Enter ('\r') in tbFZ1 opens an HD_zmxz owned by the screen; its button1 puts the
            // chosen station into tbFZ1.
            Raise("tbFZ1_KeyPress", from, new KeyPressEventArgs('\r'));
            Ui.Click(Application.OpenForms.OfType<HD_zmxz>().Single(x => x.Owner == f), "button1");
            Assert.Equal("广州西", from.Text);
            Ui.Get<TextBox>(f, "tbCH1").Text = "3000009";
            Key(Keys.F3);
            Assert.Contains("X七甲添加成功！", boxes);
            // fzh GXQ and fzm 广州西 come from the picked station, and dzh T8 is the current station.
            Assert.Equal("X|3000009|GXQ|广州西|T8|卸车|待卸", Value("SELECT zxbz || '|' || ch || '|' || fzh || '|' || fzm || '|' || dzh || '|' || zxzl || '|' || state FROM hy_zxqj WHERE zmlm = 'T8'"));
        }
    }
}
