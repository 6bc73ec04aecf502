using System.Windows.Forms;

using Ixvonix.Common;
using Ixvonix.Argument;

using Ixvonix.Client.PresentationService;
using Ixvonix.Client.AppControls;
using Ixvonix.Client.Controls;
using Ixvonix.Client.AppPages_TJ;
using C1.Win.C1FlexGrid;

using C1.Win.C1Chart;
using TrueDBGrid = C1.Win.C1TrueDBGrid.C1TrueDBGrid;
using C1.Win.C1TrueDBGrid;
using Microsoft.Office.Interop.Excel;

using Microsoft.Win32;
using Ixvonix.Client.AppPages_CX;
using System.Management;
namespace Ixvonix.Client.CalraLio
{
    public partial class HD_Zxzy : Form
    {
        #region 属性
        /// <summary>
        /// Read once when the type is first used, so the station code stays as it was then, even if
        /// the online user changes later.
        /// </summary>
        public static string hd_zmlm = Srv.OnlineUser.StationCode;
        #endregion
        private delegate void UNExcute();
    }
}
