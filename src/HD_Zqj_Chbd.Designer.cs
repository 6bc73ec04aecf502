namespace Ixvonix.Client.CalraLio
{
    partial class HD_Zqj_Chbd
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
            this.label1 = new System.Windows.Forms.Label();
            this.te_CH = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.d_ZWRQ = new System.Windows.Forms.DateTimePicker();
            this.t_ZWSJ = new System.Windows.Forms.MaskedTextBox();
            this.b_SAVE = new System.Windows.Forms.Button();
            this.b_QUIT = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "车  号";
            // 
            // te_CH
            // 
            this.te_CH.Location = new System.Drawing.Point(80, 19);
            this.te_CH.Name = "te_CH";
            this.te_CH.Size = new System.Drawing.Size(120, 21);
            this.te_CH.TabIndex = 1;
            this.te_CH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.te_CH_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "装完时间";
            // 
            // d_ZWRQ
            // 
            this.d_ZWRQ.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.d_ZWRQ.Location = new System.Drawing.Point(80, 53);
            this.d_ZWRQ.Name = "d_ZWRQ";
            this.d_ZWRQ.Size = new System.Drawing.Size(120, 21);
            this.d_ZWRQ.TabIndex = 3;
            // 
            // t_ZWSJ
            // 
            this.t_ZWSJ.Location = new System.Drawing.Point(206, 53);
            this.t_ZWSJ.Mask = "90:00";
            this.t_ZWSJ.Name = "t_ZWSJ";
            this.t_ZWSJ.Size = new System.Drawing.Size(50, 21);
            this.t_ZWSJ.TabIndex = 4;
            // 
            // b_SAVE
            // 
            this.b_SAVE.Location = new System.Drawing.Point(80, 92);
            this.b_SAVE.Name = "b_SAVE";
            this.b_SAVE.Size = new System.Drawing.Size(75, 23);
            this.b_SAVE.TabIndex = 5;
            this.b_SAVE.Text = "报  点";
            this.b_SAVE.UseVisualStyleBackColor = true;
            this.b_SAVE.Click += new System.EventHandler(this.b_SAVE_Click);
            // 
            // b_QUIT
            // 
            this.b_QUIT.Location = new System.Drawing.Point(181, 92);
            this.b_QUIT.Name = "b_QUIT";
            this.b_QUIT.Size = new System.Drawing.Size(75, 23);
            this.b_QUIT.TabIndex = 6;
            this.b_QUIT.Text = "退  出";
            this.b_QUIT.UseVisualStyleBackColor = true;
            this.b_QUIT.Click += new System.EventHandler(this.b_QUIT_Click);
            // 
            // HD_Zqj_Chbd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 133);
            this.ControlBox = false;
            this.Controls.Add(this.b_QUIT);
            this.Controls.Add(this.b_SAVE);
            this.Controls.Add(this.t_ZWSJ);
            this.Controls.Add(this.d_ZWRQ);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.te_CH);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "HD_Zqj_Chbd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "按车号报点";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox te_CH;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker d_ZWRQ;
        private System.Windows.Forms.MaskedTextBox t_ZWSJ;
        private System.Windows.Forms.Button b_SAVE;
        private System.Windows.Forms.Button b_QUIT;
    }
}
