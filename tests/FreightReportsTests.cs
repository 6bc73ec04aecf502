/*
 * Tests the freight report screens FreightStatistics, FreightSQua and FreightSum on data_date rows
 * of unit GDW, which Rows seeds. Each test sets the screen's pickers, combos or radio buttons,
 * clicks its button and reads back the grid, header cells and labels. MessageOf runs an action
 * while a timer closes any message box the action opens and records the box's text;
 * FreightDyInfoTests uses it as well.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Ixvonix.Client.CalraLio;
using Xunit;

namespace CalraLio.Tests
{
    public class FreightReportsTests
    {
        /// <summary>Report rows of station GDW.</summary>
        static void Rows()
        {
            // The statement deletes every data_date row dated before 2021, of any unit, so each
            // test starts from the same seven rows below.
            Ui.Sql("DELETE FROM data_date WHERE d18_date < '2021-01-01'");
            // BX1 has rows on 1, 2 and 3 January and 1 April 2020. Over the first quarter,
            // entry001 sums to 5 + 10 + 8 = 23 and entry002 to 300 + 600 + 0 = 900, and the April
            // row of 100 stays out. BX2's entry059 is NULL.
            Ui.Sql("INSERT INTO data_date (d18_date, report_name, unit, entry001, entry002, entry059) VALUES " +
                   "('2020-01-02 18:00','BX1','GDW',10,600,12),('2020-01-02 18:00','QX1','GDW',3,180,3)," +
                   "('2020-01-02 18:00','ZX1','GDW',13,780,15),('2020-01-02 18:00','BX2','GDW',7,420,NULL)," +
                   "('2020-01-01 18:00','BX1','GDW',5,300,6),('2020-01-03 18:00','BX1','GDW',8,0,9)," +
                   "('2020-04-01 18:00','BX1','GDW',100,100,100)");
        }

        /// <summary>Runs the action while closing the message box it shows; answers the box's text.</summary>
        public static string MessageOf(Action action)
        {
            string text = null;
            // A WinForms timer ticks on the UI thread, so it still fires while the message box's
            // own message loop runs inside action; 200 ms is the polling interval.
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Any open form whose type name contains MessageBox is taken as the box,
                    // whatever form raised it.
                    if (!f.GetType().Name.Contains("MessageBox")) continue;
                    // Mono's message box draws its text: it is read from the box's own fields.
                    text = string.Join("|", f.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f)));
                    // The timer stops before the box closes, so no later tick runs. If one tick
                    // finds several boxes, all of them close and the text of the last one is kept.
                    timer.Stop();
                    f.Close();
                }
            };
            timer.Start();
            // text stays null when action shows no box, and callers use that null to assert that
            // no error appeared.
            action();
            // Stopping again covers the case where no box appeared and the timer is still running.
            timer.Stop();
            return text;
        }

        [Fact]
        public void Daily_query_fills_the_XB1_and_XB2_rows_of_the_day()
        {
            Rows();
            FreightStatistics f = Ui.Open(new FreightStatistics());
            // The picker is set to 9:00 on 2 January, and the rows stamped 18:00 that day are
            // still the ones returned.
            Ui.Get<DateTimePicker>(f, "_Ctrl_dTPStart").Value = new DateTime(2020, 1, 2, 9, 0, 0);
            Ui.Click(f, "_Ctrl_btnSer");
            DataGridView xb1 = Ui.Get<DataGridView>(f, "_Ctrl_jDGVHB1"), xb2 = Ui.Get<DataGridView>(f, "_Ctrl_jDGVHB2");
            // The rows of XB1 are the BX1, QX1 and ZX1 reports in that order, so the entry001
            // column reads 10, 3, 13.
            Assert.Equal(new[] { "部", "企", "综" }, xb1.Rows.Cast<DataGridViewRow>().Select(r => r.HeaderCell.Value));
            Assert.Equal(new[] { "10", "3", "13" }, xb1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
            // entryNNN sits in cell NNN - 1, so entry059 of BX1 is cell 58, with the value 12.
            Assert.Equal("12", xb1.Rows[0].Cells[58].Value.ToString());
            Assert.Equal("7", xb2.Rows[0].Cells[0].Value.ToString());
            Assert.Equal(71, xb1.Columns.Count);
            Assert.Equal("装车合计车数", ((Ixvonix.Client.AppPages.TJ.JDataGridView.JDataGridView)xb1).TitleHeads[0]);
            Ui.Click(f, "_Ctrl_btnE");
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void Quarter_query_shows_a_row_a_day_and_the_totals()
        {
            Rows();
            FreightSQua f = Ui.Open(new FreightSQua());
            Ui.Get<ComboBox>(f, "_Ctrl_cBRpt").SelectedItem = "部货报一";
            // rB2 is checked first so that checking rB1 is a real change and raises its
            // CheckedChanged, even if rB1 was checked when the form opened.
            Ui.Get<RadioButton>(f, "_Ctrl_rB2").Checked = true;
            Ui.Get<RadioButton>(f, "_Ctrl_rB1").Checked = true;
            Ui.Get<NumericUpDown>(f, "_Ctrl_nUpDown").Value = 2020;
            Ui.Click(f, "_Ctrl_btn");
            DataGridView g = Ui.Get<DataGridView>(f, "_Ctrl_jDGV");
            // The grid has one row per day of BX1 in the quarter, then the totals row; the April
            // row falls outside the first quarter.
            Assert.Equal(new object[] { "20200101", "20200102", "20200103", " 合 ---- 计 " }, g.Rows.Cast<DataGridViewRow>().Select(r => r.HeaderCell.Value));
            Assert.Equal(new[] { "5", "10", "8", "23" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
            // entry002 of 3 January is 0, and it shows as an empty cell.
            Assert.Equal("", g.Rows[2].Cells[1].Value.ToString());
            // The label names the report by its code BX1, although the combo item chosen was 部货报一.
            Assert.Equal("BX1 2020年 一季度汇总", Ui.Get<Label>(f, "_Ctrl_lBMon").Text);
            f.Close();
        }

        [Fact]
        public void Quarter_query_without_a_report_asks_for_one()
        {
            Rows();
            FreightSQua f = Ui.Open(new FreightSQua());
            // With no report chosen, the button shows a message box instead of querying. Contains
            // is used because MessageOf joins every string field of the box.
            Assert.Contains("请选择需要汇总的表", MessageOf(() => Ui.Click(f, "_Ctrl_btn")));
            f.Close();
        }

        [Fact]
        public void Summary_of_a_day_range_fills_the_grid_under_the_header_with_totals()
        {
            Rows();
            FreightSum f = Ui.Open(new FreightSum());
            Ui.Get<ComboBox>(f, "_Ctrl_cBoxRpt").SelectedItem = "货报一(部)";
            Ui.Get<RadioButton>(f, "_Ctrl_rBtnDay").Checked = true;
            Ui.Get<DateTimePicker>(f, "_Ctrl_dTPSt").Value = new DateTime(2020, 1, 1);
            Ui.Get<DateTimePicker>(f, "_Ctrl_dTPEd").Value = new DateTime(2020, 1, 3);
            Ui.Click(f, "_Ctrl_btnSt");
            C1FlexGrid g = Ui.Get<C1FlexGrid>(f, "_Ctrl_FGrid");
            // The combo item 货报一(部) resolves to the code BX1.
            Assert.Equal("简码：BX1", Ui.Get<Label>(f, "_Ctrl_LbRptCode").Text);
            // Of the four fixed rows, rows 0 and 1 carry the header (煤 over 车数 in column 3) and
            // row 3 holds the totals of the range, 23 and 900; the days start at row 4.
            Assert.Equal(4, g.Rows.Fixed);
            Assert.Equal(72, g.Cols.Count);
            Assert.Equal("煤", g[0, 3]);
            Assert.Equal("车数", g[1, 3]);
            Assert.Equal("承认车", g[1, 59]);
            Assert.Equal(new[] { "2020年01月01日", "2020年01月02日", "2020年01月03日" }, Enumerable.Range(4, 3).Select(r => g[r, 0]));
            Assert.Equal(23, g[3, 1]);
            Assert.Equal(900, g[3, 2]);
            // Row 6 is 3 January, and its entry002 of 0 shows as an empty string.
            Assert.Equal("", g[6, 2]);
            f.Close();
        }

        [Fact]
        public void A_report_without_a_header_gets_numbered_columns()
        {
            Rows();
            FreightSum f = Ui.Open(new FreightSum());
            // Choosing the report alone rebuilds the grid; this test clicks no button.
            Ui.Get<ComboBox>(f, "_Ctrl_cBoxRpt").SelectedItem = "货报二(部)";
            C1FlexGrid g = Ui.Get<C1FlexGrid>(f, "_Ctrl_FGrid");
            // Without a header the grid has two fixed rows, and each column carries its index as
            // text, so column 66 reads "66".
            Assert.Equal(2, g.Rows.Fixed);
            Assert.Equal(67, g.Cols.Count);
            Assert.Equal("66", g[0, 66]);
            Assert.Equal("日期\\合计", g[1, 0]);
            f.Close();
        }
    }
}
