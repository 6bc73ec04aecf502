namespace Ixvonix.Client.CalraLio
{
    partial class HY_TjGbConfirm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this._Ctrl_lbMsg = new System.Windows.Forms.Label();
            this._Ctrl_tB_YoN = new System.Windows.Forms.TextBox();
            this._Ctrl_btnOk = new System.Windows.Forms.Button();
            this._Ctrl_btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _Ctrl_lbMsg
            // 
            this._Ctrl_lbMsg.Location = new System.Drawing.Point(12, 9);
            this._Ctrl_lbMsg.Name = "_Ctrl_lbMsg";
            this._Ctrl_lbMsg.Size = new System.Drawing.Size(420, 80);
            this._Ctrl_lbMsg.TabIndex = 0;
            // 
            // _Ctrl_tB_YoN
            // 
            this._Ctrl_tB_YoN.Location = new System.Drawing.Point(12, 96);
            this._Ctrl_tB_YoN.Name = "_Ctrl_tB_YoN";
            this._Ctrl_tB_YoN.Size = new System.Drawing.Size(420, 21);
            this._Ctrl_tB_YoN.TabIndex = 1;
            // 
            // _Ctrl_btnOk
            // 
            this._Ctrl_btnOk.Location = new System.Drawing.Point(276, 128);
            this._Ctrl_btnOk.Name = "_Ctrl_btnOk";
            this._Ctrl_btnOk.Size = new System.Drawing.Size(75, 25);
            this._Ctrl_btnOk.TabIndex = 2;
            this._Ctrl_btnOk.Text = "确 定";
            this._Ctrl_btnOk.UseVisualStyleBackColor = true;
            this._Ctrl_btnOk.Click += new System.EventHandler(this._Ctrl_btnOk_Click);
            // 
            // _Ctrl_btnCancel
            // 
            this._Ctrl_btnCancel.Location = new System.Drawing.Point(357, 128);
            this._Ctrl_btnCancel.Name = "_Ctrl_btnCancel";
            this._Ctrl_btnCancel.Size = new System.Drawing.Size(75, 25);
            this._Ctrl_btnCancel.TabIndex = 3;
            this._Ctrl_btnCancel.Text = "取 消";
            this._Ctrl_btnCancel.UseVisualStyleBackColor = true;
            this._Ctrl_btnCancel.Click += new System.EventHandler(this._Ctrl_btnCancel_Click);
            // 
            // HY_TjGbConfirm
            // 
            this.AcceptButton = this._Ctrl_btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._Ctrl_btnCancel;
            this.ClientSize = new System.Drawing.Size(444, 165);
            this.Controls.Add(this._Ctrl_btnCancel);
            this.Controls.Add(this._Ctrl_btnOk);
            this.Controls.Add(this._Ctrl_tB_YoN);
            this.Controls.Add(this._Ctrl_lbMsg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HY_TjGbConfirm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "确认";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label _Ctrl_lbMsg;
        public System.Windows.Forms.TextBox _Ctrl_tB_YoN;
        private System.Windows.Forms.Button _Ctrl_btnOk;
        private System.Windows.Forms.Button _Ctrl_btnCancel;
    }
}
