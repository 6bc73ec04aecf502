// Stand-in for the client framework's export service Print_clk, which filled an Excel sheet:
// Excel is not here, so the table is saved as <title><subtitle>.csv (UTF-8) in the folder Excel of
// the user's home, which a spreadsheet opens.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Ixvonix.Common;

namespace Ixvonix.Client.AppControls
{
    public static class Print_clk
    {
        /// <summary>args (captions, fields, table, widths, date): the day's ledger.</summary>
        public static Result Find_qj(string station, string title, string subtitle, object[] args)
        {
            return Find(station, title, subtitle, args);
        }

        /// <summary>args (captions, fields, table, widths): the columns' captions, then each row's fields.</summary>
        public static Result Find(string station, string title, string subtitle, object[] args)
        {
            List<string> captions = (List<string>)args[0], fields = (List<string>)args[1];
            DataTable dt = (DataTable)args[2];
            string name = new string((title + subtitle).Where(c => !char.IsWhiteSpace(c) && Path.GetInvalidFileNameChars().All(x => x != c)).ToArray());
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Excel", name + ".csv");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Csv(new[] { title.Trim() }));
            sb.AppendLine(Csv(new[] { subtitle.Trim() }));
            sb.AppendLine(Csv(captions));
            foreach (DataRow r in dt.Rows)
            {
                sb.AppendLine(Csv(fields.Select(f => dt.Columns.Contains(f) ? r[f].ToString() : "")));
            }
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(true));
            return new Result(true, "已存盘: " + path, path);
        }

        static string Csv(IEnumerable<string> cells)
        {
            return string.Join(",", cells.Select(c => c.IndexOfAny(new[] { ',', '"', '\n' }) >= 0 ? "\"" + c.Replace("\"", "\"\"") + "\"" : c));
        }
    }
}
