using System.Windows.Forms;

namespace Ixvonix.Client.CalraLio.HD_DP
{
    public partial class FreightPicCtrl : UserControl
    {
        /// <summary>
        /// Hosts the Title and View labels, which the designer file creates as public fields so
        /// callers can set their text directly.
        /// </summary>
        public FreightPicCtrl()
        {
            InitializeComponent();
        }
    }
}
