using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixvonix.Client.CalraLio;
using Ixvonix.Client.Controls;
using Ixvonix.Client.PresentationService;
using Xunit;

namespace CalraLio.Tests
{
    /// <summary>HD_Common's lookups and pickers, and the dialogs HD_pmcs, HD_zmxz, HD_sfhrzd.</summary>
    public class HD_CommonTests
    {
        static HD_CommonTests()
        {
            Ui.Query("SELECT 1");
        }

        /// <summary>Calls a static method of HD_Common (an internal class of the program).</summary>
        static object Common(string method, params object[] args)
        {
            Type t = typeof(Program).Assembly.GetType("Ixvonix.Client.CalraLio.HD_Common");
            return t.GetMethod(method).Invoke(null, args);
        }

        /// <summary>When the picker of type T opens, selects row n and chooses it.</summary>
        static void ChooseWhenOpen<T>(int n) where T : PubXz
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (f == null) return;
                timer.Dispose();
                DataGridView grid = f.Controls.OfType<DataGridView>().First();
                grid.CurrentCell = grid.Rows[n].Cells[0];
                f.Choose();
            };
            timer.Start();
        }

        [Fact]
        public void Lookups_give_server_time_station_with_bureau_and_goods_with_category()
        {
            Assert.InRange((DateTime)Common("GetSeverNow"), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
            DataRow zm = (DataRow)Common("GetZM", "GZQ");
            Assert.Equal("广州", zm["zm"]);
            Assert.Equal("广铁", zm["ljjc"]);
            DataRow pm = (DataRow)Common("GetPM", "1110001");
            Assert.Equal("小麦", pm["pm"]);
            Assert.Equal("粮食", pm["hzdl"]);
            Assert.Equal("0110002", ((DataRow)Common("GetPM", "烟煤"))["dm"]);
            Assert.Null(Common("GetZM", "XXX"));
            Ui.Sql("DELETE FROM b_clk WHERE cid = 'T4CAR1'");
            Ui.Sql("INSERT INTO b_clk (cid, zmlm, ch, cz, xzc) VALUES ('T4CAR1', 'GDW', '4900001', 'C64', '1')");
            Assert.Equal("4900001", ((DataRow)Common("GetCar", "cid", "T4CAR1"))["CH"]);
            Assert.Equal("T4CAR1", ((DataRow)Common("GetCar", "CH", "4900001"))["CID"]);
        }

        [Fact]
        public void Failed_sql_answers_false_with_the_database_message()
        {
            var rs = Srv.bcf.Get("HyzyMgr", "GDW", "SQL", "T", "select nosuch from pg_zm");
            Assert.False(rs.Status);
            Assert.Contains("nosuch", rs.Text);
        }

        [Fact]
        public void Station_picker_lists_matches_and_gives_the_chosen_one()
        {
            ChooseWhenOpen<PubZmxz>(1);
            DataRow dr = (DataRow)Common("CheckZM", "gz", new Point(0, 0));
            Assert.Equal("GZQ", dr["dblm"]);
            Assert.Equal("广铁", dr["ljjc"]);
            Assert.Null(Common("CheckZM", "ZZZ", new Point(0, 0)));
        }

        [Fact]
        public void Goods_dialog_fills_name_and_category()
        {
            TextBox pm = new TextBox { Text = "ym" };
            ComboBox pl = new ComboBox();
            HD_pmcs f = new HD_pmcs(pm, pl);
            f.Show();
            Application.DoEvents();
            Assert.Equal(2, Ui.Get<ListView>(f, "listView1").Items.Count);
            Ui.Click(f, "button1");
            Assert.Equal("原煤", pm.Text);
            Assert.Equal("煤", pl.Text);
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void Station_dialog_fills_name_and_code_and_lists_nothing_for_no_match()
        {
            TextBox zm = new TextBox { Text = "gzx" }, dbm = new TextBox();
            HD_zmxz f = new HD_zmxz(zm, dbm);
            f.Show();
            Application.DoEvents();
            Assert.Single(Ui.Get<ListView>(f, "listView1").Items.Cast<ListViewItem>());
            Ui.Click(f, "button1");
            Assert.Equal("广州西", zm.Text);
            Assert.Equal("GXQ", dbm.Text);

            zm.Text = "qq";
            f = new HD_zmxz(zm, dbm);
            f.Show();
            Application.DoEvents();
            Assert.True(f.IsDisposed);
            Assert.Equal("qq", zm.Text);
        }

        [Fact]
        public void Shipper_dialog_fills_the_chosen_name()
        {
            TextBox hz = new TextBox { Text = "gzls" };
            HD_sfhrzd f = new HD_sfhrzd(hz);
            f.Show();
            Application.DoEvents();
            Ui.Click(f, "button1");
            Assert.Equal("广州粮食公司", hz.Text);
        }
    }
}
