using System.Windows.Forms;

namespace Ixvonix.Client.CalraLio
{
    public partial class HD_Zxjh
    {
        /// <summary>
        /// Mono hands RowPostPaint the row's own style, whose font it leaves empty, so the row
        /// header text and the car's track column are never painted: each bound row gets the grid's
        /// font (a shared row template style would share the rows' colours too).
        /// </summary>
        private void dgvZXQJ_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in dgvZXQJ.Rows) row.DefaultCellStyle.Font = dgvZXQJ.Font;
        }
    }
}
