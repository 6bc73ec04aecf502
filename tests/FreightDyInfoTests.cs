/*
 * Tests two freight dashboards, FreightDyInfo with its tiles and FreightDyInfoVer2 with its cards
 * and pie chart, against the GDW rows of b_clk, b_gdsy and b_jsl. Before seeding, Cars or Clear
 * copies each table's GDW rows into an i12_ table. Dispose, which xUnit runs after every test
 * because the class is IDisposable, puts those rows back and drops the copies. The forms are
 * driven by invoking their protected On... handlers through reflection and pumping messages, and
 * then their tiles, grids, chart series and labels are read back. The static constructor runs
 * once, before the first test.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1Chart;
using Ixvonix.Client.CalraLio;
using Ixvonix.Client.CalraLio.HD_DP;
using Xunit;

namespace CalraLio.Tests
{
    public class FreightDyInfoTests : IDisposable
    {
        /// <summary>
        /// The tables whose GDW rows Clear copies and Dispose restores, in this order; a table
        /// whose station rows a test changes stays changed unless it is listed here.
        /// </summary>
        static readonly string[] Tables = { "b_clk", "b_gdsy", "b_jsl" };
        /// <summary>
        /// The dashboards read their settings beside the program (Application.StartupPath), which
        /// under the test runner is the runner's folder: the settings are put there. The tile images
        /// lie in the program's folder (C:\TxtFiles\Pics), not in the shadow copy that Ui runs in.
        /// </summary>
        static FreightDyInfoTests()
        {
            Ui.Query("SELECT 1");
            // File.Copy below is given bare file names, which resolve against the current
            // directory, so pointing that directory at the test assembly's folder makes the copies
            // come from the files built beside the tests.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in new[] { "config.xml", "CfgVehicleDyc.xml" })
            {
                // Passing true overwrites a copy left by an earlier run instead of throwing
                // IOException.
                System.IO.File.Copy(file, System.IO.Path.Combine(Application.StartupPath, file), true);
            }
        }

        /// <summary>
        /// The station's cars: 1 loaded here (in work, 成都), 2 empty and 30 h on the station, 3 loaded
        /// with goods and 危 in the goods name (the alarm rule), 4 gone, 5 empty and out of use.
        /// </summary>
        static void Cars()
        {
            // Clear(false) removes every GDW row, sample cars included, so the tiles count only T1
            // to T5.
            Clear(false);
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Only T2 is given @p1, this value from 30 hours back, which makes it the one car past
            // 24 hours; tiles[8] lists it.
            string old = DateTime.Now.AddHours(-30).ToString("yyyy-MM-dd HH:mm:ss");
            // T4 differs from T1 only in cid, ch and xzc '0', and T5 carries fybz '1'; the first
            // dashboard lists T4 nowhere and leaves T5 off its empty tile.
            Ui.Sql("INSERT INTO b_clk (cid, zmlm, xzc, kzbz, fybz, jybz, ch, cz, fxh, dj, wpdm, pm, dzh, fzh, ddrq) VALUES " +
                   "('T1','GDW','1','1','0','0','4000001','C70','1','成',NULL,'煤','GDW','AAA',@p0)," +
                   "('T2','GDW','1','0','0','0','4000002','P64','2','京',NULL,'','BBB','CCC',@p1)," +
                   "('T3','GDW','1','1','0','0','4000003','G70','9','成','W1','危险品','BBB','CCC',@p0)," +
                   "('T4','GDW','0','1','0','0','4000004','C70','1','成',NULL,'煤','GDW','AAA',@p0)," +
                   "('T5','GDW','1','0','1','0','4000005','C64','1','广',NULL,'','BBB','CCC',@p0)", now, old);
            // T4 gets no track row. T2 is the only car on 1道 that the empty tile shows, so that
            // tile's per-track label reads 1道: 1辆, while 2道 and 货1线 read 0.
            Ui.Sql("INSERT INTO b_gdsy (cid, zmlm, gdm, gdmc, swh) VALUES ('T1','GDW','01','1道',1), ('T2','GDW','01','1道',2), " +
                   "('T3','GDW','02','2道',1), ('T5','GDW','03','货1线',1)");
            // The one rule matches the PM column with the value 危; T3, whose pm is 危险品, is the car
            // tiles[6] lists.
            Ui.Sql("INSERT INTO b_jsl (zmlm, cxlevel, cxtype, cxvalue, cxsymbol, cxshow) VALUES ('GDW','1','PM','危','C','危险品')");
        }

        /// <summary>
        /// Keeps the station's cars, tracks and rules of before the test for Dispose, then deletes them,
        /// but for the sample cars of stubs/db/data.sql (CID 8CID...) where asked.
        /// </summary>
        static void Clear(bool sampleCars)
        {
            foreach (string t in Tables)
            {
                // IF NOT EXISTS keeps the first snapshot, so a second Clear in the same test, run
                // after rows were already deleted, cannot replace the pre-test copy with an
                // emptied one.
                Ui.Sql("CREATE TABLE IF NOT EXISTS i12_" + t + " AS SELECT * FROM " + t + " WHERE zmlm = 'GDW'");
                // With sampleCars, the 8CID cars stay in b_clk and b_gdsy; the 8CID filter is not
                // applied to b_jsl, so its GDW rows are deleted either way.
                Ui.Sql("DELETE FROM " + t + " WHERE zmlm = 'GDW'" + (sampleCars && t != "b_jsl" ? " AND cid NOT LIKE '8CID%'" : ""));
            }
        }

        /// <summary>Puts back the station's cars, tracks and rules of before the test.</summary>
        public void Dispose()
        {
            foreach (string t in Tables)
            {
                // A test that never called Clear leaves no i12_ table, and its station rows are
                // left as they are; the pg_tables lookup ties this check to PostgreSQL.
                if (Ui.Query("SELECT 1 FROM pg_tables WHERE tablename = @p0", "i12_" + t).Rows.Count == 0) continue;
                Ui.Sql("DELETE FROM " + t + " WHERE zmlm = 'GDW'");
                // INSERT ... SELECT * relies on the copy having the same column order, which
                // CREATE TABLE AS SELECT * gives it.
                Ui.Sql("INSERT INTO " + t + " SELECT * FROM i12_" + t);
                // Dropping the copy lets the next test's Clear take a fresh snapshot instead of
                // reusing this one.
                Ui.Sql("DROP TABLE i12_" + t);
            }
        }

        /// <summary>
        /// Calls a non-public instance method of the control by reflection, matched on the runtime
        /// type of e, so MouseEventArgs finds OnMouseUp(MouseEventArgs). When no such method
        /// exists, GetMethod gives null and Invoke throws NullReferenceException.
        /// </summary>
        static void Raise(Control c, string method, EventArgs e)
        {
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
            // Pumping messages lets whatever the handler queued be handled before the caller
            // asserts.
            Application.DoEvents();
        }

        /// <summary>
        /// Finds the column by its header text; First throws InvalidOperationException when no
        /// header matches. Convert.ToString turns a null cell into an empty string, which is how a
        /// blank 方向 cell reads as "".
        /// </summary>
        static string[] Column(DataGridView g, string caption)
        {
            DataGridViewColumn c = g.Columns.Cast<DataGridViewColumn>().First(x => x.HeaderText == caption);
            return g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[c.Index].Value)).ToArray();
        }

        [Fact]
        public void Dashboard_counts_the_station_cars_and_each_tile_shows_its_cars()
        {
            Cars();
            FreightDyInfo f = Ui.Open(new FreightDyInfo());
            FreightPicCtrl[] tiles = Ui.Get<FreightPicCtrl[]>(f, "_CtrlPic");
            // There are nine tiles. The first counts the four in-station cars (T4 is left out),
            // the second counts the two loaded cars T1 and T3, and the rest hold one car each.
            Assert.Equal(new[] { "4辆", "2辆", "1辆", "1辆", "1辆", "1辆", "1辆", "1辆", "1辆" }, tiles.Select(t => t._Ctrl_View.Text));
            SplitContainer sc = Ui.Get<SplitContainer>(f, "_Ctrl_sC");
            // The grid is read afresh on each call, so after a tile click the assertions see
            // whichever control is first in Panel2 at that moment.
            Func<DataGridView> grid = () => (DataGridView)sc.Panel2.Controls[0].Controls[0];
            Assert.Equal(new[] { "4000001", "4000002", "4000003", "4000005" }, Column(grid(), "车号"));
            Assert.Equal(new[] { "1道", "1道", "2道", "货1线" }, Column(grid(), "股道"));
            // tiles[1] is the loaded tile: T1 and T3 are the cars with kzbz '1'.
            Raise(tiles[1]._Ctrl_View, "OnClick", EventArgs.Empty);
            Assert.Equal(new[] { "4000001", "4000003" }, Column(grid(), "车号"));
            Assert.Equal(new[] { "成都", "" }, Column(grid(), "方向"));
            // tiles[2] lists only T2; T5 is also empty but has fybz '1', and it is left out.
            Raise(tiles[2]._Ctrl_View, "OnClick", EventArgs.Empty);
            Assert.Equal(new[] { "4000002" }, Column(grid(), "车号"));
            Assert.Equal("1道: 1辆    2道: 0辆    货1线: 0辆", sc.Panel2.Controls[0].Controls[1].Text);
            Raise(tiles[6]._Ctrl_View, "OnClick", EventArgs.Empty);
            Assert.Equal(new[] { "4000003" }, Column(grid(), "车号"));
            Raise(tiles[8]._Ctrl_View, "OnClick", EventArgs.Empty);
            Assert.Equal(new[] { "4000002" }, Column(grid(), "车号"));
            f.Close();
        }

        /// <summary>
        /// On the sample cars of stubs/db/data.sql (other tests' cars put aside) the dashboard opens with
        /// no error box, and the long-stay tile lists the one car that arrived more than 24 hours before
        /// the load.
        /// </summary>
        [Fact]
        public void Dashboard_on_the_sample_cars_opens_without_an_error_and_lists_the_long_stay_car()
        {
            // Clear(true) removes the T1 to T5 cars of other tests but keeps the 8CID sample cars,
            // which the assertions below name by car number.
            Clear(true);
            FreightDyInfo f = null;
            // MessageOf gives null when no message box appears, so any error box during opening
            // fails this assertion; f is assigned inside the lambda.
            Assert.Null(FreightReportsTests.MessageOf(() => f = Ui.Open(new FreightDyInfo())));
            // The DataTable in dtold_car holds the long-stay cars, and its CH column gives their
            // car numbers.
            string[] old = Ui.Get<DataTable>(f, "dtold_car").Rows.Cast<DataRow>().Select(r => r["CH"].ToString()).ToArray();
            Assert.Contains("1500001", old);
            Assert.DoesNotContain("3000002", old);
            Assert.DoesNotContain("1500002", old);
            f.Close();
        }

        /// <summary>
        /// Scans every second pixel, row by row from the top left, and gives the first point that
        /// hit accepts. A target narrower than 2 pixels can be stepped over, and finding nothing
        /// throws. On a 400 by 300 chart that is at most 200 × 150 = 30000 probes.
        /// </summary>
        static Point Find(C1Chart chart, Func<Point, bool> hit)
        {
            for (int y = 0; y < chart.Height; y += 2)
                for (int x = 0; x < chart.Width; x += 2)
                    if (hit(new Point(x, y))) return new Point(x, y);
            throw new Exception("nothing there");
        }

        /// <summary>
        /// Raises OnMouseUp alone, as a left button with one click at p; no OnMouseDown is raised.
        /// </summary>
        static void ClickChart(C1Chart chart, Point p)
        {
            Raise(chart, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
        }

        /// <summary>
        /// Gives the first-column values of the chart dashboard's grid; that column's header is 车号,
        /// so the values are car numbers.
        /// </summary>
        static string[] Rows(FreightDyInfoVer2 f)
        {
            DataGridView g = Ui.Get<DataGridView>(f, "_Ctrl_c1TrueDB");
            return g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).ToArray();
        }

        [Fact]
        public void Chart_dashboard_shows_a_card_per_category_and_a_card_shows_its_rows_and_pie()
        {
            Cars();
            FreightDyInfoVer2 f = Ui.Open(new FreightDyInfoVer2());
            FreightPicCtrl[] cards = Ui.Get<FreightPicCtrl[]>(f, "_Fpctrl");
            // Here the empty card counts 2, with T2 and T5 both, whereas the empty tile of
            // FreightDyInfo leaves T5 out.
            Assert.Equal(new[] { "在站车 4辆", "重车 2辆", "空车 2辆" }, cards.Select(c => c._Ctrl_Title.Text + " " + c._Ctrl_View.Text));
            Assert.Equal(new[] { "4000001", "4000002", "4000003", "4000005" }, Rows(f));
            Assert.Equal("车号", Ui.Get<DataGridView>(f, "_Ctrl_c1TrueDB").Columns[0].HeaderText);
            // Raising OnClick through reflection does not move focus, so the card is made the
            // split container's active control first.
            Ui.Get<SplitContainer>(f, "_Ctrl_sC").ActiveControl = cards[1];
            Raise(cards[1], "OnClick", EventArgs.Empty);
            Assert.Equal(new[] { "4000001", "4000003" }, Rows(f));
            C1Chart chart = Ui.Get<C1Chart>(f, "_Ctrl_c1Chart");
            var series = chart.ChartGroups[0].ChartData.SeriesList;
            // The pie's series carry their direction in Tag, and after the loaded card is clicked
            // there are three of them.
            Assert.Equal(new[] { "成都", "重庆", "本" }, Enumerable.Range(0, series.Count).Select(i => series[i].Tag));
            f.Close();
        }

        [Fact]
        public void Clicking_a_slice_filters_the_rows_and_the_legend_hides_a_series()
        {
            Cars();
            FreightDyInfoVer2 f = Ui.Open(new FreightDyInfoVer2());
            C1Chart chart = Ui.Get<C1Chart>(f, "_Ctrl_c1Chart");
            ChartGroup g = chart.ChartGroups[0];
            // Every probe overwrites s, p, d and grp as out-values; they start at -1 only because
            // ref arguments must be assigned first.
            int s = -1, p = -1, d = -1, grp = -1;
            // The point kept is the first one whose pie tip lies on series 1, data point 0;
            // clicking it filters the rows down to T3.
            Point second = Find(chart, q => g.CoordToDataIndex(q.X, q.Y, CoordinateFocusEnum.PieTips, ref s, ref p, ref d) && s == 1 && d == 0);
            ClickChart(chart, second);
            Assert.Equal(new[] { "4000003" }, Rows(f));
            // s is reused here: the legend probe writes the series index of the entry under the
            // point, and the first point on entry 2 is kept.
            Point entry = Find(chart, q => chart.Legend.SeriesFromCoord(q.X, q.Y, ref s, ref grp) && s == 2);
            ClickChart(chart, entry);
            Assert.Equal(SeriesDisplayEnum.Hide, g.ChartData.SeriesList[2].Display);
            Assert.Equal(SeriesDisplayEnum.Show, g.ChartData.SeriesList[0].Display);
            // A second click on the same legend entry toggles series 2 back to Show.
            ClickChart(chart, entry);
            Assert.Equal(SeriesDisplayEnum.Show, g.ChartData.SeriesList[2].Display);
            f.Close();
        }

        [Fact]
        public void Bars_and_rotate_buttons_change_the_pie_and_the_clock_shows_the_time()
        {
            Cars();
            FreightDyInfoVer2 f = Ui.Open(new FreightDyInfoVer2());
            C1Chart chart = Ui.Get<C1Chart>(f, "_Ctrl_c1Chart");
            // The timer is stopped right after opening, so it cannot fire between the trackbar and
            // button steps below.
            Ui.Get<System.Windows.Forms.Timer>(f, "_Ctrl_timer").Enabled = false;
            TrackBar depth = Ui.Get<TrackBar>(f, "_Ctrl_tbarDepth");
            TrackBar elevation = Ui.Get<TrackBar>(f, "_Ctrl_tbarElevation");
            TrackBar hole = Ui.Get<TrackBar>(f, "_Ctrl_tbarHoleRadius");
            depth.Value = 20;
            // WinForms raises Scroll only for user moves, not when Value is set, so OnScroll is
            // raised by hand after each value is set.
            Raise(depth, "OnScroll", EventArgs.Empty);
            elevation.Value = 30;
            Raise(elevation, "OnScroll", EventArgs.Empty);
            hole.Value = 50;
            Raise(hole, "OnScroll", EventArgs.Empty);
            Assert.Equal(20, chart.ChartArea.PlotArea.View3D.Depth);
            Assert.Equal(30, chart.ChartArea.PlotArea.View3D.Elevation);
            Assert.Equal(50, chart.ChartGroups.Group0.Pie.InnerRadius);
            int start = chart.ChartGroups.Group0.Pie.Start;
            Ui.Click(f, "_Ctrl_bRotateLeft");
            // Rotating left adds 10 degrees modulo 360, so a start of 355 becomes 5; rotating
            // right takes the 10 back.
            Assert.Equal((start + 10) % 360, chart.ChartGroups.Group0.Pie.Start);
            Ui.Click(f, "_Ctrl_bRotateRight");
            Assert.Equal(start, chart.ChartGroups.Group0.Pie.Start);
            // Waiting 300 ms and then pumping messages lets pending timer ticks run before the
            // clock label is read.
            System.Threading.Thread.Sleep(300);
            Application.DoEvents();
            Assert.StartsWith(DateTime.Now.ToLongDateString(), Ui.Get<System.Windows.Forms.Label>(f, "_Ctrl_LbTime").Text);
            f.Close();
        }
    }
}
