// Stand-in for the client shell's presentation service (Srv): the signed-in user, the
// configuration, the application server's client (bcf), messages and the progress window.
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixvonix.Common;
using Ixvonix.Server;

namespace Ixvonix.Client.PresentationService
{
    public static class Srv
    {
        public static OnlineUser OnlineUser = new OnlineUser();
        public static readonly DbConfiguration Configuration = new DbConfiguration();
        public static readonly BusinessClient bcf = new BusinessClient();

        static Form process;
        static Label processText;

        /// <summary>Sends a message to the receivers on the message bus.</summary>
        public static bool SendData(string msgType, object data, string[] receivers)
        {
            Ixvonix.MessageService.MessageClient.Deliver(msgType, data, receivers);
            return true;
        }

        public static void OpenProcessI()
        {
            CloseProcessI();
            processText = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            process = new Form
            {
                Text = "请稍候",
                Size = new Size(360, 100),
                StartPosition = FormStartPosition.CenterScreen,
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                TopMost = true
            };
            process.Controls.Add(processText);
            process.Show();
        }

        public static void UpdateProcessI(string text)
        {
            if (process == null) OpenProcessI();
            processText.Text = text;
            Application.DoEvents();
        }

        /// <summary>
        /// Shows the text in the progress window. A window that this call opens (none was open)
        /// closes when the work is done: once the program waits for input again.
        /// </summary>
        public static void UpdateProcess(string text)
        {
            if (process == null) Application.Idle += CloseWhenIdle;
            UpdateProcessI(text);
        }

        static void CloseWhenIdle(object sender, EventArgs e)
        {
            Application.Idle -= CloseWhenIdle;
            CloseProcessI();
        }

        public static void CloseProcessI()
        {
            if (process != null) process.Dispose();
            process = null;
        }
    }

    /// <summary>The signed-in user as the shell's sign-in sets it.</summary>
    public class OnlineUser
    {
        public string StationCode = "";
        public string StationName = "";
        public string UserName = "";
        public string Gwmc = "";
        public string bb = "";
        public string SessionID = "";

        /// <summary>Signs in the user that the program's App.config names.</summary>
        public static OnlineUser FromSettings()
        {
            var s = ConfigurationManager.AppSettings;
            return new OnlineUser
            {
                StationCode = s["StationCode"],
                StationName = s["StationName"],
                UserName = s["UserName"],
                Gwmc = s["Gwmc"],
                bb = s["bb"],
                SessionID = Guid.NewGuid().ToString("N")
            };
        }
    }

    /// <summary>
    /// The shell's configuration: keys of the database's configuration table, then the program's
    /// App.config settings. A key found in neither answers null.
    /// </summary>
    public class DbConfiguration
    {
        public string this[string key]
        {
            get
            {
                DataTable t = Db.Table("SELECT cvalue FROM configuration WHERE ckey = @p0", key);
                if (t.Rows.Count > 0) return t.Rows[0][0].ToString();
                return ConfigurationManager.AppSettings[key];
            }
        }

        /// <summary>The values are read anew at each use, so there is nothing to reload.</summary>
        public void LoadDbConfiguration() { }

        /// <summary>Stores the value of key "station.name".</summary>
        public void SaveDbConfiguration(string station, string name, string value)
        {
            string key = station + "." + name;
            Db.Execute("DELETE FROM configuration WHERE ckey = @p0", key);
            Db.Execute("INSERT INTO configuration (ckey, cvalue) VALUES (@p0, @p1)", key, value);
        }
    }

    /// <summary>
    /// The client of the application server: each call goes to the manager class of that name in
    /// Ixvonix.Server. An unknown manager or op answers Status=false with a text saying so.
    /// </summary>
    public class BusinessClient
    {
        public Result Get(string manager, string station, string op, params object[] args) { return Call(manager, "Get", station, op, args); }
        public Result Find(string manager, string station, string op, params object[] args) { return Call(manager, "Find", station, op, args); }
        public Result Save(string manager, string station, string op, params object[] args) { return Call(manager, "Save", station, op, args); }
        public Result Remove(string manager, string station, string op, params object[] args) { return Call(manager, "Remove", station, op, args); }

        static Result Call(string manager, string verb, string station, string op, object[] args)
        {
            Type type = typeof(Manager).Assembly.GetType("Ixvonix.Server." + manager);
            if (type == null || !typeof(Manager).IsAssignableFrom(type))
            {
                return new Result(false, "未知的管理器: " + manager, null);
            }
            Manager m = (Manager)Activator.CreateInstance(type);
            try
            {
                return m.Call(verb, station, op ?? "", args ?? new object[0]);
            }
            catch (Exception ex)
            {
                return new Result(false, ex.Message, null);
            }
        }
    }
}
