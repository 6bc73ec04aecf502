namespace Ixvonix.Client.CalraLio
{
    partial class FreightSQua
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FreightSQua));
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this._Ctrl_sCQua = new System.Windows.Forms.SplitContainer();
            this._Ctrl_btnE = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this._Ctrl_cBRpt = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this._Ctrl_nUpDown = new System.Windows.Forms.NumericUpDown();
            this._Ctrl_btn = new System.Windows.Forms.Button();
            this._Ctrl_rB4 = new System.Windows.Forms.RadioButton();
            this._Ctrl_rB3 = new System.Windows.Forms.RadioButton();
            this._Ctrl_rB2 = new System.Windows.Forms.RadioButton();
            this._Ctrl_rB1 = new System.Windows.Forms.RadioButton();
            this._Ctrl_sCInner = new System.Windows.Forms.SplitContainer();
            this._Ctrl_tLPMon = new System.Windows.Forms.TableLayoutPanel();
            this._Ctrl_jDGV = new Ixvonix.Client.AppPages.TJ.JDataGridView.JDataGridView();
            this._Ctrl_lBMon = new System.Windows.Forms.Label();
            this.tableLayoutPanel2.SuspendLayout();
            this._Ctrl_sCQua.Panel1.SuspendLayout();
            this._Ctrl_sCQua.Panel2.SuspendLayout();
            this._Ctrl_sCQua.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_nUpDown)).BeginInit();
            this._Ctrl_sCInner.Panel1.SuspendLayout();
            this._Ctrl_sCInner.SuspendLayout();
            this._Ctrl_tLPMon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_jDGV)).BeginInit();
            this.SuspendLayout();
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
            this.tableLayoutPanel2.Size = new System.Drawing.Size(972, 54);
            this.tableLayoutPanel2.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(267, 2);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(437, 50);
            this.label1.TabIndex = 11;
            this.label1.Text = "货  运  十  八  点  统  计 (季报表)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 15;
            this.label2.Text = "统计时间";
            // 
            // _Ctrl_sCQua
            // 
            this._Ctrl_sCQua.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_sCQua.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this._Ctrl_sCQua.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_sCQua.IsSplitterFixed = true;
            this._Ctrl_sCQua.Location = new System.Drawing.Point(0, 0);
            this._Ctrl_sCQua.Name = "_Ctrl_sCQua";
            this._Ctrl_sCQua.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // _Ctrl_sCQua.Panel1
            // 
            this._Ctrl_sCQua.Panel1.Controls.Add(this._Ctrl_btnE);
            this._Ctrl_sCQua.Panel1.Controls.Add(this.label4);
            this._Ctrl_sCQua.Panel1.Controls.Add(this._Ctrl_cBRpt);
            this._Ctrl_sCQua.Panel1.Controls.Add(this.label3);
            this._Ctrl_sCQua.Panel1.Controls.Add(this._Ctrl_nUpDown);
            this._Ctrl_sCQua.Panel1.Controls.Add(this._Ctrl_btn);
            this._Ctrl_sCQua.Panel1.Controls.Add(this._Ctrl_rB4);
            this._Ctrl_sCQua.Panel1.Controls.Add(this._Ctrl_rB3);
            this._Ctrl_sCQua.Panel1.Controls.Add(this._Ctrl_rB2);
            this._Ctrl_sCQua.Panel1.Controls.Add(this._Ctrl_rB1);
            this._Ctrl_sCQua.Panel1.Controls.Add(this.label2);
            this._Ctrl_sCQua.Panel1.Controls.Add(this.tableLayoutPanel2);
            // 
            // _Ctrl_sCQua.Panel2
            // 
            this._Ctrl_sCQua.Panel2.Controls.Add(this._Ctrl_sCInner);
            this._Ctrl_sCQua.Size = new System.Drawing.Size(972, 573);
            this._Ctrl_sCQua.SplitterDistance = 87;
            this._Ctrl_sCQua.SplitterWidth = 1;
            this._Ctrl_sCQua.TabIndex = 0;
            // 
            // _Ctrl_btnE
            // 
            this._Ctrl_btnE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._Ctrl_btnE.Location = new System.Drawing.Point(894, 59);
            this._Ctrl_btnE.Name = "_Ctrl_btnE";
            this._Ctrl_btnE.Size = new System.Drawing.Size(75, 23);
            this._Ctrl_btnE.TabIndex = 26;
            this._Ctrl_btnE.Text = "退出";
            this._Ctrl_btnE.UseVisualStyleBackColor = true;
            this._Ctrl_btnE.Click += new System.EventHandler(this._Ctrl_btnE_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(151, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 17);
            this.label4.TabIndex = 25;
            this.label4.Text = "年";
            // 
            // _Ctrl_cBRpt
            // 
            this._Ctrl_cBRpt.FormattingEnabled = true;
            this._Ctrl_cBRpt.Location = new System.Drawing.Point(256, 58);
            this._Ctrl_cBRpt.Name = "_Ctrl_cBRpt";
            this._Ctrl_cBRpt.Size = new System.Drawing.Size(79, 25);
            this._Ctrl_cBRpt.TabIndex = 24;
            this._Ctrl_cBRpt.SelectedIndexChanged += new System.EventHandler(this._Ctrl_cBRpt_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(192, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 17);
            this.label3.TabIndex = 23;
            this.label3.Text = "统计报表";
            // 
            // _Ctrl_nUpDown
            // 
            this._Ctrl_nUpDown.Location = new System.Drawing.Point(87, 59);
            this._Ctrl_nUpDown.Name = "_Ctrl_nUpDown";
            this._Ctrl_nUpDown.Size = new System.Drawing.Size(64, 23);
            this._Ctrl_nUpDown.TabIndex = 22;
            this._Ctrl_nUpDown.ValueChanged += new System.EventHandler(this._Ctrl_nUpDown_ValueChanged);
            // 
            // _Ctrl_btn
            // 
            this._Ctrl_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._Ctrl_btn.Location = new System.Drawing.Point(819, 59);
            this._Ctrl_btn.Name = "_Ctrl_btn";
            this._Ctrl_btn.Size = new System.Drawing.Size(75, 23);
            this._Ctrl_btn.TabIndex = 21;
            this._Ctrl_btn.Text = "查询";
            this._Ctrl_btn.UseVisualStyleBackColor = true;
            this._Ctrl_btn.Click += new System.EventHandler(this._Ctrl_btn_Click);
            // 
            // _Ctrl_rB4
            // 
            this._Ctrl_rB4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._Ctrl_rB4.AutoSize = true;
            this._Ctrl_rB4.Location = new System.Drawing.Point(560, 60);
            this._Ctrl_rB4.Name = "_Ctrl_rB4";
            this._Ctrl_rB4.Size = new System.Drawing.Size(62, 21);
            this._Ctrl_rB4.TabIndex = 20;
            this._Ctrl_rB4.Text = "四季度";
            this._Ctrl_rB4.UseVisualStyleBackColor = true;
            this._Ctrl_rB4.CheckedChanged += new System.EventHandler(this._Ctrl_rB4_CheckedChanged);
            // 
            // _Ctrl_rB3
            // 
            this._Ctrl_rB3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._Ctrl_rB3.AutoSize = true;
            this._Ctrl_rB3.Location = new System.Drawing.Point(490, 60);
            this._Ctrl_rB3.Name = "_Ctrl_rB3";
            this._Ctrl_rB3.Size = new System.Drawing.Size(62, 21);
            this._Ctrl_rB3.TabIndex = 19;
            this._Ctrl_rB3.Text = "三季度";
            this._Ctrl_rB3.UseVisualStyleBackColor = true;
            this._Ctrl_rB3.CheckedChanged += new System.EventHandler(this._Ctrl_rB3_CheckedChanged);
            // 
            // _Ctrl_rB2
            // 
            this._Ctrl_rB2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._Ctrl_rB2.AutoSize = true;
            this._Ctrl_rB2.Location = new System.Drawing.Point(420, 60);
            this._Ctrl_rB2.Name = "_Ctrl_rB2";
            this._Ctrl_rB2.Size = new System.Drawing.Size(62, 21);
            this._Ctrl_rB2.TabIndex = 18;
            this._Ctrl_rB2.Text = "二季度";
            this._Ctrl_rB2.UseVisualStyleBackColor = true;
            this._Ctrl_rB2.CheckedChanged += new System.EventHandler(this._Ctrl_rB2_CheckedChanged);
            // 
            // _Ctrl_rB1
            // 
            this._Ctrl_rB1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._Ctrl_rB1.AutoSize = true;
            this._Ctrl_rB1.Location = new System.Drawing.Point(350, 60);
            this._Ctrl_rB1.Name = "_Ctrl_rB1";
            this._Ctrl_rB1.Size = new System.Drawing.Size(62, 21);
            this._Ctrl_rB1.TabIndex = 17;
            this._Ctrl_rB1.Text = "一季度";
            this._Ctrl_rB1.UseVisualStyleBackColor = true;
            this._Ctrl_rB1.CheckedChanged += new System.EventHandler(this._Ctrl_rB1_CheckedChanged);
            // 
            // _Ctrl_sCInner
            // 
            this._Ctrl_sCInner.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_sCInner.Location = new System.Drawing.Point(0, 0);
            this._Ctrl_sCInner.Name = "_Ctrl_sCInner";
            this._Ctrl_sCInner.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // _Ctrl_sCInner.Panel1
            // 
            this._Ctrl_sCInner.Panel1.Controls.Add(this._Ctrl_tLPMon);
            this._Ctrl_sCInner.Size = new System.Drawing.Size(972, 485);
            this._Ctrl_sCInner.SplitterDistance = 456;
            this._Ctrl_sCInner.SplitterWidth = 1;
            this._Ctrl_sCInner.TabIndex = 0;
            // 
            // _Ctrl_tLPMon
            // 
            this._Ctrl_tLPMon.ColumnCount = 1;
            this._Ctrl_tLPMon.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._Ctrl_tLPMon.Controls.Add(this._Ctrl_jDGV, 0, 1);
            this._Ctrl_tLPMon.Controls.Add(this._Ctrl_lBMon, 0, 0);
            this._Ctrl_tLPMon.Location = new System.Drawing.Point(386, 3);
            this._Ctrl_tLPMon.Name = "_Ctrl_tLPMon";
            this._Ctrl_tLPMon.RowCount = 2;
            this._Ctrl_tLPMon.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this._Ctrl_tLPMon.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._Ctrl_tLPMon.Size = new System.Drawing.Size(200, 100);
            this._Ctrl_tLPMon.TabIndex = 3;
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
            this._Ctrl_jDGV.Size = new System.Drawing.Size(198, 48);
            this._Ctrl_jDGV.TabIndex = 0;
            this._Ctrl_jDGV.TitleHeads = ((System.Collections.Generic.List<string>)(resources.GetObject("_Ctrl_jDGV.TitleHeads")));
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
            // FreightSQua
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(972, 573);
            this.Controls.Add(this._Ctrl_sCQua);
            this.Name = "FreightSQua";
            this.Text = "货运十八点统计";
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this._Ctrl_sCQua.Panel1.ResumeLayout(false);
            this._Ctrl_sCQua.Panel1.PerformLayout();
            this._Ctrl_sCQua.Panel2.ResumeLayout(false);
            this._Ctrl_sCQua.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_nUpDown)).EndInit();
            this._Ctrl_sCInner.Panel1.ResumeLayout(false);
            this._Ctrl_sCInner.ResumeLayout(false);
            this._Ctrl_tLPMon.ResumeLayout(false);
            this._Ctrl_tLPMon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_jDGV)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.SplitContainer _Ctrl_sCQua;
        private System.Windows.Forms.NumericUpDown _Ctrl_nUpDown;
        private System.Windows.Forms.Button _Ctrl_btn;
        private System.Windows.Forms.RadioButton _Ctrl_rB4;
        private System.Windows.Forms.RadioButton _Ctrl_rB3;
        private System.Windows.Forms.RadioButton _Ctrl_rB2;
        private System.Windows.Forms.RadioButton _Ctrl_rB1;
        private System.Windows.Forms.SplitContainer _Ctrl_sCInner;
        private System.Windows.Forms.TableLayoutPanel _Ctrl_tLPMon;
        private Ixvonix.Client.AppPages.TJ.JDataGridView.JDataGridView _Ctrl_jDGV;
        private System.Windows.Forms.Label _Ctrl_lBMon;
        private System.Windows.Forms.ComboBox _Ctrl_cBRpt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button _Ctrl_btnE;
    }
}
