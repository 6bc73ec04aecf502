// The project's resources (Properties/Resources.resx) that FreightPicCtrl reads: bgImg, the card's
// background, as a blank placeholder of the card's size.
using System.Drawing;

namespace Ixvonix.Client.CalraLio.Properties
{
    internal partial class Resources
    {
        internal static Bitmap bgImg { get { return new Bitmap(275, 77); } }
    }
}
