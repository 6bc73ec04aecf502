using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;
using Ixvonix.Common;

namespace Ixvonix.Client.CalraLio
{
    /// <summary>
    /// 车次报点: reports the unloading of every unreported wagon of the arriving train number done at the finish time.
    /// </summary>
    public class HD_Cc_BdXqj : System.Windows.Forms.Form
    {
        private HD_Default form;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox te_CC;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.DateTimePicker d_XWSJ;
        private System.Windows.Forms.Label l_JG;
        private System.Windows.Forms.Button b_BD;
        private System.Windows.Forms.Button b_QUIT;
        private System.ComponentModel.IContainer components = null;

        public HD_Cc_BdXqj(HD_Default HD_Default)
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
            this.te_CC = new System.Windows.Forms.TextBox();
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
            this.label1.Text = "车\u3000次";
            // 
            // te_CC
            // 
            this.te_CC.Location = new System.Drawing.Point(80, 12);
            this.te_CC.Name = "te_CC";
            this.te_CC.Size = new System.Drawing.Size(140, 21);
            this.te_CC.TabIndex = 0;
            this.te_CC.KeyUp += new System.Windows.Forms.KeyEventHandler(this.te_CC_KeyUp);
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
            // HD_Cc_BdXqj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(236, 128);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.te_CC);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.d_XWSJ);
            this.Controls.Add(this.l_JG);
            this.Controls.Add(this.b_BD);
            this.Controls.Add(this.b_QUIT);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HD_Cc_BdXqj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "车次报点";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HD_Cc_BdXqj_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void b_BD_Click(object sender, EventArgs e)
        {
            DataRow[] drs = form.dt.Select("DDCC='" + te_CC.Text.Trim().Replace("'", "''") + "' AND (JHID IS NULL OR JHID <> '1')");
            if (drs.Length == 0)
            {
                l_JG.Text = "该车次无未报点车辆!";
                return;
            }
            int n = 0;
            foreach (DataRow row in drs)
            {
                if (HD_Ch_BdXqj.Report(row, d_XWSJ.Value))
                    n++;
            }
            l_JG.Text = te_CC.Text + " 已报点 " + n + " 辆";
        }

        private void te_CC_KeyUp(object sender, KeyEventArgs e)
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

        private void HD_Cc_BdXqj_FormClosed(object sender, FormClosedEventArgs e)
        {
            form.isOpen = true;
        }
    }
}
