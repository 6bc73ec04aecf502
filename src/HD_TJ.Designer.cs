namespace Ixvonix.Client.CalraLio
{
    partial class HD_TJ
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_search = new System.Windows.Forms.Button();
            this.rb_month = new System.Windows.Forms.RadioButton();
            this.rb_day = new System.Windows.Forms.RadioButton();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.btn_StartTJ = new System.Windows.Forms.Button();
            this.btn_ReSel = new System.Windows.Forms.Button();
            this.btn_SelAll = new System.Windows.Forms.Button();
            this.CLB_ReportNM = new System.Windows.Forms.CheckedListBox();
            this.Grid_ViewResult = new System.Windows.Forms.DataGridView();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_ViewResult)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.btn_save);
            this.splitContainer1.Panel1.Controls.Add(this.btn_search);
            this.splitContainer1.Panel1.Controls.Add(this.rb_month);
            this.splitContainer1.Panel1.Controls.Add(this.rb_day);
            this.splitContainer1.Panel1.Controls.Add(this.dateTimePicker1);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.btn_Exit);
            this.splitContainer1.Panel1.Controls.Add(this.btn_StartTJ);
            this.splitContainer1.Panel1.Controls.Add(this.btn_ReSel);
            this.splitContainer1.Panel1.Controls.Add(this.btn_SelAll);
            this.splitContainer1.Panel1.Controls.Add(this.CLB_ReportNM);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.Grid_ViewResult);
            this.splitContainer1.Size = new System.Drawing.Size(868, 503);
            this.splitContainer1.SplitterDistance = 165;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 0;
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(1, 409);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(80, 23);
            this.btn_save.TabIndex = 10;
            this.btn_save.Text = "&5 保   存";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_search
            // 
            this.btn_search.Location = new System.Drawing.Point(80, 386);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(80, 23);
            this.btn_search.TabIndex = 9;
            this.btn_search.Text = "&4 查   询";
            this.btn_search.UseVisualStyleBackColor = true;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // rb_month
            // 
            this.rb_month.AutoSize = true;
            this.rb_month.Location = new System.Drawing.Point(86, 31);
            this.rb_month.Name = "rb_month";
            this.rb_month.Size = new System.Drawing.Size(71, 16);
            this.rb_month.TabIndex = 8;
            this.rb_month.Text = "月报统计";
            this.rb_month.UseVisualStyleBackColor = true;
            // 
            // rb_day
            // 
            this.rb_day.AutoSize = true;
            this.rb_day.Checked = true;
            this.rb_day.Location = new System.Drawing.Point(6, 31);
            this.rb_day.Name = "rb_day";
            this.rb_day.Size = new System.Drawing.Size(71, 16);
            this.rb_day.TabIndex = 7;
            this.rb_day.TabStop = true;
            this.rb_day.Text = "日报统计";
            this.rb_day.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(53, 4);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(107, 21);
            this.dateTimePicker1.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "统计日期";
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(80, 409);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(80, 23);
            this.btn_Exit.TabIndex = 4;
            this.btn_Exit.Text = "&6 退   出";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_StartTJ
            // 
            this.btn_StartTJ.Location = new System.Drawing.Point(1, 386);
            this.btn_StartTJ.Name = "btn_StartTJ";
            this.btn_StartTJ.Size = new System.Drawing.Size(80, 23);
            this.btn_StartTJ.TabIndex = 3;
            this.btn_StartTJ.Text = "&3 统   计";
            this.btn_StartTJ.UseVisualStyleBackColor = true;
            this.btn_StartTJ.Click += new System.EventHandler(this.btn_StartTJ_Click);
            // 
            // btn_ReSel
            // 
            this.btn_ReSel.Location = new System.Drawing.Point(80, 363);
            this.btn_ReSel.Name = "btn_ReSel";
            this.btn_ReSel.Size = new System.Drawing.Size(80, 23);
            this.btn_ReSel.TabIndex = 2;
            this.btn_ReSel.Text = "&2 重    选";
            this.btn_ReSel.UseVisualStyleBackColor = true;
            this.btn_ReSel.Click += new System.EventHandler(this.btn_ReSel_Click);
            // 
            // btn_SelAll
            // 
            this.btn_SelAll.Location = new System.Drawing.Point(1, 363);
            this.btn_SelAll.Name = "btn_SelAll";
            this.btn_SelAll.Size = new System.Drawing.Size(80, 23);
            this.btn_SelAll.TabIndex = 1;
            this.btn_SelAll.Text = "&1 全   选";
            this.btn_SelAll.UseVisualStyleBackColor = true;
            this.btn_SelAll.Click += new System.EventHandler(this.btn_SelAll_Click);
            // 
            // CLB_ReportNM
            // 
            this.CLB_ReportNM.FormattingEnabled = true;
            this.CLB_ReportNM.Location = new System.Drawing.Point(1, 55);
            this.CLB_ReportNM.Name = "CLB_ReportNM";
            this.CLB_ReportNM.Size = new System.Drawing.Size(159, 308);
            this.CLB_ReportNM.TabIndex = 0;
            this.CLB_ReportNM.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CLB_ReportNM_ItemCheck);
            // 
            // Grid_ViewResult
            // 
            this.Grid_ViewResult.AllowUserToAddRows = false;
            this.Grid_ViewResult.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader;
            this.Grid_ViewResult.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.Grid_ViewResult.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.Grid_ViewResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_ViewResult.Location = new System.Drawing.Point(3, 4);
            this.Grid_ViewResult.Name = "Grid_ViewResult";
            this.Grid_ViewResult.RowTemplate.Height = 23;
            this.Grid_ViewResult.Size = new System.Drawing.Size(240, 150);
            this.Grid_ViewResult.TabIndex = 0;
            this.Grid_ViewResult.Visible = false;
            // 
            // HD_TJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 503);
            this.Controls.Add(this.splitContainer1);
            this.Name = "HD_TJ";
            this.Text = "货报统计";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_ViewResult)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.Button btn_StartTJ;
        private System.Windows.Forms.Button btn_ReSel;
        private System.Windows.Forms.Button btn_SelAll;
        private System.Windows.Forms.CheckedListBox CLB_ReportNM;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rb_month;
        private System.Windows.Forms.RadioButton rb_day;
        private System.Windows.Forms.DataGridView Grid_ViewResult;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_search;

        private System.Data.DataTable dt_bbml;
        private System.Data.DataTable dt_bbzw;
        private System.Data.DataTable dt_datadate;
        private System.Collections.Generic.List<string[]> coltitle;
        private System.Windows.Forms.Label[] col_lb;
        private System.Windows.Forms.TextBox[] col_tb;

        private string reportName;
        private string flag_MutiSelect;
        private string flag_btn;
    }
}
