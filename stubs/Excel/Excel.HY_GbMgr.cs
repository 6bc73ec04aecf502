// Stand-in for Microsoft.Office.Interop.Excel: the members HY_GbMgr's print of a table calls
// (get_Resize, PrintOut, Quit). PrintOut prints the sheet's cells, row by row, on the default printer.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public partial class Application
    {
        /// <summary>There is no Excel process to end.</summary>
        public void Quit() { }
    }

    public partial class Worksheet
    {
        public object PrintOut(object From = null, object To = null, object Copies = null, object Preview = null,
            object ActivePrinter = null, object PrintToFile = null, object Collate = null, object PrToFileName = null)
        {
            var rows = Cells.Keys.GroupBy(k => k.Item1).OrderBy(g => g.Key)
                .Select(g => string.Join("  ", g.OrderBy(k => k.Item2).Select(k => Convert.ToString(Cells[k])))).ToList();
            using (PrintDocument doc = new PrintDocument())
            using (Font font = new Font("宋体", 9F))
            {
                int next = 0;
                doc.PrintPage += (s, e) =>
                {
                    // Mono places text in points but the page's bounds are in 1/100 inch: all in
                    // points, scaled to 1/100 inch (set, not multiplied, as the pages share one Graphics).
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    e.Graphics.Transform = new System.Drawing.Drawing2D.Matrix(0.72f, 0, 0, 0.72f, 0, 0);
                    float y = e.MarginBounds.Top;
                    while (next < rows.Count && y + font.Height <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(rows[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                        y += font.Height;
                    }
                    e.HasMorePages = next < rows.Count;
                };
                doc.Print();
            }
            return true;
        }
    }

    public partial class Range
    {
        /// <summary>The range of that size at the same top left, as Resize[rows, columns].</summary>
        public Range get_Resize(object RowSize, object ColumnSize)
        {
            return Resize[RowSize, ColumnSize];
        }
    }
}
