using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Ixvonix.Client.CalraLio;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace CalraLio.Tests
{
    /// <summary>The program's start and the windows it hosts its screens in.</summary>
    public class ProgramTests
    {
        /// <summary>Clicks a control through the display, as a user does, so that its handler runs from the message loop.</summary>
        static void UserClick(Control c)
        {
            Point p = c.PointToScreen(new Point(c.Width / 2, c.Height / 2));
            Process.Start("xdotool", "mousemove " + p.X + " " + p.Y + " click 1").WaitForExit();
            for (int i = 0; i < 20; i++) { Thread.Sleep(50); Application.DoEvents(); }
        }

        [Fact]
        public void An_error_in_a_screen_handler_is_shown_and_the_program_goes_on()
        {
            var dialogs = new List<Form>();
            bool open = false;
            var t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                t.Stop();
                HY_SFGL s = Application.OpenForms.OfType<HY_SFGL>().Single();
                // 添加 with both number boxes empty: the screen's handler throws.
                HD_TJTests.Answer(() => UserClick(Ui.Get<Button>(s, "_Ctrl_btnAdd")), null, dialogs.Add);
                open = s.ParentForm.Visible;
                s.Close();
                Application.OpenForms.Cast<Form>().Single(x => x.MainMenuStrip != null).Close();
            };
            t.Start();
            Program.Main(new[] { nameof(HY_SFGL) });
            // The start's handler leaves with the program, so that an error in another test fails it.
            Application.ThreadException -= (ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(ThreadExceptionEventHandler),
                typeof(Program).GetMethod("ShowError", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic));
            Assert.IsType<ThreadExceptionDialog>(dialogs.Single());
            Assert.True(open);
        }

        [Fact]
        public void The_work_sheet_window_closes_when_its_statistics_window_is_closed_with_Yes()
        {
            HD_Zxzy.hd_zmlm = Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode;
            HD_Zxzy f = Ui.Open(new HD_Zxzy());
            Form host = f.ParentForm;
            // 统计/过表 opens 货运统计|货运过表 as a modal window; closing it asks whether to go on: Yes.
            var said = new List<string>();
            var t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                HY_TjAndGb s = Application.OpenForms.OfType<HY_TjAndGb>().FirstOrDefault(x => x.Visible);
                if (s == null) return;
                t.Stop();
                said = HD_TJTests.Answer(() => s.Close(), "Yes");
            };
            t.Start();
            Ui.Click(f, "toolStripButton16");
            t.Dispose();
            Assert.Equal("程序即将关闭，是否继续？", said.Single());
            Assert.True(host.IsDisposed);
        }

        [Fact]
        public void A_screen_opens_on_the_work_area_with_its_tally_counts_in_view()
        {
            HD_Qbcsfx f = Ui.Open(new HD_Qbcsfx());
            Assert.Equal(Screen.PrimaryScreen.WorkingArea, f.ParentForm.Bounds);
            // The tally list lies between two panels: its count column (计) must be in view.
            ListView tj = Ui.Get<ListView>(f, "lvTJ");
            Assert.InRange(tj.Columns.Cast<ColumnHeader>().Take(4).Sum(c => c.Width), 0, tj.ClientSize.Width);
            f.Close();
        }
    }
}
