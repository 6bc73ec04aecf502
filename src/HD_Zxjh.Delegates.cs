/*
 * Declares a private delegate type nested inside the partial form class.
 */
namespace Ixvonix.Client.CalraLio
{
    using System.Windows.Forms;

    public partial class HD_Zxjh : Form
    {
        /// <summary>
        /// Matches any method that takes no arguments and returns nothing.
        /// </summary>
        private delegate void UNExcute();
    }
}
