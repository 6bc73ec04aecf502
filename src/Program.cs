using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.CalraLio
{
    /// <summary>
    /// The program's start: signs in the user of App.config, then opens the main window, whose menu
    /// opens each screen in a window of its own, as the client shell did.
    /// </summary>
    public static class Program
    {
        /// <summary>The top-level screens: class name, menu text, and how to make one.</summary>
        public static readonly List<Tuple<string, string, Func<Control>>> Screens = new List<Tuple<string, string, Func<Control>>>
        {
            Screen(nameof(HD_Jdjhcx), "阶段计划查询", () => new HD_Jdjhcx()),
            Screen(nameof(FreightStatistics), "货运十八点统计(日报)", () => new FreightStatistics()),
            Screen(nameof(FreightSQua), "货运十八点统计(季报)", () => new FreightSQua()),
            Screen(nameof(FreightSum), "货运汇总", () => new FreightSum()),
            Screen(nameof(HD_zqj), "七甲装车", () => new HD_zqj()),
            Screen(nameof(HD_Default), "七甲卸车", () => new HD_Default()),
            Screen(nameof(HD_Zxjh), "装卸七甲", () => new HD_Zxjh()),
            Screen(nameof(HD_Zxzy), "装卸作业大表", () => new HD_Zxzy()),
            Screen(nameof(HY_TjAndGb), "货运统计|货运过表", () => new HY_TjAndGb()),
            Screen(nameof(HD_TJ), "货报统计", () => new HD_TJ()),
            Screen(nameof(JH_YH5), "运货五请求车", () => new JH_YH5()),
            Screen(nameof(HY_SFGL), "货运施封管理", () => new HY_SFGL()),
            Screen(nameof(FreightDyInfo), "车辆动态分布", () => new FreightDyInfo()),
            Screen(nameof(FreightDyInfoVer2), "车辆动态分布(图表)", () => new FreightDyInfoVer2()),
            Screen(nameof(HD_Qbcsfx), "确报车数分析", () => new HD_Qbcsfx()),
            Screen(nameof(HD_Dbcsfx), "到报车数分析", () => new HD_Dbcsfx()),
            Screen(nameof(HD_RXC), "每日卸车信息", () => new HD_RXC()),
        };

        static Tuple<string, string, Func<Control>> Screen(string name, string text, Func<Control> make)
        {
            return Tuple.Create(name, text, make);
        }

        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SignIn();
            Application.ThreadException += ShowError;
            Form main = MainWindow();
            if (args.Length > 0)
            {
                Tuple<string, string, Func<Control>> s = Screens.Find(x => x.Item1 == args[0]);
                if (s == null)
                {
                    Console.Error.WriteLine("未知的界面: " + args[0]);
                    return;
                }
                main.Shown += delegate { Open(s.Item3(), s.Item2); };
            }
            Application.Run(main);
        }

        /// <summary>
        /// An exception that reaches the message loop is shown in the error dialog and the program goes
        /// on, as on .NET (Mono ends the program where no handler takes it); the dialog's Abort ends it.
        /// </summary>
        static void ShowError(object sender, ThreadExceptionEventArgs e)
        {
            if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort) Application.Exit();
        }

        public static void SignIn()
        {
            Srv.OnlineUser = OnlineUser.FromSettings();
        }

        public static Form MainWindow()
        {
            Form main = new Form
            {
                Text = Srv.OnlineUser.StationName + " 货运 - " + Srv.OnlineUser.UserName,
                Size = new Size(800, 120)
            };
            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem screens = new ToolStripMenuItem("功能");
            foreach (Tuple<string, string, Func<Control>> s in Screens)
            {
                Tuple<string, string, Func<Control>> screen = s;
                screens.DropDownItems.Add(screen.Item2, null, delegate { Open(screen.Item3(), screen.Item2); });
            }
            menu.Items.Add(screens);
            main.MainMenuStrip = menu;
            main.Controls.Add(menu);
            return main;
        }

        /// <summary>
        /// Hosts a screen in a window of its own, so that the screen's ParentForm is that window;
        /// the window closes with the screen. It opens maximized, as the shell gave each screen its work
        /// area (where no window manager maximizes it, as under Xvfb, its bounds are the work area).
        /// </summary>
        public static Form Open(Control screen, string text)
        {
            Application.Idle -= KeepModalContexts;
            Application.Idle += KeepModalContexts;
            Form host = new Host { Text = text, StartPosition = FormStartPosition.Manual, Bounds = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea, WindowState = FormWindowState.Maximized };
            Form form = screen as Form;
            if (form != null)
            {
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
                form.FormClosed += delegate { host.Close(); };
            }
            screen.Dock = DockStyle.Fill;
            host.Controls.Add(screen);
            host.Show();
            screen.Show();
            return host;
        }
    
        static readonly FieldInfo ModalContext = typeof(Form).GetField("context", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Mono clears the context of a modal dialog when a message box over it closes, and then gives the
        /// activation of a chooser that the dialog opens with Show(this), whose context is null too, back to
        /// the dialog: the chooser gets no keys and cannot close. Each open modal dialog gets a context again
        /// (on .NET there is no such field, and nothing happens).
        /// </summary>
        static void KeepModalContexts(object sender, EventArgs e)
        {
            if (ModalContext == null) return;
            foreach (Form f in Application.OpenForms)
                if (f.Modal && ModalContext.GetValue(f) == null) ModalContext.SetValue(f, new ApplicationContext());
        }
    
        /// <summary>
        /// A screen's window. Mono ignores the Close of a disabled window, and a modal dialog closes the
        /// window of the screen that opened it while that window is still disabled (装卸作业大表's
        /// 统计/过表 answered Yes): the window closes when the dialog's end enables it again.
        /// </summary>
        class Host : Form
        {
            bool closeWhenEnabled;

            protected override void WndProc(ref Message m)
            {
                const int WM_CLOSE = 0x0010;
                closeWhenEnabled |= m.Msg == WM_CLOSE && !Enabled;
                base.WndProc(ref m);
            }

            protected override void OnEnabledChanged(EventArgs e)
            {
                base.OnEnabledChanged(e);
                if (Enabled && closeWhenEnabled) BeginInvoke(new MethodInvoker(Close));
            }
        }
    }
}
