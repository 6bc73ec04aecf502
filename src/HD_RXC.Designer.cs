namespace Ixvonix.Client.CalraLio
{
    partial class HD_RXC
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker _Ctrl_dTP;
        private System.Windows.Forms.RadioButton _Ctrl_rBtn0;
        private System.Windows.Forms.Button _Ctrl_BtnHz;
        private System.Windows.Forms.Button _Ctrl_BtnSb;
        private System.Windows.Forms.Button _Ctrl_BtnExit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private C1.Win.C1FlexGrid.C1FlexGrid _Ctrl_FGridUp;
        private C1.Win.C1FlexGrid.C1FlexGrid _Ctrl_FGridRxc;
        private System.Windows.Forms.RadioButton _Ctrl_rBtn6;
        private System.Windows.Forms.RadioButton _Ctrl_rBtn12;
        private System.Windows.Forms.RadioButton _Ctrl_rBtn18;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private C1.Win.C1FlexGrid.C1FlexGrid _Ctrl_FGridDx;
        private System.Windows.Forms.Button _Ctrl_BtnExcel;

        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HD_RXC));
            this.label1 = new System.Windows.Forms.Label();
            this._Ctrl_dTP = new System.Windows.Forms.DateTimePicker();
            this._Ctrl_rBtn0 = new System.Windows.Forms.RadioButton();
            this._Ctrl_BtnHz = new System.Windows.Forms.Button();
            this._Ctrl_BtnSb = new System.Windows.Forms.Button();
            this._Ctrl_BtnExit = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._Ctrl_FGridUp = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this._Ctrl_FGridRxc = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this._Ctrl_FGridDx = new C1.Win.C1FlexGrid.C1FlexGrid();
            this._Ctrl_rBtn6 = new System.Windows.Forms.RadioButton();
            this._Ctrl_rBtn12 = new System.Windows.Forms.RadioButton();
            this._Ctrl_rBtn18 = new System.Windows.Forms.RadioButton();
            this._Ctrl_BtnExcel = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_FGridUp)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_FGridRxc)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_FGridDx)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(9, 8);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "时间：";
            // 
            // _Ctrl_dTP
            // 
            this._Ctrl_dTP.Location = new System.Drawing.Point(53, 6);
            this._Ctrl_dTP.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this._Ctrl_dTP.Name = "_Ctrl_dTP";
            this._Ctrl_dTP.Size = new System.Drawing.Size(114, 21);
            this._Ctrl_dTP.TabIndex = 1;
            // 
            // _Ctrl_rBtn0
            // 
            this._Ctrl_rBtn0.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._Ctrl_rBtn0.AutoSize = true;
            this._Ctrl_rBtn0.Checked = true;
            this._Ctrl_rBtn0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_rBtn0.Location = new System.Drawing.Point(350, 8);
            this._Ctrl_rBtn0.Margin = new System.Windows.Forms.Padding(2);
            this._Ctrl_rBtn0.Name = "_Ctrl_rBtn0";
            this._Ctrl_rBtn0.Size = new System.Drawing.Size(41, 16);
            this._Ctrl_rBtn0.TabIndex = 2;
            this._Ctrl_rBtn0.TabStop = true;
            this._Ctrl_rBtn0.Text = "0点";
            this._Ctrl_rBtn0.UseVisualStyleBackColor = true;
            // 
            // _Ctrl_BtnHz
            // 
            this._Ctrl_BtnHz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._Ctrl_BtnHz.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_BtnHz.Location = new System.Drawing.Point(643, 4);
            this._Ctrl_BtnHz.Margin = new System.Windows.Forms.Padding(2);
            this._Ctrl_BtnHz.Name = "_Ctrl_BtnHz";
            this._Ctrl_BtnHz.Size = new System.Drawing.Size(67, 24);
            this._Ctrl_BtnHz.TabIndex = 3;
            this._Ctrl_BtnHz.Text = "数据汇总";
            this._Ctrl_BtnHz.UseVisualStyleBackColor = true;
            this._Ctrl_BtnHz.Click += new System.EventHandler(this._Ctrl_BtnHz_Click);
            // 
            // _Ctrl_BtnSb
            // 
            this._Ctrl_BtnSb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._Ctrl_BtnSb.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_BtnSb.Location = new System.Drawing.Point(710, 4);
            this._Ctrl_BtnSb.Margin = new System.Windows.Forms.Padding(2);
            this._Ctrl_BtnSb.Name = "_Ctrl_BtnSb";
            this._Ctrl_BtnSb.Size = new System.Drawing.Size(67, 24);
            this._Ctrl_BtnSb.TabIndex = 4;
            this._Ctrl_BtnSb.Text = "数据上报";
            this._Ctrl_BtnSb.UseVisualStyleBackColor = true;
            this._Ctrl_BtnSb.Click += new System.EventHandler(this._Ctrl_BtnSb_Click);
            // 
            // _Ctrl_BtnExit
            // 
            this._Ctrl_BtnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._Ctrl_BtnExit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_BtnExit.Location = new System.Drawing.Point(844, 4);
            this._Ctrl_BtnExit.Margin = new System.Windows.Forms.Padding(2);
            this._Ctrl_BtnExit.Name = "_Ctrl_BtnExit";
            this._Ctrl_BtnExit.Size = new System.Drawing.Size(56, 24);
            this._Ctrl_BtnExit.TabIndex = 5;
            this._Ctrl_BtnExit.Text = "退出";
            this._Ctrl_BtnExit.UseVisualStyleBackColor = true;
            this._Ctrl_BtnExit.Click += new System.EventHandler(this._Ctrl_BtnExit_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 32);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(898, 504);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._Ctrl_FGridUp);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(2, 2);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(894, 248);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "日卸车明细";
            // 
            // _Ctrl_FGridUp
            // 
            this._Ctrl_FGridUp.ColumnInfo = "10,1,0,0,0,90,Columns:0{Width:20;}\t";
            this._Ctrl_FGridUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_FGridUp.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_FGridUp.Location = new System.Drawing.Point(2, 21);
            this._Ctrl_FGridUp.Margin = new System.Windows.Forms.Padding(2);
            this._Ctrl_FGridUp.Name = "_Ctrl_FGridUp";
            this._Ctrl_FGridUp.Rows.Count = 1;
            this._Ctrl_FGridUp.Rows.DefaultSize = 18;
            this._Ctrl_FGridUp.Size = new System.Drawing.Size(890, 225);
            this._Ctrl_FGridUp.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.Location = new System.Drawing.Point(0, 252);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(898, 252);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this._Ctrl_FGridRxc);
            this.tabPage1.Location = new System.Drawing.Point(4, 28);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(1);
            this.tabPage1.Size = new System.Drawing.Size(890, 220);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "日卸车汇总";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // _Ctrl_FGridRxc
            // 
            this._Ctrl_FGridRxc.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Both;
            this._Ctrl_FGridRxc.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.FixedOnly;
            this._Ctrl_FGridRxc.ColumnInfo = resources.GetString("_Ctrl_FGridRxc.ColumnInfo");
            this._Ctrl_FGridRxc.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_FGridRxc.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_FGridRxc.Location = new System.Drawing.Point(1, 1);
            this._Ctrl_FGridRxc.Margin = new System.Windows.Forms.Padding(2);
            this._Ctrl_FGridRxc.Name = "_Ctrl_FGridRxc";
            this._Ctrl_FGridRxc.Rows.Count = 2;
            this._Ctrl_FGridRxc.Rows.DefaultSize = 18;
            this._Ctrl_FGridRxc.Rows.Fixed = 2;
            this._Ctrl_FGridRxc.ShowCursor = true;
            this._Ctrl_FGridRxc.Size = new System.Drawing.Size(888, 218);
            this._Ctrl_FGridRxc.StyleInfo = resources.GetString("_Ctrl_FGridRxc.StyleInfo");
            this._Ctrl_FGridRxc.TabIndex = 2;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this._Ctrl_FGridDx);
            this.tabPage2.Location = new System.Drawing.Point(4, 28);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(1);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(1);
            this.tabPage2.Size = new System.Drawing.Size(890, 220);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "待卸车汇总";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // _Ctrl_FGridDx
            // 
            this._Ctrl_FGridDx.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._Ctrl_FGridDx.ColumnInfo = "10,1,0,0,0,90,Columns:0{Width:20;}\t";
            this._Ctrl_FGridDx.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_FGridDx.Location = new System.Drawing.Point(1, 64);
            this._Ctrl_FGridDx.Name = "_Ctrl_FGridDx";
            this._Ctrl_FGridDx.Rows.Count = 1;
            this._Ctrl_FGridDx.Rows.DefaultSize = 18;
            this._Ctrl_FGridDx.Size = new System.Drawing.Size(888, 155);
            this._Ctrl_FGridDx.TabIndex = 0;
            // 
            // _Ctrl_rBtn6
            // 
            this._Ctrl_rBtn6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._Ctrl_rBtn6.AutoSize = true;
            this._Ctrl_rBtn6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_rBtn6.Location = new System.Drawing.Point(399, 8);
            this._Ctrl_rBtn6.Margin = new System.Windows.Forms.Padding(2);
            this._Ctrl_rBtn6.Name = "_Ctrl_rBtn6";
            this._Ctrl_rBtn6.Size = new System.Drawing.Size(41, 16);
            this._Ctrl_rBtn6.TabIndex = 2;
            this._Ctrl_rBtn6.Text = "6点";
            this._Ctrl_rBtn6.UseVisualStyleBackColor = true;
            // 
            // _Ctrl_rBtn12
            // 
            this._Ctrl_rBtn12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._Ctrl_rBtn12.AutoSize = true;
            this._Ctrl_rBtn12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_rBtn12.Location = new System.Drawing.Point(448, 8);
            this._Ctrl_rBtn12.Margin = new System.Windows.Forms.Padding(2);
            this._Ctrl_rBtn12.Name = "_Ctrl_rBtn12";
            this._Ctrl_rBtn12.Size = new System.Drawing.Size(47, 16);
            this._Ctrl_rBtn12.TabIndex = 2;
            this._Ctrl_rBtn12.Text = "12点";
            this._Ctrl_rBtn12.UseVisualStyleBackColor = true;
            // 
            // _Ctrl_rBtn18
            // 
            this._Ctrl_rBtn18.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._Ctrl_rBtn18.AutoSize = true;
            this._Ctrl_rBtn18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_rBtn18.Location = new System.Drawing.Point(503, 8);
            this._Ctrl_rBtn18.Margin = new System.Windows.Forms.Padding(2);
            this._Ctrl_rBtn18.Name = "_Ctrl_rBtn18";
            this._Ctrl_rBtn18.Size = new System.Drawing.Size(47, 16);
            this._Ctrl_rBtn18.TabIndex = 2;
            this._Ctrl_rBtn18.Text = "18点";
            this._Ctrl_rBtn18.UseVisualStyleBackColor = true;
            // 
            // _Ctrl_BtnExcel
            // 
            this._Ctrl_BtnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._Ctrl_BtnExcel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_BtnExcel.Location = new System.Drawing.Point(777, 4);
            this._Ctrl_BtnExcel.Margin = new System.Windows.Forms.Padding(2);
            this._Ctrl_BtnExcel.Name = "_Ctrl_BtnExcel";
            this._Ctrl_BtnExcel.Size = new System.Drawing.Size(67, 24);
            this._Ctrl_BtnExcel.TabIndex = 4;
            this._Ctrl_BtnExcel.Text = "生成表格";
            this._Ctrl_BtnExcel.UseVisualStyleBackColor = true;
            this._Ctrl_BtnExcel.Click += new System.EventHandler(this._Ctrl_BtnExcel_Click);
            // 
            // HD_RXC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 537);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this._Ctrl_BtnExit);
            this.Controls.Add(this._Ctrl_BtnExcel);
            this.Controls.Add(this._Ctrl_BtnSb);
            this.Controls.Add(this._Ctrl_BtnHz);
            this.Controls.Add(this._Ctrl_rBtn18);
            this.Controls.Add(this._Ctrl_rBtn12);
            this.Controls.Add(this._Ctrl_rBtn6);
            this.Controls.Add(this._Ctrl_rBtn0);
            this.Controls.Add(this._Ctrl_dTP);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "HD_RXC";
            this.Text = "每日卸车信息";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_FGridUp)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_FGridRxc)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_FGridDx)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
