using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Ixvonix.Client.CalraLio;
using Ixvonix.Server;

namespace CalraLio.Tests
{
    /// <summary>Drives a screen as a user would: the program's sign-in, its controls by name, clicks.</summary>
    public static class Ui
    {
        static Ui()
        {
            // The program runs in its own folder, where its data files lie (see the start script).
            Environment.CurrentDirectory = System.IO.Path.GetDirectoryName(typeof(Program).Assembly.Location);
            Program.SignIn();
        }

        /// <summary>Opens a screen the way the main menu does.</summary>
        public static T Open<T>(T screen) where T : Control
        {
            Program.Open(screen, screen.Text);
            Application.DoEvents();
            return screen;
        }

        public static T Get<T>(object owner, string field)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        public static void Click(object owner, string button)
        {
            object c = Get<object>(owner, button);
            if (c is Button) ((Button)c).PerformClick();
            else ((ToolStripItem)c).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Runs SQL on the test database (values as @p0, @p1, ...).</summary>
        public static void Sql(string sql, params object[] values)
        {
            Db.Execute(sql, values);
        }

        public static DataTable Query(string sql, params object[] values)
        {
            return Db.Table(sql, values);
        }

        /// <summary>The text (pdftotext with these options) of the first PDF that the cups-pdf printer writes after "before"; null when none comes.</summary>
        public static string PrintedText(DateTime before, string options = "")
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(dir);
            string pdf = null;
            for (int i = 0; i < 60 && pdf == null; i++)
            {
                Thread.Sleep(500);
                pdf = Directory.GetFiles(dir, "*.pdf").FirstOrDefault(p => File.GetLastWriteTime(p) >= before);
            }
            if (pdf == null) return null;
            Thread.Sleep(500);
            return Process.Start(new ProcessStartInfo("pdftotext", options + " \"" + pdf + "\" -")
            { UseShellExecute = false, RedirectStandardOutput = true }).StandardOutput.ReadToEnd();
        }

        /// <summary>The words of the first PDF printed after "before", each with its box in points (xMin, yMin, xMax, yMax).</summary>
        public static Tuple<string, double[]>[] PrintedWords(DateTime before)
        {
            return Regex.Matches(PrintedText(before, "-bbox") ?? "", "xMin=\"(.+?)\" yMin=\"(.+?)\" xMax=\"(.+?)\" yMax=\"(.+?)\">(.*?)</word>").Cast<Match>()
                .Select(m => Tuple.Create(m.Groups[5].Value, Enumerable.Range(1, 4).Select(i => double.Parse(m.Groups[i].Value, CultureInfo.InvariantCulture)).ToArray())).ToArray();
        }

        /// <summary>The x of each pixel column of rectangle r, in the control as drawn, that holds a pixel of ink.</summary>
        public static int[] Drawn(Control c, Rectangle r, Func<Color, bool> ink)
        {
            Bitmap b = new Bitmap(c.Width, c.Height);
            c.DrawToBitmap(b, new Rectangle(Point.Empty, c.Size));
            return Enumerable.Range(r.Left, r.Width).Where(x => Enumerable.Range(r.Top, r.Height).Any(y => ink(b.GetPixel(x, y)))).ToArray();
        }
    }
}
