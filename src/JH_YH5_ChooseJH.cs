/*
 * Shows a given list of rows in lvJX with their GKZM, PM, FRHZ, FZM and DZM values. It fills cbJHH
 * with NYSLH values returned by a call scoped to the online user's station. The user builds
 * entries in lvJH from the chosen number plus two typed values, and can delete selected ones. On
 * OK the row list received in the constructor is assigned to frmYH5.lstJXJH, and the dialog result
 * becomes OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.CalraLio 
{
    public class JH_YH5_ChooseJH : Form
    {
        private List<DataRow> lstJXJH = new List<DataRow>();

        #region 窗体事件
        public JH_YH5_ChooseJH()
        {
            InitializeComponent();
        }

        public JH_YH5_ChooseJH(List<DataRow> lst, JH_YH5 frmYH5)
        {
            InitializeComponent();
            this.frmYH5 = frmYH5;
            // The caller's list is kept by reference, so OK hands back the same list object.
            lstJXJH = lst;
            foreach (DataRow dr in lst)
            {
                ListViewItem lvi = new ListViewItem(dr["GKZM"].ToString());
                lvi.SubItems.Add(dr["PM"].ToString());
                lvi.SubItems.Add(dr["FRHZ"].ToString());
                lvi.SubItems.Add(dr["FZM"].ToString());
                lvi.SubItems.Add(dr["DZM"].ToString());
                // Tag keeps the source row so each list item can be traced back to its DataRow.
                lvi.Tag = dr;
                lvJX.Items.Add(lvi);
            }

            //获取计划号
            DataTable dt = ((DataTable)Srv.bcf.Remove("ZYPKMgr",
                                                         Srv.OnlineUser.StationCode, "").Data);
            // Each NYSLH value becomes a choice in cbJHH; an empty result leaves the combo box
            // empty.
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow drJH in dt.Rows)
                {
                    cbJHH.Items.Add(drJH["NYSLH"].ToString());
                }
            }
        }
        #endregion

        #region 按钮事件
        private void btnOK_Click(object sender, EventArgs e)
        {
            frmYH5.lstJXJH = lstJXJH;
            // When the form is shown with ShowDialog, setting DialogResult also closes it, so
            // there is no Close call here.
            DialogResult = DialogResult.OK;
           }

        private void btnADD_Click(object sender, EventArgs e)
        {
            // Builds an item matching lvJH's four columns: the number, an empty second column,
            // then the tbCS and tbDS text exactly as typed.
            ListViewItem lvi = new ListViewItem(cbJHH.Text);
            lvi.SubItems.Add("");
            lvi.SubItems.Add(tbCS.Text);
            lvi.SubItems.Add(tbDS.Text);
            lvJH.Items.Add(lvi);
        }

        private void btnDEL_Click(object sender, EventArgs e)
        {
            // Index 0 is read again after each removal because the selection shrinks as items go;
            // the loop ends when nothing is selected.
            while (lvJH.SelectedItems.Count > 0)
            {
                lvJH.Items.Remove(lvJH.SelectedItems[0]);
            }
        }
        #endregion

        #region 申明
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ListView lvJH;
        private System.Windows.Forms.ListView lvJX;
        private System.Windows.Forms.Label lblJHH;
        private System.Windows.Forms.ComboBox cbJHH;
        private System.Windows.Forms.Label lblCS;
        private System.Windows.Forms.TextBox tbCS;
        private System.Windows.Forms.Button btnADD;
        private System.Windows.Forms.ColumnHeader chJHH;
        private System.Windows.Forms.ColumnHeader chQCZ;
        private System.Windows.Forms.ColumnHeader chCS;
        private System.Windows.Forms.ColumnHeader chDS;
        private System.Windows.Forms.ColumnHeader chCZ;
        private System.Windows.Forms.ColumnHeader chPM;
        private System.Windows.Forms.ColumnHeader chFHR;
        private System.Windows.Forms.ColumnHeader chFZM;
        private System.Windows.Forms.ColumnHeader chDZM;
        private System.Windows.Forms.TextBox tbDS;
        private System.Windows.Forms.Label lblDS;
        private System.Windows.Forms.Button btnDEL;
        private JH_YH5 frmYH5;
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
            this.btnOK = new System.Windows.Forms.Button();
            this.lvJH = new System.Windows.Forms.ListView();
            this.lvJX = new System.Windows.Forms.ListView();
            this.lblJHH = new System.Windows.Forms.Label();
            this.cbJHH = new System.Windows.Forms.ComboBox();
            this.lblCS = new System.Windows.Forms.Label();
            this.tbCS = new System.Windows.Forms.TextBox();
            this.btnADD = new System.Windows.Forms.Button();
            this.chCZ = new System.Windows.Forms.ColumnHeader();
            this.chPM = new System.Windows.Forms.ColumnHeader();
            this.chFHR = new System.Windows.Forms.ColumnHeader();
            this.chFZM = new System.Windows.Forms.ColumnHeader();
            this.chDZM = new System.Windows.Forms.ColumnHeader();
            this.chJHH = new System.Windows.Forms.ColumnHeader();
            this.chQCZ = new System.Windows.Forms.ColumnHeader();
            this.chCS = new System.Windows.Forms.ColumnHeader();
            this.chDS = new System.Windows.Forms.ColumnHeader();
            this.tbDS = new System.Windows.Forms.TextBox();
            this.lblDS = new System.Windows.Forms.Label();
            this.btnDEL = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(571, 354);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lvJH
            // 
            this.lvJH.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chJHH,
            this.chQCZ,
            this.chCS,
            this.chDS});
            this.lvJH.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvJH.Location = new System.Drawing.Point(0, 0);
            this.lvJH.Name = "lvJH";
            this.lvJH.Size = new System.Drawing.Size(277, 385);
            this.lvJH.TabIndex = 2;
            this.lvJH.UseCompatibleStateImageBehavior = false;
            this.lvJH.View = System.Windows.Forms.View.Details;
            // 
            // lvJX
            // 
            this.lvJX.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCZ,
            this.chPM,
            this.chFHR,
            this.chFZM,
            this.chDZM});
            this.lvJX.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvJX.Location = new System.Drawing.Point(277, 0);
            this.lvJX.Name = "lvJX";
            this.lvJX.Size = new System.Drawing.Size(404, 319);
            this.lvJX.TabIndex = 3;
            this.lvJX.UseCompatibleStateImageBehavior = false;
            this.lvJX.View = System.Windows.Forms.View.Details;
            // 
            // lblJHH
            // 
            this.lblJHH.AutoSize = true;
            this.lblJHH.Location = new System.Drawing.Point(279, 329);
            this.lblJHH.Name = "lblJHH";
            this.lblJHH.Size = new System.Drawing.Size(41, 12);
            this.lblJHH.TabIndex = 4;
            this.lblJHH.Text = "计划号";
            // 
            // cbJHH
            // 
            this.cbJHH.FormattingEnabled = true;
            this.cbJHH.Location = new System.Drawing.Point(326, 327);
            this.cbJHH.Name = "cbJHH";
            this.cbJHH.Size = new System.Drawing.Size(121, 20);
            this.cbJHH.TabIndex = 5;
            // 
            // lblCS
            // 
            this.lblCS.AutoSize = true;
            this.lblCS.Location = new System.Drawing.Point(457, 330);
            this.lblCS.Name = "lblCS";
            this.lblCS.Size = new System.Drawing.Size(29, 12);
            this.lblCS.TabIndex = 6;
            this.lblCS.Text = "车数";
            // 
            // tbCS
            // 
            this.tbCS.Location = new System.Drawing.Point(492, 327);
            this.tbCS.Name = "tbCS";
            this.tbCS.Size = new System.Drawing.Size(57, 21);
            this.tbCS.TabIndex = 7;
            // 
            // btnADD
            // 
            this.btnADD.Location = new System.Drawing.Point(411, 354);
            this.btnADD.Name = "btnADD";
            this.btnADD.Size = new System.Drawing.Size(75, 23);
            this.btnADD.TabIndex = 8;
            this.btnADD.Text = "添加";
            this.btnADD.UseVisualStyleBackColor = true;
            this.btnADD.Click += new System.EventHandler(this.btnADD_Click);
            // 
            // chCZ
            // 
            this.chCZ.Text = "车种";
            // 
            // chPM
            // 
            this.chPM.Text = "品名";
            this.chPM.Width = 100;
            // 
            // chFHR
            // 
            this.chFHR.Text = "发货人";
            this.chFHR.Width = 100;
            // 
            // chFZM
            // 
            this.chFZM.Text = "发站";
            // 
            // chDZM
            // 
            this.chDZM.Text = "到站";
            // 
            // chJHH
            // 
            this.chJHH.Text = "计划号";
            // 
            // chQCZ
            // 
            this.chQCZ.Text = "车种";
            // 
            // chCS
            // 
            this.chCS.Text = "车数";
            // 
            // chDS
            // 
            this.chDS.Text = "吨数";
            // 
            // tbDS
            // 
            this.tbDS.Location = new System.Drawing.Point(589, 327);
            this.tbDS.Name = "tbDS";
            this.tbDS.Size = new System.Drawing.Size(57, 21);
            this.tbDS.TabIndex = 10;
            // 
            // lblDS
            // 
            this.lblDS.AutoSize = true;
            this.lblDS.Location = new System.Drawing.Point(554, 330);
            this.lblDS.Name = "lblDS";
            this.lblDS.Size = new System.Drawing.Size(29, 12);
            this.lblDS.TabIndex = 9;
            this.lblDS.Text = "吨数";
            // 
            // btnDEL
            // 
            this.btnDEL.Location = new System.Drawing.Point(490, 354);
            this.btnDEL.Name = "btnDEL";
            this.btnDEL.Size = new System.Drawing.Size(75, 23);
            this.btnDEL.TabIndex = 11;
            this.btnDEL.Text = "删除";
            this.btnDEL.UseVisualStyleBackColor = true;
            this.btnDEL.Click += new System.EventHandler(this.btnDEL_Click);
            // 
            // JH_YH5_ChooseJH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 385);
            this.Controls.Add(this.btnDEL);
            this.Controls.Add(this.tbDS);
            this.Controls.Add(this.lblDS);
            this.Controls.Add(this.btnADD);
            this.Controls.Add(this.tbCS);
            this.Controls.Add(this.lblCS);
            this.Controls.Add(this.cbJHH);
            this.Controls.Add(this.lblJHH);
            this.Controls.Add(this.lvJX);
            this.Controls.Add(this.lvJH);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "JH_YH5_ChooseJH";
            this.Text = "选择计划号";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
        }
}
