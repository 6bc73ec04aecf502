namespace Ixvonix.Client.CalraLio
{
    partial class HD_AppCh_Zqj
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label0 = new System.Windows.Forms.Label();
            this.te_CH = new System.Windows.Forms.TextBox();
            this.li_CH = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.co_JHH = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.te_PM = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.te_DZ = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.te_ZAIZ = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.te_FHR = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.te_SHR = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.co_ZCGD = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.co_ZCLX = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.te_BZ = new System.Windows.Forms.TextBox();
            this.te_DZH = new System.Windows.Forms.TextBox();
            this.b_SAVE = new System.Windows.Forms.Button();
            this.b_QUIT = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label0
            // 
            this.label0.AutoSize = true;
            this.label0.Location = new System.Drawing.Point(15, 19);
            this.label0.Name = "label0";
            this.label0.Size = new System.Drawing.Size(29, 12);
            this.label0.TabIndex = 30;
            this.label0.Text = "车号";
            // 
            // te_CH
            // 
            this.te_CH.Location = new System.Drawing.Point(50, 15);
            this.te_CH.Name = "te_CH";
            this.te_CH.Size = new System.Drawing.Size(135, 21);
            this.te_CH.TabIndex = 31;
            this.te_CH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.te_CH_KeyPress);
            // 
            // li_CH
            // 
            this.li_CH.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.li_CH.FullRowSelect = true;
            this.li_CH.GridLines = true;
            this.li_CH.Location = new System.Drawing.Point(15, 47);
            this.li_CH.Name = "li_CH";
            this.li_CH.Size = new System.Drawing.Size(170, 260);
            this.li_CH.TabIndex = 32;
            this.li_CH.UseCompatibleStateImageBehavior = false;
            this.li_CH.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "车号";
            this.columnHeader1.Width = 90;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "车种";
            this.columnHeader2.Width = 60;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(210, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "计 划 号";
            // 
            // co_JHH
            // 
            this.co_JHH.FormattingEnabled = true;
            this.co_JHH.Location = new System.Drawing.Point(275, 15);
            this.co_JHH.Name = "co_JHH";
            this.co_JHH.Size = new System.Drawing.Size(180, 21);
            this.co_JHH.TabIndex = 1;
            this.co_JHH.Leave += new System.EventHandler(this.co_JHH_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(210, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "品    名";
            // 
            // te_PM
            // 
            this.te_PM.Location = new System.Drawing.Point(275, 47);
            this.te_PM.Name = "te_PM";
            this.te_PM.Size = new System.Drawing.Size(180, 21);
            this.te_PM.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(210, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "到    站";
            // 
            // te_DZ
            // 
            this.te_DZ.Location = new System.Drawing.Point(275, 79);
            this.te_DZ.Name = "te_DZ";
            this.te_DZ.Size = new System.Drawing.Size(180, 21);
            this.te_DZ.TabIndex = 5;
            this.te_DZ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.te_DZ_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(210, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "载    重";
            // 
            // te_ZAIZ
            // 
            this.te_ZAIZ.Location = new System.Drawing.Point(275, 111);
            this.te_ZAIZ.Name = "te_ZAIZ";
            this.te_ZAIZ.Size = new System.Drawing.Size(180, 21);
            this.te_ZAIZ.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(210, 147);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "发 货 人";
            // 
            // te_FHR
            // 
            this.te_FHR.Location = new System.Drawing.Point(275, 143);
            this.te_FHR.Name = "te_FHR";
            this.te_FHR.Size = new System.Drawing.Size(180, 21);
            this.te_FHR.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(210, 179);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "收 货 人";
            // 
            // te_SHR
            // 
            this.te_SHR.Location = new System.Drawing.Point(275, 175);
            this.te_SHR.Name = "te_SHR";
            this.te_SHR.Size = new System.Drawing.Size(180, 21);
            this.te_SHR.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(210, 211);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "装    线";
            // 
            // co_ZCGD
            // 
            this.co_ZCGD.FormattingEnabled = true;
            this.co_ZCGD.Location = new System.Drawing.Point(275, 207);
            this.co_ZCGD.Name = "co_ZCGD";
            this.co_ZCGD.Size = new System.Drawing.Size(180, 21);
            this.co_ZCGD.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(210, 243);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "装车类型";
            // 
            // co_ZCLX
            // 
            this.co_ZCLX.FormattingEnabled = true;
            this.co_ZCLX.Location = new System.Drawing.Point(275, 239);
            this.co_ZCLX.Name = "co_ZCLX";
            this.co_ZCLX.Size = new System.Drawing.Size(180, 21);
            this.co_ZCLX.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(210, 275);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "备    注";
            // 
            // te_BZ
            // 
            this.te_BZ.Location = new System.Drawing.Point(275, 271);
            this.te_BZ.Name = "te_BZ";
            this.te_BZ.Size = new System.Drawing.Size(180, 21);
            this.te_BZ.TabIndex = 17;
            // 
            // te_DZH
            // 
            this.te_DZH.Location = new System.Drawing.Point(460, 79);
            this.te_DZH.Name = "te_DZH";
            this.te_DZH.Size = new System.Drawing.Size(10, 21);
            this.te_DZH.TabIndex = 18;
            this.te_DZH.Visible = false;
            // 
            // b_SAVE
            // 
            this.b_SAVE.Location = new System.Drawing.Point(285, 313);
            this.b_SAVE.Name = "b_SAVE";
            this.b_SAVE.Size = new System.Drawing.Size(75, 23);
            this.b_SAVE.TabIndex = 19;
            this.b_SAVE.Text = "存  盘";
            this.b_SAVE.UseVisualStyleBackColor = true;
            this.b_SAVE.Click += new System.EventHandler(this.b_SAVE_Click);
            // 
            // b_QUIT
            // 
            this.b_QUIT.Location = new System.Drawing.Point(380, 313);
            this.b_QUIT.Name = "b_QUIT";
            this.b_QUIT.Size = new System.Drawing.Size(75, 23);
            this.b_QUIT.TabIndex = 20;
            this.b_QUIT.Text = "退  出";
            this.b_QUIT.UseVisualStyleBackColor = true;
            this.b_QUIT.Click += new System.EventHandler(this.b_QUIT_Click);
            // 
            // HD_AppCh_Zqj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 348);
            this.ControlBox = false;
            this.Controls.Add(this.b_QUIT);
            this.Controls.Add(this.b_SAVE);
            this.Controls.Add(this.te_DZH);
            this.Controls.Add(this.te_BZ);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.co_ZCLX);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.co_ZCGD);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.te_SHR);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.te_FHR);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.te_ZAIZ);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.te_DZ);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.te_PM);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.co_JHH);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.li_CH);
            this.Controls.Add(this.te_CH);
            this.Controls.Add(this.label0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "HD_AppCh_Zqj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加车辆";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label0;
        private System.Windows.Forms.TextBox te_CH;
        private System.Windows.Forms.ListView li_CH;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox co_JHH;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox te_PM;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox te_DZ;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox te_ZAIZ;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox te_FHR;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox te_SHR;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox co_ZCGD;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox co_ZCLX;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox te_BZ;
        private System.Windows.Forms.TextBox te_DZH;
        private System.Windows.Forms.Button b_SAVE;
        private System.Windows.Forms.Button b_QUIT;
    }
}
