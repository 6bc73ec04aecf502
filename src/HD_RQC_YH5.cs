/*
 * Lists the rows of a supplied table whose PZYCFH value contains a given string, showing each one
 * as PZYCFH and ZCRQ joined by a hyphen. The dialog closes with DialogResult.OK when Enter is
 * pressed while exactly one entry is selected. The constructor fills the list box and lrdr
 * together, in the same order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.CalraLio
{
    public class HD_RQC_YH5 : Form
    {
        private string mlh = "";
        private DataTable dtYH5 = new DataTable();
        /// <summary>
        /// Holds the rows that passed the PZYCFH filter, added alongside listBox1, so index i in
        /// either one refers to the same row.
        /// </summary>
        private List<DataRow> lrdr = new List<DataRow>();

        #region 窗体初始化
        public HD_RQC_YH5()
        {
            InitializeComponent();
        }

        public HD_RQC_YH5(string mlh, DataTable dt, JH_YH5 mainF)
        {
            this.mlh = mlh;
            this.mainF = mainF;
            dtYH5 = dt;
            InitializeComponent();
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // This is a substring match, not equality: with mlh "12", a PZYCFH of "A123"
                    // is listed, and an empty mlh lets every row through.
                    if (dr["PZYCFH"].ToString().Contains(mlh))
                    {
                        listBox1.Items.Add(dr["PZYCFH"].ToString() + "-" + dr["ZCRQ"].ToString());
                        lrdr.Add(dr);
                    }
                }
                // Selecting the first entry lets Enter work at once without a click; when nothing
                // matched, nothing is selected and Enter does nothing.
                if (listBox1.Items.Count > 0)
                    listBox1.SelectedIndex = 0;
            }
        }
        #endregion

        #region 事件
        private void listBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && listBox1.SelectedItems.Count == 1)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        #endregion

        #region 声明


        private System.Windows.Forms.ListBox listBox1;
        private JH_YH5 mainF;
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
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(150, 196);
            this.listBox1.TabIndex = 1;
            this.listBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox1_KeyDown);
            // 
            // HD_RQC_YH5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(150, 203);
            this.Controls.Add(this.listBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "HD_RQC_YH5";
            this.Text = "选择命令号";
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
