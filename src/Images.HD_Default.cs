// The project's image resources (Images.resx) that HD_Default's toolbar shows, as blank
// placeholders of the toolbar's image size.
using System.Drawing;

namespace Ixvonix.Client.CalraLio
{
    internal partial class Images
    {
        /// <summary>
        /// Each getter makes a new 16x16 Bitmap on every read; nothing is cached, so two reads give
        /// two separate Image objects.
        /// </summary>
        internal static Image Back { get { return new Bitmap(16, 16); } }
        internal static Image Forward { get { return new Bitmap(16, 16); } }
        internal static Image ArrowUp { get { return new Bitmap(16, 16); } }
        internal static Image ArrowDn { get { return new Bitmap(16, 16); } }
        internal static Image Add { get { return new Bitmap(16, 16); } }
        internal static Image Remove { get { return new Bitmap(16, 16); } }
        /// <summary>
        /// Print and Save are also blank 16x16 bitmaps, so the toolbar's buttons show no picture.
        /// </summary>
        internal static Image Print { get { return new Bitmap(16, 16); } }
        internal static Image Save { get { return new Bitmap(16, 16); } }
        internal static Image Table { get { return new Bitmap(16, 16); } }
        internal static Image TJ { get { return new Bitmap(16, 16); } }
        internal static Image Write { get { return new Bitmap(16, 16); } }
        /// <summary>
        /// All twelve images here share the 16x16 size, so one toolbar image size fits every one of
        /// them.
        /// </summary>
        internal static Image Report { get { return new Bitmap(16, 16); } }
    }
}
