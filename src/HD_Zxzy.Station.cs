/*
 * Adds to HD_Zxzy a static station code, copied once from Srv.OnlineUser.StationCode at type
 * initialization.
 */
using System.Windows.Forms;

using Ixvonix.Common;

using Ixvonix.Client.PresentationService;
using Ixvonix.Client.Controls;


using Microsoft.Win32;
namespace Ixvonix.Client.CalraLio
{
    public partial class HD_Zxzy : Form
    {
        #region 属性
        public static string hd_zmlm = Srv.OnlineUser.StationCode;
        #endregion
    }
}
