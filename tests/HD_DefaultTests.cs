/*
 * Tests the unloading ledger HD_Default, which lists the zxbz 'X' rows of hy_zxqj for GDW dated
 * today, together with the buttons, menu items and dialogs that add, report, plan, roll back,
 * delete and save those rows. Open reseeds the tables through Data before creating each form, and
 * Field and Car read stored columns back. Drive runs an action while a 30 ms timer hands the first
 * visible dialog of type T to a callback once. The same timer answers every other modal form, such
 * as a message box, with a preset DialogResult and records its text. Answer is Drive with no
 * dialog to drive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixvonix.Client.CalraLio;
using Xunit;

namespace CalraLio.Tests
{
    public class HD_DefaultTests
    {
        /// <summary>
        /// This is computed once, when the class loads, in yyyyMMdd form; the ledger rows are dated
        /// with it, and the form lists today's rows.
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("yyyyMMdd");

        /// <summary>
        /// Today's unloading ledger of GDW: X1 (C64 1400001, arrived by 41001), X2 (P64 3000002,
        /// reported), X3 (C64 1400003, unloading started); a loading row Z1; the cars, GNW's track 货2道
        /// with 1400005 and a confirmed report of train 41009 with 1400006.
        /// </summary>
        static void Data()
        {
            // Every GDW ledger row is deleted, not only the T6 ones, so no other rows show in the
            // grid. gjh_lock is emptied for all stations, so a lock left behind cannot refuse a
            // save.
            Ui.Sql("DELETE FROM hy_zxqj WHERE zmlm = 'GDW'");
            Ui.Sql("DELETE FROM b_clk WHERE cid LIKE 'T6%'");
            Ui.Sql("DELETE FROM b_gdsy WHERE cid LIKE 'T6%'");
            Ui.Sql("DELETE FROM tj_yt8 WHERE cid LIKE 'T6%'");
            Ui.Sql("DELETE FROM gjh_lock");
            Ui.Sql("DELETE FROM cch_ysdbml WHERE qbid = 'T6Q'");
            Ui.Sql("DELETE FROM cch_ysdbzw WHERE qbid = 'T6Q'");
            // All four rows are dated today through @p0. X2 already has jhid '1' and xwsj, so it
            // shows as reported; Z1 is a loading row, which the unloading grid leaves out.
            Ui.Sql("INSERT INTO hy_zxqj (pk, zmlm, zxbz, qjrq, cid, ch, cz, pm, fzh, fzm, zaz, shr, ddcc, gddm, jhid, kxsj, xwsj, dzh) VALUES " +
                   "('X1','GDW','X',@p0,'T61','1400001','C64','原煤','GZQ','广州','60','广州煤炭公司','41001','货1道',NULL,NULL,NULL,'GDW')," +
                   "('X2','GDW','X',@p0,'T62','3000002','P64','小麦','SHH','上海','50','广州粮食公司','41001','货1道','1',NULL,'2020-01-01 10:00','GDW')," +
                   "('X3','GDW','X',@p0,'T63','1400003','C64','原煤','GZQ','广州','60','广州煤炭公司','41002','货2道',NULL,'2020-01-01 08:00',NULL,'GDW')," +
                   "('Z1','GDW','Z',@p0,'T64','1400004','C64','原煤','GDW','示例站','60','','','装1线',NULL,NULL,NULL,'GDW')", Today);
            // T62 is stored already emptied (pm 空, kzbz 0, zaiz 0), and rollback undoes that from
            // the ledger's 小麦 and 50. T65 belongs to GNW and carries cfcc 41005, and T66 is on no
            // ledger row.
            Ui.Sql("INSERT INTO b_clk (cid, zmlm, ch, cz, czjm, pm, fzh, dzh, zaiz, shr, fhr, ddcc, kzbz, cfcc, cfrq) VALUES " +
                   "('T61','GDW','1400001','C64','C','原煤','GZQ','GDW','60','广州煤炭公司','','41001','1','',''), " +
                   "('T62','GDW','3000002','P64','P','空','GDW','','0','','','41001','0','',''), " +
                   "('T63','GDW','1400003','C64','C','原煤','GZQ','GDW','60','广州煤炭公司','','41002','1','',''), " +
                   "('T65','GNW','1400005','C64','C','小麦','SHH','GDW','58','广州粮食公司','','','1','41005','2020-01-01 06:00'), " +
                   "('T66','GDW','1400006','C70','C','原煤','GXQ','GDW','61','广州煤炭公司','','','1','','')");
            // T65, at position 1 on GNW's 货2道, is the car the track dialog lists.
            Ui.Sql("INSERT INTO b_gdsy (cid, zmlm, gdm, gdmc, swh) VALUES ('T65','GNW','02','货2道',1)");
            // The report has two times, 07:00 in dfbrq and 07:30 in dfrq, and the train entry
            // stores the 07:30 one as ddsj.
            Ui.Sql("INSERT INTO cch_ysdbml (qbid, fbzmlm, cc, dfbrq, dfrq, clzs) VALUES ('T6Q','GNW','41009','2020-01-02 07:00','2020-01-02 07:30',1)");
            Ui.Sql("INSERT INTO cch_ysdbzw (qbid, swh, ch, cz, pm, zaiz, shr, dzm) VALUES ('T6Q',1,'1400006','C70','原煤','61','广州煤炭公司','示例站')");
        }

        static HD_Default Open()
        {
            Data();
            return Ui.Open(new HD_Default());
        }

        static DataGridView Grid(HD_Default f)
        {
            // dataGridView1 is reachable as a field of the form, so no reflection is needed to get
            // it.
            return f.dataGridView1;
        }

        static string[] Cars(HD_Default f)
        {
            // Values are read with ToString, so a null CH cell throws.
            return Grid(f).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CH"].Value.ToString()).ToArray();
        }

        static void Select(HD_Default f, string ch)
        {
            DataGridViewRow row = Grid(f).Rows.Cast<DataGridViewRow>().First(r => r.Cells["CH"].Value.ToString() == ch);
            // The selection is cleared, and the row is marked selected only after the current cell
            // moves, because moving the current cell can change which rows are selected.
            Grid(f).ClearSelection();
            Grid(f).CurrentCell = row.Cells["CH"];
            row.Selected = true;
        }

        /// <summary>Types the text into the first row's cell of the column and moves on to the next row, as a user does.</summary>
        static void Edit(HD_Default f, string column, string text)
        {
            // The column has to be editable, or EditingControl stays null, and the grid needs a
            // second row to move to.
            Grid(f).CurrentCell = Grid(f).Rows[0].Cells[column];
            Grid(f).BeginEdit(true);
            Grid(f).EditingControl.Text = text;
            // EndEdit commits the typed text to the cell; moving to row 1 afterwards ends the row
            // edit, as leaving the row would.
            Grid(f).EndEdit();
            Grid(f).CurrentCell = Grid(f).Rows[1].Cells[column];
        }

        static string Field(string ch, string column)
        {
            // The column text is spliced into the SQL, so an expression such as cid || '|' || fzh
            // also works. A NULL value prints as an empty string through DBNull.ToString, and a
            // missing row throws.
            return Ui.Query("SELECT " + column + " FROM hy_zxqj WHERE zmlm = 'GDW' AND zxbz = 'X' AND ch = @p0", ch).Rows[0][0].ToString();
        }

        static string Car(string ch, string column)
        {
            // Only the T6 cars are searched.
            return Ui.Query("SELECT " + column + " FROM b_clk WHERE cid LIKE 'T6%' AND ch = @p0", ch).Rows[0][0].ToString();
        }

        /// <summary>
        /// Runs the action; the first dialog of type T it opens is driven by act, and every other
        /// modal form (message boxes) is answered. Gives the texts of the message boxes.
        /// </summary>
        static string[] Drive<T>(Action action, Action<T> act, DialogResult answer = DialogResult.OK) where T : Form
        {
            var texts = new List<string>();
            // With no act there is nothing to drive, so done starts true and every modal form is
            // answered.
            bool done = act == null;
            Timer timer = new Timer { Interval = 30 };
            timer.Tick += delegate
            {
                // Only a visible T counts, and only until the first one has been handed to act.
                T d = done ? null : Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (d != null)
                {
                    done = true;
                    act(d);
                    // Returning here keeps this tick from also answering forms; any others are
                    // handled on the next tick, 30 ms later.
                    return;
                }
                // When act is given, forms of type T are never answered here, so act or the dialog
                // itself has to close them. ToArray copies the list first because answering a form
                // closes it and changes OpenForms.
                foreach (Form m in Application.OpenForms.Cast<Form>().Where(x => x.Modal && (act == null || !(x is T))).ToArray())
                {
                    // A form with a private msgbox_text field gives that text; any other form
                    // gives its caption.
                    FieldInfo t = m.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    texts.Add(t != null ? (string)t.GetValue(m) : m.Text);
                    // Setting DialogResult on a modal form closes it with that result.
                    m.DialogResult = answer;
                }
            };
            timer.Start();
            // The timer is disposed even when action throws, so it cannot go on answering forms in
            // later tests.
            try { action(); }
            finally { timer.Dispose(); }
            return texts.ToArray();
        }

        static string[] Answer(Action action, DialogResult answer = DialogResult.OK)
        {
            return Drive<Form>(action, null, answer);
        }

        static void Close(HD_Default f)
        {
            // The closing prompt is answered No; the Yes path is what
            // Closing_asks_and_saves_on_yes checks.
            Answer(() => f.Close(), DialogResult.No);
        }

        [Fact]
        public void Opens_the_unloading_rows_of_the_ledger_date_with_their_state()
        {
            HD_Default f = Open();
            // Z1 is missing because its zxbz is Z, and the rows keep the order X1, X2, X3.
            Assert.Equal(new[] { "1400001", "3000002", "1400003" }, Cars(f));
            // Only X2, which has jhid '1', shows the state 已报点; the other two show none.
            Assert.Equal(new object[] { "", "已报点", "" }, Grid(f).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["_JHID"].Value).ToArray());
            Assert.Single(Grid(f).Columns.Cast<DataGridViewColumn>(), c => c.Name == "_JHID");
            Assert.True(Grid(f).Columns["DDCC"].Visible);
            Assert.False(Grid(f).Columns["ZXBZ"].Visible);
            Close(f);
        }

        [Fact]
        public void Add_appends_a_car_by_number_with_the_data_of_its_record()
        {
            HD_Default f = Open();
            // The callback types the car number, adds it and closes the dialog, all from one timer
            // tick.
            Drive<HD_AppCh_Xqj>(() => Ui.Click(f, "toolStripButton6"), d =>
            {
                Ui.Get<TextBox>(d, "te_CH").Text = "1400006";
                Ui.Click(d, "b_ADD");
                d.Close();
            });
            Assert.Contains("1400006", Cars(f));
            Assert.Equal("T66", Field("1400006", "cid"));
            // zaz comes from the car's zaiz of 61 in b_clk, and fzm is the station name of its
            // fzh, GXQ.
            Assert.Equal("61", Field("1400006", "zaz"));
            Assert.Equal("广州西", Field("1400006", "fzm"));
            Assert.Equal("张三", Field("1400006", "zbr"));
            Assert.Equal("整车", Field("1400006", "xcbz"));
            Assert.Equal(Today, Field("1400006", "qjrq"));
            Close(f);
        }

        [Fact]
        public void Train_entry_adds_the_checked_cars_of_a_confirmed_report()
        {
            HD_Default f = Open();
            Drive<HD_Cc_Xqj>(() => Ui.Click(f, "toolStripButton17"), d =>
            {
                ListView trains = Ui.Get<ListView>(d, "lvDB");
                trains.Items[0].Selected = true;
                // lvDB_DoubleClick is private, so it is invoked by reflection with the first
                // report selected; it fills lvDBZW with that report's cars.
                typeof(HD_Cc_Xqj).GetMethod("lvDB_DoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d, new object[] { trains, EventArgs.Empty });
                Ui.Get<ListView>(d, "lvDBZW").Items[0].Checked = true;
                Ui.Get<ComboBox>(d, "co_GDDM").Text = "货2道";
                Ui.Click(d, "b_SAVE");
            });
            Assert.Contains("1400006", Cars(f));
            Assert.Equal("41009", Field("1400006", "ddcc"));
            // ddsj takes the report's dfrq of 07:30, not its dfbrq of 07:00.
            Assert.Equal("2020-01-02 07:30", Field("1400006", "ddsj"));
            Assert.Equal("货2道", Field("1400006", "gddm"));
            Close(f);
        }

        [Fact]
        public void Track_entry_adds_the_checked_cars_standing_on_the_track()
        {
            HD_Default f = Open();
            Drive<HD_Gd_Xqj>(() => Ui.Click(f, "toolStripButton18"), d =>
            {
                ComboBox gd = Ui.Get<ComboBox>(d, "co_GD");
                gd.SelectedItem = "货2道";
                ListView cars = Ui.Get<ListView>(d, "li_GDCL");
                // The list's first column holds the car's position on the track, which is 1 for
                // T65.
                Assert.Equal("1", cars.Items[0].Text);
                cars.Items[0].Checked = true;
                Ui.Click(d, "b_SAVE");
            });
            Assert.Contains("1400005", Cars(f));
            Assert.Equal("货2道", Field("1400005", "gddm"));
            // ddcc is filled from the car's cfcc 41005, and fzh SHH and pm 小麦 also come from its
            // b_clk row.
            Assert.Equal("41005", Field("1400005", "ddcc"));
            Assert.Equal("小麦", Field("1400005", "pm"));
            Assert.Equal("T65|SHH", Field("1400005", "cid || '|' || fzh"));
            Close(f);
        }

        [Fact]
        public void Track_entry_lists_and_saves_the_sample_car_of_a_fresh_database()
        {
            HD_Default f = Open();
            Drive<HD_Gd_Xqj>(() => Ui.Click(f, "toolStripButton18"), d =>
            {
                // 货4道 and car 3000004 come from the sample data, not from Data.
                Ui.Get<ComboBox>(d, "co_GD").SelectedItem = "货4道";
                ListView cars = Ui.Get<ListView>(d, "li_GDCL");
                Assert.Equal("3000004", cars.Items[0].SubItems[1].Text);
                cars.Items[0].Checked = true;
                Ui.Click(d, "b_SAVE");
            });
            Assert.Equal("GZQ|广州|11|粮食", string.Join("|", Ui.Query("SELECT fzh, fzm, pldm, pl FROM hy_zxqj WHERE cid = '8CID0004'").Rows[0].ItemArray));
            Close(f);
        }

        [Fact]
        public void Analysis_shows_the_goods_categories_of_added_train_and_track_cars()
        {
            HD_Default f = Open();
            // Three dialogs run before the analysis opens: 1400006 is added by number and again
            // from report 41009, and 1400005 is added from 货2道.
            Drive<HD_AppCh_Xqj>(() => Ui.Click(f, "toolStripButton6"), d =>
            {
                Ui.Get<TextBox>(d, "te_CH").Text = "1400006";
                Ui.Click(d, "b_ADD");
                d.Close();
            });
            Drive<HD_Cc_Xqj>(() => Ui.Click(f, "toolStripButton17"), d =>
            {
                ListView trains = Ui.Get<ListView>(d, "lvDB");
                trains.Items[0].Selected = true;
                typeof(HD_Cc_Xqj).GetMethod("lvDB_DoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d, new object[] { trains, EventArgs.Empty });
                Ui.Get<ListView>(d, "lvDBZW").Items[0].Checked = true;
                Ui.Click(d, "b_SAVE");
            });
            Drive<HD_Gd_Xqj>(() => Ui.Click(f, "toolStripButton18"), d =>
            {
                Ui.Get<ComboBox>(d, "co_GD").SelectedItem = "货2道";
                Ui.Get<ListView>(d, "li_GDCL").Items[0].Checked = true;
                Ui.Click(d, "b_SAVE");
            });
            string[] rows = null;
            Drive<HD_ZXFX>(() => Ui.Click(f, "toolStripButton15"), d =>
            {
                // Each row of dgvXC is read as cell 1 and cell 4 joined by |.
                rows = Ui.Get<DataGridView>(d, "dgvXC").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + "|" + r.Cells[4].Value).ToArray();
                d.Close();
            });
            Assert.Contains("煤|2", rows);
            Assert.Contains("粮食|1", rows);
            Close(f);
        }

        [Fact]
        public void The_state_column_stays_wide_enough_after_a_save()
        {
            HD_Default f = Open();
            // Once the save's message box is answered, the state column still has to fit 已报点 in
            // the grid's default font.
            Answer(() => Ui.Click(f, "toolStripButton14"));
            Assert.True(Grid(f).Columns["_JHID"].Width >= TextRenderer.MeasureText("已报点", Grid(f).DefaultCellStyle.Font).Width);
            Close(f);
        }

        [Fact]
        public void Report_by_car_number_marks_the_row_and_empties_the_car()
        {
            HD_Default f = Open();
            Drive<HD_Ch_BdXqj>(() => Ui.Click(f, "toolStripButton19"), d =>
            {
                Ui.Get<TextBox>(d, "te_CH").Text = "1400001";
                // d_XWSJ is a public field of the dialog. Its value, 09:30 on 2 January, becomes
                // xwsj and the end date and time in tj_yt8.
                d.d_XWSJ.Value = new DateTime(2020, 1, 2, 9, 30, 0);
                Ui.Click(d, "b_BD");
                d.Close();
            });
            Assert.Equal("1", Field("1400001", "jhid"));
            Assert.Equal("2020-01-02 09:30", Field("1400001", "xwsj"));
            Assert.Equal("空", Car("1400001", "pm"));
            Assert.Equal("0", Car("1400001", "kzbz"));
            Assert.Equal("2020-01-02|09:30|0", string.Join("|", Ui.Query("SELECT zxjsrq, zxjssj, kzbz FROM tj_yt8 WHERE cid = 'T61'").Rows[0].ItemArray));
            // After the report, gjh_lock holds no row.
            Assert.Empty(Ui.Query("SELECT * FROM gjh_lock").Rows.Cast<System.Data.DataRow>());
            Assert.Equal("已报点", Grid(f).Rows[0].Cells["_JHID"].Value);
            Close(f);
        }

        [Fact]
        public void Report_by_position_reports_the_car_of_that_row_number()
        {
            HD_Default f = Open();
            Drive<HD_Sh_BdXqj>(() => Ui.Click(f, "toolStripButton20"), d =>
            {
                // Position 3 is the third grid row, 1400003, so 1400001 stays unreported.
                Ui.Get<TextBox>(d, "te_SWH").Text = "3";
                Ui.Click(d, "b_BD");
                d.Close();
            });
            Assert.Equal("1", Field("1400003", "jhid"));
            Assert.Equal("", Field("1400001", "jhid"));
            // The start date and time in tj_yt8 come from X3's kxsj, 2020-01-01 08:00.
            Assert.Equal("2020-01-01|08:00", string.Join("|", Ui.Query("SELECT zxksrq, zxkssj FROM tj_yt8 WHERE cid = 'T63'").Rows[0].ItemArray));
            Close(f);
        }

        [Fact]
        public void Report_by_train_reports_its_unreported_cars()
        {
            HD_Default f = Open();
            Drive<HD_Cc_BdXqj>(() => Ui.Click(f, "toolStripButton21"), d =>
            {
                Ui.Get<TextBox>(d, "te_CC").Text = "41001";
                Ui.Click(d, "b_BD");
                d.Close();
            });
            Assert.Equal("1", Field("1400001", "jhid"));
            // X2 had already been reported on 41001 and keeps its earlier xwsj. X3 arrived on
            // 41002 and is left unreported.
            Assert.Equal("2020-01-01 10:00", Field("3000002", "xwsj"));
            Assert.Equal("", Field("1400003", "jhid"));
            Close(f);
        }

        [Fact]
        public void Double_click_enters_the_unloading_data_of_the_current_row()
        {
            HD_Default f = Open();
            Select(f, "1400001");
            MethodInfo dbl = typeof(HD_Default).GetMethod("dataGridView1_CellMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
            // The private handler is invoked with a double left click on column 4, row 0, after
            // Select has made 1400001 the current row.
            Drive<HD_Ch_Xqjlr>(() => dbl.Invoke(f, new object[] { Grid(f), new DataGridViewCellMouseEventArgs(4, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)) }), d =>
            {
                Assert.Equal("原煤", Ui.Get<TextBox>(d, "te_PM").Text);
                Ui.Get<TextBox>(d, "te_HPH").Text = "A123";
                Ui.Get<TextBox>(d, "t_KXSJ").Text = "2020-01-02 08:05";
                Ui.Click(d, "b_SAVE");
            });
            Assert.Equal("A123", Field("1400001", "hph"));
            Assert.Equal("2020-01-02 08:05", Field("1400001", "kxsj"));
            // A second dialog opens: the first one gave isOpen back.
            Drive<HD_Ch_Xqjlr>(() => dbl.Invoke(f, new object[] { Grid(f), new DataGridViewCellMouseEventArgs(4, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)) }), d => d.Close());
            Assert.True(f.isOpen);
            Close(f);
        }

        [Fact]
        public void Delete_removes_the_selected_unreported_rows_and_keeps_reported_ones()
        {
            HD_Default f = Open();
            // With all three rows selected, the reported X2 is kept and the other two are deleted
            // from both the grid and the table.
            Grid(f).SelectAll();
            Ui.Click(f, "toolStripButton7");
            Assert.Equal(new[] { "3000002" }, Cars(f));
            Assert.Single(Ui.Query("SELECT * FROM hy_zxqj WHERE zmlm = 'GDW' AND zxbz = 'X'").Rows.Cast<System.Data.DataRow>());
            Close(f);
        }

        [Fact]
        public void Context_delete_removes_the_selected_row()
        {
            HD_Default f = Open();
            Select(f, "1400003");
            // The context menu's delete acts on the selected row alone.
            Ui.Click(f, "删除ToolStripMenuItem");
            Assert.Equal(new[] { "1400001", "3000002" }, Cars(f));
            Assert.Empty(Ui.Query("SELECT * FROM hy_zxqj WHERE ch = '1400003'").Rows.Cast<System.Data.DataRow>());
            Close(f);
        }

        [Fact]
        public void Save_stores_an_edited_cell_and_fills_the_defaults()
        {
            HD_Default f = Open();
            Edit(f, "YZ", "A");
            // Answer returns the one message the save shows.
            Assert.Equal(new[] { "存盘成功!" }, Answer(() => Ui.Click(f, "toolStripButton14")));
            Assert.Equal("A", Field("1400001", "yz"));
            // bc and dfj were not edited; the save fills them in with 11 and Q1.
            Assert.Equal("11", Field("1400001", "bc"));
            Assert.Equal("Q1", Field("1400001", "dfj"));
            Close(f);
        }

        [Fact]
        public void Rollback_undoes_a_report()
        {
            HD_Default f = Open();
            Select(f, "3000002");
            Ui.Click(f, "回退ToolStripMenuItem");
            Assert.Equal("", Field("3000002", "jhid"));
            Assert.Equal("", Field("3000002", "xwsj"));
            // The car gets back the goods, loaded flag and load of ledger row X2 (pm 小麦, kzbz 1,
            // zaiz 50), where Data had stored 空, 0 and 0.
            Assert.Equal("小麦", Car("3000002", "pm"));
            Assert.Equal("1", Car("3000002", "kzbz"));
            Assert.Equal("50", Car("3000002", "zaiz"));
            Close(f);
        }

        [Fact]
        public void Rollback_of_an_unreported_row_is_refused()
        {
            HD_Default f = Open();
            Select(f, "1400001");
            // 1400001 has no jhid, so the rollback stops with this message.
            Assert.Equal(new[] { "该车没报点，不用回推！" }, Answer(() => Ui.Click(f, "回退ToolStripMenuItem")));
            Close(f);
        }

        [Fact]
        public void Issue_and_cancel_plan_set_the_state_of_row_and_car()
        {
            HD_Default f = Open();
            Select(f, "1400001");
            // Issuing a plan sets jhid and the car's ct to 15; cancelling it sets both to 10 and
            // leaves no row in gjh_lock.
            Assert.Equal(new[] { "计划下达已完成." }, Answer(() => Ui.Click(f, "下达计划ToolStripMenuItem")));
            Assert.Equal("15", Field("1400001", "jhid"));
            Assert.Equal("15", Car("1400001", "ct"));
            Assert.Equal("已下达", Grid(f).Rows[0].Cells["_JHID"].Value);
            Select(f, "1400001");
            Assert.Equal(new[] { "计划已取消." }, Answer(() => Ui.Click(f, "取消计划ToolStripMenuItem")));
            Assert.Equal("10", Field("1400001", "jhid"));
            Assert.Equal("10", Car("1400001", "ct"));
            Assert.Empty(Ui.Query("SELECT * FROM gjh_lock").Rows.Cast<System.Data.DataRow>());
            Close(f);
        }

        [Fact]
        public void Navigation_moves_the_current_row()
        {
            HD_Default f = Open();
            // Starting from the first row, toolStripButton9 goes to the last row (index 2 of
            // three), 11 moves one back, 8 goes to the first row and 12 moves one forward, landing
            // in column CH.
            Ui.Click(f, "toolStripButton9");
            Assert.Equal(2, Grid(f).CurrentCell.RowIndex);
            Ui.Click(f, "toolStripButton11");
            Assert.Equal(1, Grid(f).CurrentCell.RowIndex);
            Ui.Click(f, "toolStripButton8");
            Assert.Equal(0, Grid(f).CurrentCell.RowIndex);
            Ui.Click(f, "toolStripButton12");
            Assert.Equal(1, Grid(f).CurrentCell.RowIndex);
            Assert.Equal("CH", Grid(f).CurrentCell.OwningColumn.Name);
            Close(f);
        }

        [Fact]
        public void Print_opens_the_unloading_print()
        {
            HD_Default f = Open();
            // Print forms that were already open are excluded, so Single finds the one this click
            // opened.
            HD_Zxqj_print[] before = Application.OpenForms.OfType<HD_Zxqj_print>().ToArray();
            Ui.Click(f, "toolStripButton13");
            HD_Zxqj_print p = Application.OpenForms.OfType<HD_Zxqj_print>().Except(before).Single();
            // The print form's zxbz field holds X, the same value as the ledger rows shown.
            Assert.Equal("X", Ui.Get<string>(p, "zxbz"));
            p.Close();
            Close(f);
        }

        [Fact]
        public void Analysis_and_freight_report_open_their_screens()
        {
            HD_Default f = Open();
            // Each button opens its screen, and the callback closes it at once.
            Drive<HD_ZXFX>(() => Ui.Click(f, "toolStripButton15"), d => d.Close());
            Drive<FreightStatistics>(() => Ui.Click(f, "toolStripButton16"), d => d.Close());
            Close(f);
        }

        [Fact]
        public void Closing_asks_and_saves_on_yes()
        {
            HD_Default f = Open();
            Edit(f, "YZ", "B");
            // Yes answers the prompt, and texts[0] is the prompt's own text; the form closes, so
            // Close is not called afterwards.
            string[] texts = Answer(() => f.Close(), DialogResult.Yes);
            Assert.Equal("存盘退出", texts[0]);
            Assert.Equal("B", Field("1400001", "yz"));
        }

        [Fact]
        public void A_save_refreshes_the_other_open_ledgers()
        {
            HD_Default f = Open();
            // A second ledger opens on the same rows.
            HD_Default g = Ui.Open(new HD_Default());
            Select(f, "1400003");
            Ui.Click(f, "toolStripButton7");
            // Pumping messages lets g refresh before it is read.
            Application.DoEvents();
            Assert.Equal(new[] { "1400001", "3000002" }, Cars(g));
            Close(g);
            Close(f);
        }

        [Fact]
        public void A_held_lock_refuses_a_second_session()
        {
            HD_Default f = Open();
            // A lock row for GDW with kind HD, held by another session_id, makes the save refuse.
            Ui.Sql("INSERT INTO gjh_lock (zmlm, kind, item, session_id, gwmc) VALUES ('GDW', 'HD', 'lock', 'other', '调度')");
            Assert.Equal(new[] { "有人正在操作七甲数据,请稍后!" }, Answer(() => Ui.Click(f, "toolStripButton14")));
            Close(f);
        }
    }
}
