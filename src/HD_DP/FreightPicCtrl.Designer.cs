namespace Ixvonix.Client.CalraLio.HD_DP
{
    public partial class FreightPicCtrl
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this._Ctrl_View = new System.Windows.Forms.Label();
            this._Ctrl_Title = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _Ctrl_View
            // 
            this._Ctrl_View.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._Ctrl_View.AutoSize = true;
            this._Ctrl_View.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(212)))), ((int)(((byte)(240)))));
            this._Ctrl_View.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_View.Location = new System.Drawing.Point(108, 37);
            this._Ctrl_View.Name = "_Ctrl_View";
            this._Ctrl_View.Size = new System.Drawing.Size(59, 26);
            this._Ctrl_View.TabIndex = 0;
            this._Ctrl_View.Text = "View";
            // 
            // _Ctrl_Title
            // 
            this._Ctrl_Title.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._Ctrl_Title.AutoSize = true;
            this._Ctrl_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(119)))), ((int)(((byte)(162)))));
            this._Ctrl_Title.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_Title.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._Ctrl_Title.Location = new System.Drawing.Point(21, 7);
            this._Ctrl_Title.Name = "_Ctrl_Title";
            this._Ctrl_Title.Size = new System.Drawing.Size(46, 22);
            this._Ctrl_Title.TabIndex = 0;
            this._Ctrl_Title.Text = "Title";
            // 
            // FreightPicCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Ixvonix.Client.CalraLio.Properties.Resources.bgImg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this._Ctrl_Title);
            this.Controls.Add(this._Ctrl_View);
            this.DoubleBuffered = true;
            this.Name = "FreightPicCtrl";
            this.Size = new System.Drawing.Size(275, 77);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label _Ctrl_View;
        public System.Windows.Forms.Label _Ctrl_Title;
    }
}
