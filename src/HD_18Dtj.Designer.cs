namespace Ixvonix.Client.CalraLio
{
    partial class HD_18Dtj
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvTJ = new System.Windows.Forms.DataGridView();
            this.cZXBZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cZXZL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cJH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cXD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cZY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cWC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnExit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTJ)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvTJ
            // 
            this.dgvTJ.AllowUserToAddRows = false;
            this.dgvTJ.AllowUserToDeleteRows = false;
            this.dgvTJ.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTJ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTJ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cZXBZ,
            this.cZXZL,
            this.cJH,
            this.cXD,
            this.cZY,
            this.cWC,
            this.cLK});
            this.dgvTJ.Location = new System.Drawing.Point(12, 12);
            this.dgvTJ.Name = "dgvTJ";
            this.dgvTJ.ReadOnly = true;
            this.dgvTJ.RowTemplate.Height = 23;
            this.dgvTJ.Size = new System.Drawing.Size(560, 300);
            this.dgvTJ.TabIndex = 0;
            // 
            // cZXBZ
            // 
            this.cZXBZ.DataPropertyName = "ZXBZ";
            this.cZXBZ.HeaderText = "装卸";
            this.cZXBZ.Name = "cZXBZ";
            this.cZXBZ.ReadOnly = true;
            this.cZXBZ.Width = 50;
            // 
            // cZXZL
            // 
            this.cZXZL.DataPropertyName = "ZXZL";
            this.cZXZL.HeaderText = "装卸种类";
            this.cZXZL.Name = "cZXZL";
            this.cZXZL.ReadOnly = true;
            // 
            // cJH
            // 
            this.cJH.DataPropertyName = "JH";
            this.cJH.HeaderText = "计划";
            this.cJH.Name = "cJH";
            this.cJH.ReadOnly = true;
            this.cJH.Width = 60;
            // 
            // cXD
            // 
            this.cXD.DataPropertyName = "XD";
            this.cXD.HeaderText = "已下达";
            this.cXD.Name = "cXD";
            this.cXD.ReadOnly = true;
            this.cXD.Width = 60;
            // 
            // cZY
            // 
            this.cZY.DataPropertyName = "ZY";
            this.cZY.HeaderText = "作业中";
            this.cZY.Name = "cZY";
            this.cZY.ReadOnly = true;
            this.cZY.Width = 60;
            // 
            // cWC
            // 
            this.cWC.DataPropertyName = "WC";
            this.cWC.HeaderText = "已完成";
            this.cWC.Name = "cWC";
            this.cWC.ReadOnly = true;
            this.cWC.Width = 60;
            // 
            // cLK
            // 
            this.cLK.DataPropertyName = "LK";
            this.cLK.HeaderText = "落空";
            this.cLK.Name = "cLK";
            this.cLK.ReadOnly = true;
            this.cLK.Width = 60;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(497, 322);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "退出";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // HD_18Dtj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 357);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.dgvTJ);
            this.Name = "HD_18Dtj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "货车统计";
            ((System.ComponentModel.ISupportInitialize)(this.dgvTJ)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvTJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cZXBZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cZXZL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cJH;
        private System.Windows.Forms.DataGridViewTextBoxColumn cXD;
        private System.Windows.Forms.DataGridViewTextBoxColumn cZY;
        private System.Windows.Forms.DataGridViewTextBoxColumn cWC;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLK;
        private System.Windows.Forms.Button btnExit;
    }
}
