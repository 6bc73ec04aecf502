using System;
using System.Data;
using System.Windows.Forms;
using Smis.Common;
using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.CalraLio
{
    /// <summary>
    /// Side panel of the plan (HD_Zxjh): lists the cars of a source (DataLY "XC" on-site cars, "QB"
    /// 七半 and "YB" 一般 the pending-unload lists) and writes the chosen cars into the owner's
    /// plan table dtZXQJ as new rows of the job type and track chosen here.
    /// </summary>
    public partial class HD_GDXC : UserControl
    {
        public DataTable dtZXQJ;
        public string DataLY = "XC";
        private HD_Zxjh WinZXJH;
        private string zxbz = "Z";
        private string zmlm;
        private DataTable dtCar;

        public HD_GDXC()
        {
            InitializeComponent();
        }

        public HD_GDXC(HD_Zxjh F, string zxbz)
            : this()
        {
            WinZXJH = F;
            this.zxbz = zxbz;
        }

        /// <summary>Fills the track list with "gdm-gdmc" items, as the plan's entry panel does.</summary>
        public void SetZxgdSelectItems(DataTable dt)
        {
            cbGD.Items.Clear();
            cbGD.Items.Add("");
            foreach (DataRow dr in dt.Rows)
                cbGD.Items.Add(dr["gdm"].ToString() + "-" + dr["gdmc"].ToString());
        }

        /// <summary>Fills the job types of the panel's direction (codes "1x" loading, "2x" unloading).</summary>
        public void SetZxzlSelectItems(DataTable dt)
        {
            cbZXZL.Items.Clear();
            foreach (DataRow dr in dt.Rows)
                if (dr["zxdm"].ToString().Substring(0, 1) == (zxbz == "Z" ? "1" : "2"))
                    cbZXZL.Items.Add(dr["zxdm"].ToString() + "-" + dr["zxzl"].ToString());
            if (cbZXZL.Items.Count > 0) cbZXZL.SelectedIndex = 0;
        }

        private void HD_GDXC_Load(object sender, EventArgs e)
        {
            zmlm = Srv.OnlineUser.StationCode;
            labelLY.Text = DataLY == "QB" ? "七半" : DataLY == "YB" ? "一般" : "现车";
            CarShow();
        }

        private void CarShow()
        {
            // The cars as HD_Zxzy lists them: on site to load (XZCZ) or unload (XZCX), or the
            // pending-unload reports (LSDB, YSDB), whose [1] holds the cars.
            string op = DataLY == "QB" ? "LSDB" : DataLY == "YB" ? "YSDB" : zxbz == "Z" ? "XZCZ" : "XZCX";
            Result rs = Srv.bcf.Remove("zdMgr", zmlm, op);
            if (rs.Status) rs.Data = ((System.Collections.Generic.List<DataTable>)rs.Data)[op.EndsWith("DB") ? 1 : 0];
            if (!rs.Status)
            {
                toolStripStatusLabel1.Text = rs.Text;
                return;
            }
            dtCar = (DataTable)rs.Data;
            dgvCar.AutoGenerateColumns = false;
            dgvCar.DataSource = dtCar;
        }

        /// <summary>写入七甲: one new plan row for each selected car, saved in one call.</summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (dgvCar.SelectedRows.Count < 1 || cbZXZL.Text.Length < 3) return;
            if (!HD_Common.addLock())
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!", "错误信息:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                string qjrq = Srv.Configuration[zmlm + ".QJRQ"];
                DateTime now = HD_Common.GetSeverNow();
                int isave = 0;
                foreach (DataGridViewRow item in dgvCar.SelectedRows)
                {
                    DataRow car = ((DataRowView)item.DataBoundItem).Row;
                    // A reported car is taken from the car records by its number.
                    if (DataLY == "QB" || DataLY == "YB") car = HD_Common.GetCar("CH", car["CH"].ToString());
                    if (car == null) continue;
                    if (dtZXQJ.Select("ZXBZ='" + zxbz + "' and CID='" + car["CID"] + "' and BDSJ is null").Length > 0) continue;
                    DataRow dr = dtZXQJ.NewRow();
                    dr["PK"] = zmlm + qjrq + Srv.bcf.Remove("Tjhqj", "", "", new object[0]).Data.ToString();
                    dr["QJRQ"] = qjrq;
                    dr["ZXBZ"] = zxbz;
                    dr["ZMLM"] = zmlm;
                    dr["ZXDM"] = cbZXZL.Text.Substring(0, 2);
                    dr["ZXZL"] = cbZXZL.Text.Substring(3);
                    int m = cbGD.Text.IndexOf("-");
                    if (m >= 0) dr["GDDM"] = cbGD.Text.Substring(m + 1);
                    foreach (string c in new string[] { "CID", "CH", "CZ", "CZJM", "YZ", "DDCC", "FHR", "SHR", "HPH", "HPID" })
                        if (car.Table.Columns.Contains(c)) dr[c] = car[c];
                    try { dr["DDSJ"] = Convert.ToDateTime(car["DDRQ"].ToString()); }
                    catch { }
                    if (zxbz == "X")
                    {
                        // Unloading takes the load the car carries: stations, goods and weight.
                        DataRow drfz = HD_Common.GetZM(car["FZH"].ToString());
                        if (drfz != null)
                        {
                            dr["FZH"] = drfz["dblm"]; dr["FZM"] = drfz["zm"]; dr["FJM"] = drfz["ljdm"]; dr["FJ"] = drfz["ljjc"]; dr["FFJM"] = drfz["fjdm"];
                        }
                        DataRow drdz = HD_Common.GetZM(car["DZH"].ToString());
                        if (drdz != null)
                        {
                            dr["DZH"] = drdz["dblm"]; dr["DZM"] = drdz["zm"]; dr["DJM"] = drdz["ljdm"]; dr["DJ"] = drdz["ljjc"]; dr["DFJM"] = drdz["fjdm"];
                        }
                        dr["PM"] = car["PM"];
                        dr["PMDM"] = car["PMDM"];
                        if (car["PMDM"].ToString().Length > 1)
                        {
                            dr["PLDM"] = car["PMDM"].ToString().Substring(0, 2);
                            if (WinZXJH.hzpl.ContainsKey(dr["PLDM"].ToString())) dr["PL"] = WinZXJH.hzpl[dr["PLDM"].ToString()];
                        }
                        dr["ZAZ"] = car["ZAIZ"];
                    }
                    dr["GWM"] = Srv.OnlineUser.Gwmc;
                    dr["BC"] = Srv.OnlineUser.bb;
                    dr["ZBR"] = Srv.OnlineUser.UserName;
                    dr["BZSJ"] = now;
                    dr["STATE"] = "00";
                    dtZXQJ.Rows.Add(dr);
                    isave++;
                }
                Result rs = Srv.bcf.Save("HyzyMgr", zmlm, "", new object[] { dtZXQJ.GetChanges() });
                if (rs.Status)
                {
                    dtZXQJ.AcceptChanges();
                    toolStripStatusLabel1.Text = "提示信息: 成功写入" + isave.ToString() + "条七甲数据!";
                }
                else
                {
                    MessageBox.Show(rs.Text, "错误信息:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误信息:", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                HD_Common.unLock();
                WinZXJH.ZXQJ_Refresh();
                CarShow();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Parent.Visible = false;
        }
    }
}
