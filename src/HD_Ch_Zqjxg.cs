using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.CalraLio
{
    /// <summary>
    /// 修改计划: edits the loading data of the ledger's current row (HD_zqj.zDT). The owner saves,
    /// notifies and unlocks after the dialog closes.
    /// </summary>
    public partial class HD_Ch_Zqjxg : Form
    {
        private HD_zqj form;
        private DataRow dr;

        public HD_Ch_Zqjxg(HD_zqj HD_zqj)
        {
            InitializeComponent();
            this.form = HD_zqj;
            foreach (DataRow r in form.zYH5.Rows) co_JHH.Items.Add(r["PZYCFH"]);
            foreach (DataRow r in form.dts[3].Rows) co_ZCGD.Items.Add(r["GDJM"]);
            co_ZCLX.Items.AddRange(new object[] { "整车", "集装箱", "零担", "普零", "笨零", "增使", "倒装" });
            if (form.dataGridView1.CurrentRow == null) return;
            dr = ((DataRowView)form.dataGridView1.CurrentRow.DataBoundItem).Row;
            te_CH.Text = dr["CH"].ToString() + "  " + dr["CZ"].ToString();
            co_JHH.Text = dr["JHH"].ToString();
            te_PM.Text = dr["PM"].ToString();
            te_DZ.Text = dr["DZM"].ToString();
            te_DZH.Text = dr["DZH"].ToString();
            te_ZAIZ.Text = dr["ZAZ"].ToString();
            te_FHR.Text = dr["FHR"].ToString();
            te_SHR.Text = dr["SHR"].ToString();
            co_ZCGD.Text = dr["GDDM"].ToString();
            co_ZCLX.Text = dr["ZCBZ"].ToString();
            te_BZ.Text = dr["BZ"].ToString();
            te_DRSJ.Text = dr["DRSJ"].ToString();
            te_ZCSJ.Text = dr["ZCSJ"].ToString();
            te_DCSJ.Text = dr["DCSJ"].ToString();
        }

        private void co_JHH_Leave(object sender, EventArgs e)
        {
            if (dr == null || co_JHH.Text == dr["JHH"].ToString()) return;
            DataTable dt = (DataTable)Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", new string[] { co_JHH.Text, form.zQJRQ, "2" }).Data;
            if (dt.Rows.Count > 0)
            {
                DataRow p = dt.Rows[0];
                te_PM.Text = p["HZPM"].ToString();
                te_DZ.Text = p["DZHZZM"].ToString();
                te_DZH.Text = p["DZ"].ToString();
                te_FHR.Text = p["FHDWMC"].ToString();
                te_SHR.Text = p["SHDWMC"].ToString();
            }
        }

        private void te_DZ_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && te_DZ.Text.Length > 0 && HD_Common.isLetter(te_DZ.Text[0]))
            {
                HD_zmxz xz = new HD_zmxz(te_DZ, te_DZH);
                xz.Owner = this;
                xz.Show(this);
            }
        }

        /// <summary>A time box holds a time or nothing; other text is refused.</summary>
        private bool Time(TextBox te, string col)
        {
            DateTime t;
            if (te.Text.Trim() == "") dr[col] = DBNull.Value;
            else if (DateTime.TryParse(te.Text, out t)) dr[col] = t;
            else return false;
            return true;
        }

        private void b_SAVE_Click(object sender, EventArgs e)
        {
            if (dr != null)
            {
                if (!Time(te_DRSJ, "DRSJ") || !Time(te_ZCSJ, "ZCSJ") || !Time(te_DCSJ, "DCSJ"))
                {
                    MessageBox.Show("时间不对!");
                    return;
                }
                dr["JHH"] = co_JHH.Text;
                dr["PM"] = te_PM.Text;
                dr["DZM"] = te_DZ.Text;
                dr["DZH"] = te_DZH.Text;
                dr["ZAZ"] = te_ZAIZ.Text;
                dr["FHR"] = te_FHR.Text;
                dr["SHR"] = te_SHR.Text;
                dr["GDDM"] = co_ZCGD.Text;
                dr["ZCBZ"] = co_ZCLX.Text;
                dr["BZ"] = te_BZ.Text;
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
