/*
 * Checks that the analysis screen splits one station's open loading and unloading rows into done,
 * pending and subtotal columns for each section. The test switches Srv.OnlineUser.StationCode to
 * the code TFX and sets TFX.QJRQ. In finally it restores the code, so later tests see the original
 * station.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ixvonix.Client.CalraLio;
using Ixvonix.Client.PresentationService;
using Xunit;

namespace CalraLio.Tests
{
    public class HD_ZXFXTests
    {
        static string[] Rows(DataGridView g)
        {
            // Flattens each row into its cell values joined with |, so a whole grid compares as
            // one string array.
            return g.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
        }

        [Fact]
        public void Shows_done_pending_and_total_of_open_rows_by_bureau_category_car_and_track()
        {
            // A station of its own, so that no other test's rows count.
            Ui.Sql("DELETE FROM hy_zxqj WHERE zmlm = 'TFX'");
            Ui.Sql("DELETE FROM configuration WHERE ckey = 'TFX.QJRQ'");
            Ui.Sql("INSERT INTO configuration (ckey, cvalue) VALUES ('TFX.QJRQ', '20200105')");
            // TFX4 has tjrq set and is left out, so the 合计 subtotal is 3, from TFX1 to TFX3. Only
            // rows with drsj count as done, so 广铁 shows 1 done (TFX1) and 1 pending (TFX2).
            Ui.Sql("INSERT INTO hy_zxqj (pk, zmlm, zxbz, tjrq, dj, pl, czjm, gddm, drsj) VALUES " +
                   "('TFX1','TFX','Z',NULL,'广铁','煤','C','3','2020-01-05 08:00')," +
                   "('TFX2','TFX','Z',NULL,'广铁','煤','C','3',NULL)," +
                   "('TFX3','TFX','Z',NULL,'上海','粮食','P','4',NULL)," +
                   "('TFX4','TFX','Z','20200104','上海','粮食','P','4',NULL)," +
                   "('TFX5','TFX','X',NULL,NULL,'煤','C','5','2020-01-05 09:00')");
            string station = Srv.OnlineUser.StationCode;
            Srv.OnlineUser.StationCode = "TFX";
            try
            {
                HD_ZXFX f = new HD_ZXFX();
                f.Show();
                Application.DoEvents();
                // The caption ends with the TFX.QJRQ value 20200105 written as 2020-01-05.
                Assert.EndsWith("七甲日期:2020-01-05", f.Text);
                Assert.Equal(new[] {
                    "0|到局|已装|待装|小计", "00|上海|0|1|1", "00|广铁|1|1|2",
                    "1|品类|已装|待装|小计", "10|煤|1|1|2", "10|粮食|0|1|1",
                    "2|车种|已装|待装|小计", "20|C|1|1|2", "20|P|0|1|1",
                    "3|股道|已装|待装|小计", "30|3|1|1|2", "30|4|0|1|1",
                    "40|合计|1|2|3" }, Rows(Ui.Get<DataGridView>(f, "dgvZC")));
                // TFX5 has no dj, and the expected unloading grid has no 到局 section.
                Assert.Equal(new[] {
                    "1|品类|已卸|待卸|小计", "10|煤|1|0|1", "2|车种|已卸|待卸|小计", "20|C|1|0|1",
                    "3|股道|已卸|待卸|小计", "30|5|1|0|1", "40|合计|1|0|1" }, Rows(Ui.Get<DataGridView>(f, "dgvXC")));
                f.Close();
            }
            finally
            {
                Srv.OnlineUser.StationCode = station;
            }
        }
    }
}
