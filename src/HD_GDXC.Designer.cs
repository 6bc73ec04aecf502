namespace Ixvonix.Client.CalraLio
{
    partial class HD_GDXC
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelLY = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbZXZL = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbGD = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.dgvCar = new System.Windows.Forms.DataGridView();
            this.cGDMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDDCC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDZH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cZAIZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCar)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.cbGD);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cbZXZL);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.labelLY);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(420, 58);
            this.panel1.TabIndex = 0;
            // 
            // labelLY
            // 
            this.labelLY.AutoSize = true;
            this.labelLY.Location = new System.Drawing.Point(4, 8);
            this.labelLY.Name = "labelLY";
            this.labelLY.Size = new System.Drawing.Size(29, 12);
            this.labelLY.Text = "现车";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.Text = "装卸种类";
            // 
            // cbZXZL
            // 
            this.cbZXZL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZXZL.FormattingEnabled = true;
            this.cbZXZL.Location = new System.Drawing.Point(96, 4);
            this.cbZXZL.Name = "cbZXZL";
            this.cbZXZL.Size = new System.Drawing.Size(120, 20);
            this.cbZXZL.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(222, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.Text = "股道";
            // 
            // cbGD
            // 
            this.cbGD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGD.FormattingEnabled = true;
            this.cbGD.Location = new System.Drawing.Point(256, 4);
            this.cbGD.Name = "cbGD";
            this.cbGD.Size = new System.Drawing.Size(120, 20);
            this.cbGD.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(96, 30);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "写入七甲";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(180, 30);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "退出";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dgvCar
            // 
            this.dgvCar.AllowUserToAddRows = false;
            this.dgvCar.AllowUserToDeleteRows = false;
            this.dgvCar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cGDMC,
            this.cCH,
            this.cCZ,
            this.cDDCC,
            this.cPM,
            this.cDZH,
            this.cZAIZ});
            this.dgvCar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCar.Location = new System.Drawing.Point(0, 58);
            this.dgvCar.Name = "dgvCar";
            this.dgvCar.ReadOnly = true;
            this.dgvCar.RowHeadersWidth = 24;
            this.dgvCar.RowTemplate.Height = 23;
            this.dgvCar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCar.Size = new System.Drawing.Size(420, 420);
            this.dgvCar.TabIndex = 5;
            // 
            // cGDMC
            // 
            this.cGDMC.DataPropertyName = "GDMC";
            this.cGDMC.HeaderText = "股道";
            this.cGDMC.Name = "cGDMC";
            this.cGDMC.ReadOnly = true;
            this.cGDMC.Width = 60;
            // 
            // cCH
            // 
            this.cCH.DataPropertyName = "CH";
            this.cCH.HeaderText = "车号";
            this.cCH.Name = "cCH";
            this.cCH.ReadOnly = true;
            this.cCH.Width = 60;
            // 
            // cCZ
            // 
            this.cCZ.DataPropertyName = "CZ";
            this.cCZ.HeaderText = "车种";
            this.cCZ.Name = "cCZ";
            this.cCZ.ReadOnly = true;
            this.cCZ.Width = 45;
            // 
            // cDDCC
            // 
            this.cDDCC.DataPropertyName = "DDCC";
            this.cDDCC.HeaderText = "到达车次";
            this.cDDCC.Name = "cDDCC";
            this.cDDCC.ReadOnly = true;
            this.cDDCC.Width = 60;
            // 
            // cPM
            // 
            this.cPM.DataPropertyName = "PM";
            this.cPM.HeaderText = "品名";
            this.cPM.Name = "cPM";
            this.cPM.ReadOnly = true;
            this.cPM.Width = 70;
            // 
            // cDZH
            // 
            this.cDZH.DataPropertyName = "DZH";
            this.cDZH.HeaderText = "到站";
            this.cDZH.Name = "cDZH";
            this.cDZH.ReadOnly = true;
            this.cDZH.Width = 45;
            // 
            // cZAIZ
            // 
            this.cZAIZ.DataPropertyName = "ZAIZ";
            this.cZAIZ.HeaderText = "载重";
            this.cZAIZ.Name = "cZAIZ";
            this.cZAIZ.ReadOnly = true;
            this.cZAIZ.Width = 45;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 478);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(420, 22);
            this.statusStrip1.TabIndex = 6;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // HD_GDXC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvCar);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Name = "HD_GDXC";
            this.Size = new System.Drawing.Size(420, 500);
            this.Load += new System.EventHandler(this.HD_GDXC_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCar)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelLY;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbZXZL;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbGD;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.DataGridView dgvCar;
        private System.Windows.Forms.DataGridViewTextBoxColumn cGDMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCH;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDDCC;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDZH;
        private System.Windows.Forms.DataGridViewTextBoxColumn cZAIZ;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    }
}
