/*
 * Dialog that reports the unreported ledger rows of one car number as loaded at a given finish
 * time. Report is shared with the per-train dialog. It reads the car's data, takes the car lock,
 * writes the row's goods and destination into the car record, and copies them with the loading
 * times into the YT8 row. Only after that does it mark the ledger row with JHID "1" and the finish
 * time. The lock is released whether or not the writes succeed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Ixvonix.Client.PresentationService;
using Smis.Common;

namespace Ixvonix.Client.CalraLio
{
    /// <summary>
    /// 按车号报点: reports the loading of a car of the ledger done. The owner saves the ledger,
    /// notifies and unlocks after the dialog closes.
    /// </summary>
    public partial class HD_Zqj_Chbd : Form
    {
        private HD_zqj form;

        public HD_Zqj_Chbd(HD_zqj HD_zqj)
        {
            InitializeComponent();
            this.form = HD_zqj;
            t_ZWSJ.Text = DateTime.Now.ToString("HH:mm");
        }

        private void b_SAVE_Click(object sender, EventArgs e)
        {
            DateTime zwsj;
            // Joins the short-date text and the masked "HH:mm" text, such as "08:30", into one
            // value; a blank or partly filled time fails here.
            if (!DateTime.TryParse(d_ZWRQ.Text + " " + t_ZWSJ.Text, out zwsj))
            {
                MessageBox.Show("装完时间不对!");
                return;
            }
            DataRow[] rws = form.zDT.Select("CH='" + te_CH.Text.Trim().Replace("'", "''") + "' AND ISNULL(JHID,'')<>'1'");
            if (rws.Length == 0)
            {
                MessageBox.Show("七甲中无此车或已报点!");
                return;
            }
            foreach (DataRow dr in rws)
            {
                Report(dr, zwsj);
            }
            form.isOpen = true;
            Close();
        }

        private void b_QUIT_Click(object sender, EventArgs e)
        {
            form.isOpen = true;
            Close();
        }

        private void te_CH_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Moves focus to the save button, so the next Enter presses it.
            if (e.KeyChar == '\r') b_SAVE.Focus();
        }

        #region 装车报点 (HD_Common.zcRollback 的反向)
        /// <summary>
        /// Marks a ledger row reported (JHID "1", ZWSJ the finish time) after, under the car lock,
        /// the car's record is loaded with the row's goods and destination and its YT8 row gets the
        /// load and the loading times. False, with a message, where the car is unknown or locked.
        /// </summary>
        internal static bool Report(DataRow dr, DateTime zwsj)
        {
            string ch = dr["CH"].ToString();
            // "GDW" reads from "GNW"; every other station reads from its own code.
            string str2 = Srv.OnlineUser.StationCode != "GDW" ? Srv.OnlineUser.StationCode : "GNW";
            string[] param = new string[] { ch, dr["PM"].ToString(), "88", dr["DZH"].ToString() };
            List<DataTable> list = (List<DataTable>)Srv.bcf.Get("Tjhqj", str2, "", param).Data;
            // At "GDW" the YT8 data comes from its own station code, while the car data still
            // comes from "GNW".
            List<DataTable> gd_list = Srv.OnlineUser.StationCode == "GDW" ? (List<DataTable>)Srv.bcf.Get("Tjhqj", "GDW", "", param).Data : list;
            if (list == null)
            {
                MessageBox.Show("车辆库中无车号:[" + ch + "]对应数据.");
                return false;
            }
            // The lock is taken only after the data read succeeds, so an unknown car never holds a
            // lock.
            Result rs1 = Srv.bcf.Save("GJHLockMgr", str2, "CH", Srv.OnlineUser.SessionID, Srv.OnlineUser.Gwmc, ch, "CH");
            if (!rs1.Status)
            {
                // Messages containing "不存在" are shown as they are; any other failure is reported
                // as the car being locked.
                MessageBox.Show(rs1.Text.Contains("不存在") ? rs1.Text : "车号:" + ch + "已加锁,请稍后报点！");
                return false;
            }
            try
            {
                DataRow car = list[0].Rows[0];
                DataTable dt2 = list[2], dt3 = list[3], dt4 = list[4];
                car["FZH"] = dr["FZH"].ToString();
                car["FZM"] = dr["FZM"].ToString();
                car["ZAIZ"] = dr["ZAZ"].ToString();
                car["SHR"] = dr["SHR"].ToString();
                car["FHR"] = dr["FHR"].ToString();
                car["KZBZ"] = "1";
                car["DZH"] = dr["DZH"].ToString();
                // Each lookup table may be empty: DZM then keeps the row's value, DJ and DFJ
                // become "", FXH becomes "99" and PMDM becomes "990001".
                car["DZM"] = dt3.Rows.Count > 0 ? dt3.Rows[0]["NAME"].ToString() : dr["DZM"].ToString();
                car["DJ"] = dt3.Rows.Count > 0 ? dt3.Rows[0]["VALUE1"].ToString() : "";
                car["DFJ"] = dt3.Rows.Count > 0 ? dt3.Rows[0]["VALUE2"].ToString() : "";
                car["FXH"] = dt4.Rows.Count > 0 ? dt4.Rows[0]["NAME"].ToString() : "99";
                car["PM"] = dr["PM"].ToString();
                car["PMDM"] = dt2.Rows.Count > 0 ? dt2.Rows[0]["CODE2"].ToString() : "990001";
                // The car record is saved under the user's own station code, not under str2.
                Srv.bcf.Save("Tjhqj", Srv.OnlineUser.StationCode, "", new DataTable[] { list[0] });

                if (gd_list != null)
                {
                    DataRow yt8 = gd_list[1].Rows[0];
                    yt8["XCZAIZ"] = car["ZAIZ"];
                    yt8["XCSHR"] = car["SHR"];
                    yt8["XCPM"] = car["PM"];
                    yt8["XCFZH"] = car["FZH"];
                    yt8["XCFZM"] = car["FZM"];
                    yt8["XCYFBZ"] = "0";
                    yt8["XCDZH"] = car["DZH"];
                    yt8["XCDZM"] = car["DZM"];
                    yt8["XCDJ"] = car["DJ"];
                    yt8["XCDFJ"] = car["DFJ"];
                    yt8["XCFXH"] = car["FXH"];
                    yt8["XCFJK"] = dt4.Rows.Count > 0 ? dt4.Rows[0]["VALUE0"].ToString() : "";
                    yt8["KZBZ"] = "1";
                    DateTime zcsj;
                    // The start time is written only when the row's ZCSJ parses; otherwise the
                    // earlier start values remain.
                    if (DateTime.TryParse(dr["ZCSJ"].ToString(), out zcsj))
                    {
                        yt8["ZXKSRQ"] = zcsj.ToString("yyyy-MM-dd");
                        yt8["ZXKSSJ"] = zcsj.ToString("HH:mm");
                    }
                    yt8["ZXJSRQ"] = zwsj.ToString("yyyy-MM-dd");
                    yt8["ZXJSSJ"] = zwsj.ToString("HH:mm");
                    Srv.bcf.Save("EighteenTJViewMgr", Srv.OnlineUser.StationCode, "yt8", gd_list[1]);
                }
            }
            finally
            {
                // The lock key returned when locking is passed back here, so the lock is released
                // even if a save throws.
                Srv.bcf.Remove("GJHLockMgr", str2, "CH", Srv.OnlineUser.SessionID, rs1.Text, "CH");
            }
            // The ledger row is marked only if the writes above finish without throwing.
            dr["JHID"] = "1";
            dr["ZWSJ"] = zwsj;
            return true;
        }
        #endregion
    }
}
