namespace Ixvonix.Client.CalraLio
{
    partial class HD_AppYHW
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvYH5 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.mtbQJRQ = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.cQQLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPZYCFH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cHZQQLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPZCS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSYCS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDZHZZM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDJHZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cHZPM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cHZPL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSHDWMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFHDWMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cZCS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cGDDM = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cFZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFZHZZM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvYH5)).BeginInit();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dgvYH5, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(768, 567);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // dgvYH5
            // 
            this.dgvYH5.AllowUserToAddRows = false;
            this.dgvYH5.AllowUserToDeleteRows = false;
            this.dgvYH5.AllowUserToResizeColumns = false;
            this.dgvYH5.AllowUserToResizeRows = false;
            this.dgvYH5.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvYH5.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvYH5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cQQLX,
            this.cPZYCFH,
            this.cHZQQLX,
            this.cPZCS,
            this.cSYCS,
            this.cDZ,
            this.cDZHZZM,
            this.cDJHZ,
            this.cHZPM,
            this.cPM,
            this.cHZPL,
            this.cSHDWMC,
            this.cFHDWMC,
            this.cZCS,
            this.cGDDM,
            this.cFZ,
            this.cFZHZZM,
            this.cDJ,
            this.cPK});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvYH5.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvYH5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvYH5.Location = new System.Drawing.Point(5, 37);
            this.dgvYH5.MultiSelect = false;
            this.dgvYH5.Name = "dgvYH5";
            this.dgvYH5.RowHeadersVisible = false;
            this.dgvYH5.RowTemplate.Height = 23;
            this.dgvYH5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvYH5.Size = new System.Drawing.Size(758, 503);
            this.dgvYH5.TabIndex = 3;
            this.dgvYH5.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvYH5_RowPostPaint);
            this.dgvYH5.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvYH5_CellValidating);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.mtbQJRQ);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(764, 30);
            this.panel1.TabIndex = 0;
            // 
            // mtbQJRQ
            // 
            this.mtbQJRQ.BackColor = System.Drawing.SystemColors.Window;
            this.mtbQJRQ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mtbQJRQ.Enabled = false;
            this.mtbQJRQ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mtbQJRQ.Location = new System.Drawing.Point(87, 5);
            this.mtbQJRQ.Mask = "0000-00-00";
            this.mtbQJRQ.Name = "mtbQJRQ";
            this.mtbQJRQ.ReadOnly = true;
            this.mtbQJRQ.Size = new System.Drawing.Size(79, 23);
            this.mtbQJRQ.TabIndex = 14;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(18, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 13;
            this.label2.Text = "七甲日期";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(678, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 12;
            this.btnExit.Text = "关闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(299, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 16);
            this.label1.TabIndex = 11;
            this.label1.Text = "运货五装车录入";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(589, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "写入七甲";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(2, 545);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(764, 20);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 15);
            // 
            // cQQLX
            // 
            this.cQQLX.DataPropertyName = "QQLX";
            this.cQQLX.HeaderText = "QQLX";
            this.cQQLX.Name = "cQQLX";
            this.cQQLX.ReadOnly = true;
            this.cQQLX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cQQLX.Visible = false;
            this.cQQLX.Width = 36;
            // 
            // cPZYCFH
            // 
            this.cPZYCFH.DataPropertyName = "PZYCFH";
            this.cPZYCFH.HeaderText = "计划号";
            this.cPZYCFH.Name = "cPZYCFH";
            this.cPZYCFH.ReadOnly = true;
            this.cPZYCFH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPZYCFH.Width = 90;
            // 
            // cHZQQLX
            // 
            this.cHZQQLX.HeaderText = "类型";
            this.cHZQQLX.Name = "cHZQQLX";
            this.cHZQQLX.ReadOnly = true;
            this.cHZQQLX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cHZQQLX.Width = 42;
            // 
            // cPZCS
            // 
            this.cPZCS.DataPropertyName = "PZCS";
            this.cPZCS.HeaderText = "批车";
            this.cPZCS.Name = "cPZCS";
            this.cPZCS.ReadOnly = true;
            this.cPZCS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPZCS.Width = 42;
            // 
            // cSYCS
            // 
            this.cSYCS.DataPropertyName = "SYCS";
            this.cSYCS.HeaderText = "剩余";
            this.cSYCS.Name = "cSYCS";
            this.cSYCS.ReadOnly = true;
            this.cSYCS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSYCS.Width = 42;
            // 
            // cDZ
            // 
            this.cDZ.DataPropertyName = "DZ";
            this.cDZ.HeaderText = "DZ";
            this.cDZ.Name = "cDZ";
            this.cDZ.ReadOnly = true;
            this.cDZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cDZ.Visible = false;
            // 
            // cDZHZZM
            // 
            this.cDZHZZM.DataPropertyName = "DZHZZM";
            this.cDZHZZM.HeaderText = "到站";
            this.cDZHZZM.Name = "cDZHZZM";
            this.cDZHZZM.ReadOnly = true;
            this.cDZHZZM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cDZHZZM.Width = 70;
            // 
            // cDJHZ
            // 
            this.cDJHZ.DataPropertyName = "DJHZ";
            this.cDJHZ.HeaderText = "到局";
            this.cDJHZ.Name = "cDJHZ";
            this.cDJHZ.ReadOnly = true;
            this.cDJHZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cDJHZ.Width = 42;
            // 
            // cHZPM
            // 
            this.cHZPM.DataPropertyName = "HZPM";
            this.cHZPM.HeaderText = "品名";
            this.cHZPM.Name = "cHZPM";
            this.cHZPM.ReadOnly = true;
            this.cHZPM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cPM
            // 
            this.cPM.DataPropertyName = "PM";
            this.cPM.HeaderText = "品名代码";
            this.cPM.Name = "cPM";
            this.cPM.ReadOnly = true;
            this.cPM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPM.Visible = false;
            // 
            // cHZPL
            // 
            this.cHZPL.DataPropertyName = "HZPL";
            this.cHZPL.HeaderText = "品类";
            this.cHZPL.Name = "cHZPL";
            this.cHZPL.Visible = false;
            // 
            // cSHDWMC
            // 
            this.cSHDWMC.DataPropertyName = "SHDWMC";
            this.cSHDWMC.HeaderText = "收货人";
            this.cSHDWMC.Name = "cSHDWMC";
            this.cSHDWMC.ReadOnly = true;
            this.cSHDWMC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSHDWMC.Visible = false;
            this.cSHDWMC.Width = 130;
            // 
            // cFHDWMC
            // 
            this.cFHDWMC.DataPropertyName = "FHDWMC";
            this.cFHDWMC.HeaderText = "发货人";
            this.cFHDWMC.Name = "cFHDWMC";
            this.cFHDWMC.ReadOnly = true;
            this.cFHDWMC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cFHDWMC.Width = 200;
            // 
            // cZCS
            // 
            this.cZCS.DataPropertyName = "ZCS";
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.cZCS.DefaultCellStyle = dataGridViewCellStyle3;
            this.cZCS.HeaderText = "装车数";
            this.cZCS.Name = "cZCS";
            this.cZCS.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cZCS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cZCS.Width = 55;
            // 
            // cGDDM
            // 
            this.cGDDM.DataPropertyName = "GDDM";
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            this.cGDDM.DefaultCellStyle = dataGridViewCellStyle4;
            this.cGDDM.HeaderText = "装卸股道";
            this.cGDDM.Name = "cGDDM";
            this.cGDDM.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cGDDM.Width = 70;
            // 
            // cFZ
            // 
            this.cFZ.DataPropertyName = "FZ";
            this.cFZ.HeaderText = "FZ";
            this.cFZ.Name = "cFZ";
            this.cFZ.ReadOnly = true;
            this.cFZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cFZ.Visible = false;
            // 
            // cFZHZZM
            // 
            this.cFZHZZM.DataPropertyName = "FZHZZM";
            this.cFZHZZM.HeaderText = "FZHZZM";
            this.cFZHZZM.Name = "cFZHZZM";
            this.cFZHZZM.ReadOnly = true;
            this.cFZHZZM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cFZHZZM.Visible = false;
            // 
            // cDJ
            // 
            this.cDJ.DataPropertyName = "DJ";
            this.cDJ.HeaderText = "DJ";
            this.cDJ.Name = "cDJ";
            this.cDJ.ReadOnly = true;
            this.cDJ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cDJ.Visible = false;
            // 
            // cPK
            // 
            this.cPK.DataPropertyName = "PK";
            this.cPK.HeaderText = "PK";
            this.cPK.Name = "cPK";
            this.cPK.ReadOnly = true;
            this.cPK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPK.Visible = false;
            // 
            // HD_AppYHW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "HD_AppYHW";
            this.Size = new System.Drawing.Size(768, 567);
            this.Load += new System.EventHandler(this.HD_AppYHW_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvYH5)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridView dgvYH5;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.MaskedTextBox mtbQJRQ;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cQQLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPZYCFH;
        private System.Windows.Forms.DataGridViewTextBoxColumn cHZQQLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPZCS;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSYCS;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDZHZZM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDJHZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cHZPM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cHZPL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSHDWMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFHDWMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn cZCS;
        private System.Windows.Forms.DataGridViewComboBoxColumn cGDDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFZHZZM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPK;
    }
}
