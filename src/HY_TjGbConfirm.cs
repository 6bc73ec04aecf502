using System;
using System.Windows.Forms;

namespace Ixvonix.Client.CalraLio
{
    /// <summary>
    /// 过表回退确认: shows the message and a box where the user types the confirmation; 确定 raises
    /// _EvTCfirm with this dialog, whose handler reads _Ctrl_tB_YoN.
    /// </summary>
    public partial class HY_TjGbConfirm : Form
    {
        public delegate void _DelCfirm(HY_TjGbConfirm _Arg);

        public event _DelCfirm _EvTCfirm;

        public HY_TjGbConfirm(string message)
        {
            InitializeComponent();
            _Ctrl_lbMsg.Text = message;
        }

        private void _Ctrl_btnOk_Click(object sender, EventArgs e)
        {
            if (_EvTCfirm != null)
            {
                _EvTCfirm(this);
            }
            Close();
        }

        private void _Ctrl_btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
