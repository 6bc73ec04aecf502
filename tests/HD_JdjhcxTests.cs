/*
 * Drives the stage-plan query screen through the Ui helper and checks what it shows and prints.
 * Plan and PrintLong delete the rows of their date and then insert hd_jdjh rows of kinds D, F and
 * Z for station GDW. Query opens a fresh screen, sets the date picker and stage box, and clicks
 * the query button. The tests then read the two grids, the note box, the pixels drawn in a cell,
 * or the words of the printout that Ui.PrintedWords gives back for prints made since a given time.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ixvonix.Client.CalraLio;
using Xunit;

namespace CalraLio.Tests
{
    public class HD_JdjhcxTests
    {
        /// <summary>
        /// Opens a new screen on each call and parses the date as yyyyMMdd, so "20200102" becomes
        /// that day at midnight; the caller must close the returned form.
        /// </summary>
        static HD_Jdjhcx Query(string date, string stage)
        {
            HD_Jdjhcx f = Ui.Open(new HD_Jdjhcx());
            Ui.Get<DateTimePicker>(f, "dateTimePicker2").Value = DateTime.ParseExact(date, "yyyyMMdd", null);
            Ui.Get<ComboBox>(f, "comboBox1").Text = stage;
            Ui.Click(f, "button1");
            return f;
        }

        static void Plan()
        {
            // Clearing the date's rows first means the inserts never add to rows that an earlier
            // run left behind.
            Ui.Sql("DELETE FROM hd_jdjh WHERE rq = '20200102'");
            // Stage 2 gets two D rows, inserted in swh order 2 then 1, one F row and one Z row
            // that carries only the note; the stage-3 row must show up in neither grid.
            Ui.Sql("INSERT INTO hd_jdjh (zmlm, rq, jdsj, dfb, swh, cc, jcxh, sj, gd, cs, clly, bznr, zdsy) VALUES " +
                   "('GDW','20200102','2','D',2,'41002','DF4','10:20','3',12,'直通','空车','慢行')," +
                   "('GDW','20200102','2','D',1,'41001','HXD','09:10','2',30,'区段','重车','')," +
                   "('GDW','20200102','2','F',1,'42001','DF4','11:00','5',20,'本站','摘挂','')," +
                   "('GDW','20200102','2','Z',1,'','','','',0,'','','注意防溜')," +
                   "('GDW','20200102','3','D',1,'43001','DF4','15:00','1',10,'','','')");
        }

        [Fact]
        public void Query_fills_arrivals_departures_and_notes_of_the_date_and_stage()
        {
            Plan();
            HD_Jdjhcx f = Query("20200102", "2");
            DataGridView arrivals = Ui.Get<DataGridView>(f, "dataGridView1");
            DataGridView departures = Ui.Get<DataGridView>(f, "dataGridView2");
            // 41001 comes first although its row was inserted second, so the grid order is not
            // insertion order.
            Assert.Equal(new[] { "41001", "41002" }, arrivals.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CC"].Value.ToString()));
            Assert.Equal("42001", departures.Rows[0].Cells["CC"].Value);
            // Only one F row of stage 2 exists, so a single departure row also shows that the
            // stage-3 row is left out.
            Assert.Single(departures.Rows.Cast<DataGridViewRow>());
            Assert.Equal("注意防溜", Ui.Get<TextBox>(f, "textBox1").Text);
            f.Close();
        }

        [Fact]
        public void Query_draws_the_values_in_the_cells()
        {
            Plan();
            HD_Jdjhcx f = Query("20200102", "2");
            DataGridView arrivals = Ui.Get<DataGridView>(f, "dataGridView1");
            // Takes the positions of the pixels darker than brightness 0.4 inside the CC cell of
            // the first arrival row; their span is the width of the drawn text.
            int[] ink = Ui.Drawn(arrivals, arrivals.GetCellDisplayRectangle(arrivals.Columns["CC"].Index, 0, false), c => c.GetBrightness() < 0.4);
            // The text's ink spans about the width of "41001", not of a cut "4…".
            Assert.True(ink.Length > 0 && ink.Max() - ink.Min() > 0.8 * TextRenderer.MeasureText("41001", arrivals.Font).Width, string.Join(",", ink));
            f.Close();
        }

        [Fact]
        public void Query_of_a_date_with_no_plan_shows_empty_grids()
        {
            Plan();
            HD_Jdjhcx f = Query("20200102", "2");
            // Only the date changes on the same open screen, so this checks that a second query
            // replaces the rows and the note of the first one.
            Ui.Get<DateTimePicker>(f, "dateTimePicker2").Value = new DateTime(2020, 1, 3);
            Ui.Click(f, "button1");
            Assert.Empty(Ui.Get<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>());
            Assert.Empty(Ui.Get<DataGridView>(f, "dataGridView2").Rows.Cast<DataGridViewRow>());
            // The key note of the last query's plan is gone too.
            Assert.Equal("", Ui.Get<TextBox>(f, "textBox1").Text);
            f.Close();
        }

        [Fact]
        public void Print_puts_the_whole_plan_inside_its_lines_on_the_page()
        {
            Plan();
            // The one-second margin lets PrintedWords(before) pick up a printout stamped at the
            // very moment of the click.
            DateTime before = DateTime.Now.AddSeconds(-1);
            HD_Jdjhcx f = Query("20200102", "2");
            Ui.Click(f, "button4");
            var words = Ui.PrintedWords(before);
            f.Close();
            // In points: the first column lies between the lines at 15 and 55 (1/100 inch), the
            // departures' 注意事项 between 705 and 765; the A4 page is 595 wide.
            double[] car = words.First(w => w.Item1 == "41001").Item2, note = words.Where(w => w.Item1 == "注意事项").OrderBy(w => w.Item2[0]).Last().Item2;
            // The page lines are given in hundredths of an inch and words in points (×0.72): 15 →
            // 10.8 and 55 → 39.6 bound the car number, and 705 → 507.6 and 765 → 550.8 bound the
            // note header.
            Assert.True(car[0] > 10.8 && car[2] < 39.6, string.Join(",", car));
            Assert.True(note[0] > 507.6 && note[2] < 550.8, string.Join(",", note));
            // The date's right edge below 595 points means the header stays within the A4 width.
            Assert.True(words.First(w => w.Item1 == "2020-01-02").Item2[2] < 595);
            Assert.Contains(words, w => w.Item1 == "42001");
        }

        /// <summary>Prints the plan of the date, stage 2, in that layout: "count" rows of kind "many" (D or F) and one of the other kind; gives the printed words.</summary>
        static string[] PrintLong(string date, string many, int count, string layout = "小")
        {
            // The rows of the date are deleted before and after each call, so every PrintLong call
            // starts from only the rows it inserts.
            Ui.Sql("DELETE FROM hd_jdjh WHERE rq = @p0", date);
            // PostgreSQL's generate_series inserts count rows with swh 1..count and cc
            // 50001..50000+count; for count 35 the last car is 50035.
            Ui.Sql("INSERT INTO hd_jdjh (zmlm, rq, jdsj, dfb, swh, cc) SELECT 'GDW', @p0, '2', @p1, n, (50000 + n)::text FROM generate_series(1, @p2) n", date, many, count);
            // The one row of the other kind has cc 49999, which lies outside the 500xx range the
            // assertions count.
            Ui.Sql("INSERT INTO hd_jdjh (zmlm, rq, jdsj, dfb, swh, cc) VALUES ('GDW', @p0, '2', @p1, 1, '49999')", date, many == "D" ? "F" : "D");
            DateTime before = DateTime.Now.AddSeconds(-1);
            HD_Jdjhcx f = Query(date, "2");
            // comboBox2 picks the page layout ("小" or "大") before the print button is clicked.
            Ui.Get<ComboBox>(f, "comboBox2").Text = layout;
            Ui.Click(f, "button4");
            string[] words = Ui.PrintedWords(before).Select(w => w.Item1).ToArray();
            f.Close();
            Ui.Sql("DELETE FROM hd_jdjh WHERE rq = @p0", date);
            return words;
        }

        [Fact]
        public void Print_of_long_lists_goes_over_pages_with_each_row_once()
        {
            // Departures, then arrivals, run onto a second page; the one row of the other list
            // is printed on the first page only.
            string[] words = PrintLong("20200104", "F", 35);
            // Exactly one 49999 and one 50035 means no row is dropped or repeated across the page
            // break.
            Assert.Single(words, w => w == "49999");
            Assert.Single(words, w => w == "50035");
            words = PrintLong("20200105", "D", 35);
            Assert.Single(words, w => w == "49999");
            Assert.Single(words, w => w == "50035");
            // The large layout goes on over as many pages as the rows need, each row once.
            words = PrintLong("20200106", "F", 70, "大");
            // All 70 numbers in ascending order with no gaps or repeats: each row printed once, in
            // swh order, over all pages.
            Assert.Equal(Enumerable.Range(50001, 70).Select(n => n.ToString()), words.Where(w => w.StartsWith("500")));
        }

        [Fact]
        public void Exit_closes_the_screen_and_its_window()
        {
            HD_Jdjhcx f = Ui.Open(new HD_Jdjhcx());
            // The host form is taken before the click, because f is disposed by it.
            Form host = f.ParentForm;
            Ui.Click(f, "button2");
            Assert.True(f.IsDisposed);
            Assert.False(host.Visible);
        }
    }
}
