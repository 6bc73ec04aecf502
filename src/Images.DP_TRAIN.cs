// The project's image resources (Images.resx) that DP_TRAIN draws: the car kinds (敞车 ... 平板车重)
// and the kinds of work (dx ... zw), as blank placeholders of the size they are drawn at.
using System.Drawing;

namespace Ixvonix.Client.CalraLio
{
    internal partial class Images
    {
        internal static Image 敞车 { get { return new Bitmap(80, 50); } }
        internal static Image 盖车 { get { return new Bitmap(80, 50); } }
        internal static Image 罐车 { get { return new Bitmap(80, 50); } }
        internal static Image 平板车 { get { return new Bitmap(80, 50); } }
        internal static Image 敞车重 { get { return new Bitmap(80, 50); } }
        internal static Image 盖车重 { get { return new Bitmap(80, 50); } }
        internal static Image 罐车重 { get { return new Bitmap(80, 50); } }
        internal static Image 平板车重 { get { return new Bitmap(80, 50); } }
        internal static Image dx { get { return new Bitmap(30, 30); } }
        internal static Image zzx { get { return new Bitmap(30, 30); } }
        internal static Image xw { get { return new Bitmap(30, 30); } }
        internal static Image dz { get { return new Bitmap(30, 30); } }
        internal static Image zzz { get { return new Bitmap(30, 30); } }
        internal static Image zw { get { return new Bitmap(30, 30); } }
    }
}
