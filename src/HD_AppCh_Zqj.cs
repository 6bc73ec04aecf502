using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.CalraLio
{
    /// <summary>
    /// 添加: appends wagons typed by car number to the loading ledger (HD_zqj.zDT), with the
    /// loading data of a plan. The owner saves, notifies and unlocks after the dialog closes.
    /// </summary>
    public partial class HD_AppCh_Zqj : Form
    {
        public static string hd_zmlm = Srv.OnlineUser.StationCode;
        private HD_zqj form;

        public HD_AppCh_Zqj(HD_zqj HD_zqj)
        {
            InitializeComponent();
            this.form = HD_zqj;
            foreach (DataRow r in form.zYH5.Rows) co_JHH.Items.Add(r["PZYCFH"]);
            foreach (DataRow r in form.dts[3].Rows) co_ZCGD.Items.Add(r["GDJM"]);
            co_ZCLX.Items.AddRange(new object[] { "整车", "集装箱", "零担", "普零", "笨零", "增使", "倒装" });
            co_ZCLX.Text = "整车";
        }

        /// <summary>车种 of a car number: the station's car on a track or its car record, else the kind of its number range.</summary>
        private string CarKind(string ch)
        {
            foreach (DataRow r in form.dtCLK.Select("CH='" + ch.Replace("'", "''") + "'")) return r["CZ"].ToString();
            DataRow car = HD_Common.GetCar("CH", ch);
            if (car != null) return car["CZ"].ToString();
            DataRow cz = HD_Common.GetCZZD(ch, form.dtCZZD);
            return cz != null ? cz["CZM"].ToString() : "";
        }

        private void te_CH_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' || te_CH.Text.Trim() == "") return;
            string ch = te_CH.Text.Trim();
            foreach (ListViewItem it in li_CH.Items)
            {
                if (it.Text == ch) return;
            }
            ListViewItem lit = new ListViewItem(ch);
            lit.SubItems.Add(CarKind(ch));
            li_CH.Items.Add(lit);
            te_CH.Text = "";
        }

        private void co_JHH_Leave(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", new string[] { co_JHH.Text, form.zQJRQ, "2" }).Data;
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                te_PM.Text = dr["HZPM"].ToString();
                te_DZ.Text = dr["DZHZZM"].ToString();
                te_DZH.Text = dr["DZ"].ToString();
                te_FHR.Text = dr["FHDWMC"].ToString();
                te_SHR.Text = dr["SHDWMC"].ToString();
                try
                {
                    te_ZAIZ.Text = Convert.ToString(Convert.ToInt16(dr["PZDS"].ToString()) / Convert.ToInt16(dr["PZCS"].ToString()));
                }
                catch
                {
                    te_ZAIZ.Text = "";
                }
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

        private void b_SAVE_Click(object sender, EventArgs e)
        {
            if (li_CH.Items.Count == 0)
            {
                MessageBox.Show("车号为空!");
                return;
            }
            if (te_PM.Text == "" || te_DZ.Text == "")
            {
                MessageBox.Show("品名、到站为空!");
                return;
            }
            foreach (ListViewItem lit in li_CH.Items)
            {
                DataRow rw = form.zDT.NewRow();
                string hdh = Srv.bcf.Remove("Tjhqj", "", "", new object[] { }).Data.ToString();
                rw[0] = hd_zmlm + form.zQJRQ + hdh;
                rw["CID"] = rw[0];
                rw["CH"] = lit.Text;
                rw["CZ"] = lit.SubItems[1].Text;
                rw["ZXBZ"] = "Z";
                rw["QJRQ"] = form.zQJRQ;
                rw["ZMLM"] = hd_zmlm;
                rw["JHH"] = co_JHH.Text;
                rw["GDDM"] = co_ZCGD.Text;
                rw["FZH"] = Srv.OnlineUser.StationCode;
                rw["FZM"] = Srv.OnlineUser.StationName;
                rw["DZH"] = te_DZH.Text;
                rw["DZM"] = te_DZ.Text;
                rw["PM"] = te_PM.Text;
                HD_AppCh_Xqj.FillPL(rw);
                rw["ZAZ"] = te_ZAIZ.Text;
                rw["FHR"] = te_FHR.Text;
                rw["SHR"] = te_SHR.Text;
                rw["ZCBZ"] = co_ZCLX.Text;
                rw["BZ"] = te_BZ.Text;
                rw["ZBR"] = Srv.OnlineUser.UserName.ToString();
                rw["DRSJ"] = DateTime.Now;
                form.zDT.Rows.Add(rw);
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
