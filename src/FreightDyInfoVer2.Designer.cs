namespace Ixvonix.Client.CalraLio
{
    partial class FreightDyInfoVer2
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FreightDyInfoVer2));
            this._Ctrl_sC = new System.Windows.Forms.SplitContainer();
            this._Ctrl_PanelLeftInner = new System.Windows.Forms.Panel();
            this._Ctrl_sCRight = new System.Windows.Forms.SplitContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this._Ctrl_c1Chart = new C1.Win.C1Chart.C1Chart();
            this._Ctrl_bRotateRight = new System.Windows.Forms.Button();
            this._Ctrl_tbarDepth = new System.Windows.Forms.TrackBar();
            this._Ctrl_bRotateLeft = new System.Windows.Forms.Button();
            this._Ctrl_tbarElevation = new System.Windows.Forms.TrackBar();
            this._Ctrl_tbarHoleRadius = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this._Ctrl_c1TrueDB = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this._Ctrl_timer = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this._Ctrl_LbTime = new System.Windows.Forms.Label();
            this._Ctrl_Time = new System.Windows.Forms.Timer(this.components);
            this._Ctrl_sC.Panel1.SuspendLayout();
            this._Ctrl_sC.Panel2.SuspendLayout();
            this._Ctrl_sC.SuspendLayout();
            this._Ctrl_sCRight.Panel1.SuspendLayout();
            this._Ctrl_sCRight.Panel2.SuspendLayout();
            this._Ctrl_sCRight.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_c1Chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_tbarDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_tbarElevation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_tbarHoleRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_c1TrueDB)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Ctrl_sC
            // 
            this._Ctrl_sC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._Ctrl_sC.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this._Ctrl_sC.IsSplitterFixed = true;
            this._Ctrl_sC.Location = new System.Drawing.Point(0, 180);
            this._Ctrl_sC.Name = "_Ctrl_sC";
            // 
            // _Ctrl_sC.Panel1
            // 
            this._Ctrl_sC.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(220)))), ((int)(((byte)(240)))));
            this._Ctrl_sC.Panel1.Controls.Add(this._Ctrl_PanelLeftInner);
            // 
            // _Ctrl_sC.Panel2
            // 
            this._Ctrl_sC.Panel2.Controls.Add(this._Ctrl_sCRight);
            this._Ctrl_sC.Size = new System.Drawing.Size(1239, 455);
            this._Ctrl_sC.SplitterDistance = 275;
            this._Ctrl_sC.SplitterWidth = 1;
            this._Ctrl_sC.TabIndex = 0;
            // 
            // _Ctrl_PanelLeftInner
            // 
            this._Ctrl_PanelLeftInner.AutoScroll = true;
            this._Ctrl_PanelLeftInner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(249)))), ((int)(((byte)(163)))));
            this._Ctrl_PanelLeftInner.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_PanelLeftInner.Location = new System.Drawing.Point(0, 0);
            this._Ctrl_PanelLeftInner.Name = "_Ctrl_PanelLeftInner";
            this._Ctrl_PanelLeftInner.Size = new System.Drawing.Size(275, 455);
            this._Ctrl_PanelLeftInner.TabIndex = 0;
            // 
            // _Ctrl_sCRight
            // 
            this._Ctrl_sCRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_sCRight.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this._Ctrl_sCRight.IsSplitterFixed = true;
            this._Ctrl_sCRight.Location = new System.Drawing.Point(0, 0);
            this._Ctrl_sCRight.Name = "_Ctrl_sCRight";
            // 
            // _Ctrl_sCRight.Panel1
            // 
            this._Ctrl_sCRight.Panel1.Controls.Add(this.splitContainer1);
            // 
            // _Ctrl_sCRight.Panel2
            // 
            this._Ctrl_sCRight.Panel2.Controls.Add(this._Ctrl_c1TrueDB);
            this._Ctrl_sCRight.Size = new System.Drawing.Size(963, 455);
            this._Ctrl_sCRight.SplitterDistance = 431;
            this._Ctrl_sCRight.SplitterWidth = 2;
            this._Ctrl_sCRight.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this._Ctrl_c1Chart);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this._Ctrl_bRotateRight);
            this.splitContainer1.Panel2.Controls.Add(this._Ctrl_tbarDepth);
            this.splitContainer1.Panel2.Controls.Add(this._Ctrl_bRotateLeft);
            this.splitContainer1.Panel2.Controls.Add(this._Ctrl_tbarElevation);
            this.splitContainer1.Panel2.Controls.Add(this._Ctrl_tbarHoleRadius);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Size = new System.Drawing.Size(431, 455);
            this.splitContainer1.SplitterDistance = 242;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 18;
            // 
            // _Ctrl_c1Chart
            // 
            this._Ctrl_c1Chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_c1Chart.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this._Ctrl_c1Chart.Location = new System.Drawing.Point(0, 0);
            this._Ctrl_c1Chart.Name = "_Ctrl_c1Chart";
            this._Ctrl_c1Chart.PropBag = resources.GetString("_Ctrl_c1Chart.PropBag");
            this._Ctrl_c1Chart.Size = new System.Drawing.Size(431, 242);
            this._Ctrl_c1Chart.TabIndex = 0;
            this._Ctrl_c1Chart.MouseUp += new System.Windows.Forms.MouseEventHandler(this._Ctrl_c1Chart_MouseUp);
            // 
            // _Ctrl_bRotateRight
            // 
            this._Ctrl_bRotateRight.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._Ctrl_bRotateRight.Image = ((System.Drawing.Image)(resources.GetObject("_Ctrl_bRotateRight.Image")));
            this._Ctrl_bRotateRight.Location = new System.Drawing.Point(332, 126);
            this._Ctrl_bRotateRight.Name = "_Ctrl_bRotateRight";
            this._Ctrl_bRotateRight.Size = new System.Drawing.Size(72, 40);
            this._Ctrl_bRotateRight.TabIndex = 17;
            this._Ctrl_bRotateRight.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this._Ctrl_bRotateRight.Click += new System.EventHandler(this._Ctrl_bRotateRight_Click);
            // 
            // _Ctrl_tbarDepth
            // 
            this._Ctrl_tbarDepth.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._Ctrl_tbarDepth.Location = new System.Drawing.Point(61, 42);
            this._Ctrl_tbarDepth.Maximum = 50;
            this._Ctrl_tbarDepth.Name = "_Ctrl_tbarDepth";
            this._Ctrl_tbarDepth.Size = new System.Drawing.Size(182, 42);
            this._Ctrl_tbarDepth.TabIndex = 10;
            this._Ctrl_tbarDepth.Scroll += new System.EventHandler(this._Ctrl_tbarDepth_Scroll);
            // 
            // _Ctrl_bRotateLeft
            // 
            this._Ctrl_bRotateLeft.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._Ctrl_bRotateLeft.Image = ((System.Drawing.Image)(resources.GetObject("_Ctrl_bRotateLeft.Image")));
            this._Ctrl_bRotateLeft.Location = new System.Drawing.Point(256, 126);
            this._Ctrl_bRotateLeft.Name = "_Ctrl_bRotateLeft";
            this._Ctrl_bRotateLeft.Size = new System.Drawing.Size(76, 40);
            this._Ctrl_bRotateLeft.TabIndex = 16;
            this._Ctrl_bRotateLeft.Click += new System.EventHandler(this._Ctrl_bRotateLeft_Click);
            // 
            // _Ctrl_tbarElevation
            // 
            this._Ctrl_tbarElevation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._Ctrl_tbarElevation.Location = new System.Drawing.Point(61, 84);
            this._Ctrl_tbarElevation.Maximum = 50;
            this._Ctrl_tbarElevation.Minimum = 5;
            this._Ctrl_tbarElevation.Name = "_Ctrl_tbarElevation";
            this._Ctrl_tbarElevation.Size = new System.Drawing.Size(182, 42);
            this._Ctrl_tbarElevation.TabIndex = 11;
            this._Ctrl_tbarElevation.Value = 5;
            this._Ctrl_tbarElevation.Scroll += new System.EventHandler(this._Ctrl_tbarElevation_Scroll);
            // 
            // _Ctrl_tbarHoleRadius
            // 
            this._Ctrl_tbarHoleRadius.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._Ctrl_tbarHoleRadius.Location = new System.Drawing.Point(61, 126);
            this._Ctrl_tbarHoleRadius.Maximum = 90;
            this._Ctrl_tbarHoleRadius.Name = "_Ctrl_tbarHoleRadius";
            this._Ctrl_tbarHoleRadius.Size = new System.Drawing.Size(182, 42);
            this._Ctrl_tbarHoleRadius.TabIndex = 15;
            this._Ctrl_tbarHoleRadius.Scroll += new System.EventHandler(this._Ctrl_tbarHoleRadius_Scroll);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 24);
            this.label1.TabIndex = 12;
            this.label1.Text = "深度\r\n调整";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 135);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 24);
            this.label3.TabIndex = 14;
            this.label3.Text = "内环\r\n半径";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 24);
            this.label2.TabIndex = 13;
            this.label2.Text = "角度\r\n调整";
            // 
            // _Ctrl_c1TrueDB
            // 
            this._Ctrl_c1TrueDB.CaptionHeight = 18;
            this._Ctrl_c1TrueDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_c1TrueDB.FilterBar = true;
            this._Ctrl_c1TrueDB.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_c1TrueDB.GroupByCaption = "Drag a column header here to group by that column";
            this._Ctrl_c1TrueDB.Images.Add(((System.Drawing.Image)(resources.GetObject("_Ctrl_c1TrueDB.Images"))));
            this._Ctrl_c1TrueDB.Location = new System.Drawing.Point(0, 0);
            this._Ctrl_c1TrueDB.Name = "_Ctrl_c1TrueDB";
            this._Ctrl_c1TrueDB.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this._Ctrl_c1TrueDB.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this._Ctrl_c1TrueDB.PreviewInfo.ZoomFactor = 75D;
            this._Ctrl_c1TrueDB.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("_Ctrl_c1TrueDB.PrintInfo.PageSettings")));
            this._Ctrl_c1TrueDB.RowHeight = 16;
            this._Ctrl_c1TrueDB.Size = new System.Drawing.Size(530, 455);
            this._Ctrl_c1TrueDB.TabIndex = 0;
            this._Ctrl_c1TrueDB.Text = "c1TrueDBGrid1";
            this._Ctrl_c1TrueDB.PropBag = resources.GetString("_Ctrl_c1TrueDB.PropBag");
            // 
            // _Ctrl_timer
            // 
            this._Ctrl_timer.Enabled = true;
            this._Ctrl_timer.Interval = 800;
            this._Ctrl_timer.Tick += new System.EventHandler(this._Ctrl_timer_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this._Ctrl_LbTime);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1239, 180);
            this.panel1.TabIndex = 1;
            // 
            // _Ctrl_LbTime
            // 
            this._Ctrl_LbTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this._Ctrl_LbTime.AutoSize = true;
            this._Ctrl_LbTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(249)))), ((int)(((byte)(163)))));
            this._Ctrl_LbTime.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_LbTime.Location = new System.Drawing.Point(278, 138);
            this._Ctrl_LbTime.Name = "_Ctrl_LbTime";
            this._Ctrl_LbTime.Size = new System.Drawing.Size(85, 38);
            this._Ctrl_LbTime.TabIndex = 0;
            this._Ctrl_LbTime.Text = "Time";
            this._Ctrl_LbTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ctrl_Time
            // 
            this._Ctrl_Time.Enabled = true;
            this._Ctrl_Time.Tick += new System.EventHandler(this._Ctrl_Time_Tick);
            // 
            // FreightDyInfoVer2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1239, 637);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._Ctrl_sC);
            this.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FreightDyInfoVer2";
            this.Text = "车辆动态分布";
            this._Ctrl_sC.Panel1.ResumeLayout(false);
            this._Ctrl_sC.Panel2.ResumeLayout(false);
            this._Ctrl_sC.ResumeLayout(false);
            this._Ctrl_sCRight.Panel1.ResumeLayout(false);
            this._Ctrl_sCRight.Panel2.ResumeLayout(false);
            this._Ctrl_sCRight.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_c1Chart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_tbarDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_tbarElevation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_tbarHoleRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_c1TrueDB)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer _Ctrl_sC;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid _Ctrl_c1TrueDB;
        private System.Windows.Forms.SplitContainer _Ctrl_sCRight;
        private C1.Win.C1Chart.C1Chart _Ctrl_c1Chart;
        private System.Windows.Forms.Button _Ctrl_bRotateRight;
        private System.Windows.Forms.Button _Ctrl_bRotateLeft;
        private System.Windows.Forms.TrackBar _Ctrl_tbarHoleRadius;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar _Ctrl_tbarElevation;
        private System.Windows.Forms.TrackBar _Ctrl_tbarDepth;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Timer _Ctrl_timer;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel _Ctrl_PanelLeftInner;
        private System.Windows.Forms.Label _Ctrl_LbTime;
        private System.Windows.Forms.Timer _Ctrl_Time;
    }
}
