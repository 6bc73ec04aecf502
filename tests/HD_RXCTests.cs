/*
 * Tests the unloading-tracking screen on a fixed ledger day. The constructor saves the
 * configuration key GDW.QJRQ and points it at that day, and Dispose writes the saved value back.
 * Ledger deletes the day's T13 ledger rows and summary rows and inserts five hy_zxqj records. Each
 * test then opens the screen and checks its grids, the rows its summary button writes to x_dxc and
 * x_xcrbjh, or the CSV its export button writes.
 */
using System;
using System.IO;
using System.Linq;
using C1.Win.C1FlexGrid;
using Ixvonix.Client.CalraLio;
using Xunit;

namespace CalraLio.Tests
{
    public class HD_RXCTests : IDisposable
    {
        /// <summary>
        /// The key's value from before the test, written back by Dispose so that other tests see
        /// the real ledger day.
        /// </summary>
        readonly string today;

        /// <summary>The screen works on a ledger day of its own, so that no other records count.</summary>
        public HD_RXCTests()
        {
            // Rows[0] assumes the key exists; without it the constructor throws and no test of the
            // class runs.
            today = Ui.Query("SELECT cvalue FROM configuration WHERE ckey = 'GDW.QJRQ'").Rows[0][0].ToString();
            Ui.Sql("UPDATE configuration SET cvalue = '20190102' WHERE ckey = 'GDW.QJRQ'");
        }

        public void Dispose()
        {
            Ui.Sql("UPDATE configuration SET cvalue = @p0 WHERE ckey = 'GDW.QJRQ'", today);
        }

        /// <summary>Unloading records of the ledger day: being unloaded, unloaded, waiting, unloaded and gone, and one loading.</summary>
        static string Ledger()
        {
            string qjrq = "20190102";
            // Old T13 rows and the day's summary rows are removed, so the summary assertions count
            // only the rows inserted here.
            Ui.Sql("DELETE FROM hy_zxqj WHERE pk LIKE 'T13%'");
            Ui.Sql("DELETE FROM x_dxc WHERE dxrq = @p0", qjrq);
            Ui.Sql("DELETE FROM x_xcrbjh WHERE xcrq = @p0", qjrq);
            // Four unloading (X) rows in different states, one of them with gxcbz '1' and no end
            // time, plus one loading (Z) row of another station.
            Ui.Sql("INSERT INTO hy_zxqj (pk, qjrq, zmlm, zxbz, state, gxcbz, ch, cz, czjm, dzh, dzm, pm, zaz, gddm, zyjssj) VALUES " +
                   "('T13R1',@p0,'GDW','X','正在卸',NULL,'1000001','C64','C','GDW','示例站','煤','60','3','2020-01-02 01:00')," +
                   "('T13R2',@p0,'GDW','X','卸完',NULL,'1000002','C70','C','GDW','示例站','煤','61','3','2020-01-02 10:30')," +
                   "('T13R3',@p0,'GDW','X','待卸',NULL,'1000003','P64','P','GDW','示例站','粮食','58','4','2020-01-02 03:00')," +
                   "('T13R4',@p0,'GDW','X','卸完','1','1000004','C64','C','GDW','示例站','煤','60','3',NULL)," +
                   "('T13R5',@p0,'GDW','Z','待装',NULL,'1000005','P64','P','ABC','某站','化肥','50','5',NULL)", qjrq);
            return qjrq;
        }

        /// <summary>
        /// Rows.Count includes the fixed header rows, so subtracting Rows.Fixed leaves the data
        /// rows; one fixed row plus four data rows gives 4.
        /// </summary>
        static int DataRows(C1FlexGrid g)
        {
            return g.Rows.Count - g.Rows.Fixed;
        }

        [Fact]
        public void Opens_with_the_unloading_rows_of_the_ledger_day()
        {
            Ledger();
            HD_RXC f = Ui.Open(new HD_RXC());
            C1FlexGrid up = Ui.Get<C1FlexGrid>(f, "_Ctrl_FGridUp");
            // Four of the five inserted records appear in the upper grid.
            Assert.Equal(4, DataRows(up));
            Assert.Equal("到站名", up[0, 3]);
            // Column 0 of the first data row holds the sequence number 1.
            Assert.Equal(1, up[1, 0]);
            f.Close();
        }

        [Fact]
        public void Summary_saves_the_waiting_and_unloaded_cars_by_period()
        {
            string qjrq = Ledger();
            HD_RXC f = Ui.Open(new HD_RXC());
            Ui.Click(f, "_Ctrl_BtnHz");
            // Only the one P car (58 t) is of kind P, so each of periods 2, 3 and 4 holds one car
            // of 58.0 t.
            Assert.Equal(new[] { "2 1 58.0", "3 1 58.0", "4 1 58.0" }, Ui.Query("SELECT jdbs, dxcs, dxds FROM x_dxc WHERE dxrq = @p0 AND cz = 'P' ORDER BY jdbs", qjrq)
                .Rows.Cast<System.Data.DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
            System.Data.DataRow x = Ui.Query("SELECT * FROM x_xcrbjh WHERE xcrq = @p0", qjrq).Rows.Cast<System.Data.DataRow>().Single();
            // This single row is for kind C, so the waiting P car does not count: at 6 o'clock
            // only the 01:00 car gives 1, and from 12 o'clock the 10:30 car makes 2.
            Assert.Equal("C", x["XCCZ"]);
            // Periods end at 0, 6, 12 and 18 o'clock on the 24-hour clock: the car unloaded at 01:00 counts from
            // 6 o'clock on, the one at 10:30 from 12 o'clock on, and the waiting car of 03:00 from 6 o'clock on.
            Assert.Equal(new object[] { DBNull.Value, 1, 2, 2 }, new[] { x["XCCS0"], x["XCCS6"], x["XCCS12"], x["XCCS18"] });
            C1FlexGrid rxc = Ui.Get<C1FlexGrid>(f, "_Ctrl_FGridRxc");
            Assert.Equal(1, DataRows(rxc));
            Assert.Equal("C", rxc[2, 3]);
            Assert.Equal(1, rxc[2, 7]);
            Assert.Equal(3, DataRows(Ui.Get<C1FlexGrid>(f, "_Ctrl_FGridDx")));
            f.Close();
        }

        [Fact]
        public void Sheet_lists_the_cars_being_unloaded_and_waiting()
        {
            Ledger();
            // The export is read from the Excel folder under the user profile; the file is deleted
            // first so that an older file cannot pass the test.
            string csv = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Excel", "广汉在卸车、待卸车追踪表.csv");
            File.Delete(csv);
            HD_RXC f = Ui.Open(new HD_RXC());
            Ui.Click(f, "_Ctrl_BtnExcel");
            string[] lines = File.ReadAllLines(csv);
            Assert.StartsWith("序号,到站", lines[2]);
            // Only the first four fields of the three rows after the header are compared: sequence
            // number, destination, state and car number.
            Assert.Equal(new[] { "1,示例站,正在卸,1000001", "2,示例站,待卸,1000003", "3,示例站,正在卸,1000002" },
                lines.Skip(3).Take(3).Select(l => string.Join(",", l.Split(',').Take(4))));
            // The line after the data rows holds the preparer and the phone fields.
            Assert.Contains("制表人:张三,电话:,00000", lines[7]);
            f.Close();
        }

        [Fact]
        public void Exit_closes_the_screen()
        {
            Ledger();
            HD_RXC f = Ui.Open(new HD_RXC());
            Ui.Click(f, "_Ctrl_BtnExit");
            Assert.True(f.IsDisposed);
        }
    }
}
