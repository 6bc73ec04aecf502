// Stand-in for the client framework's print service Print: prints a day's loading or unloading
// ledger (七甲) to the default printer. The server's templates (zqjprint.*, xqjprint.*) are not
// here; their columns are the ones below.
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using Ixvonix.Client.PresentationService;
using Ixvonix.Common;

namespace Ixvonix.Client.AppControls
{
    public static class Print
    {
        /// <summary>The columns of each template: field and caption.</summary>
        static readonly string[][] Z =
        {
            new[] { "JHH", "计划号" }, new[] { "CH", "车号" }, new[] { "CZ", "车种" }, new[] { "PM", "品名" },
            new[] { "DZM", "到站" }, new[] { "ZAZ", "重量" }, new[] { "HPH", "货票号" }, new[] { "GDDM", "装线" },
            new[] { "PBS", "篷布数" }, new[] { "FHR", "发货人" }, new[] { "DRSJ", "调入" }, new[] { "ZCSJ", "开装" },
            new[] { "ZWSJ", "装完" }, new[] { "DCSJ", "调出" }, new[] { "ZBR", "货运员" }, new[] { "BZ", "备注" }
        };
        static readonly string[][] X =
        {
            new[] { "DDSJ", "到达时间" }, new[] { "DDCC", "到达车次" }, new[] { "CZ", "车种" }, new[] { "CH", "车号" },
            new[] { "FZM", "发站" }, new[] { "PM", "品名" }, new[] { "ZAZ", "重量" }, new[] { "HPH", "货票号" },
            new[] { "SHR", "收货人" }, new[] { "GDDM", "卸线" }, new[] { "DRSJ", "调入" }, new[] { "KXSJ", "开卸" },
            new[] { "XWSJ", "卸完" }, new[] { "DCSJ", "调出" }, new[] { "ZBR", "货运员" }, new[] { "BZ", "备注" }
        };

        /// <summary>
        /// keys "yyyyMMdd,zxbz"; args (xml template, xlt template, yyyyMMdd): prints the ledger of
        /// that day and kind, as Tjhqj code 1 gives it, on the default printer.
        /// </summary>
        public static Result Save(string station, string keys, string[] args)
        {
            string[] k = keys.Split(',');
            Result rs = Srv.bcf.Get("Tjhqj", station, "", k[1], k[0], "1");
            if (!rs.Status) return new Result(false, rs.Text, null);
            DataTable dt = (DataTable)rs.Data;
            string[][] cols = args[0].StartsWith("z", StringComparison.OrdinalIgnoreCase) ? Z : X;
            string title = (k[1] == "Z" ? "装车七甲" : "卸车七甲") + "  " + Srv.OnlineUser.StationName + "  " + k[0];
            int row = 0;
            PrintDocument doc = new PrintDocument();
            doc.DocumentName = title;
            doc.DefaultPageSettings.Landscape = true;
            doc.PrintPage += (s, e) =>
            {
                using (Font font = new Font("WenQuanYi Zen Hei", 8))
                using (Font big = new Font("WenQuanYi Zen Hei", 12))
                {
                    // A page of 760 x 520 units from (40, 40) fits A4 and letter, landscape.
                    float left = 40, w = 720f / cols.Length, h = font.GetHeight(e.Graphics) + 4, y = 40;
                    e.Graphics.DrawString(title, big, Brushes.Black, left, y);
                    y += big.GetHeight(e.Graphics) + 8;
                    for (int i = 0; i < cols.Length; i++) e.Graphics.DrawString(cols[i][1], font, Brushes.Black, left + i * w, y);
                    y += h;
                    int first = row;
                    for (; row < dt.Rows.Count && (y + h < 520 || row == first); row++, y += h)
                    {
                        for (int i = 0; i < cols.Length; i++)
                        {
                            string v = dt.Columns.Contains(cols[i][0]) ? dt.Rows[row][cols[i][0]].ToString() : "";
                            // At 8 points a Chinese character takes about 8 units, another about 5.
                            float used = 0;
                            int n = 0;
                            while (n < v.Length && (used += v[n] > 0x2E80 ? 8 : 5) < w) n++;
                            v = v.Substring(0, n);
                            e.Graphics.DrawString(v, font, Brushes.Black, left + i * w, y);
                        }
                    }
                    e.HasMorePages = row < dt.Rows.Count;
                }
            };
            try
            {
                doc.Print();
            }
            catch (Exception ex)
            {
                return new Result(false, "打印失败: " + ex.Message, null);
            }
            return new Result(true, "打印完成，共" + dt.Rows.Count + "辆。", null);
        }
    }
}
