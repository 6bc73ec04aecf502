/*
 * Tests the loading-ledger screen of station GDW on a ledger date of its own. The constructor
 * deletes earlier T5 rows and GDW and GNW locks, saves GDW.QJRQ and sets it to the test date, and
 * inserts one plan with two approved cars. It then starts a 50 ms timer that answers each message
 * box with reply and records its text, and that hands each new modal dialog type once to the
 * action that On registered. Tests insert ledger rows with Row and cars with Car, click the
 * screen's buttons, and check the grid and the database. Dispose closes every opened screen, stops
 * the timer, restores the key, clears the locks, and rethrows the first failure caught inside a
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixvonix.Client.CalraLio;
using Ixvonix.Client.PresentationService;
using Xunit;

namespace CalraLio.Tests
{
    /// <summary>
    /// The loading ledger 七甲装车 of the signed-in station GDW on a ledger date of its own, whose
    /// cars stand on GNW's tracks. Message boxes are answered (No where they ask) and their texts
    /// kept; the dialogs the screen opens are worked by the action given for their type.
    /// </summary>
    public class HD_zqjTests : IDisposable
    {
        const string Date = "20300201";
        /// <summary>
        /// The value of GDW.QJRQ before the test, written back in Dispose.
        /// </summary>
        readonly string qjrq;
        /// <summary>
        /// Message box texts in the order they appeared, checked by the tests.
        /// </summary>
        readonly List<string> boxes = new List<string>();
        readonly Dictionary<Type, Action<Form>> dialogs = new Dictionary<Type, Action<Form>>();
        /// <summary>
        /// Type names of the modal dialogs already handed to an action; a second dialog of the same
        /// type gets no action and is left open.
        /// </summary>
        readonly List<string> opened = new List<string>();
        readonly Timer timer = new Timer { Interval = 50 };
        /// <summary>
        /// The answer given to every message box; No unless a test sets Yes before closing the
        /// screen.
        /// </summary>
        DialogResult reply = DialogResult.No;
        /// <summary>
        /// The first exception from a dialog action; it is rethrown in Dispose, because the action
        /// runs in the dialog's message loop where it cannot fail the test directly.
        /// </summary>
        Exception failure;
        readonly List<HD_zqj> screens = new List<HD_zqj>();

        public HD_zqjTests()
        {
            Ui.Sql("DELETE FROM hy_zxqj WHERE zmlm = 'GDW' AND qjrq = @p0", Date);
            // Car records, track positions and statistics rows of the T5 cars of earlier runs.
            foreach (string t in new[] { "b_clk", "b_gdsy", "tj_yt8" }) Ui.Sql("DELETE FROM " + t + " WHERE cid LIKE 'T5%'");
            Ui.Sql("DELETE FROM hy_yh5 WHERE pk LIKE 'T5%'");
            // Locks left by an earlier run would make reports and saves be refused.
            Ui.Sql("DELETE FROM gjh_lock WHERE zmlm IN ('GDW', 'GNW')");
            qjrq = Srv.Configuration["GDW.QJRQ"];
            Ui.Sql("UPDATE configuration SET cvalue = @p0 WHERE ckey = 'GDW.QJRQ'", Date);
            // The plan T5J1 approves 2 cars (122 t), so while fewer rows use it, it stays among
            // the plans that can take more loading rows.
            Ui.Sql("INSERT INTO hy_yh5 (pk, zcrq, pzycfh, fz, fzhzzm, dz, dzhzzm, djhz, fhdwmc, shdwmc, hzpm, hzpl, pzcs, pzds) VALUES " +
                   "('T5Y1', @p0, 'T5J1', 'GDW', '示例站', 'SHH', '上海', '上海', '广州煤炭公司', '上海煤炭公司', '原煤', '煤', 2, '122')", Date);
            timer.Tick += delegate
            {
                foreach (Form b in Application.OpenForms.Cast<Form>().ToList())
                {
                    Action<Form> act;
                    if (b.GetType().Name == "MessageBoxForm")
                    {
                        boxes.Add((string)b.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(b));
                        // Setting DialogResult closes the modal box with that answer.
                        b.DialogResult = reply;
                    }
                    else if (b.Modal && !opened.Contains(b.GetType().Name))
                    {
                        opened.Add(b.GetType().Name);
                        // Run from the dialog's message loop, not in this tick: Mono fires no tick
                        // while one runs, and the dialog's own message boxes need the next ones.
                        Form d = b;
                        // With no action registered, act stays null and the dialog is only closed.
                        dialogs.TryGetValue(d.GetType(), out act);
                        d.BeginInvoke((MethodInvoker)delegate
                        {
                            try
                            {
                                if (act != null) act(d);
                            }
                            catch (Exception ex)
                            {
                                failure = failure ?? ex;
                            }
                            // Closes the dialog when the action left it open, so the screen's call
                            // that opened it can return.
                            if (!d.IsDisposed && d.Visible) d.Close();
                        });
                    }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            // Any question asked while the screens close is answered No, so nothing is saved after
            // the test.
            reply = DialogResult.No;
            foreach (HD_zqj s in screens)
            {
                // Disposed here, not left to the finalizer (which fails on Mono when the domain ends).
                foreach (Form o in s.OwnedForms) o.Dispose();
                if (!s.IsDisposed) s.Close();
                s.Dispose();
            }
            timer.Stop();
            Ui.Sql("UPDATE configuration SET cvalue = @p0 WHERE ckey = 'GDW.QJRQ'", qjrq);
            Ui.Sql("DELETE FROM gjh_lock WHERE zmlm IN ('GDW', 'GNW')");
            // Thrown only after the key and locks are restored, so a dialog failure leaves no test
            // state behind.
            if (failure != null) throw new Exception("in a dialog", failure);
        }

        HD_zqj Open()
        {
            HD_zqj f = Ui.Open(new HD_zqj());
            screens.Add(f);
            return f;
        }

        /// <summary>What the dialog of type T does when it opens.</summary>
        void On<T>(Action<T> act) where T : Form
        {
            // The typed action is wrapped in a cast; a second On for the same type replaces the
            // first.
            dialogs[typeof(T)] = d => act((T)d);
        }

        static void Call(object o, string method, params object[] args)
        {
            // Calls a private handler by reflection, then runs the messages it queued, so its
            // effects are done when Call returns.
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
            Application.DoEvents();
        }

        static void Enter(object o, string box)
        {
            // A carriage-return key press on the box's KeyPress handler acts as the user pressing
            // Enter there.
            Call(o, box + "_KeyPress", Ui.Get<object>(o, box), new KeyPressEventArgs('\r'));
        }

        /// <summary>A ledger row of the test date (PK T5..., CID = PK).</summary>
        static void Row(string pk, string ch, string jhid = null, string ddcc = "41001")
        {
            // CID equals PK; jhid "1" also sets the zwsj time, and any other value leaves zwsj
            // null.
            Ui.Sql("INSERT INTO hy_zxqj (pk, cid, zmlm, zxbz, qjrq, ch, cz, jhh, pm, dzm, dzh, fzh, fzm, zaz, fhr, shr, ddcc, zcsj, jhid, zwsj) VALUES " +
                   "(@p0, @p0, 'GDW', 'Z', @p1, @p2, 'C64', 'T5J1', '原煤', '上海', 'SHH', 'GDW', '示例站', '61', '广州煤炭公司', '上海煤炭公司', @p3, '2030-02-01 08:00:00', @p4, @p5)",
                   pk, Date, ch, ddcc, jhid, jhid == "1" ? "2030-02-01 10:00:00" : null);
        }

        /// <summary>An empty car of GDW, standing on GNW's track 货1道 at the sequence number given.</summary>
        static void Car(string cid, string ch, int swh, string pm = "空")
        {
            // The car record belongs to GDW, while its position row places it on GNW's track 货1道.
            Ui.Sql("INSERT INTO b_clk (cid, zmlm, ch, cz, pm, zaiz, kzbz, xzc, cfrq, cfcc, jsl) VALUES (@p0, 'GDW', @p1, 'C64', @p2, '0', '0', '1', '2030-02-01 06:00', '41009', '')", cid, ch, pm);
            Ui.Sql("INSERT INTO b_gdsy (cid, zmlm, gdm, gdmc, swh) VALUES (@p0, 'GNW', '01', '货1道', @p1)", cid, swh);
        }

        static string Value(string sql, params object[] values)
        {
            DataTable t = Ui.Query(sql, values);
            // Gives null both for no row and for a database null, so assertions can use
            // Assert.Null.
            return t.Rows.Count == 0 || t.Rows[0][0] == DBNull.Value ? null : Convert.ToString(t.Rows[0][0]);
        }

        static string[] Column(HD_zqj f, string column)
        {
            return f.dataGridView1.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        static void Select(HD_zqj f, params int[] rows)
        {
            f.dataGridView1.ClearSelection();
            // Setting CurrentCell first makes that row current; the listed rows are then selected
            // on top of it.
            f.dataGridView1.CurrentCell = f.dataGridView1["CH", rows[0]];
            foreach (int r in rows) f.dataGridView1.Rows[r].Selected = true;
        }

        [Fact]
        public void Opens_the_days_loading_rows_with_their_state()
        {
            Row("T5A", "1500001", "1");
            Row("T5B", "1500002", "45");
            Row("T5C", "1500003");
            HD_zqj f = Open();
            Assert.Equal(new[] { "1500001", "1500002", "1500003" }, Column(f, "CH"));
            // jhid "1" shows as 已报点, "45" as 已下达, and null as empty.
            Assert.Equal(new[] { "已报点", "已下达", "" }, Column(f, "_JHID"));
            // Each row its own colour by its state (a style all rows share would give them one).
            Assert.Equal(new[] { System.Drawing.Color.FromArgb(215, 0, 64), System.Drawing.Color.FromArgb(27, 28, 129), System.Drawing.Color.FromArgb(27, 28, 129) },
                         f.dataGridView1.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.ForeColor));
            // The state column is added only once.
            Assert.Single(f.dataGridView1.Columns.Cast<DataGridViewColumn>(), c => c.Name == "_JHID");
            Assert.Contains("七甲日期：" + Date, Ui.Get<ToolStripLabel>(f, "t_login1").Text);
        }

        [Fact]
        public void Add_appends_the_typed_cars_with_the_plans_loading_data()
        {
            Car("T5C1", "1500011", 1);
            HD_zqj f = Open();
            On<HD_AppCh_Zqj>(d =>
            {
                // The first car has a record and a track; the second is unknown to the database.
                Ui.Get<TextBox>(d, "te_CH").Text = "1500011";
                Enter(d, "te_CH");
                Ui.Get<TextBox>(d, "te_CH").Text = "3000012";
                Enter(d, "te_CH");
                Ui.Get<ComboBox>(d, "co_JHH").Text = "T5J1";
                // Leave makes the dialog take the plan's loading data for the chosen plan number.
                Call(d, "co_JHH_Leave", d, EventArgs.Empty);
                Ui.Click(d, "b_SAVE");
            });
            Ui.Click(f, "toolStripButton5");
            Assert.Equal(new[] { "1500011", "3000012" }, Column(f, "CH"));
            DataTable t = Ui.Query("SELECT ch, cz, jhh, pm, dzh, dzm, zaz, shr, zxbz, pldm, pl FROM hy_zxqj WHERE zmlm = 'GDW' AND qjrq = @p0 ORDER BY ch", Date);
            // Goods, destination, weight and consignee come from plan T5J1.
            Assert.Equal("1500011|C64|T5J1|原煤|SHH|上海|61|上海煤炭公司|Z|01|煤", string.Join("|", t.Rows[0].ItemArray));
            // The car with no record gets kind P64.
            Assert.Equal("P64", t.Rows[1]["CZ"]);
            Assert.True(f.isOpen);
        }

        [Fact]
        public void Add_takes_the_kind_of_a_car_known_only_by_its_record()
        {
            // The car has a record but no track position, so its kind can only come from b_clk.
            Ui.Sql("INSERT INTO b_clk (cid, zmlm, ch, cz) VALUES ('T5C9', 'GDW', '4711001', 'C64')");
            HD_zqj f = Open();
            On<HD_AppCh_Zqj>(d =>
            {
                Ui.Get<TextBox>(d, "te_CH").Text = "4711001";
                Enter(d, "te_CH");
                Assert.Equal("C64", Ui.Get<ListView>(d, "li_CH").Items[0].SubItems[1].Text);
            });
            Ui.Click(f, "toolStripButton5");
            Assert.Contains("HD_AppCh_Zqj", opened);
        }

        [Fact]
        public void Track_entry_lists_the_sample_car_of_a_fresh_database()
        {
            HD_zqj f = Open();
            string[] cars = null;
            On<HD_Gd_Zqj>(d =>
            {
                ComboBox gd = Ui.Get<ComboBox>(d, "co_GD");
                // On a fresh database, track 货3道 holds the sample car 1500002.
                gd.SelectedIndex = gd.Items.IndexOf("货3道");
                cars = Ui.Get<ListView>(d, "li_GDCL").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
            });
            Ui.Click(f, "toolStripButton18");
            Assert.Equal(new[] { "1500002" }, cars);
        }

        [Fact]
        public void The_state_column_stays_wide_enough_after_a_save()
        {
            Row("T5A", "1500011", "1");
            HD_zqj f = Open();
            Ui.Click(f, "toolStripButton13");
            // The state column must still fit the longest state text after saving reloads the
            // grid.
            Assert.True(f.dataGridView1.Columns["_JHID"].Width >= TextRenderer.MeasureText("已报点", f.dataGridView1.DefaultCellStyle.Font).Width);
        }

        [Fact]
        public void Track_entry_adds_the_ticked_cars_of_a_track()
        {
            Car("T5C1", "1500011", 1);
            Car("T5C2", "1500012", 2);
            HD_zqj f = Open();
            On<HD_Gd_Zqj>(d =>
            {
                ComboBox gd = Ui.Get<ComboBox>(d, "co_GD");
                gd.SelectedIndex = gd.Items.IndexOf("货1道");
                ListView cars = Ui.Get<ListView>(d, "li_GDCL");
                Assert.Equal(2, cars.Items.Count);
                // Only the second car is ticked, so only 1500012 must be added.
                cars.Items[1].Checked = true;
                Ui.Get<ComboBox>(d, "co_JHH").Text = "T5J1";
                Call(d, "co_JHH_Leave", d, EventArgs.Empty);
                Ui.Get<TextBox>(d, "te_BZ").Text = "待洗";
                Ui.Click(d, "b_SAVE");
                Ui.Click(d, "b_QUIT");
            });
            Ui.Click(f, "toolStripButton18");
            Assert.Contains("数据已保存！", boxes);
            // The track name goes into gddm, the train comes from the car's cfcc, and destination
            // and weight come from the plan.
            Assert.Equal("1500012|货1道|上海|61|41009|待洗", string.Join("|", Ui.Query("SELECT ch, gddm, dzm, zaz, ddcc, bz FROM hy_zxqj WHERE zmlm = 'GDW' AND qjrq = @p0", Date).Rows[0].ItemArray));
        }

        /// <summary>
        /// After a message box of 股道录入, the goods chooser that 品名 XM + Enter opens takes a real
        /// Enter, and the station chooser of 到站 SH + Enter closes, under a window manager (which Mono's
        /// activation of a modal dialog's windows needs). 股道录入 is worked a step a tick, so that its
        /// message loop runs idle between the steps as it does for a user.
        /// </summary>
        [Fact]
        public void After_a_message_box_the_choosers_of_track_entry_take_the_keys_and_close()
        {
            HD_zqj f = Open();
            // Marking the dialog as opened keeps the constructor's timer away from it; the stepper
            // below drives it instead.
            opened.Add(nameof(HD_Gd_Zqj));
            // The window manager is started for this test and killed in finally.
            Process wm = Process.Start(new ProcessStartInfo("icewm") { UseShellExecute = false, RedirectStandardError = true });
            // About two seconds, with messages handled, for the window manager to start.
            for (int i = 0; i < 40; i++) { System.Threading.Thread.Sleep(50); Application.DoEvents(); }
            HD_Gd_Zqj d = null;
            Form chooser = null;
            int ticks = 0, active = 0;
            var closed = new List<bool>();
            // A chooser opened: true once it has stayed the active window for half a second (or after 5 s).
            Func<Type, bool> settled = t => (chooser = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType() == t && x.Visible)) != null
                && ((active = Form.ActiveForm == chooser ? active + 1 : 0) >= 5 || ++ticks > 50);
            // The chooser closed (or 5 s went by): whether it is gone with no other of its kind left (Mono still
            // lists a chooser that closed itself in its Load, disposed: that one is not left).
            Func<bool> gone = () => (chooser.IsDisposed || ++ticks > 50) && Record(closed, chooser) && (ticks = active = 0) == 0;
            // Each step is checked once per tick and dequeued when it returns true, so a step that
            // is not ready is tried again on the next tick.
            var steps = new Queue<Func<bool>>(new Func<bool>[]
            {
                () => (d = Application.OpenForms.OfType<HD_Gd_Zqj>().FirstOrDefault(x => x.Visible)) != null && Do(d, () => Ui.Click(d, "b_SAVE")),
                () => boxes.Contains("品名为空!") && !Application.OpenForms.Cast<Form>().Any(x => x.GetType().Name == "MessageBoxForm"),
                () => Do(d, () => { Ui.Get<TextBox>(d, "te_PM").Text = "XM"; Enter(d, "te_PM"); }),
                () => settled(typeof(HD_pmcs)) && Process.Start("xdotool", "key Return").WaitForExit(5000),
                gone,
                () => Do(d, () => { Ui.Get<TextBox>(d, "te_DZ").Text = "SH"; Enter(d, "te_DZ"); }),
                () => settled(typeof(HD_zmxz)) && Do(chooser, chooser.Close),
                gone,
                () => Do(d, () => Ui.Click(d, "b_QUIT")),
            });
            var stepper = new Timer { Interval = 100 };
            stepper.Tick += delegate { if (steps.Count > 0 && steps.Peek()()) steps.Dequeue(); };
            stepper.Start();
            try
            {
                // The click blocks while 股道录入 is shown modally; the stepper's ticks run inside its
                // message loop.
                Ui.Click(f, "toolStripButton18");
            }
            finally
            {
                stepper.Dispose();
                wm.Kill();
                // Choosers still open are disposed, so they do not outlive the test.
                foreach (Form left in Application.OpenForms.Cast<Form>().Where(x => x is HD_pmcs || x is HD_zmxz).ToList()) left.Dispose();
            }
            // Both choosers must be recorded as disposed with no other of their type left.
            Assert.Equal(new[] { true, true }, closed);
            // The real Return in the goods chooser sets the goods box from XM to 小麦.
            Assert.Equal("小麦", Ui.Get<TextBox>(d, "te_PM").Text);
        }

        /// <summary>Runs the step from the form's message loop, after this tick.</summary>
        static bool Do(Control c, Action step)
        {
            // Queues the step on the form's thread and returns true at once, so the step is
            // dequeued on this tick.
            c.BeginInvoke(step);
            return true;
        }

        static bool Record(List<bool> closed, Form chooser)
        {
            // True only when the chooser is disposed and no undisposed form of its type remains.
            closed.Add(chooser.IsDisposed && !Application.OpenForms.Cast<Form>().Any(x => x.GetType() == chooser.GetType() && !x.IsDisposed));
            return true;
        }

        [Fact]
        public void Train_entry_adds_the_ticked_wagons_of_a_confirmed_report()
        {
            Ui.Sql("DELETE FROM cch_ysdbml WHERE qbid = 'T5Q1'");
            Ui.Sql("DELETE FROM cch_ysdbzw WHERE qbid = 'T5Q1'");
            // A GNW train report with two empty wagons; only the second is ticked.
            Ui.Sql("INSERT INTO cch_ysdbml (qbid, fbzmlm, cc, dfbrq, dfrq, clzs) VALUES ('T5Q1', 'GNW', '41021', '2030-02-01 05:00', '2030-02-01 05:00', 2)");
            Ui.Sql("INSERT INTO cch_ysdbzw (qbid, swh, ch, cz, pm, zaiz, dzm) VALUES ('T5Q1', 1, '1500021', 'C64', '空', 0, ''), ('T5Q1', 2, '1500022', 'C64', '空', 0, '')");
            HD_zqj f = Open();
            On<HD_Cc_Zqj>(d =>
            {
                ListView trains = Ui.Get<ListView>(d, "lvDB");
                trains.Items.Cast<ListViewItem>().First(i => i.Text == "41021").Selected = true;
                // Double-clicking the selected train fills the wagon list lvDBZW.
                Call(d, "lvDB_DoubleClick", d, EventArgs.Empty);
                Ui.Get<ListView>(d, "lvDBZW").Items[1].Checked = true;
                Ui.Get<ComboBox>(d, "co_JHH").Text = "T5J1";
                Call(d, "co_JHH_Leave", d, EventArgs.Empty);
                Ui.Click(d, "b_SAVE");
                Ui.Click(d, "b_QUIT");
            });
            Ui.Click(f, "toolStripButton17");
            // Goods and destination come from the plan, and the train number from the report.
            Assert.Equal("1500022|41021|原煤|上海", string.Join("|", Ui.Query("SELECT ch, ddcc, pm, dzm FROM hy_zxqj WHERE zmlm = 'GDW' AND qjrq = @p0", Date).Rows[0].ItemArray));
        }

        /// <summary>The loaded car, its YT8 row and the ledger row after a report.</summary>
        static void AssertReported(string pk, string cid)
        {
            // After reporting, the row's jhid is "1" and zwsj is set.
            Assert.Equal("1", Value("SELECT jhid FROM hy_zxqj WHERE pk = @p0", pk));
            Assert.NotNull(Value("SELECT zwsj FROM hy_zxqj WHERE pk = @p0", pk));
            // The car is loaded with the plan's goods, destination and weight.
            Assert.Equal("1|原煤|SHH|上海|P|61", string.Join("|", Ui.Query("SELECT kzbz, pm, dzh, dzm, dj, zaiz FROM b_clk WHERE cid = @p0", cid).Rows[0].ItemArray));
            Assert.Equal("61|原煤|上海|1", string.Join("|", Ui.Query("SELECT xczaiz, xcpm, xcdzm, kzbz FROM tj_yt8 WHERE cid = @p0 AND zmlm = 'GDW'", cid).Rows[0].ItemArray));
            // No lock on the car is left after the report.
            Assert.Null(Value("SELECT item FROM gjh_lock WHERE item = @p0", cid));
        }

        [Fact]
        public void Report_by_car_number_loads_the_car_and_marks_the_row()
        {
            Car("T5C1", "1500011", 1);
            Row("T5A", "1500011");
            HD_zqj f = Open();
            On<HD_Zqj_Chbd>(d =>
            {
                Ui.Get<TextBox>(d, "te_CH").Text = "1500011";
                Ui.Click(d, "b_SAVE");
            });
            Ui.Click(f, "toolStripButton19");
            AssertReported("T5A", "T5C1");
            Assert.Equal(new[] { "已报点" }, Column(f, "_JHID"));
        }

        [Fact]
        public void Report_by_sequence_numbers_reports_the_rows_between()
        {
            Car("T5C1", "1500011", 1);
            Car("T5C2", "1500012", 2);
            Row("T5A", "1500011");
            Row("T5B", "1500012");
            Row("T5C", "1500013");
            HD_zqj f = Open();
            On<HD_Zqj_Shbd>(d =>
            {
                // Sequence numbers 1 to 2 cover the first two rows; the third row and its car
                // number 1500013 stay unreported.
                Ui.Get<TextBox>(d, "te_QSH").Text = "1";
                Ui.Get<TextBox>(d, "te_ZZH").Text = "2";
                Ui.Click(d, "b_SAVE");
            });
            Ui.Click(f, "toolStripButton20");
            AssertReported("T5B", "T5C2");
            Assert.Equal(new[] { "已报点", "已报点", "" }, Column(f, "_JHID"));
        }

        [Fact]
        public void Report_by_train_reports_its_rows()
        {
            Car("T5C1", "1500011", 1);
            Row("T5A", "1500011", null, "41031");
            Row("T5B", "1500012", null, "41032");
            HD_zqj f = Open();
            On<HD_Zqj_Ccbd>(d =>
            {
                // The train list holds the trains of the unreported rows.
                Assert.Equal(new object[] { "41031", "41032" }, Ui.Get<ComboBox>(d, "co_CC").Items.Cast<object>());
                Ui.Get<ComboBox>(d, "co_CC").Text = "41031";
                Ui.Click(d, "b_SAVE");
            });
            Ui.Click(f, "toolStripButton21");
            AssertReported("T5A", "T5C1");
            // The row of the other train is not reported.
            Assert.Null(Value("SELECT jhid FROM hy_zxqj WHERE pk = 'T5B'"));
        }

        [Fact]
        public void Report_of_a_car_another_session_locks_is_refused()
        {
            Car("T5C1", "1500011", 1);
            Row("T5A", "1500011");
            // A lock held by another session on the car at GNW makes the screen refuse the report.
            Ui.Sql("INSERT INTO gjh_lock (zmlm, kind, item, session_id, gwmc) VALUES ('GNW', 'CH', 'T5C1', 'other', '调度')");
            HD_zqj f = Open();
            On<HD_Zqj_Chbd>(d =>
            {
                Ui.Get<TextBox>(d, "te_CH").Text = "1500011";
                Ui.Click(d, "b_SAVE");
            });
            Ui.Click(f, "toolStripButton19");
            Assert.Contains("车号:1500011已加锁,请稍后报点！", boxes);
            Assert.Null(Value("SELECT jhid FROM hy_zxqj WHERE pk = 'T5A'"));
            // The car record is unchanged and still empty.
            Assert.Equal("空", Value("SELECT pm FROM b_clk WHERE cid = 'T5C1'"));
        }

        [Fact]
        public void Double_click_edits_the_current_row()
        {
            Row("T5A", "1500011");
            Row("T5B", "1500012");
            HD_zqj f = Open();
            Select(f, 1);
            On<HD_Ch_Zqjxg>(d =>
            {
                Assert.StartsWith("1500012", Ui.Get<TextBox>(d, "te_CH").Text);
                Ui.Get<TextBox>(d, "te_ZAIZ").Text = "58";
                Ui.Get<TextBox>(d, "te_BZ").Text = "加固";
                Ui.Click(d, "b_SAVE");
            });
            // The event arguments point at row 1, matching the current row set by Select.
            Call(f, "dataGridView1_CellMouseDoubleClick", f.dataGridView1, new DataGridViewCellMouseEventArgs(3, 1, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            Assert.Equal("58|加固", string.Join("|", Ui.Query("SELECT zaz, bz FROM hy_zxqj WHERE pk = 'T5B'").Rows[0].ItemArray));
            // The other row keeps its weight of 61.
            Assert.Equal("61", Value("SELECT zaz FROM hy_zxqj WHERE pk = 'T5A'"));
        }

        [Fact]
        public void Delete_removes_the_selected_unreported_rows()
        {
            Row("T5A", "1500011", "1");
            Row("T5B", "1500012");
            Row("T5C", "1500013");
            HD_zqj f = Open();
            // Row 0 is reported (jhid "1") and row 1 is not; only the unreported row is deleted.
            Select(f, 0, 1);
            Ui.Click(f, "toolStripButton6");
            Assert.Equal(new[] { "1500011", "1500013" }, Column(f, "CH"));
            Assert.Equal("T5A,T5C", Value("SELECT string_agg(pk, ',' ORDER BY pk) FROM hy_zxqj WHERE zmlm = 'GDW' AND qjrq = @p0", Date));
            Select(f, 1);
            Ui.Click(f, "删除ToolStripMenuItem");
            // The context-menu delete removes the remaining unreported row as well.
            Assert.Equal("T5A", Value("SELECT string_agg(pk, ',') FROM hy_zxqj WHERE zmlm = 'GDW' AND qjrq = @p0", Date));
        }

        [Fact]
        public void Save_stores_the_edited_cells_and_says_so()
        {
            Row("T5A", "1500011");
            HD_zqj f = Open();
            // Typed into the cell, which is still being edited when the toolbar button is clicked.
            f.dataGridView1.CurrentCell = f.dataGridView1["HPH", 0];
            f.dataGridView1.BeginEdit(true);
            f.dataGridView1.EditingControl.Text = "A123456";
            Ui.Click(f, "toolStripButton13");
            Assert.Contains("存盘成功!", boxes);
            // The save also fills bc and zbr.
            Assert.Equal("A123456|11|张三", string.Join("|", Ui.Query("SELECT hph, bc, zbr FROM hy_zxqj WHERE pk = 'T5A'").Rows[0].ItemArray));
        }

        [Fact]
        public void Rollback_empties_the_car_and_clears_the_report()
        {
            Car("T5C1", "1500011", 1, "原煤");
            Row("T5A", "1500011", "1");
            HD_zqj f = Open();
            Select(f, 0);
            Ui.Click(f, "回退ToolStripMenuItem");
            // String.Join writes a database null as an empty string, so "||" means jhid and zwsj
            // are both null.
            Assert.Equal("||", string.Join("|", Ui.Query("SELECT jhid, zwsj, '' FROM hy_zxqj WHERE pk = 'T5A'").Rows[0].ItemArray));
            Assert.Equal("空|0|0", string.Join("|", Ui.Query("SELECT pm, zaiz, kzbz FROM b_clk WHERE cid = 'T5C1'").Rows[0].ItemArray));
            Assert.Equal(new[] { "" }, Column(f, "_JHID"));
        }

        [Fact]
        public void Issue_and_cancel_plan_change_the_cars_state()
        {
            Car("T5C1", "1500011", 1);
            Row("T5A", "1500011");
            HD_zqj f = Open();
            Select(f, 0);
            Ui.Click(f, "下达计划ToolStripMenuItem");
            Assert.Contains("计划下达已完成.", boxes);
            // Issuing the plan sets both the car's ct and the row's jhid to 45, and cancelling
            // sets both to 40.
            Assert.Equal("45|45", Value("SELECT ct || '|' || (SELECT jhid FROM hy_zxqj WHERE pk = 'T5A') FROM b_clk WHERE cid = 'T5C1'"));
            Assert.Equal(new[] { "已下达" }, Column(f, "_JHID"));
            Select(f, 0);
            Ui.Click(f, "取消计划ToolStripMenuItem");
            Assert.Equal("40|40", Value("SELECT ct || '|' || (SELECT jhid FROM hy_zxqj WHERE pk = 'T5A') FROM b_clk WHERE cid = 'T5C1'"));
            // Cancelling leaves no lock on the car.
            Assert.Null(Value("SELECT item FROM gjh_lock WHERE item = 'T5C1'"));
        }

        [Fact]
        public void Moves_to_first_last_up_and_down()
        {
            Row("T5A", "1500011");
            Row("T5B", "1500012");
            Row("T5C", "1500013");
            HD_zqj f = Open();
            // toolStripButton2 goes to the last row, 3 to the previous, 1 to the first, and 4 to
            // the next.
            Ui.Click(f, "toolStripButton2");
            Assert.Equal(2, f.dataGridView1.CurrentCell.RowIndex);
            Ui.Click(f, "toolStripButton3");
            Assert.Equal(1, f.dataGridView1.CurrentCell.RowIndex);
            Ui.Click(f, "toolStripButton1");
            Assert.Equal(0, f.dataGridView1.CurrentCell.RowIndex);
            Ui.Click(f, "toolStripButton4");
            Assert.Equal("1500012", f.dataGridView1.CurrentRow.Cells["CH"].Value);
        }

        [Fact]
        public void Analysis_and_freight_report_open_their_windows()
        {
            HD_zqj f = Open();
            Ui.Click(f, "toolStripButton14");
            Ui.Click(f, "toolStripButton16");
            // The dialogs are recorded in the order they opened.
            Assert.Equal(new[] { "HD_ZXFX", "FreightStatistics" }, opened);
        }

        [Fact]
        public void Print_opens_the_loading_ledgers_print_window()
        {
            HD_zqj f = Open();
            HD_Zxqj_print[] before = Application.OpenForms.OfType<HD_Zxqj_print>().ToArray();
            Ui.Click(f, "toolStripButton7");
            // Except keeps only the print window that this click opened.
            HD_Zxqj_print p = Application.OpenForms.OfType<HD_Zxqj_print>().Except(before).Single();
            Assert.Same(f, p.Owner);
            Assert.Equal("装七甲价表打印", p.Text);
        }

        [Fact]
        public void Closing_asks_and_saves_on_yes()
        {
            Row("T5A", "1500011");
            HD_zqj f = Open();
            // Changing a cell of the bound table gives the screen an unsaved change to ask about
            // on closing.
            f.zDT.Rows[0]["PBS"] = "2";
            reply = DialogResult.Yes;
            f.Close();
            // First the question, then the save confirmation.
            Assert.Equal(new[] { "存盘退出", "存盘成功!" }, boxes);
            Assert.Equal("2", Value("SELECT pbs FROM hy_zxqj WHERE pk = 'T5A'"));
        }

        [Fact]
        public void A_save_refreshes_the_other_open_ledger()
        {
            Row("T5A", "1500011");
            HD_zqj a = Open();
            HD_zqj b = Open();
            // The row is added after both screens loaded; b shows it only if a's save makes b
            // reload.
            Row("T5B", "1500012");
            Select(a, 0);
            Ui.Click(a, "toolStripButton6");
            Application.DoEvents();
            // After a deletes T5A, b reloads and shows only the newly added car.
            Assert.Equal(new[] { "1500012" }, Column(b, "CH"));
        }

        [Fact]
        public void A_second_session_is_refused_while_the_ledger_is_locked()
        {
            Row("T5A", "1500011");
            // A screen lock held by another session makes the save stop with a message.
            Ui.Sql("INSERT INTO gjh_lock (zmlm, kind, item, session_id, gwmc) VALUES ('GDW', 'HD', 'lock', 'other', '调度')");
            HD_zqj f = Open();
            f.zDT.Rows[0]["HPH"] = "A1";
            Ui.Click(f, "toolStripButton13");
            Assert.Equal(new[] { "有人正在操作七甲数据,请稍后!" }, boxes);
            // Nothing is written while the lock is held.
            Assert.Null(Value("SELECT hph FROM hy_zxqj WHERE pk = 'T5A'"));
        }
    }
}
