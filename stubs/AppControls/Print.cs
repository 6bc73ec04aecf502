// Stand-in for the client framework's print service Print: prints a day's loading or unloading
// ledger (七甲) to the default printer. The server's templates (zqjprint.*, xqjprint.*) are not
// here; their columns are the ones below.
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using Ixvonix.Client.PresentationService;
using Ixvonix.Common;

namespace Ixvonix.Client.AppControls
{
    public static class Print
    {
        /// <summary>The space between two columns, in 1/100 inch.</summary>
        const float Gap = 10;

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
            // Landscape A4, given as the paper's size: with Landscape set, Mono hands CUPS its landscape
            // option, and CUPS turns every page after the first.
            doc.DefaultPageSettings.PaperSize = new PaperSize("A4", 1169, 827);
            doc.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);
            doc.PrintPage += (s, e) =>
            {
                // Mono places text in points but lines in the page unit (1/100 inch): both in points,
                // scaled to 1/100 inch (set, not multiplied, as the pages share one Graphics).
                e.Graphics.PageUnit = GraphicsUnit.Point;
                e.Graphics.Transform = new Matrix(0.72f, 0, 0, 0.72f, 0, 0);
                // One size on the page: with a second size, the PDF (cups-pdf) holds some glyphs of
                // the first row as bitmaps that its text lacks.
                using (Font font = new Font("WenQuanYi Zen Hei", 8))
                {
                    Graphics g = e.Graphics;
                    Rectangle page = e.MarginBounds;
                    // Each column is as wide as its caption or its widest value, and a gap. Where the
                    // columns do not all fit, the widest ones share what the others leave (wrapping).
                    float[] w = cols.Select(c => dt.Rows.Cast<DataRow>().Select(r => Text(r, c[0])).Concat(new[] { c[1] })
                        .Max(v => g.MeasureString(v, font).Width) + Gap).ToArray();
                    float[] sorted = w.OrderBy(x => x).ToArray();
                    float cap = float.MaxValue, used = 0;
                    for (int i = 0; i < sorted.Length; used += sorted[i++])
                        if (sorted[i] * (sorted.Length - i) > page.Width - used) { cap = (page.Width - used) / (sorted.Length - i); break; }
                    w = w.Select(x => Math.Min(x, cap)).ToArray();
                    float y = page.Top;
                    g.DrawString(title, font, Brushes.Black, page.Left, y);
                    y += g.MeasureString(title, font).Height + 8;
                    string[] captions = cols.Select(c => c[1]).ToArray();
                    y = Line(g, font, captions, w, page.Left, y, Height(g, font, captions, w));
                    int first = row;
                    for (; row < dt.Rows.Count; row++)
                    {
                        string[] v = cols.Select(c => Text(dt.Rows[row], c[0])).ToArray();
                        float h = Height(g, font, v, w);
                        if (row > first && y + h > page.Bottom) break;
                        y = Line(g, font, v, w, page.Left, y, h);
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

        static string Text(DataRow r, string field)
        {
            return r.Table.Columns.Contains(field) ? r[field].ToString() : "";
        }

        /// <summary>The height of a line of texts in columns of widths w, each wrapped in its column.</summary>
        static float Height(Graphics g, Font font, string[] v, float[] w)
        {
            return v.Select((t, i) => g.MeasureString(t, font, (int)(w[i] - Gap)).Height).Concat(new[] { font.GetHeight(g) + 4 }).Max();
        }

        /// <summary>Draws the texts in their columns from (left, y), a line of height h; gives the y of the next line.</summary>
        static float Line(Graphics g, Font font, string[] v, float[] w, float left, float y, float h)
        {
            for (int i = 0; i < v.Length; left += w[i++])
                g.DrawString(v[i], font, Brushes.Black, new RectangleF(left, y, w[i] - Gap, h));
            return y + h;
        }
    }
}
