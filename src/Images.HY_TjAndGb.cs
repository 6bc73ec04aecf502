// The project's image resources (Images.resx) that HY_TjAndGb's buttons show: the arrows down1
// (move down, into the ledger) and up2 (move back up), drawn at the 16x16 size of a button icon.
using System.Drawing;

namespace Ixvonix.Client.CalraLio
{
    internal partial class Images
    {
        internal static Image down1 { get { return Arrow(false); } }
        internal static Image up2 { get { return Arrow(true); } }

        static Image Arrow(bool up)
        {
            Bitmap b = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(b))
            {
                Point[] p = up
                    ? new[] { new Point(8, 2), new Point(14, 9), new Point(10, 9), new Point(10, 14), new Point(6, 14), new Point(6, 9), new Point(2, 9) }
                    : new[] { new Point(8, 14), new Point(14, 7), new Point(10, 7), new Point(10, 2), new Point(6, 2), new Point(6, 7), new Point(2, 7) };
                g.FillPolygon(Brushes.SteelBlue, p);
            }
            return b;
        }
    }
}
