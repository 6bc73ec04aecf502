/*
 * Drives the HY_SFGL form end to end against the database. Every test starts with Open, which
 * reseeds hy_sfjcd and hy_sfgl with the same rows, then sets control values and clicks controls
 * found by name, and finally checks grid cells, label text, message-box texts and rows queried
 * back. Input goes in by invoking protected On* handlers through reflection, each followed by
 * Application.DoEvents so that posted messages run before the asserts. Messages wraps any step
 * that may open a modal box: a timer closes each box and records its text, so the test neither
 * blocks nor loses the message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using Ixvonix.Client.CalraLio;
using Xunit;

namespace CalraLio.Tests
{
    public class HY_SFGLTests
    {
        // Two in/out lists of the station: GDW1 (A1001-A1003) and GDW2 (2001-2002).
        static HY_SFGL Open()
        {
            // The deletes run before the inserts so each test sees only these rows, whatever
            // earlier tests saved.
            Ui.Sql("DELETE FROM hy_sfgl; DELETE FROM hy_sfjcd");
            Ui.Sql("INSERT INTO hy_sfjcd (pk, zmlm, jcbz, qshm, zzhm, sl, sysl, blr, blgw, jcrq) VALUES " +
                   "('GDW1','GDW','进','A1001','A1003',2,0,'张三','货运员','2020-01-01 08:00'), ('GDW2','GDW','进','2001','2002',1,0,'张三','货运员','2020-01-02 08:00')");
            // Three seals are 正常, one is 损坏 and one is 使用; this mix gives the 5/1/3/1 counts in
            // the label. Grid rows follow insert order: row 0 is A1001, row 1 A1002 and row 3
            // 2001, the indexes the click tests use.
            Ui.Sql("INSERT INTO hy_sfgl (pk, zmlm, fh, fhlx, zt, rkgw, rkrq, jcdid) VALUES " +
                   "('GDWA1001','GDW','A1001','出发','正常','货运员','2020-01-01 08:00','GDW1'), ('GDWA1002','GDW','A1002','出发','正常','货运员','2020-01-01 08:00','GDW1')," +
                   "('GDWA1003','GDW','A1003','出发','损坏','货运员','2020-01-01 08:00','GDW1'), ('GDW2001','GDW','2001','出发','正常','货运员','2020-01-02 08:00','GDW2')," +
                   "('GDW2002','GDW','2002','出发','使用','货运员','2020-01-02 08:00','GDW2')");
            return Ui.Open(new HY_SFGL());
        }

        /// <summary>
        /// In the seal grid, column 0 is the check cell, column 1 the seal number and column 3 the
        /// status; in the list grid, column 9 holds the list key.
        /// </summary>
        static C1TrueDBGrid Seals(HY_SFGL f) { return Ui.Get<C1TrueDBGrid>(f, "_Ctrl_c1DBGridSfh"); }
        static C1TrueDBGrid Lists(HY_SFGL f) { return Ui.Get<C1TrueDBGrid>(f, "_Ctrl_c1DBGridJcd"); }

        static List<string> Column(C1TrueDBGrid g, int col)
        {
            // Reads one column of every grid row through the indexer; Convert.ToString turns a
            // null cell into an empty string, so a blank cell compares as "".
            return Enumerable.Range(0, g.RowCount).Select(i => Convert.ToString(g[i, col])).ToList();
        }

        static void Raise(Control c, string method, EventArgs e)
        {
            // The lookup matches the runtime type of e exactly, so EventArgs.Empty selects
            // OnLeave(EventArgs) and a KeyEventArgs selects OnKeyDown(KeyEventArgs).
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
            Application.DoEvents();
        }

        /// <summary>A mouse click on a cell, at its middle or at fromRight pixels from its right edge.</summary>
        static void ClickCell(C1TrueDBGrid g, int row, int col, int fromRight = 0, bool twice = false)
        {
            Rectangle r = g.GetCellDisplayRectangle(col, row, false);
            // The x value is the cell centre unless fromRight is set: for a cell whose right edge
            // is at 200, fromRight 6 gives x 194, near the right edge. The click count is 2 for a
            // double click.
            var e = new MouseEventArgs(MouseButtons.Left, twice ? 2 : 1, fromRight > 0 ? r.Right - fromRight : r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            // A single click replays down, up and click in the order a real click raises them,
            // because handlers may depend on the down having come first; a double click sends only
            // the double-click event.
            foreach (string m in twice ? new[] { "OnMouseDoubleClick" } : new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
            {
                // The grid is driven through DataGridView's protected handlers, with the grid
                // instance as the target.
                typeof(DataGridView).GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { e });
            }
            Application.DoEvents();
        }

        /// <summary>Runs the action, answering each message box it shows with OK; returns their texts.</summary>
        static List<string> Messages(Action act)
        {
            var said = new List<string>();
            // This is the WinForms timer, so Tick runs on the UI thread inside the modal loop of
            // an open message box, and it fires every 100 ms until disposed.
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The ToList snapshot is needed because closing a form changes
                // Application.OpenForms while it is being enumerated.
                foreach (Form m in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
                {
                    said.Add((string)m.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(m));
                    // Closing the box ends its modal loop, so the action resumes and can show the
                    // next box.
                    m.Close();
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Dispose(); }
            return said;
        }

        static string Save(HY_SFGL f)
        {
            // Single requires the save to show exactly one box; zero or several boxes fail the
            // test.
            return Messages(() => Ui.Click(f, "_Ctrl_btnSave")).Single();
        }

        [Fact]
        public void Open_shows_the_seals_the_lists_and_the_count()
        {
            HY_SFGL f = Open();
            Assert.Equal(new[] { "A1001", "A1002", "A1003", "2001", "2002" }, Column(Seals(f), 1));
            Assert.Equal(new[] { "GDW1", "GDW2" }, Column(Lists(f), 9));
            // The counts are 5 seals in all, 1 used, 3 normal and 1 damaged.
            Assert.Equal("现有施封号:5     已使用:1     未使用:3     无法使用:1", Ui.Get<Label>(f, "_Ctrl_LabInfo").Text);
            f.Close();
        }

        [Fact]
        public void Refresh_reloads_the_seals_from_the_database()
        {
            HY_SFGL f = Open();
            // This row goes in after the form has loaded, so it can only show up through the
            // refresh.
            Ui.Sql("INSERT INTO hy_sfgl (pk, zmlm, fh, fhlx, zt, rkrq, jcdid) VALUES ('GDW2003','GDW','2003','出发','正常','2020-01-03','GDW2')");
            Ui.Click(f, "_Ctrl_btnRfh");
            Assert.Equal("2003", Column(Seals(f), 1).Last());
            Assert.StartsWith("现有施封号:6", Ui.Get<Label>(f, "_Ctrl_LabInfo").Text);
            f.Close();
        }

        [Fact]
        public void Check_in_of_a_range_saves_a_list_and_its_seals_and_an_issue_saves_in_the_same_sitting()
        {
            HY_SFGL f = Open();
            TextBox from = Ui.Get<TextBox>(f, "_Ctrl_tBQshm"), to = Ui.Get<TextBox>(f, "_Ctrl_tBZzhm");
            from.Text = "B3001";
            // Leave runs after each box is filled, because the range boxes validate and take their
            // value there.
            Raise(from, "OnLeave", EventArgs.Empty);
            to.Text = "B3003";
            Raise(to, "OnLeave", EventArgs.Empty);
            Ui.Click(f, "_Ctrl_btnAdd");
            // The first five rows are the seeded seals, so the new range starts at index 5.
            Assert.Equal(new[] { "B3001", "B3002", "B3003" }, Column(Seals(f), 1).Skip(5));
            Assert.Equal("保存成功!", Save(f));
            DataTable list = Ui.Query("SELECT pk, jcbz, zzhm, sl FROM hy_sfjcd WHERE qshm = 'B3001'");
            // The primary key is skipped; the count 3 is the size of the range B3001 to B3003.
            Assert.Equal(new object[] { "进", "B3003", 3 }, list.Rows[0].ItemArray.Skip(1));
            Assert.Equal(new[] { "B3001", "B3002", "B3003" }, Ui.Query("SELECT fh FROM hy_sfgl WHERE jcdid = @p0 AND fhlx = '出发' AND zt = '正常' ORDER BY fh", list.Rows[0]["PK"])
                .Rows.Cast<DataRow>().Select(r => r[0]));
            // 请领 of one of them and a second 保存 in the same sitting.
            Ui.Get<RadioButton>(f, "_Ctrl_rBtn0ut").PerformClick();
            // Row 5 is B3001, the first seal of the new list.
            ClickCell(Seals(f), 5, 0);
            Ui.Click(f, "_Ctrl_btnAdd");
            Assert.Equal("保存成功!", Save(f));
            Assert.Equal(new[] { "B3001" }, Ui.Query("SELECT fh FROM hy_sfgl WHERE qlr = '张三' AND fh LIKE 'B%'").Rows.Cast<DataRow>().Select(r => r[0]));
            // A range of the same digits under another prefix is saved beside it.
            Ui.Get<RadioButton>(f, "_Ctrl_rBtnIn").PerformClick();
            from.Text = "C3001";
            Raise(from, "OnLeave", EventArgs.Empty);
            to.Text = "C3003";
            Raise(to, "OnLeave", EventArgs.Empty);
            Ui.Click(f, "_Ctrl_btnAdd");
            Assert.Equal("保存成功!", Save(f));
            // The pattern _300_ matches B3001 to B3003 and C3001 to C3003, which gives 6; count(*)
            // comes back as a long, hence 6L.
            Assert.Equal(6L, Ui.Query("SELECT count(*) FROM hy_sfgl WHERE fh LIKE '_300_'").Rows[0][0]);
            // A range of bare numbers after it takes no prefix.
            from.Text = "4001";
            Raise(from, "OnLeave", EventArgs.Empty);
            to.Text = "4002";
            Raise(to, "OnLeave", EventArgs.Empty);
            Ui.Click(f, "_Ctrl_btnAdd");
            // The last two rows must be bare numbers, with no B or C prefix carried over from the
            // earlier ranges.
            Assert.Equal(new[] { "4001", "4002" }, Column(Seals(f), 1).Skip(Seals(f).RowCount - 2));
            f.Close();
        }

        [Fact]
        public void Save_of_a_seal_already_in_stock_fails_with_the_database_message()
        {
            HY_SFGL f = Open();
            TextBox from = Ui.Get<TextBox>(f, "_Ctrl_tBQshm"), to = Ui.Get<TextBox>(f, "_Ctrl_tBZzhm");
            from.Text = "A1002";
            to.Text = "A1004";
            // A1002 is already in stock, so the Leave handlers may show a warning box; Messages
            // answers it so the test can go on to the save.
            Messages(() => { Raise(from, "OnLeave", EventArgs.Empty); Raise(to, "OnLeave", EventArgs.Empty); });
            Ui.Click(f, "_Ctrl_btnAdd");
            Assert.Contains("duplicate key", Save(f));
            // Still two lists, so the failed save kept no new row in hy_sfjcd.
            Assert.Equal(2L, Ui.Query("SELECT count(*) FROM hy_sfjcd").Rows[0][0]);
            f.Close();
        }

        [Fact]
        public void Arrival_type_switches_the_layout_and_checks_in_a_seal_with_its_car()
        {
            HY_SFGL f = Open();
            ComboBox type = Ui.Get<ComboBox>(f, "_Ctrl_cBLx");
            type.SelectedItem = "到达";
            // The type change is applied before the visibility and label checks.
            Application.DoEvents();
            Assert.True(Ui.Get<TextBox>(f, "_Ctrl_tBChEdt").Visible);
            Assert.False(Ui.Get<TextBox>(f, "_Ctrl_tBZzhm").Enabled);
            Assert.Equal("封      号：", Ui.Get<Label>(f, "_Ctrl_LbQshm").Text);
            Ui.Get<TextBox>(f, "_Ctrl_tBQshm").Text = "D5001";
            Ui.Get<TextBox>(f, "_Ctrl_tBChEdt").Text = "4012345";
            Ui.Click(f, "_Ctrl_btnAdd");
            Assert.Equal("保存成功!", Save(f));
            DataTable seal = Ui.Query("SELECT s.fhlx, s.ch, j.jcbz, j.sl FROM hy_sfgl s JOIN hy_sfjcd j ON j.pk = s.jcdid WHERE s.fh = 'D5001'");
            // A single arrival seal gives a list with count 1, and the car number is stored on the
            // seal row.
            Assert.Equal(new object[] { "到达", "4012345", "到达", 1 }, seal.Rows[0].ItemArray);
            type.SelectedItem = "出发";
            Application.DoEvents();
            Assert.False(Ui.Get<TextBox>(f, "_Ctrl_tBChEdt").Visible);
            Assert.True(Ui.Get<TextBox>(f, "_Ctrl_tBZzhm").Enabled);
            f.Close();
        }

        [Fact]
        public void Issue_of_checked_seals_stamps_them_and_marks_their_list_out()
        {
            HY_SFGL f = Open();
            Ui.Get<RadioButton>(f, "_Ctrl_rBtn0ut").PerformClick();
            // Choosing the out radio also renames the Add button, which the issue flow relies on.
            Assert.Equal("修改", Ui.Get<Button>(f, "_Ctrl_btnAdd").Text);
            ClickCell(Seals(f), 0, 0);
            ClickCell(Seals(f), 1, 0);
            // A seal of the other list: each list counts its own.
            ClickCell(Seals(f), 3, 0);
            Ui.Click(f, "_Ctrl_btnAdd");
            Assert.Equal("保存成功!", Save(f));
            Assert.Equal(new[] { "2001", "A1001", "A1002" }, Ui.Query("SELECT fh FROM hy_sfgl WHERE qlr = '张三' AND ckgw = '货运员' AND ckrq IS NOT NULL ORDER BY fh")
                .Rows.Cast<DataRow>().Select(r => r[0]));
            // GDW1 had two of its seals checked, so its used count is 2; GDW2 had one, so it is 1.
            Assert.Equal(new object[] { "出", 2 }, Ui.Query("SELECT jcbz, sysl FROM hy_sfjcd WHERE pk = 'GDW1'").Rows[0].ItemArray);
            Assert.Equal(new object[] { "出", 1 }, Ui.Query("SELECT jcbz, sysl FROM hy_sfjcd WHERE pk = 'GDW2'").Rows[0].ItemArray);
            f.Close();
        }

        [Fact]
        public void Status_list_of_the_status_cell_sets_the_seal_status()
        {
            HY_SFGL f = Open();
            C1TrueDBGrid seals = Seals(f);
            ListBox states = Ui.Get<ListBox>(f, "_Ctrl_Lb");
            // The click lands 6 pixels inside the right edge of row 1's status cell, which opens
            // the status list.
            ClickCell(seals, 1, 3, 6);
            Assert.True(states.Visible);
            // The list box is placed level with the clicked row, measured from the grid's top.
            Assert.Equal(seals.Top + seals.RowTop(1), states.Top);
            states.SelectedItem = "损坏";
            // A double click takes the chosen item into the cell and hides the list.
            Raise(states, "OnDoubleClick", EventArgs.Empty);
            Assert.False(states.Visible);
            Assert.Equal("损坏", seals[1, 3]);
            Ui.Get<RadioButton>(f, "_Ctrl_rBtn0ut").PerformClick();
            ClickCell(seals, 1, 0);
            Ui.Click(f, "_Ctrl_btnAdd");
            Save(f);
            // The status set in the grid is written to the database by the issue save.
            Assert.Equal("损坏", Ui.Query("SELECT zt FROM hy_sfgl WHERE fh = 'A1002'").Rows[0][0]);
            f.Close();
        }

        [Fact]
        public void Delete_removes_the_checked_list_and_seal()
        {
            HY_SFGL f = Open();
            // Checking list row 1 (GDW2) loads its seals, so seal row 0 is then 2001.
            ClickCell(Lists(f), 1, 0);
            ClickCell(Seals(f), 0, 0);
            Ui.Click(f, "_Ctrl_btnDel");
            Assert.Equal(new[] { "2002" }, Column(Seals(f), 1));
            Assert.Equal(new[] { "GDW1" }, Column(Lists(f), 9));
            Save(f);
            // Only seal 2001 is gone; 2002 stays even though its list GDW2 is deleted.
            Assert.Equal(new[] { "GDW2002", "GDWA1001", "GDWA1002", "GDWA1003" }, Ui.Query("SELECT pk FROM hy_sfgl ORDER BY pk").Rows.Cast<DataRow>().Select(r => r[0]));
            Assert.Empty(Ui.Query("SELECT pk FROM hy_sfjcd WHERE pk = 'GDW2'").Rows.Cast<DataRow>());
            f.Close();
        }

        [Fact]
        public void Click_on_a_list_check_cell_shows_its_seals()
        {
            HY_SFGL f = Open();
            ClickCell(Lists(f), 1, 0);
            Assert.Equal(new[] { "2001", "2002" }, Column(Seals(f), 1));
            // A click outside the check cell leaves the seal grid on the seals of GDW2.
            ClickCell(Lists(f), 0, 2);
            Assert.Equal(new[] { "2001", "2002" }, Column(Seals(f), 1));
            f.Close();
        }

        [Fact]
        public void Double_click_on_a_list_shows_its_seals()
        {
            HY_SFGL f = Open();
            // Double-clicking column 3 of row 0 loads the seals of GDW1.
            ClickCell(Lists(f), 0, 3, 0, true);
            Assert.Equal(new[] { "A1001", "A1002", "A1003" }, Column(Seals(f), 1));
            f.Close();
        }

        [Fact]
        public void Seal_number_boxes_check_the_format_and_warn_of_a_number_in_stock()
        {
            HY_SFGL f = Open();
            TextBox from = Ui.Get<TextBox>(f, "_Ctrl_tBQshm");
            from.Text = "1A23";
            // Enter in the box triggers the same format check as Leave; each bad format raises its
            // own error constant.
            Assert.Equal(new[] { MessageMgr.InfoTbox.E0001 }, Messages(() => Raise(from, "OnKeyDown", new KeyEventArgs(Keys.Enter))));
            from.Text = "A1B23";
            Assert.Equal(new[] { MessageMgr.InfoTbox.E0002 }, Messages(() => Raise(from, "OnLeave", EventArgs.Empty)));
            TextBox to = Ui.Get<TextBox>(f, "_Ctrl_tBZzhm");
            to.Text = "A1003";
            // A number already in stock triggers a warning that names it; A1009 is not in stock,
            // so no box appears.
            Assert.Equal(new[] { "封号: A1003 已经存在。" }, Messages(() => Raise(to, "OnKeyDown", new KeyEventArgs(Keys.Enter))));
            to.Text = "A1009";
            Assert.Empty(Messages(() => Raise(to, "OnLeave", EventArgs.Empty)));
            // A prefix shorter than the configured prefix length (2).
            from.Text = "B";
            Assert.Empty(Messages(() => Raise(from, "OnLeave", EventArgs.Empty)));
            f.Close();
        }

        [Fact]
        public void A_user_with_the_plain_setting_cannot_edit()
        {
            // The setting is changed before Open, so the form reads it at load time.
            Ui.Sql("UPDATE configuration SET cvalue = '普通' WHERE ckey = '施封号权限配置'");
            try
            {
                HY_SFGL f = Open();
                Assert.False(Ui.Get<Panel>(f, "_Ctrl_palEdit").Enabled);
                f.Close();
            }
            finally
            {
                // The setting is put back in finally so later tests still open the form in edit
                // mode, even if this test fails.
                Ui.Sql("UPDATE configuration SET cvalue = '管理' WHERE ckey = '施封号权限配置'");
            }
        }
    }
}
