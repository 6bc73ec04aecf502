namespace Ixvonix.Client.CalraLio
{
    partial class FreightSum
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FreightSum));
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this._Ctrl_dTPSt = new System.Windows.Forms.DateTimePicker();
            this._Ctrl_dTPEd = new System.Windows.Forms.DateTimePicker();
            this._Ctrl_lbMidLine = new System.Windows.Forms.Label();
            this._Ctrl_btnSt = new System.Windows.Forms.Button();
            this._Ctrl_btnEt = new System.Windows.Forms.Button();
            this._Ctrl_FGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
            this._Ctrl_gBox = new System.Windows.Forms.GroupBox();
            this._Ctrl_rBtnDay = new System.Windows.Forms.RadioButton();
            this._Ctrl_rBtnMon = new System.Windows.Forms.RadioButton();
            this._Ctrl_rBtn3Mon = new System.Windows.Forms.RadioButton();
            this._Ctrl_rBtnYear = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this._Ctrl_cBoxRpt = new System.Windows.Forms.ComboBox();
            this._Ctrl_LbRptCode = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_FGrid)).BeginInit();
            this._Ctrl_gBox.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("黑体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(873, 60);
            this.label1.TabIndex = 0;
            this.label1.Text = "货 运 统 计 显 示";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(873, 60);
            this.panel1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(0, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "时间：";
            // 
            // _Ctrl_dTPSt
            // 
            this._Ctrl_dTPSt.CustomFormat = "yyyy年MM月";
            this._Ctrl_dTPSt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this._Ctrl_dTPSt.Location = new System.Drawing.Point(52, 102);
            this._Ctrl_dTPSt.Name = "_Ctrl_dTPSt";
            this._Ctrl_dTPSt.Size = new System.Drawing.Size(121, 23);
            this._Ctrl_dTPSt.TabIndex = 3;
            // 
            // _Ctrl_dTPEd
            // 
            this._Ctrl_dTPEd.CustomFormat = "yyyy年MM月";
            this._Ctrl_dTPEd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this._Ctrl_dTPEd.Location = new System.Drawing.Point(211, 102);
            this._Ctrl_dTPEd.Name = "_Ctrl_dTPEd";
            this._Ctrl_dTPEd.Size = new System.Drawing.Size(121, 23);
            this._Ctrl_dTPEd.TabIndex = 3;
            // 
            // _Ctrl_lbMidLine
            // 
            this._Ctrl_lbMidLine.AutoSize = true;
            this._Ctrl_lbMidLine.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_lbMidLine.Location = new System.Drawing.Point(173, 105);
            this._Ctrl_lbMidLine.Name = "_Ctrl_lbMidLine";
            this._Ctrl_lbMidLine.Size = new System.Drawing.Size(38, 17);
            this._Ctrl_lbMidLine.TabIndex = 2;
            this._Ctrl_lbMidLine.Text = "------";
            this._Ctrl_lbMidLine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ctrl_btnSt
            // 
            this._Ctrl_btnSt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._Ctrl_btnSt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_btnSt.Location = new System.Drawing.Point(724, 102);
            this._Ctrl_btnSt.Name = "_Ctrl_btnSt";
            this._Ctrl_btnSt.Size = new System.Drawing.Size(75, 23);
            this._Ctrl_btnSt.TabIndex = 4;
            this._Ctrl_btnSt.Text = "查 询";
            this._Ctrl_btnSt.UseVisualStyleBackColor = true;
            this._Ctrl_btnSt.Click += new System.EventHandler(this._Ctrl_btnSt_Click);
            // 
            // _Ctrl_btnEt
            // 
            this._Ctrl_btnEt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._Ctrl_btnEt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_btnEt.Location = new System.Drawing.Point(799, 102);
            this._Ctrl_btnEt.Name = "_Ctrl_btnEt";
            this._Ctrl_btnEt.Size = new System.Drawing.Size(75, 23);
            this._Ctrl_btnEt.TabIndex = 5;
            this._Ctrl_btnEt.Text = "退 出";
            this._Ctrl_btnEt.UseVisualStyleBackColor = true;
            this._Ctrl_btnEt.Click += new System.EventHandler(this._Ctrl_btnEt_Click);
            // 
            // _Ctrl_FGrid
            // 
            this._Ctrl_FGrid.AllowFreezing = ((C1.Win.C1FlexGrid.AllowFreezingEnum)((C1.Win.C1FlexGrid.AllowFreezingEnum.Both | C1.Win.C1FlexGrid.AllowFreezingEnum.Columns)));
            this._Ctrl_FGrid.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Spill;
            this._Ctrl_FGrid.ColumnInfo = "0,0,0,60,200,115,Columns:";
            this._Ctrl_FGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_FGrid.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_FGrid.Location = new System.Drawing.Point(3, 19);
            this._Ctrl_FGrid.Margin = new System.Windows.Forms.Padding(2);
            this._Ctrl_FGrid.Name = "_Ctrl_FGrid";
            this._Ctrl_FGrid.Rows.Count = 0;
            this._Ctrl_FGrid.Rows.DefaultSize = 23;
            this._Ctrl_FGrid.Rows.Fixed = 0;
            this._Ctrl_FGrid.ShowCursor = true;
            this._Ctrl_FGrid.Size = new System.Drawing.Size(867, 401);
            this._Ctrl_FGrid.StyleInfo = resources.GetString("_Ctrl_FGrid.StyleInfo");
            this._Ctrl_FGrid.TabIndex = 12;
            // 
            // _Ctrl_gBox
            // 
            this._Ctrl_gBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._Ctrl_gBox.Controls.Add(this._Ctrl_FGrid);
            this._Ctrl_gBox.Location = new System.Drawing.Point(0, 131);
            this._Ctrl_gBox.Name = "_Ctrl_gBox";
            this._Ctrl_gBox.Size = new System.Drawing.Size(873, 423);
            this._Ctrl_gBox.TabIndex = 13;
            this._Ctrl_gBox.TabStop = false;
            this._Ctrl_gBox.Text = "信息显示";
            // 
            // _Ctrl_rBtnDay
            // 
            this._Ctrl_rBtnDay.AutoSize = true;
            this._Ctrl_rBtnDay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_rBtnDay.Location = new System.Drawing.Point(3, 3);
            this._Ctrl_rBtnDay.Name = "_Ctrl_rBtnDay";
            this._Ctrl_rBtnDay.Size = new System.Drawing.Size(38, 21);
            this._Ctrl_rBtnDay.TabIndex = 14;
            this._Ctrl_rBtnDay.Text = "日";
            this._Ctrl_rBtnDay.UseVisualStyleBackColor = true;
            this._Ctrl_rBtnDay.CheckedChanged += new System.EventHandler(this._Ctrl_rBtnDay_CheckedChanged);
            // 
            // _Ctrl_rBtnMon
            // 
            this._Ctrl_rBtnMon.AutoSize = true;
            this._Ctrl_rBtnMon.Checked = true;
            this._Ctrl_rBtnMon.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_rBtnMon.Location = new System.Drawing.Point(49, 3);
            this._Ctrl_rBtnMon.Name = "_Ctrl_rBtnMon";
            this._Ctrl_rBtnMon.Size = new System.Drawing.Size(38, 21);
            this._Ctrl_rBtnMon.TabIndex = 15;
            this._Ctrl_rBtnMon.TabStop = true;
            this._Ctrl_rBtnMon.Text = "月";
            this._Ctrl_rBtnMon.UseVisualStyleBackColor = true;
            this._Ctrl_rBtnMon.CheckedChanged += new System.EventHandler(this._Ctrl_rBtnMon_CheckedChanged);
            // 
            // _Ctrl_rBtn3Mon
            // 
            this._Ctrl_rBtn3Mon.AutoSize = true;
            this._Ctrl_rBtn3Mon.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_rBtn3Mon.Location = new System.Drawing.Point(95, 3);
            this._Ctrl_rBtn3Mon.Name = "_Ctrl_rBtn3Mon";
            this._Ctrl_rBtn3Mon.Size = new System.Drawing.Size(38, 21);
            this._Ctrl_rBtn3Mon.TabIndex = 16;
            this._Ctrl_rBtn3Mon.Text = "旬";
            this._Ctrl_rBtn3Mon.UseVisualStyleBackColor = true;
            this._Ctrl_rBtn3Mon.CheckedChanged += new System.EventHandler(this._Ctrl_rBtn3Mon_CheckedChanged);
            // 
            // _Ctrl_rBtnYear
            // 
            this._Ctrl_rBtnYear.AutoSize = true;
            this._Ctrl_rBtnYear.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_rBtnYear.Location = new System.Drawing.Point(141, 3);
            this._Ctrl_rBtnYear.Name = "_Ctrl_rBtnYear";
            this._Ctrl_rBtnYear.Size = new System.Drawing.Size(38, 21);
            this._Ctrl_rBtnYear.TabIndex = 17;
            this._Ctrl_rBtnYear.Text = "年";
            this._Ctrl_rBtnYear.UseVisualStyleBackColor = true;
            this._Ctrl_rBtnYear.CheckedChanged += new System.EventHandler(this._Ctrl_rBtnYear_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this._Ctrl_rBtnDay);
            this.panel2.Controls.Add(this._Ctrl_rBtnMon);
            this.panel2.Controls.Add(this._Ctrl_rBtnYear);
            this.panel2.Controls.Add(this._Ctrl_rBtn3Mon);
            this.panel2.Location = new System.Drawing.Point(0, 63);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(181, 28);
            this.panel2.TabIndex = 18;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radioButton5);
            this.panel4.Controls.Add(this.radioButton6);
            this.panel4.Location = new System.Drawing.Point(193, 63);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(127, 28);
            this.panel4.TabIndex = 18;
            this.panel4.Visible = false;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton5.Location = new System.Drawing.Point(3, 3);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(50, 21);
            this.radioButton5.TabIndex = 14;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "表格";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton6.Location = new System.Drawing.Point(61, 3);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(62, 21);
            this.radioButton6.TabIndex = 15;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "单元格";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(373, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 17);
            this.label3.TabIndex = 19;
            this.label3.Text = "报表：";
            // 
            // _Ctrl_cBoxRpt
            // 
            this._Ctrl_cBoxRpt.FormattingEnabled = true;
            this._Ctrl_cBoxRpt.Location = new System.Drawing.Point(417, 101);
            this._Ctrl_cBoxRpt.Name = "_Ctrl_cBoxRpt";
            this._Ctrl_cBoxRpt.Size = new System.Drawing.Size(158, 25);
            this._Ctrl_cBoxRpt.TabIndex = 20;
            this._Ctrl_cBoxRpt.SelectedIndexChanged += new System.EventHandler(this._Ctrl_cBoxRpt_SelectedIndexChanged);
            // 
            // _Ctrl_LbRptCode
            // 
            this._Ctrl_LbRptCode.AutoSize = true;
            this._Ctrl_LbRptCode.Location = new System.Drawing.Point(575, 105);
            this._Ctrl_LbRptCode.Name = "_Ctrl_LbRptCode";
            this._Ctrl_LbRptCode.Size = new System.Drawing.Size(44, 17);
            this._Ctrl_LbRptCode.TabIndex = 19;
            this._Ctrl_LbRptCode.Text = "简码：";
            // 
            // FreightSum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(873, 553);
            this.Controls.Add(this._Ctrl_cBoxRpt);
            this.Controls.Add(this._Ctrl_LbRptCode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this._Ctrl_gBox);
            this.Controls.Add(this._Ctrl_btnEt);
            this.Controls.Add(this._Ctrl_btnSt);
            this.Controls.Add(this._Ctrl_dTPEd);
            this.Controls.Add(this._Ctrl_lbMidLine);
            this.Controls.Add(this._Ctrl_dTPSt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FreightSum";
            this.Text = "货运汇总";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_FGrid)).EndInit();
            this._Ctrl_gBox.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker _Ctrl_dTPSt;
        private System.Windows.Forms.DateTimePicker _Ctrl_dTPEd;
        private System.Windows.Forms.Label _Ctrl_lbMidLine;
        private System.Windows.Forms.Button _Ctrl_btnSt;
        private System.Windows.Forms.Button _Ctrl_btnEt;
        private C1.Win.C1FlexGrid.C1FlexGrid _Ctrl_FGrid;
        private System.Windows.Forms.GroupBox _Ctrl_gBox;
        private System.Windows.Forms.RadioButton _Ctrl_rBtnDay;
        private System.Windows.Forms.RadioButton _Ctrl_rBtnMon;
        private System.Windows.Forms.RadioButton _Ctrl_rBtn3Mon;
        private System.Windows.Forms.RadioButton _Ctrl_rBtnYear;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox _Ctrl_cBoxRpt;
        private System.Windows.Forms.Label _Ctrl_LbRptCode;
    }
}
