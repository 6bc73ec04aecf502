namespace Ixvonix.Client.CalraLio
{
    partial class FreightDyInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FreightDyInfo));
            this._Ctrl_sC = new System.Windows.Forms.SplitContainer();
            this._Ctrl_PlTitle = new System.Windows.Forms.Panel();
            this._Ctrl_sC.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Ctrl_sC
            // 
            this._Ctrl_sC.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_sC.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this._Ctrl_sC.IsSplitterFixed = true;
            this._Ctrl_sC.Location = new System.Drawing.Point(0, 200);
            this._Ctrl_sC.Name = "_Ctrl_sC";
            // 
            // _Ctrl_sC.Panel1
            // 
            this._Ctrl_sC.Panel1.AutoScroll = true;
            this._Ctrl_sC.Panel1.AutoScrollMargin = new System.Drawing.Size(10, 0);
            this._Ctrl_sC.Size = new System.Drawing.Size(1284, 809);
            this._Ctrl_sC.SplitterDistance = 292;
            this._Ctrl_sC.SplitterWidth = 1;
            this._Ctrl_sC.TabIndex = 1;
            // 
            // _Ctrl_PlTitle
            // 
            this._Ctrl_PlTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_Ctrl_PlTitle.BackgroundImage")));
            this._Ctrl_PlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this._Ctrl_PlTitle.Location = new System.Drawing.Point(0, 0);
            this._Ctrl_PlTitle.Name = "_Ctrl_PlTitle";
            this._Ctrl_PlTitle.Size = new System.Drawing.Size(1284, 200);
            this._Ctrl_PlTitle.TabIndex = 0;
            // 
            // FreightDyInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(220)))), ((int)(((byte)(240)))));
            this.ClientSize = new System.Drawing.Size(1284, 1009);
            this.Controls.Add(this._Ctrl_sC);
            this.Controls.Add(this._Ctrl_PlTitle);
            this.Name = "FreightDyInfo";
            this.Text = "车辆动态分布";
            this._Ctrl_sC.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel _Ctrl_PlTitle;
        private System.Windows.Forms.SplitContainer _Ctrl_sC;
        private HD_DP.FreightPicCtrl[] _CtrlPic;
        private System.IO.DirectoryInfo _dfo;
        private AppPages.CX.ControlZCC _CtrlCZcc;
        private int[] col1;
        private string[] cap1;


    }
}
