using System;
using System.Data;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.CalraLio
{
    /// <summary>
    /// 录入 (grid double-click): enters or edits the unloading data of the ledger's current row
    /// (HD_Default.dt). Times are written as "yyyy-MM-dd HH:mm"; a time that does not parse is
    /// stored empty. The owner saves after the dialog closes.
    /// </summary>
    public class HD_Ch_Xqjlr : System.Windows.Forms.Form
    {
        private HD_Default form;
        private DataRow row;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox te_PM;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox te_FZ;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox te_SHR;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox te_ZAZ;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox te_HPH;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox co_GDDM;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox co_XCLX;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox co_HYY;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox te_BC;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox te_YZ;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox te_BZ;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox t_DRSJ;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox t_KXSJ;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox t_XWSJ;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox t_DCSJ;
        private System.Windows.Forms.Label l_CH;
        private System.Windows.Forms.Button b_SAVE;
        private System.Windows.Forms.Button b_QUIT;
        private System.ComponentModel.IContainer components = null;

        public HD_Ch_Xqjlr(HD_Default HD_Default)
        {
            InitializeComponent();
            form = HD_Default;
            HD_AppCh_Xqj.FillTracks(co_GDDM, form);
            HD_AppCh_Xqj.FillTypes(co_XCLX);
            co_HYY.Items.Add(Srv.OnlineUser.UserName.ToString());
            if (form.dataGridView1.CurrentRow != null)
            {
                row = ((DataRowView)form.dataGridView1.CurrentRow.DataBoundItem).Row;
                l_CH.Text = row["CZ"] + "  " + row["CH"];
                foreach (Control c in Controls)
                {
                    if (c.Tag != null)
                    {
                        c.Text = row[c.Tag.ToString()].ToString();
                    }
                }
            }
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
            this.te_PM = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.te_FZ = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.te_SHR = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.te_ZAZ = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.te_HPH = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.co_GDDM = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.co_XCLX = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.co_HYY = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.te_BC = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.te_YZ = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.te_BZ = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.t_DRSJ = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.t_KXSJ = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.t_XWSJ = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.t_DCSJ = new System.Windows.Forms.TextBox();
            this.l_CH = new System.Windows.Forms.Label();
            this.b_SAVE = new System.Windows.Forms.Button();
            this.b_QUIT = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.Text = "品\u3000名";
            // 
            // te_PM
            // 
            this.te_PM.Location = new System.Drawing.Point(80, 12);
            this.te_PM.Name = "te_PM";
            this.te_PM.Tag = "PM";
            this.te_PM.Size = new System.Drawing.Size(140, 21);
            this.te_PM.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.Text = "发\u3000站";
            // 
            // te_FZ
            // 
            this.te_FZ.Location = new System.Drawing.Point(80, 39);
            this.te_FZ.Name = "te_FZ";
            this.te_FZ.Tag = "FZM";
            this.te_FZ.Size = new System.Drawing.Size(140, 21);
            this.te_FZ.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.Text = "收货人";
            // 
            // te_SHR
            // 
            this.te_SHR.Location = new System.Drawing.Point(80, 66);
            this.te_SHR.Name = "te_SHR";
            this.te_SHR.Tag = "SHR";
            this.te_SHR.Size = new System.Drawing.Size(140, 21);
            this.te_SHR.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.Text = "重\u3000量";
            // 
            // te_ZAZ
            // 
            this.te_ZAZ.Location = new System.Drawing.Point(80, 93);
            this.te_ZAZ.Name = "te_ZAZ";
            this.te_ZAZ.Tag = "ZAZ";
            this.te_ZAZ.Size = new System.Drawing.Size(140, 21);
            this.te_ZAZ.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 123);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.Text = "货票号";
            // 
            // te_HPH
            // 
            this.te_HPH.Location = new System.Drawing.Point(80, 120);
            this.te_HPH.Name = "te_HPH";
            this.te_HPH.Tag = "HPH";
            this.te_HPH.Size = new System.Drawing.Size(140, 21);
            this.te_HPH.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 150);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.Text = "卸\u3000线";
            // 
            // co_GDDM
            // 
            this.co_GDDM.Location = new System.Drawing.Point(80, 147);
            this.co_GDDM.Name = "co_GDDM";
            this.co_GDDM.Tag = "GDDM";
            this.co_GDDM.Size = new System.Drawing.Size(140, 21);
            this.co_GDDM.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 177);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.Text = "卸车类型";
            // 
            // co_XCLX
            // 
            this.co_XCLX.Location = new System.Drawing.Point(80, 174);
            this.co_XCLX.Name = "co_XCLX";
            this.co_XCLX.Tag = "XCBZ";
            this.co_XCLX.Size = new System.Drawing.Size(140, 21);
            this.co_XCLX.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 204);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.Text = "货运员";
            // 
            // co_HYY
            // 
            this.co_HYY.Location = new System.Drawing.Point(80, 201);
            this.co_HYY.Name = "co_HYY";
            this.co_HYY.Tag = "ZBR";
            this.co_HYY.Size = new System.Drawing.Size(140, 21);
            this.co_HYY.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(242, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.Text = "班\u3000组";
            // 
            // te_BC
            // 
            this.te_BC.Location = new System.Drawing.Point(310, 12);
            this.te_BC.Name = "te_BC";
            this.te_BC.Tag = "BC";
            this.te_BC.Size = new System.Drawing.Size(140, 21);
            this.te_BC.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(242, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.Text = "油\u3000种";
            // 
            // te_YZ
            // 
            this.te_YZ.Location = new System.Drawing.Point(310, 39);
            this.te_YZ.Name = "te_YZ";
            this.te_YZ.Tag = "YZ";
            this.te_YZ.Size = new System.Drawing.Size(140, 21);
            this.te_YZ.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(242, 69);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.Text = "备\u3000注";
            // 
            // te_BZ
            // 
            this.te_BZ.Location = new System.Drawing.Point(310, 66);
            this.te_BZ.Name = "te_BZ";
            this.te_BZ.Tag = "BZ";
            this.te_BZ.Size = new System.Drawing.Size(140, 21);
            this.te_BZ.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(242, 96);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.Text = "调入时间";
            // 
            // t_DRSJ
            // 
            this.t_DRSJ.Location = new System.Drawing.Point(310, 93);
            this.t_DRSJ.Name = "t_DRSJ";
            this.t_DRSJ.Tag = "DRSJ";
            this.t_DRSJ.Size = new System.Drawing.Size(140, 21);
            this.t_DRSJ.TabIndex = 11;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(242, 123);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.Text = "开卸时间";
            // 
            // t_KXSJ
            // 
            this.t_KXSJ.Location = new System.Drawing.Point(310, 120);
            this.t_KXSJ.Name = "t_KXSJ";
            this.t_KXSJ.Tag = "KXSJ";
            this.t_KXSJ.Size = new System.Drawing.Size(140, 21);
            this.t_KXSJ.TabIndex = 12;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(242, 150);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.Text = "卸完时间";
            // 
            // t_XWSJ
            // 
            this.t_XWSJ.Location = new System.Drawing.Point(310, 147);
            this.t_XWSJ.Name = "t_XWSJ";
            this.t_XWSJ.Tag = "XWSJ";
            this.t_XWSJ.Size = new System.Drawing.Size(140, 21);
            this.t_XWSJ.TabIndex = 13;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(242, 177);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.Text = "调出时间";
            // 
            // t_DCSJ
            // 
            this.t_DCSJ.Location = new System.Drawing.Point(310, 174);
            this.t_DCSJ.Name = "t_DCSJ";
            this.t_DCSJ.Tag = "DCSJ";
            this.t_DCSJ.Size = new System.Drawing.Size(140, 21);
            this.t_DCSJ.TabIndex = 14;
            // 
            // l_CH
            // 
            this.l_CH.AutoSize = true;
            this.l_CH.ForeColor = System.Drawing.Color.Red;
            this.l_CH.Location = new System.Drawing.Point(242, 205);
            this.l_CH.Name = "l_CH";
            this.l_CH.Size = new System.Drawing.Size(0, 12);
            // 
            // b_SAVE
            // 
            this.b_SAVE.Location = new System.Drawing.Point(244, 228);
            this.b_SAVE.Name = "b_SAVE";
            this.b_SAVE.Size = new System.Drawing.Size(75, 23);
            this.b_SAVE.TabIndex = 15;
            this.b_SAVE.Text = "存 盘";
            this.b_SAVE.Click += new System.EventHandler(this.b_SAVE_Click);
            // 
            // b_QUIT
            // 
            this.b_QUIT.Location = new System.Drawing.Point(360, 228);
            this.b_QUIT.Name = "b_QUIT";
            this.b_QUIT.Size = new System.Drawing.Size(75, 23);
            this.b_QUIT.TabIndex = 16;
            this.b_QUIT.Text = "退出";
            this.b_QUIT.Click += new System.EventHandler(this.b_QUIT_Click);
            // 
            // HD_Ch_Xqjlr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 264);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.te_PM);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.te_FZ);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.te_SHR);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.te_ZAZ);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.te_HPH);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.co_GDDM);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.co_XCLX);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.co_HYY);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.te_BC);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.te_YZ);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.te_BZ);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.t_DRSJ);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.t_KXSJ);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.t_XWSJ);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.t_DCSJ);
            this.Controls.Add(this.l_CH);
            this.Controls.Add(this.b_SAVE);
            this.Controls.Add(this.b_QUIT);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HD_Ch_Xqjlr";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "卸车录入";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HD_Ch_Xqjlr_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>Writes each field back into the row's column named by the field's Tag.</summary>
        private void b_SAVE_Click(object sender, EventArgs e)
        {
            if (row == null)
            {
                return;
            }
            foreach (Control c in Controls)
            {
                if (c.Tag == null)
                {
                    continue;
                }
                string col = c.Tag.ToString();
                if (col.EndsWith("SJ"))
                {
                    DateTime t;
                    if (DateTime.TryParse(c.Text, out t))
                        row[col] = t.ToString("yyyy-MM-dd HH:mm");
                    else
                        row[col] = System.DBNull.Value;
                }
                else if (row[col].ToString() != c.Text)
                {
                    row[col] = c.Text;
                }
            }
            Close();
        }

        private void b_QUIT_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void HD_Ch_Xqjlr_FormClosed(object sender, FormClosedEventArgs e)
        {
            form.isOpen = true;
        }
    }
}
