/*
 * Dialog that reports every unreported ledger row of one train (DDCC) by passing each row to
 * HD_Zqj_Chbd.Report with the entered finish time. Rows whose JHID is "1" count as reported and
 * are left out of both the list and the report.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Ixvonix.Client.CalraLio
{
    /// <summary>
    /// 按车次报点: reports the loading of all the ledger's unreported rows of one train (DDCC) done.
    /// </summary>
    public partial class HD_Zqj_Ccbd : Form
    {
        private HD_zqj form;

        public HD_Zqj_Ccbd(HD_zqj HD_zqj)
        {
            InitializeComponent();
            this.form = HD_zqj;
            t_ZWSJ.Text = DateTime.Now.ToString("HH:mm");
            // Fills the list with each distinct non-empty DDCC of the unreported rows, in DDCC
            // order.
            foreach (DataRow dr in form.zDT.Select("ISNULL(JHID,'')<>'1'", "DDCC"))
            {
                if (dr["DDCC"].ToString() != "" && !co_CC.Items.Contains(dr["DDCC"].ToString()))
                    co_CC.Items.Add(dr["DDCC"].ToString());
            }
        }

        private void b_SAVE_Click(object sender, EventArgs e)
        {
            DateTime zwsj;
            if (!DateTime.TryParse(d_ZWRQ.Text + " " + t_ZWSJ.Text, out zwsj))
            {
                MessageBox.Show("装完时间不对!");
                return;
            }
            // Single quotes are doubled so a typed quote cannot break the filter expression.
            DataRow[] rws = form.zDT.Select("DDCC='" + co_CC.Text.Trim().Replace("'", "''") + "' AND ISNULL(JHID,'')<>'1'");
            if (rws.Length == 0)
            {
                MessageBox.Show("七甲中无此车次或已报点!");
                return;
            }
            foreach (DataRow dr in rws)
            {
                // Report's result is ignored, so a locked or unknown car leaves its row unreported
                // while the loop goes on.
                HD_Zqj_Chbd.Report(dr, zwsj);
            }
            form.isOpen = true;
            Close();
        }

        private void b_QUIT_Click(object sender, EventArgs e)
        {
            form.isOpen = true;
            Close();
        }
    }
}
