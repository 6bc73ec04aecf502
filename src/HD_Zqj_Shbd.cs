/*
 * Validates a start and end sequence number and a finish date and time, then hands each
 * parent-grid row in that range to HD_Zqj_Chbd.Report.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Ixvonix.Client.CalraLio
{
    /// <summary>
    /// 按顺号报点: reports the loading of the ledger's rows from one sequence number (the row
    /// number the grid shows) to another done.
    /// </summary>
    public partial class HD_Zqj_Shbd : Form
    {
        private HD_zqj form;

        public HD_Zqj_Shbd(HD_zqj HD_zqj)
        {
            InitializeComponent();
            this.form = HD_zqj;
            // Prefills the current time as HH:mm so it fits the 90:00 mask.
            t_ZWSJ.Text = DateTime.Now.ToString("HH:mm");
        }

        private void b_SAVE_Click(object sender, EventArgs e)
        {
            int qsh, zzh;
            DateTime zwsj;
            if (!int.TryParse(te_QSH.Text, out qsh) || qsh < 1)
            {
                MessageBox.Show("起始顺号不对!");
                return;
            }
            // A blank or unparsable end number reports only the start row.
            if (!int.TryParse(te_ZZH.Text, out zzh)) zzh = qsh;
            // Capping the end at RowCount keeps the 1-based range from indexing past the grid's
            // last row.
            if (zzh < qsh || zzh > form.dataGridView1.RowCount)
            {
                MessageBox.Show("终止顺号不对!");
                return;
            }
            if (!DateTime.TryParse(d_ZWRQ.Text + " " + t_ZWSJ.Text, out zwsj))
            {
                MessageBox.Show("装完时间不对!");
                return;
            }
            // Sequence numbers are 1-based, so qsh 3 and zzh 5 visit indices 2, 3 and 4.
            for (int i = qsh - 1; i < zzh; i++)
            {
                DataRow dr = ((DataRowView)form.dataGridView1.Rows[i].DataBoundItem).Row;
                if (dr["JHID"].ToString() != "1") HD_Zqj_Chbd.Report(dr, zwsj);
            }
            // Both exits set isOpen on the parent before closing.
            form.isOpen = true;
            Close();
        }

        private void b_QUIT_Click(object sender, EventArgs e)
        {
            form.isOpen = true;
            Close();
        }

        private void te_QSH_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus to the next control instead of being typed into the box.
            if (e.KeyChar == '\r') SelectNextControl((Control)sender, true, true, false, false);
        }
    }
}
