/*
 * Tests the JH_YH5 form against the database on the ledger date 20300105. xUnit builds a new
 * instance for each test, so the constructor saves the GDW.QJRQ row, sets the date, clears January
 * 2030 rows and seeds five hy_zypk waybills; Dispose clears again and restores or removes the row.
 * Reported seeds earlier hy_yh5 requests, Check ticks waybills and Rows flattens a ListView for
 * comparison. Raise fires protected event methods, Dialogs answers the modal windows a click opens
 * and returns their caption and text, and Db reads back what a report wrote.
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
    /// <summary>运货五 requests on a ledger date of their own (2030-01-05), put back afterwards.</summary>
    public class JH_YH5Tests : IDisposable
    {
        const string Qjrq = "20300105";
        /// <summary>
        /// Holds zero or one row; with zero the key was absent, and Dispose leaves it absent again.
        /// </summary>
        readonly DataTable oldQjrq;

        public JH_YH5Tests()
        {
            // Read before SetQjrq overwrites it.
            oldQjrq = Ui.Query("SELECT cvalue FROM configuration WHERE ckey = 'GDW.QJRQ'");
            SetQjrq(Qjrq);
            Clear();
            // T10A5 carries gkzh '1' and is the one waybill the first test does not list, while
            // T10A2's NULL and T10A3's empty gkzh are listed; T10A4 has an empty jhyh. The hjzl
            // values 60, 58, 50 feed the sums the tests check.
            Ui.Sql("INSERT INTO hy_zypk (hpid, zmlm, rq, jhyh, gkzm, pm, pmdm, frhz, srhz, fzh, fzm, dzh, dzm, pz, hjzl, gkzh) VALUES " +
                   "('T10A1','GDW',@p0,'J100','C','煤','0110','甲煤矿','乙电厂','GDW','示例站','XYZ','乙站','Z',60,'0')," +
                   "('T10A2','GDW',@p0,'J100','C','煤','0110','甲煤矿','乙电厂','GDW','示例站','XYZ','乙站','Z',58,NULL)," +
                   "('T10A3','GDW',@p0,'J200','P','化肥','1710','丙化工','丁农资','GDW','示例站','ABC','丁站','Z',50,'')," +
                   "('T10A4','GDW',@p0,'','X','集装箱货','9900','戊公司','己公司','GDW','示例站','ABC','丁站','J',20,'0')," +
                   "('T10A5','GDW',@p0,'J300','C','钢材','2010','庚钢厂','辛公司','GDW','示例站','ABC','丁站','Z',61,'1')", Qjrq);
        }

        static void Clear()
        {
            // LIKE '203001%' covers every day of January 2030, including the 20300107 one test
            // moves a request to.
            Ui.Sql("DELETE FROM hy_yh5 WHERE zcrq LIKE '203001%'");
            Ui.Sql("DELETE FROM hy_zypk WHERE rq LIKE '203001%'");
            // hy_yjh rows are matched by the T10 prefix of nyslh instead of a date.
            Ui.Sql("DELETE FROM hy_yjh WHERE nyslh LIKE 'T10%'");
        }

        public void Dispose()
        {
            Clear();
            SetQjrq(oldQjrq.Rows.Count > 0 ? oldQjrq.Rows[0][0].ToString() : null);
        }

        static void SetQjrq(string v)
        {
            // Delete then insert works whether or not the row existed; null leaves no row.
            Ui.Sql("DELETE FROM configuration WHERE ckey = 'GDW.QJRQ'");
            if (v != null) Ui.Sql("INSERT INTO configuration (ckey, cvalue) VALUES ('GDW.QJRQ', @p0)", v);
        }

        /// <summary>A request of the ledger date as reported earlier, with its approved car count.</summary>
        static void Reported(string jhh, string cz, int qqcs, int pzcs)
        {
            // The key is GDW, the date, jhh and a trailing 0, so J100 gives GDW20300105J1000; qqds
            // is 60 per car, so 2 cars give 120; pzcz repeats qqcz. Tests pass pzcs 0 for a
            // request not yet approved and pzcs equal to qqcs for an approved one.
            Ui.Sql("INSERT INTO hy_yh5 (pk, pzycfh, sbbz, qqlx, qqcz, qqcs, qqds, pzcz, pzcs, zcrq, lwdw, seqnum, sbxh) " +
                   "VALUES (@p0, @p1, '1', '1', @p2, @p3, @p4, @p2, @p5, @p6, 'GDW', 1, 0)",
                   "GDW" + Qjrq + jhh + "0", jhh, cz, qqcs, qqcs * 60, pzcs, Qjrq);
        }

        static JH_YH5 Open()
        {
            return Ui.Open(new JH_YH5());
        }

        static string[] Rows(ListView lv, params int[] cols)
        {
            // Joins the chosen subitem texts with spaces; an empty subitem leaves a trailing
            // space, as in "J100 C 1 ".
            return lv.Items.Cast<ListViewItem>().Select(i => string.Join(" ", cols.Select(c => i.SubItems[c].Text))).ToArray();
        }

        static void Check(JH_YH5 f, params string[] waybills)
        {
            // Every item is set, so items not named are unchecked rather than left as they were.
            foreach (ListViewItem i in Ui.Get<ListView>(f, "lvYD").Items)
                i.Checked = waybills.Contains(i.Text);
        }

        /// <summary>Raises a control's event as a user's action would (OnMouseDoubleClick, OnKeyDown, ...).</summary>
        static void Raise(Control c, string on, EventArgs e)
        {
            // Finds the non-public instance method whose one parameter is exactly e's runtime
            // type; a wrong name gives null and a NullReferenceException, and errors inside the
            // handler arrive wrapped in TargetInvocationException. DoEvents then runs the messages
            // the handler posted.
            typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
            Application.DoEvents();
        }

        /// <summary>
        /// Runs act; each modal window it opens is handed to answer, then closed if still open.
        /// Answers the caption and text of each (a message box's text, else the window's).
        /// </summary>
        static List<string> Dialogs(Action act, Action<Form> answer = null)
        {
            var seen = new List<string>();
            Exception failed = null;
            // Forms open before act are never answered.
            var before = Application.OpenForms.Cast<Form>().ToList();
            // A Windows Forms timer ticks on the UI thread, and ShowDialog keeps pumping messages,
            // so ticks still arrive while act is blocked inside a dialog.
            var t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Hidden and non-modal forms are skipped, leaving the main form alone.
                    if (before.Contains(f) || !f.Visible || !f.Modal) continue;
                    // Stopped while one dialog is handled so no tick starts on it again while
                    // answer pumps messages, e.g. through Raise.
                    t.Stop();
                    // GetField finds msgbox_text only when the form's own type declares it; other
                    // windows record just their caption, as "caption:".
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    seen.Add(f.Text + ":" + (text != null ? text.GetValue(f) : ""));
                    try { if (answer != null) answer(f); }
                    catch (Exception ex) { failed = ex; }
                    // Closing what answer left open lets ShowDialog return so act can finish.
                    if (!f.IsDisposed && f.Visible) f.Close();
                    t.Start();
                }
            };
            t.Start();
            try { act(); }
            finally { t.Stop(); t.Dispose(); }
            if (failed != null) throw new Exception("dialog: " + failed.Message, failed);
            return seen;
        }

        static DataTable Db(string where)
        {
            // where is pasted in as SQL, and "true" keeps every January 2030 row; tests read the
            // columns in upper case, which DataRow allows because column lookup falls back to a
            // case-insensitive match.
            return Ui.Query("SELECT pzycfh, qqcz, qqcs, qqds, sbbz, qqlx, seqnum, pk FROM hy_yh5 WHERE zcrq LIKE '203001%' AND " + where + " ORDER BY pk");
        }

        [Fact]
        public void Opens_on_the_ledger_date_for_supplementary_and_two_days_on_for_daily_requests()
        {
            Reported("J900", "C", 2, 0);
            // Moved two days past the ledger date, so only the daily request view shows J900.
            Ui.Sql("UPDATE hy_yh5 SET zcrq = '20300107' WHERE pzycfh = 'J900'");
            JH_YH5 f = Open();
            DateTimePicker rq = Ui.Get<DateTimePicker>(f, "dtpRQ");
            // The default rbBQ view pins the picker to the ledger date and disables it; J900 is
            // not in its request list.
            Assert.True(Ui.Get<RadioButton>(f, "rbBQ").Checked);
            Assert.Equal(new DateTime(2030, 1, 5), rq.Value.Date);
            Assert.False(rq.Enabled);
            Assert.Equal(new[] { "T10A1", "T10A2", "T10A3", "T10A4" }, Rows(Ui.Get<ListView>(f, "lvYD"), 0));
            Assert.Empty(Ui.Get<ListView>(f, "lvYH5").Items);

            // Switching to rbRQ moves the picker to 20300107 and lists J900 with its 2 cars.
            Ui.Get<RadioButton>(f, "rbRQ").Checked = true;
            Assert.Equal(new DateTime(2030, 1, 7), rq.Value.Date);
            Assert.True(rq.Enabled);
            Assert.Equal(new[] { "J900 2" }, Rows(Ui.Get<ListView>(f, "lvYH5"), 0, 7));
            f.Close();
        }

        [Fact]
        public void Create_and_report_make_one_request_a_plan_and_car_type_and_mark_the_waybills()
        {
            JH_YH5 f = Open();
            // T10A1 and T10A2 share jhyh J100 and T10A3 has J200; T10A4 stays unchecked.
            Check(f, "T10A1", "T10A2", "T10A3");
            Ui.Click(f, "btnCreat");
            // J100 sums two cars, 60 + 58 = 118, and J200 has T10A3's 50; the used waybills leave
            // lvYD.
            Assert.Equal(new[] { "J100 1 C 2 118", "J200 1 P 1 50" }, Rows(Ui.Get<ListView>(f, "lvYH5"), 0, 1, 6, 7, 8));
            Assert.Equal(new[] { "T10A4" }, Rows(Ui.Get<ListView>(f, "lvYD"), 0));

            List<string> said = Dialogs(() => Ui.Click(f, "btnSB"));
            Assert.Equal(new[] { "提示:上报数据成功!" }, said);
            DataTable t = Db("true");
            // Each new request gets the trailing 0 in its key, with sbbz and qqlx 1.
            Assert.Equal(new[] { "J100 C 2 118 1 1 GDW20300105J1000", "J200 P 1 50 1 1 GDW20300105J2000" },
                t.Rows.Cast<DataRow>().Select(r => string.Join(" ", r["PZYCFH"], r["QQCZ"], r["QQCS"], r["QQDS"], r["SBBZ"], r["QQLX"], r["PK"])));
            Assert.NotEqual(t.Rows[0]["SEQNUM"], t.Rows[1]["SEQNUM"]);
            // T10A1 to T10A3 now carry gkzh '1'; only T10A4 is left, its NULL counted as '0' by
            // COALESCE.
            Assert.Equal(new[] { "T10A4" }, Ui.Query("SELECT hpid FROM hy_zypk WHERE rq = @p0 AND COALESCE(gkzh, '0') <> '1' ORDER BY hpid", Qjrq)
                .Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Assert.All(Ui.Get<ListView>(f, "lvYH5").Items.Cast<ListViewItem>(), i => Assert.Equal(System.Drawing.Color.Green, i.BackColor));
            f.Close();
        }

        [Fact]
        public void Create_adds_to_a_reported_request_that_the_request_system_has_not_approved()
        {
            Reported("J100", "C", 2, 0);
            JH_YH5 f = Open();
            Check(f, "T10A2");
            Ui.Click(f, "btnCreat");
            Assert.False(Ui.Get<Panel>(f, "panel1").Visible);
            // J100's reported 2 cars and 120 plus T10A2's one car of 58 give 3 and 178; no car
            // type is asked for, so panel1 stays hidden.
            Assert.Equal(new[] { "J100 C 3 178" }, Rows(Ui.Get<ListView>(f, "lvYH5"), 0, 6, 7, 8));
            f.Close();
        }

        [Fact]
        public void Create_on_an_approved_request_asks_for_another_car_type_and_makes_a_new_request()
        {
            Reported("J200", "P", 1, 0);
            JH_YH5 f = Open();
            // Approved by the request system after the screen loaded it.
            Ui.Sql("UPDATE hy_yh5 SET pzcs = 1 WHERE pzycfh = 'J200'");
            // T10A1 makes a new request first; T10A3's request is approved: it stays unused.
            Check(f, "T10A1", "T10A3");
            Ui.Click(f, "btnCreat");
            // panel1 shows because T10A3's request J200 is now approved.
            Assert.True(Ui.Get<Panel>(f, "panel1").Visible);
            // Column 10 shows J200's approved count of 1; the J100 request made from T10A1 has
            // none.
            Assert.Equal(new[] { "J200 P 1 1", "J100 C 1 " }, Rows(Ui.Get<ListView>(f, "lvYH5"), 0, 6, 7, 10));
            // Index 2 of lvYD is T10A3; its gkzh is still not '1', so it remains free for the next
            // request.
            Assert.NotEqual("1", ((DataRow)Ui.Get<ListView>(f, "lvYD").Items[2].Tag)["GKZH"].ToString());
            // One character typed as the car type; T10A1, already used, is not counted again.
            Ui.Get<ComboBox>(f, "cbCZ").Text = "N";
            // btnSC makes a J200 request with car type N and 1 car, then hides panel1.
            Ui.Click(f, "btnSC");
            Assert.False(Ui.Get<Panel>(f, "panel1").Visible);
            Assert.Equal(new[] { "J200 P 1 1", "J100 C 1 ", "J200 N 1 " }, Rows(Ui.Get<ListView>(f, "lvYH5"), 0, 6, 7, 10));
            Dialogs(() => Ui.Click(f, "btnSB"));
            // The N request takes the next suffix, 1, because GDW20300105J2000 is already J200's
            // key.
            Assert.Equal("GDW20300105J2001", Db("qqcz = 'N'").Rows[0]["PK"]);
            f.Close();
        }

        [Fact]
        public void Double_click_and_enter_change_the_car_count_of_a_request_not_yet_approved()
        {
            Reported("J100", "C", 2, 0);
            JH_YH5 f = Open();
            ListView lv = Ui.Get<ListView>(f, "lvYH5");
            lv.Items[0].Selected = true;
            // A double click (clicks = 2) on the selected request opens panel2 for its car count.
            Raise(lv, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0));
            Assert.True(Ui.Get<Panel>(f, "panel2").Visible);
            TextBox cs = Ui.Get<TextBox>(f, "tbCS");
            cs.Text = "3";
            Raise(cs, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.False(Ui.Get<Panel>(f, "panel2").Visible);
            // 180 is 3 × 60, the same per-car figure Reported used.
            Assert.Equal(new[] { "J100 3 180" }, Rows(lv, 0, 7, 8));
            Dialogs(() => Ui.Click(f, "btnSB"));
            // The new count reaches hy_yh5 only through btnSB.
            Assert.Equal(3, Db("true").Rows[0]["QQCS"]);
            f.Close();
        }

        [Fact]
        public void Double_click_on_an_approved_request_refuses_the_change()
        {
            // pzcs 2 equals qqcs, so this request counts as approved.
            Reported("J100", "C", 2, 2);
            JH_YH5 f = Open();
            ListView lv = Ui.Get<ListView>(f, "lvYH5");
            lv.Items[0].Selected = true;
            List<string> said = Dialogs(() => Raise(lv, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0)));
            // The message box's caption is empty, hence the leading colon.
            Assert.Equal(new[] { ":该计划已获批准，不能修改请求车数!" }, said);
            Assert.False(Ui.Get<Panel>(f, "panel2").Visible);
            f.Close();
        }

        [Fact]
        public void Delete_takes_the_request_off_the_list_and_report_off_the_database()
        {
            Reported("J100", "C", 2, 0);
            Reported("J200", "P", 1, 0);
            JH_YH5 f = Open();
            ListView lv = Ui.Get<ListView>(f, "lvYH5");
            lv.Items[0].Selected = true;
            Ui.Click(f, "btnDel");
            // Items[0] is J100; until btnSB the delete changes only the list.
            Assert.Equal(new[] { "J200" }, Rows(lv, 0));
            Dialogs(() => Ui.Click(f, "btnSB"));
            Assert.Equal(new[] { "J200" }, Db("true").Rows.Cast<DataRow>().Select(r => r["PZYCFH"].ToString()));
            f.Close();
        }

        [Fact]
        public void Refresh_drops_unreported_changes_and_shows_the_database()
        {
            JH_YH5 f = Open();
            Check(f, "T10A1");
            Ui.Click(f, "btnCreat");
            // Written straight to hy_yh5 after the screen made its unreported J100 request.
            Reported("J200", "P", 1, 1);
            // btnRFS reloads from the database: the J100 request goes and T10A1 returns to lvYD.
            Ui.Click(f, "btnRFS");
            Assert.Equal(new[] { "J200" }, Rows(Ui.Get<ListView>(f, "lvYH5"), 0));
            Assert.Equal(new[] { "T10A1", "T10A2", "T10A3", "T10A4" }, Rows(Ui.Get<ListView>(f, "lvYD"), 0));
            // A change of the request type, and so of the date, drops them the same way.
            Check(f, "T10A1");
            Ui.Click(f, "btnCreat");
            Ui.Get<RadioButton>(f, "rbRQ").Checked = true;
            Ui.Get<RadioButton>(f, "rbBQ").Checked = true;
            Assert.Equal(new[] { "J200" }, Rows(Ui.Get<ListView>(f, "lvYH5"), 0));
            Assert.Equal(new[] { "T10A1", "T10A2", "T10A3", "T10A4" }, Rows(Ui.Get<ListView>(f, "lvYD"), 0));
            f.Close();
        }

        [Fact]
        public void Choose_plan_lists_the_J_waybills_and_plan_numbers_and_OK_hands_them_back()
        {
            // Two plan numbers with the T10 prefix that the chooser must offer.
            Ui.Sql("INSERT INTO hy_yjh (nyslh, zmlm) VALUES ('T10J1', 'GDW'), ('T10J2', 'GDW')");
            JH_YH5 f = Open();
            // T10A4 has no jhyh, so creating from it opens the plan chooser.
            Check(f, "T10A4");
            string[] waybills = null, plans = null, lines = null;
            DialogResult ok = DialogResult.None;
            // The answer runs in a timer tick while the chooser is modal and stores what it saw in
            // locals that are read after Dialogs returns.
            List<string> said = Dialogs(() => Ui.Click(f, "btnCreat"), d =>
            {
                waybills = Rows(Ui.Get<ListView>(d, "lvJX"), 0, 1);
                plans = Ui.Get<ComboBox>(d, "cbJHH").Items.Cast<string>().Where(s => s.StartsWith("T10")).ToArray();
                foreach (string jhh in new[] { "T10J1", "T10J2" })
                {
                    Ui.Get<ComboBox>(d, "cbJHH").Text = jhh;
                    Ui.Get<TextBox>(d, "tbCS").Text = "1";
                    Ui.Get<TextBox>(d, "tbDS").Text = "20";
                    Ui.Click(d, "btnADD");
                }
                ListView jh = Ui.Get<ListView>(d, "lvJH");
                jh.Items[0].Selected = true;
                // Deleting the first line, T10J1, leaves only T10J2.
                Ui.Click(d, "btnDEL");
                lines = Rows(jh, 0, 2, 3);
                Ui.Click(d, "btnOK");
                // Read before Dialogs would close the window itself.
                ok = d.DialogResult;
            });
            // The chooser has no msgbox_text, so nothing follows the colon.
            Assert.Equal(new[] { "选择计划号:" }, said);
            Assert.Equal(new[] { "X 集装箱货" }, waybills);
            Assert.Equal(new[] { "T10J1", "T10J2" }, plans);
            Assert.Equal(new[] { "T10J2 1 20" }, lines);
            Assert.Equal(DialogResult.OK, ok);
            // lstJXJH holds the DataRow of each waybill handed back, here T10A4 alone.
            Assert.Equal(new[] { "T10A4" }, f.lstJXJH.Select(r => r["HPID"].ToString()));
            f.Close();
        }

        [Fact]
        public void Command_number_chooser_lists_the_matching_requests_and_enter_confirms_one()
        {
            Reported("J100", "C", 2, 2);
            Reported("K100", "C", 1, 1);
            // All three requests are approved; K100 does not start with J.
            Reported("J210", "P", 1, 1);
            JH_YH5 f = Open();
            HD_RQC_YH5 c = new HD_RQC_YH5("J", Ui.Get<DataTable>(f, "dtYH5"), f);
            string[] listed = null;
            Dialogs(() => c.ShowDialog(), d =>
            {
                ListBox lb = Ui.Get<ListBox>(d, "listBox1");
                listed = lb.Items.Cast<string>().ToArray();
                // Index 1 is J210; Enter confirms it and sets DialogResult to OK.
                lb.SelectedIndex = 1;
                Raise(lb, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            });
            // Each entry is the jhh, a hyphen and the request date.
            Assert.Equal(new[] { "J100-20300105", "J210-20300105" }, listed);
            Assert.Equal(DialogResult.OK, c.DialogResult);
            f.Close();
        }
    }
}
