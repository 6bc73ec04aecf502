using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;
using Ixvonix.Common;

namespace Ixvonix.Client.CalraLio
{
    /// <summary>
    /// 车号报点: reports the unloading of the ledger's wagon of the car number done at the finish time. The owner saves after the dialog closes.
    /// </summary>
    public class HD_Ch_BdXqj : System.Windows.Forms.Form
    {
        private HD_Default form;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox te_CH;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.DateTimePicker d_XWSJ;
        private System.Windows.Forms.Label l_JG;
        private System.Windows.Forms.Button b_BD;
        private System.Windows.Forms.Button b_QUIT;
        private System.ComponentModel.IContainer components = null;

        public HD_Ch_BdXqj(HD_Default HD_Default)
        {
            InitializeComponent();
            form = HD_Default;
            d_XWSJ.Value = DateTime.Now;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.te_CH = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.d_XWSJ = new System.Windows.Forms.DateTimePicker();
            this.l_JG = new System.Windows.Forms.Label();
            this.b_BD = new System.Windows.Forms.Button();
            this.b_QUIT = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.Text = "车\u3000号";
            // 
            // te_CH
            // 
            this.te_CH.Location = new System.Drawing.Point(80, 12);
            this.te_CH.Name = "te_CH";
            this.te_CH.Size = new System.Drawing.Size(140, 21);
            this.te_CH.TabIndex = 0;
            this.te_CH.KeyUp += new System.Windows.Forms.KeyEventHandler(this.te_CH_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.Text = "卸完时间";
            // 
            // d_XWSJ
            // 
            this.d_XWSJ.CustomFormat = "yyyy-MM-dd HH:mm";
            this.d_XWSJ.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.d_XWSJ.Location = new System.Drawing.Point(80, 39);
            this.d_XWSJ.Name = "d_XWSJ";
            this.d_XWSJ.Size = new System.Drawing.Size(140, 21);
            this.d_XWSJ.TabIndex = 1;
            // 
            // l_JG
            // 
            this.l_JG.AutoSize = true;
            this.l_JG.ForeColor = System.Drawing.Color.Red;
            this.l_JG.Location = new System.Drawing.Point(12, 69);
            this.l_JG.Name = "l_JG";
            this.l_JG.Size = new System.Drawing.Size(0, 12);
            // 
            // b_BD
            // 
            this.b_BD.Location = new System.Drawing.Point(24, 92);
            this.b_BD.Name = "b_BD";
            this.b_BD.Size = new System.Drawing.Size(75, 23);
            this.b_BD.TabIndex = 2;
            this.b_BD.Text = "报 点";
            this.b_BD.Click += new System.EventHandler(this.b_BD_Click);
            // 
            // b_QUIT
            // 
            this.b_QUIT.Location = new System.Drawing.Point(134, 92);
            this.b_QUIT.Name = "b_QUIT";
            this.b_QUIT.Size = new System.Drawing.Size(75, 23);
            this.b_QUIT.TabIndex = 3;
            this.b_QUIT.Text = "退出";
            this.b_QUIT.Click += new System.EventHandler(this.b_QUIT_Click);
            // 
            // HD_Ch_BdXqj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(236, 128);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.te_CH);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.d_XWSJ);
            this.Controls.Add(this.l_JG);
            this.Controls.Add(this.b_BD);
            this.Controls.Add(this.b_QUIT);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HD_Ch_BdXqj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "车号报点";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HD_Ch_BdXqj_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void b_BD_Click(object sender, EventArgs e)
        {
            DataRow[] drs = form.dt.Select("CH='" + te_CH.Text.Trim().Replace("'", "''") + "'");
            if (drs.Length == 0)
            {
                l_JG.Text = "七甲中无此车号!";
                return;
            }
            if (Report(drs[0], d_XWSJ.Value))
            {
                l_JG.Text = te_CH.Text + " 已报点";
                te_CH.Text = "";
            }
        }

        private void te_CH_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                b_BD_Click(sender, e);
            }
        }

        private void b_QUIT_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void HD_Ch_BdXqj_FormClosed(object sender, FormClosedEventArgs e)
        {
            form.isOpen = true;
        }

        /// <summary>
        /// 报点 of one unloading row, what HD_Common.xcRollback undoes: under the car lock, the car
        /// record (Tjhqj code 88 [0]) becomes empty and the YT8 row ([1]) gets its unloading fields
        /// and times, both saved; then the row is marked reported (JHID "1") with its finish time.
        /// </summary>
        internal static bool Report(DataRow row, DateTime xwsj)
        {
            string ch = row["CH"].ToString();
            if (row["JHID"].ToString() == "1")
            {
                MessageBox.Show(ch + " 已经报点!");
                return false;
            }
            string zm = HD_Default.hd_zmlm;
            Result rs = Srv.bcf.Save("GJHLockMgr", zm, "CH", Srv.OnlineUser.SessionID, Srv.OnlineUser.Gwmc, ch, "CH");
            if (!rs.Status)
            {
                MessageBox.Show(rs.Text.Contains("不存在") ? rs.Text : ch + " 已被加锁.");
                return false;
            }
            try
            {
                List<DataTable> list = (List<DataTable>)Srv.bcf.Get("Tjhqj", zm, "", new string[] { ch, row["PM"].ToString(), "88", row["DZH"].ToString() }).Data;
                DateTime kxsj;
                if (!DateTime.TryParse(row["KXSJ"].ToString(), out kxsj))
                    kxsj = xwsj;
                if (list[0].Rows.Count > 0)
                {
                    DataRow car = list[0].Rows[0];
                    car["FZH"] = zm;
                    car["FZM"] = Srv.OnlineUser.StationName;
                    car["ZAIZ"] = "0";
                    car["SHR"] = "";
                    car["FHR"] = "";
                    car["KZBZ"] = "0";
                    car["DZH"] = "";
                    car["DZM"] = "";
                    car["DJ"] = "";
                    car["DFJ"] = "";
                    car["FXH"] = "";
                    car["PM"] = "空";
                    car["PMDM"] = "";
                    Srv.bcf.Save("Tjhqj", zm, "", new DataTable[] { list[0] });
                }
                if (list[1].Rows.Count > 0)
                {
                    DataRow yt8 = list[1].Rows[0];
                    yt8["XCZAIZ"] = row["ZAZ"].ToString();
                    yt8["XCSHR"] = row["SHR"].ToString();
                    yt8["XCPM"] = row["PM"].ToString();
                    yt8["XCFZH"] = row["FZH"].ToString();
                    yt8["XCFZM"] = row["FZM"].ToString();
                    yt8["XCYFBZ"] = "1";
                    yt8["KZBZ"] = "0";
                    yt8["ZXKSRQ"] = kxsj.ToString("yyyy-MM-dd");
                    yt8["ZXKSSJ"] = kxsj.ToString("HH:mm");
                    yt8["ZXJSRQ"] = xwsj.ToString("yyyy-MM-dd");
                    yt8["ZXJSSJ"] = xwsj.ToString("HH:mm");
                    Srv.bcf.Save("EighteenTJViewMgr", zm, "yt8", list[1]);
                }
            }
            finally
            {
                Srv.bcf.Remove("GJHLockMgr", zm, "CH", Srv.OnlineUser.SessionID, rs.Text, "CH");
            }
            row["JHID"] = "1";
            row["XWSJ"] = xwsj.ToString("yyyy-MM-dd HH:mm");
            return true;
        }
    }
}
