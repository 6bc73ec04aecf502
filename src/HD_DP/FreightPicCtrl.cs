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

        /// <summary>The count label, under the name FreightDyInfo gives it.</summary>
        public Label _Ctrl_LbView { get { return _Ctrl_View; } }
    }
}
