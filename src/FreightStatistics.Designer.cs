namespace Ixvonix.Client.CalraLio
{
    partial class FreightStatistics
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FreightStatistics));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this._Ctrl_sC = new System.Windows.Forms.SplitContainer();
            this._Ctrl_btnE = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this._Ctrl_dTPEnd = new System.Windows.Forms.DateTimePicker();
            this._Ctrl_lbRpt = new System.Windows.Forms.Label();
            this._Ctrl_btnSer = new System.Windows.Forms.Button();
            this._Ctrl_btnOK = new System.Windows.Forms.Button();
            this._Ctrl_cBRpt = new System.Windows.Forms.ComboBox();
            this._Ctrl_lbE = new System.Windows.Forms.Label();
            this._Ctrl_dTPStart = new System.Windows.Forms.DateTimePicker();
            this._Ctrl_lbS = new System.Windows.Forms.Label();
            this._Ctrl_tLPMon = new System.Windows.Forms.TableLayoutPanel();
            this._Ctrl_lBMon = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._Ctrl_rBDay = new System.Windows.Forms.RadioButton();
            this._Ctrl_rBMonth = new System.Windows.Forms.RadioButton();
            this._Ctrl_tLPDay = new System.Windows.Forms.TableLayoutPanel();
            this._Ctrl_tLPUp = new System.Windows.Forms.TableLayoutPanel();
            this._Ctrl_lBUp = new System.Windows.Forms.Label();
            this._Ctrl_tLPDown = new System.Windows.Forms.TableLayoutPanel();
            this._Ctrl_lBDown = new System.Windows.Forms.Label();
            this._Ctrl_jDGV = new Ixvonix.Client.AppPages.TJ.JDataGridView.JDataGridView();
            this._Ctrl_jDGVHB1 = new Ixvonix.Client.AppPages.TJ.JDataGridView.JDataGridView();
            this._Ctrl_jDGVHB2 = new Ixvonix.Client.AppPages.TJ.JDataGridView.JDataGridView();
            this._Ctrl_sC.Panel1.SuspendLayout();
            this._Ctrl_sC.Panel2.SuspendLayout();
            this._Ctrl_sC.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this._Ctrl_tLPMon.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this._Ctrl_tLPDay.SuspendLayout();
            this._Ctrl_tLPUp.SuspendLayout();
            this._Ctrl_tLPDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_jDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_jDGVHB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_jDGVHB2)).BeginInit();
            this.SuspendLayout();
            // 
            // _Ctrl_sC
            // 
            this._Ctrl_sC.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_sC.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this._Ctrl_sC.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_sC.IsSplitterFixed = true;
            this._Ctrl_sC.Location = new System.Drawing.Point(0, 0);
            this._Ctrl_sC.Name = "_Ctrl_sC";
            this._Ctrl_sC.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this._Ctrl_sC.Panel1.Controls.Add(this._Ctrl_btnE);
            this._Ctrl_sC.Panel1.Controls.Add(this.tableLayoutPanel2);
            this._Ctrl_sC.Panel1.Controls.Add(this._Ctrl_dTPEnd);
            this._Ctrl_sC.Panel1.Controls.Add(this._Ctrl_lbRpt);
            this._Ctrl_sC.Panel1.Controls.Add(this._Ctrl_btnSer);
            this._Ctrl_sC.Panel1.Controls.Add(this._Ctrl_btnOK);
            this._Ctrl_sC.Panel1.Controls.Add(this._Ctrl_cBRpt);
            this._Ctrl_sC.Panel1.Controls.Add(this._Ctrl_lbE);
            this._Ctrl_sC.Panel1.Controls.Add(this._Ctrl_dTPStart);
            this._Ctrl_sC.Panel1.Controls.Add(this._Ctrl_lbS);
            this._Ctrl_sC.Panel2.Controls.Add(this._Ctrl_tLPMon);
            this._Ctrl_sC.Panel2.Controls.Add(this.tableLayoutPanel1);
            this._Ctrl_sC.Panel2.Controls.Add(this._Ctrl_tLPDay);
            this._Ctrl_sC.Size = new System.Drawing.Size(972, 573);
            this._Ctrl_sC.SplitterDistance = 89;
            this._Ctrl_sC.SplitterWidth = 1;
            this._Ctrl_sC.TabIndex = 0;
            // 
            // _Ctrl_btnE
            // 
            this._Ctrl_btnE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._Ctrl_btnE.Location = new System.Drawing.Point(893, 61);
            this._Ctrl_btnE.Name = "_Ctrl_btnE";
            this._Ctrl_btnE.Size = new System.Drawing.Size(75, 23);
            this._Ctrl_btnE.TabIndex = 13;
            this._Ctrl_btnE.Text = "退出";
            this._Ctrl_btnE.UseVisualStyleBackColor = true;
            this._Ctrl_btnE.Click += new System.EventHandler(this._Ctrl_btnE_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.27273F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.45455F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.27273F));
            this.tableLayoutPanel2.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(972, 55);
            this.tableLayoutPanel2.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(267, 2);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(437, 51);
            this.label1.TabIndex = 11;
            this.label1.Text = "货  运  十  八  点  统  计 (日报表)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ctrl_dTPEnd
            // 
            this._Ctrl_dTPEnd.Location = new System.Drawing.Point(302, 62);
            this._Ctrl_dTPEnd.Name = "_Ctrl_dTPEnd";
            this._Ctrl_dTPEnd.Size = new System.Drawing.Size(124, 23);
            this._Ctrl_dTPEnd.TabIndex = 7;
            this._Ctrl_dTPEnd.Visible = false;
            // 
            // _Ctrl_lbRpt
            // 
            this._Ctrl_lbRpt.AutoSize = true;
            this._Ctrl_lbRpt.Location = new System.Drawing.Point(461, 65);
            this._Ctrl_lbRpt.Name = "_Ctrl_lbRpt";
            this._Ctrl_lbRpt.Size = new System.Drawing.Size(56, 17);
            this._Ctrl_lbRpt.TabIndex = 6;
            this._Ctrl_lbRpt.Text = "统计报表";
            this._Ctrl_lbRpt.Visible = false;
            // 
            // _Ctrl_btnSer
            // 
            this._Ctrl_btnSer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._Ctrl_btnSer.Location = new System.Drawing.Point(818, 61);
            this._Ctrl_btnSer.Name = "_Ctrl_btnSer";
            this._Ctrl_btnSer.Size = new System.Drawing.Size(75, 23);
            this._Ctrl_btnSer.TabIndex = 5;
            this._Ctrl_btnSer.Text = "查询";
            this._Ctrl_btnSer.UseVisualStyleBackColor = true;
            this._Ctrl_btnSer.Click += new System.EventHandler(this._Ctrl_btnSer_Click);
            // 
            // _Ctrl_btnOK
            // 
            this._Ctrl_btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._Ctrl_btnOK.Location = new System.Drawing.Point(743, 61);
            this._Ctrl_btnOK.Name = "_Ctrl_btnOK";
            this._Ctrl_btnOK.Size = new System.Drawing.Size(75, 23);
            this._Ctrl_btnOK.TabIndex = 4;
            this._Ctrl_btnOK.Text = "统计";
            this._Ctrl_btnOK.UseVisualStyleBackColor = true;
            this._Ctrl_btnOK.Visible = false;
            this._Ctrl_btnOK.Click += new System.EventHandler(this._Ctrl_btnOK_Click);
            // 
            // _Ctrl_cBRpt
            // 
            this._Ctrl_cBRpt.FormattingEnabled = true;
            this._Ctrl_cBRpt.Location = new System.Drawing.Point(526, 61);
            this._Ctrl_cBRpt.Name = "_Ctrl_cBRpt";
            this._Ctrl_cBRpt.Size = new System.Drawing.Size(125, 25);
            this._Ctrl_cBRpt.TabIndex = 3;
            this._Ctrl_cBRpt.Visible = false;
            this._Ctrl_cBRpt.SelectedIndexChanged += new System.EventHandler(this._Ctrl_cBRpt_SelectedIndexChanged);
            // 
            // _Ctrl_lbE
            // 
            this._Ctrl_lbE.AutoSize = true;
            this._Ctrl_lbE.Location = new System.Drawing.Point(238, 65);
            this._Ctrl_lbE.Name = "_Ctrl_lbE";
            this._Ctrl_lbE.Size = new System.Drawing.Size(56, 17);
            this._Ctrl_lbE.TabIndex = 2;
            this._Ctrl_lbE.Text = "结束时间";
            this._Ctrl_lbE.Visible = false;
            // 
            // _Ctrl_dTPStart
            // 
            this._Ctrl_dTPStart.Location = new System.Drawing.Point(88, 62);
            this._Ctrl_dTPStart.Name = "_Ctrl_dTPStart";
            this._Ctrl_dTPStart.Size = new System.Drawing.Size(125, 23);
            this._Ctrl_dTPStart.TabIndex = 1;
            // 
            // _Ctrl_lbS
            // 
            this._Ctrl_lbS.AutoSize = true;
            this._Ctrl_lbS.Location = new System.Drawing.Point(24, 65);
            this._Ctrl_lbS.Name = "_Ctrl_lbS";
            this._Ctrl_lbS.Size = new System.Drawing.Size(56, 17);
            this._Ctrl_lbS.TabIndex = 0;
            this._Ctrl_lbS.Text = "统计时间";
            // 
            // _Ctrl_tLPMon
            // 
            this._Ctrl_tLPMon.ColumnCount = 1;
            this._Ctrl_tLPMon.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._Ctrl_tLPMon.Controls.Add(this._Ctrl_jDGV, 0, 1);
            this._Ctrl_tLPMon.Controls.Add(this._Ctrl_lBMon, 0, 0);
            this._Ctrl_tLPMon.Location = new System.Drawing.Point(493, 11);
            this._Ctrl_tLPMon.Name = "_Ctrl_tLPMon";
            this._Ctrl_tLPMon.RowCount = 2;
            this._Ctrl_tLPMon.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this._Ctrl_tLPMon.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._Ctrl_tLPMon.Size = new System.Drawing.Size(200, 239);
            this._Ctrl_tLPMon.TabIndex = 2;
            this._Ctrl_tLPMon.Visible = false;
            // 
            // _Ctrl_lBMon
            // 
            this._Ctrl_lBMon.AutoSize = true;
            this._Ctrl_lBMon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(171)))), ((int)(((byte)(218)))));
            this._Ctrl_lBMon.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_lBMon.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_lBMon.ForeColor = System.Drawing.Color.White;
            this._Ctrl_lBMon.Location = new System.Drawing.Point(1, 1);
            this._Ctrl_lBMon.Margin = new System.Windows.Forms.Padding(1);
            this._Ctrl_lBMon.Name = "_Ctrl_lBMon";
            this._Ctrl_lBMon.Size = new System.Drawing.Size(198, 48);
            this._Ctrl_lBMon.TabIndex = 1;
            this._Ctrl_lBMon.Text = "XXX 时间段汇总";
            this._Ctrl_lBMon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this._Ctrl_rBDay, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this._Ctrl_rBMonth, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(699, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(132, 25);
            this.tableLayoutPanel1.TabIndex = 10;
            this.tableLayoutPanel1.Visible = false;
            // 
            // _Ctrl_rBDay
            // 
            this._Ctrl_rBDay.AutoSize = true;
            this._Ctrl_rBDay.Checked = true;
            this._Ctrl_rBDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_rBDay.Location = new System.Drawing.Point(3, 3);
            this._Ctrl_rBDay.Name = "_Ctrl_rBDay";
            this._Ctrl_rBDay.Size = new System.Drawing.Size(60, 19);
            this._Ctrl_rBDay.TabIndex = 8;
            this._Ctrl_rBDay.TabStop = true;
            this._Ctrl_rBDay.Text = "日报统计";
            this._Ctrl_rBDay.UseVisualStyleBackColor = true;
            this._Ctrl_rBDay.CheckedChanged += new System.EventHandler(this._Ctrl_rBDay_CheckedChanged);
            // 
            // _Ctrl_rBMonth
            // 
            this._Ctrl_rBMonth.AutoSize = true;
            this._Ctrl_rBMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_rBMonth.Location = new System.Drawing.Point(69, 3);
            this._Ctrl_rBMonth.Name = "_Ctrl_rBMonth";
            this._Ctrl_rBMonth.Size = new System.Drawing.Size(60, 19);
            this._Ctrl_rBMonth.TabIndex = 9;
            this._Ctrl_rBMonth.Text = "月报统计";
            this._Ctrl_rBMonth.UseVisualStyleBackColor = true;
            this._Ctrl_rBMonth.CheckedChanged += new System.EventHandler(this._Ctrl_rBMonth_CheckedChanged);
            // 
            // _Ctrl_tLPDay
            // 
            this._Ctrl_tLPDay.ColumnCount = 1;
            this._Ctrl_tLPDay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._Ctrl_tLPDay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._Ctrl_tLPDay.Controls.Add(this._Ctrl_tLPUp, 0, 0);
            this._Ctrl_tLPDay.Controls.Add(this._Ctrl_tLPDown, 0, 1);
            this._Ctrl_tLPDay.Location = new System.Drawing.Point(279, 11);
            this._Ctrl_tLPDay.Margin = new System.Windows.Forms.Padding(1);
            this._Ctrl_tLPDay.Name = "_Ctrl_tLPDay";
            this._Ctrl_tLPDay.RowCount = 2;
            this._Ctrl_tLPDay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._Ctrl_tLPDay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._Ctrl_tLPDay.Size = new System.Drawing.Size(200, 240);
            this._Ctrl_tLPDay.TabIndex = 1;
            // 
            // _Ctrl_tLPUp
            // 
            this._Ctrl_tLPUp.ColumnCount = 1;
            this._Ctrl_tLPUp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this._Ctrl_tLPUp.Controls.Add(this._Ctrl_jDGVHB1, 0, 1);
            this._Ctrl_tLPUp.Controls.Add(this._Ctrl_lBUp, 0, 0);
            this._Ctrl_tLPUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_tLPUp.Location = new System.Drawing.Point(0, 0);
            this._Ctrl_tLPUp.Margin = new System.Windows.Forms.Padding(0);
            this._Ctrl_tLPUp.Name = "_Ctrl_tLPUp";
            this._Ctrl_tLPUp.RowCount = 2;
            this._Ctrl_tLPUp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this._Ctrl_tLPUp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._Ctrl_tLPUp.Size = new System.Drawing.Size(200, 120);
            this._Ctrl_tLPUp.TabIndex = 2;
            // 
            // _Ctrl_lBUp
            // 
            this._Ctrl_lBUp.AutoSize = true;
            this._Ctrl_lBUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(171)))), ((int)(((byte)(218)))));
            this._Ctrl_lBUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_lBUp.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_lBUp.ForeColor = System.Drawing.Color.White;
            this._Ctrl_lBUp.Location = new System.Drawing.Point(1, 1);
            this._Ctrl_lBUp.Margin = new System.Windows.Forms.Padding(1);
            this._Ctrl_lBUp.Name = "_Ctrl_lBUp";
            this._Ctrl_lBUp.Size = new System.Drawing.Size(198, 48);
            this._Ctrl_lBUp.TabIndex = 1;
            this._Ctrl_lBUp.Text = "货 报 一 (XB-1)";
            this._Ctrl_lBUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ctrl_tLPDown
            // 
            this._Ctrl_tLPDown.ColumnCount = 1;
            this._Ctrl_tLPDown.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._Ctrl_tLPDown.Controls.Add(this._Ctrl_jDGVHB2, 0, 1);
            this._Ctrl_tLPDown.Controls.Add(this._Ctrl_lBDown, 0, 0);
            this._Ctrl_tLPDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_tLPDown.Location = new System.Drawing.Point(0, 120);
            this._Ctrl_tLPDown.Margin = new System.Windows.Forms.Padding(0);
            this._Ctrl_tLPDown.Name = "_Ctrl_tLPDown";
            this._Ctrl_tLPDown.RowCount = 2;
            this._Ctrl_tLPDown.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this._Ctrl_tLPDown.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._Ctrl_tLPDown.Size = new System.Drawing.Size(200, 120);
            this._Ctrl_tLPDown.TabIndex = 3;
            // 
            // _Ctrl_lBDown
            // 
            this._Ctrl_lBDown.AutoSize = true;
            this._Ctrl_lBDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(171)))), ((int)(((byte)(218)))));
            this._Ctrl_lBDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_lBDown.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_lBDown.ForeColor = System.Drawing.Color.White;
            this._Ctrl_lBDown.Location = new System.Drawing.Point(1, 1);
            this._Ctrl_lBDown.Margin = new System.Windows.Forms.Padding(1);
            this._Ctrl_lBDown.Name = "_Ctrl_lBDown";
            this._Ctrl_lBDown.Size = new System.Drawing.Size(198, 48);
            this._Ctrl_lBDown.TabIndex = 2;
            this._Ctrl_lBDown.Text = "货 报 二 (XB-2)";
            this._Ctrl_lBDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ctrl_jDGV
            // 
            this._Ctrl_jDGV.AllowUserToAddRows = false;
            this._Ctrl_jDGV.AllowUserToDeleteRows = false;
            this._Ctrl_jDGV.AllowUserToResizeColumns = false;
            this._Ctrl_jDGV.AllowUserToResizeRows = false;
            this._Ctrl_jDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this._Ctrl_jDGV.ColumnTitleHeight = 23;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._Ctrl_jDGV.DefaultCellStyle = dataGridViewCellStyle1;
            this._Ctrl_jDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_jDGV.Location = new System.Drawing.Point(1, 51);
            this._Ctrl_jDGV.Margin = new System.Windows.Forms.Padding(1);
            this._Ctrl_jDGV.Name = "_Ctrl_jDGV";
            this._Ctrl_jDGV.RowHeadersWidth = 100;
            this._Ctrl_jDGV.RowTemplate.Height = 23;
            this._Ctrl_jDGV.Size = new System.Drawing.Size(198, 187);
            this._Ctrl_jDGV.TabIndex = 0;
            this._Ctrl_jDGV.TitleHeads = ((System.Collections.Generic.List<string>)(resources.GetObject("_Ctrl_jDGV.TitleHeads")));
            // 
            // _Ctrl_jDGVHB1
            // 
            this._Ctrl_jDGVHB1.AllowUserToAddRows = false;
            this._Ctrl_jDGVHB1.AllowUserToDeleteRows = false;
            this._Ctrl_jDGVHB1.AllowUserToResizeColumns = false;
            this._Ctrl_jDGVHB1.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._Ctrl_jDGVHB1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this._Ctrl_jDGVHB1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this._Ctrl_jDGVHB1.ColumnTitleHeight = 23;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._Ctrl_jDGVHB1.DefaultCellStyle = dataGridViewCellStyle3;
            this._Ctrl_jDGVHB1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_jDGVHB1.Location = new System.Drawing.Point(1, 51);
            this._Ctrl_jDGVHB1.Margin = new System.Windows.Forms.Padding(1);
            this._Ctrl_jDGVHB1.Name = "_Ctrl_jDGVHB1";
            this._Ctrl_jDGVHB1.RowHeadersWidth = 70;
            this._Ctrl_jDGVHB1.RowTemplate.Height = 23;
            this._Ctrl_jDGVHB1.Size = new System.Drawing.Size(198, 68);
            this._Ctrl_jDGVHB1.TabIndex = 0;
            this._Ctrl_jDGVHB1.TitleHeads = ((System.Collections.Generic.List<string>)(resources.GetObject("_Ctrl_jDGVHB1.TitleHeads")));
            // 
            // _Ctrl_jDGVHB2
            // 
            this._Ctrl_jDGVHB2.AllowUserToAddRows = false;
            this._Ctrl_jDGVHB2.AllowUserToDeleteRows = false;
            this._Ctrl_jDGVHB2.AllowUserToResizeColumns = false;
            this._Ctrl_jDGVHB2.AllowUserToResizeRows = false;
            this._Ctrl_jDGVHB2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this._Ctrl_jDGVHB2.ColumnTitleHeight = 23;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._Ctrl_jDGVHB2.DefaultCellStyle = dataGridViewCellStyle4;
            this._Ctrl_jDGVHB2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_jDGVHB2.Location = new System.Drawing.Point(1, 51);
            this._Ctrl_jDGVHB2.Margin = new System.Windows.Forms.Padding(1);
            this._Ctrl_jDGVHB2.Name = "_Ctrl_jDGVHB2";
            this._Ctrl_jDGVHB2.RowHeadersWidth = 70;
            this._Ctrl_jDGVHB2.RowTemplate.Height = 23;
            this._Ctrl_jDGVHB2.Size = new System.Drawing.Size(198, 68);
            this._Ctrl_jDGVHB2.TabIndex = 1;
            this._Ctrl_jDGVHB2.TitleHeads = ((System.Collections.Generic.List<string>)(resources.GetObject("_Ctrl_jDGVHB2.TitleHeads")));
            // 
            // FreightStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(972, 573);
            this.Controls.Add(this._Ctrl_sC);
            this.Name = "FreightStatistics";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "货运十八点统计";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this._Ctrl_sC.Panel1.ResumeLayout(false);
            this._Ctrl_sC.Panel1.PerformLayout();
            this._Ctrl_sC.Panel2.ResumeLayout(false);
            this._Ctrl_sC.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this._Ctrl_tLPMon.ResumeLayout(false);
            this._Ctrl_tLPMon.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this._Ctrl_tLPDay.ResumeLayout(false);
            this._Ctrl_tLPUp.ResumeLayout(false);
            this._Ctrl_tLPUp.PerformLayout();
            this._Ctrl_tLPDown.ResumeLayout(false);
            this._Ctrl_tLPDown.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_jDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_jDGVHB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_jDGVHB2)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer _Ctrl_sC;
        private System.Windows.Forms.Label _Ctrl_lbS;
        private System.Windows.Forms.Label _Ctrl_lbE;
        private System.Windows.Forms.DateTimePicker _Ctrl_dTPStart;
        private System.Windows.Forms.ComboBox _Ctrl_cBRpt;
        private System.Windows.Forms.Button _Ctrl_btnSer;
        private System.Windows.Forms.Button _Ctrl_btnOK;
        private System.Windows.Forms.DateTimePicker _Ctrl_dTPEnd;
        private System.Windows.Forms.Label _Ctrl_lbRpt;
        private Ixvonix.Client.AppPages.TJ.JDataGridView.JDataGridView _Ctrl_jDGV;
        private System.Windows.Forms.RadioButton _Ctrl_rBMonth;
        private System.Windows.Forms.RadioButton _Ctrl_rBDay;
        private System.Windows.Forms.TableLayoutPanel _Ctrl_tLPDay;
        private Ixvonix.Client.AppPages.TJ.JDataGridView.JDataGridView _Ctrl_jDGVHB1;
        private Ixvonix.Client.AppPages.TJ.JDataGridView.JDataGridView _Ctrl_jDGVHB2;
        private System.Windows.Forms.TableLayoutPanel _Ctrl_tLPUp;
        private System.Windows.Forms.TableLayoutPanel _Ctrl_tLPDown;
        private System.Windows.Forms.Label _Ctrl_lBUp;
        private System.Windows.Forms.Label _Ctrl_lBDown;
        private System.Windows.Forms.TableLayoutPanel _Ctrl_tLPMon;
        private System.Windows.Forms.Label _Ctrl_lBMon;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button _Ctrl_btnE;
    }
}
