/*
 * Builds a read-only window showing two summaries side by side, of loading (zxbz 'Z', left) and
 * unloading (zxbz 'X', right), for rows of hy_zxqj belonging to the logged-in station whose tjrq
 * is still null. The constructor lays out the controls, runs one SQL query per side through
 * Srv.bcf.Get, and binds each resulting DataTable to its grid. Each query mixes heading rows with
 * count rows, and the RowPostPaint handlers colour the heading rows green so they stand apart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Smis.Common;
using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.CalraLio
{
    public class HD_ZXFX : Form
    {
        /// <summary>
        /// Loading summary rows, the data source of dgvZC.
        /// </summary>
        private DataTable dtZC;
        /// <summary>
        /// Unloading summary rows, the data source of dgvXC.
        /// </summary>
        private DataTable dtXC;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelZCFX;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridView dgvZC;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelXC;
        private System.Windows.Forms.DataGridView dgvXC;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn zSX;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcqxDJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcqxCS;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcqxZZCS;
        private System.Windows.Forms.DataGridViewTextBoxColumn zXJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn xSX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn xXJ;
        /// <summary>
        /// Station code of the logged-in user, used both as the query filter and as the prefix of
        /// the configuration key.
        /// </summary>
        private string hd_zmlm;
        public HD_ZXFX()
        {
            InitializeComponent();
            hd_zmlm = Srv.OnlineUser.StationCode;
            string QJRQ = Srv.Configuration[hd_zmlm + ".QJRQ"]; 
            // The configured value must have at least eight characters, since characters 0-3, 4-5
            // and 6-7 are joined with dashes, so "20240105" shows as "2024-01-05".
            this.Text = this.Text + "   七甲日期:" + QJRQ.Substring(0, 4) + "-" + QJRQ.Substring(4, 2) + "-" + QJRQ.Substring(6, 2);
            string sql;
            Result ret;
            // Quotes are doubled before the code is spliced into the SQL text, and a null code
            // becomes an empty string.
            string zmlm = (hd_zmlm ?? "").Replace("'", "''");

            // Constant heading rows from dual (sx '0' to '3') are unioned with grouped count rows
            // (sx '00' to '40'), and ORDER BY 1,2 sorts sx as text, so each heading lands just
            // above its group. In every count row, a1 counts rows with DRSJ set, a2 counts rows
            // without it and a3 counts all of them; for example 2 set plus 1 unset gives 2, 1 and
            // 3. Counts pass through to_char so that they share a column with the heading text.
            sql = @" select '0' sx,'到局' lm,'已装' a1,'待装' a2 ,'小计' a3 from dual  union select '00' sx,dj lm,to_char(sum(decode(DRSJ,null,0,1))) a1,to_char(sum(decode(DRSJ,null,1,0))) a2,to_char(count(*)) a3  from hy_zxqj where zmlm='" + zmlm +
"' and tjrq is null and zxbz='Z' group by '00',dj union select  '1' sx,'品类' lm,'已装' a1,'待装' a2,'小计' a3 from dual  union select '10' sx,PL lm,to_char(sum(decode(DRSJ,null,0,1))) a1,to_char(sum(decode(DRSJ,null,1,0))) a2,to_char(count(*)) a3  from hy_zxqj where zmlm='" + zmlm +
"' and tjrq is null and zxbz='Z' group by '10',PL union select '2' sx,'车种' lm,'已装' a1,'待装' a2 ,'小计' a3 from dual  union select '20' sx,CZJM lm,to_char(sum(decode(DRSJ,null,0,1))) a1,to_char(sum(decode(DRSJ,null,1,0))) a2,to_char(count(*)) a3  from hy_zxqj where zmlm='" + zmlm +
"' and tjrq is null and zxbz='Z' group by '20',CZJM union select '3' sx,'股道' lm,'已装' a1,'待装' a2 ,'小计' a3 from dual  union select '30' sx,GDDM lm,to_char(sum(decode(DRSJ,null,0,1))) a1,to_char(sum(decode(DRSJ,null,1,0))) a2,to_char(count(*)) a3  from hy_zxqj where zmlm='" + zmlm +
"' and tjrq is null and zxbz='Z' group by '30',GDDM union select '40' sx,'合计' lm,to_char(sum(decode(DRSJ,null,0,1))) a1,to_char(sum(decode(DRSJ,null,1,0))) a2,to_char(count(*)) a3  from hy_zxqj where zmlm='" + zmlm +
"' and tjrq is null and zxbz='Z' group by '40','合计' order by 1,2";
            ret = Srv.bcf.Get("HyzyMgr", hd_zmlm, "SQL", "TEMP_ZCFX",
                 sql);
            dtZC = (DataTable)ret.Data;
            // Matches the loading query except for zxbz 'X' and the heading words, and it has no
            // group keyed on dj.
            sql = @"  select  '1' sx,'品类' lm,'已卸' a1,'待卸' a2,'小计' a3 from dual  union select '10' sx,PL lm,to_char(sum(decode(DRSJ,null,0,1))) a1,to_char(sum(decode(DRSJ,null,1,0))) a2,to_char(count(*)) a3  from hy_zxqj where zmlm='" + zmlm +
"' and tjrq is null and zxbz='X' group by '10',PL union select '2' sx,'车种' lm,'已卸' a1,'待卸' a2 ,'小计' a3 from dual  union select '20' sx,CZJM lm,to_char(sum(decode(DRSJ,null,0,1))) a1,to_char(sum(decode(DRSJ,null,1,0))) a2,to_char(count(*)) a3  from hy_zxqj where zmlm='" + zmlm +
"' and tjrq is null and zxbz='X' group by '20',CZJM union select '3' sx,'股道' lm,'已卸' a1,'待卸' a2 ,'小计' a3 from dual  union select '30' sx,GDDM lm,to_char(sum(decode(DRSJ,null,0,1))) a1,to_char(sum(decode(DRSJ,null,1,0))) a2,to_char(count(*)) a3  from hy_zxqj where zmlm='" + zmlm +
"' and tjrq is null and zxbz='X' group by '30',GDDM union select '40' sx,'合计' lm,to_char(sum(decode(DRSJ,null,0,1))) a1,to_char(sum(decode(DRSJ,null,1,0))) a2,to_char(count(*)) a3  from hy_zxqj where zmlm='" + zmlm +
"' and tjrq is null and zxbz='X' group by '40','合计' order by 1,2";
            ret = Srv.bcf.Get("HyzyMgr", hd_zmlm, "SQL", "TEMP_XCFX",
                 sql);
            dtXC = (DataTable)ret.Data;
            // With generation turned off, only the designer columns appear, bound by the SX, LM,
            // A1, A2 and A3 names that the queries alias.
            dgvZC.AutoGenerateColumns = false;
            dgvZC.DataSource = dtZC;
            dgvXC.AutoGenerateColumns = false;
            dgvXC.DataSource = dtXC;
        }

        #region

        /// <summary>
        /// Splits the form into two equal columns, each holding a title label above a grid with its
        /// column headers hidden and the SX column invisible.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelZCFX = new System.Windows.Forms.TableLayoutPanel();
            this.dgvZC = new System.Windows.Forms.DataGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.tableLayoutPanelXC = new System.Windows.Forms.TableLayoutPanel();
            this.dgvXC = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.zSX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zcqxDJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zcqxCS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zcqxZZCS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zXJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xSX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xXJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanelZCFX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZC)).BeginInit();
            this.tableLayoutPanelXC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvXC)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelZCFX, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelXC, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(565, 610);
            this.tableLayoutPanel1.TabIndex = 18;
            // 
            // tableLayoutPanelZCFX
            // 
            this.tableLayoutPanelZCFX.ColumnCount = 1;
            this.tableLayoutPanelZCFX.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelZCFX.Controls.Add(this.dgvZC, 0, 1);
            this.tableLayoutPanelZCFX.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanelZCFX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelZCFX.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutPanelZCFX.Name = "tableLayoutPanelZCFX";
            this.tableLayoutPanelZCFX.RowCount = 2;
            this.tableLayoutPanelZCFX.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelZCFX.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelZCFX.Size = new System.Drawing.Size(273, 600);
            this.tableLayoutPanelZCFX.TabIndex = 0;
            // 
            // dgvZC
            // 
            this.dgvZC.AllowUserToAddRows = false;
            this.dgvZC.AllowUserToDeleteRows = false;
            this.dgvZC.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvZC.ColumnHeadersVisible = false;
            this.dgvZC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.zSX,
            this.zcqxDJ,
            this.zcqxCS,
            this.zcqxZZCS,
            this.zXJ});
            this.dgvZC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvZC.Location = new System.Drawing.Point(3, 23);
            this.dgvZC.Name = "dgvZC";
            this.dgvZC.ReadOnly = true;
            this.dgvZC.RowHeadersWidth = 20;
            this.dgvZC.RowTemplate.Height = 23;
            this.dgvZC.Size = new System.Drawing.Size(267, 574);
            this.dgvZC.TabIndex = 2;
            this.dgvZC.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvZC_RowPostPaint);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(267, 20);
            this.label5.TabIndex = 0;
            this.label5.Text = "装车分析";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanelXC
            // 
            this.tableLayoutPanelXC.ColumnCount = 1;
            this.tableLayoutPanelXC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelXC.Controls.Add(this.dgvXC, 0, 1);
            this.tableLayoutPanelXC.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanelXC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelXC.Location = new System.Drawing.Point(286, 5);
            this.tableLayoutPanelXC.Name = "tableLayoutPanelXC";
            this.tableLayoutPanelXC.RowCount = 2;
            this.tableLayoutPanelXC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelXC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelXC.Size = new System.Drawing.Size(274, 600);
            this.tableLayoutPanelXC.TabIndex = 1;
            // 
            // dgvXC
            // 
            this.dgvXC.AllowUserToAddRows = false;
            this.dgvXC.AllowUserToDeleteRows = false;
            this.dgvXC.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvXC.ColumnHeadersVisible = false;
            this.dgvXC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xSX,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.xXJ});
            this.dgvXC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvXC.Location = new System.Drawing.Point(3, 23);
            this.dgvXC.Name = "dgvXC";
            this.dgvXC.ReadOnly = true;
            this.dgvXC.RowHeadersWidth = 20;
            this.dgvXC.RowTemplate.Height = 23;
            this.dgvXC.Size = new System.Drawing.Size(268, 574);
            this.dgvXC.TabIndex = 3;
            this.dgvXC.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvXC_RowPostPaint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(268, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "卸车分析";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // zSX
            // 
            this.zSX.DataPropertyName = "SX";
            this.zSX.HeaderText = "SX";
            this.zSX.Name = "zSX";
            this.zSX.ReadOnly = true;
            this.zSX.Visible = false;
            // 
            // zcqxDJ
            // 
            this.zcqxDJ.DataPropertyName = "LM";
            this.zcqxDJ.HeaderText = "到局";
            this.zcqxDJ.Name = "zcqxDJ";
            this.zcqxDJ.ReadOnly = true;
            this.zcqxDJ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zcqxDJ.Width = 45;
            // 
            // zcqxCS
            // 
            this.zcqxCS.DataPropertyName = "A1";
            this.zcqxCS.HeaderText = "车数";
            this.zcqxCS.Name = "zcqxCS";
            this.zcqxCS.ReadOnly = true;
            this.zcqxCS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zcqxCS.Width = 60;
            // 
            // zcqxZZCS
            // 
            this.zcqxZZCS.DataPropertyName = "A2";
            this.zcqxZZCS.HeaderText = "待装";
            this.zcqxZZCS.Name = "zcqxZZCS";
            this.zcqxZZCS.ReadOnly = true;
            this.zcqxZZCS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zcqxZZCS.Width = 60;
            // 
            // zXJ
            // 
            this.zXJ.DataPropertyName = "A3";
            this.zXJ.HeaderText = "小计";
            this.zXJ.Name = "zXJ";
            this.zXJ.ReadOnly = true;
            this.zXJ.Width = 60;
            // 
            // xSX
            // 
            this.xSX.DataPropertyName = "SX";
            this.xSX.HeaderText = "SX";
            this.xSX.Name = "xSX";
            this.xSX.ReadOnly = true;
            this.xSX.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "LM";
            this.dataGridViewTextBoxColumn1.HeaderText = "到局";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 45;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "A1";
            this.dataGridViewTextBoxColumn2.HeaderText = "车数";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 60;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "A2";
            this.dataGridViewTextBoxColumn3.HeaderText = "待装";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 60;
            // 
            // xXJ
            // 
            this.xXJ.DataPropertyName = "A3";
            this.xXJ.HeaderText = "小计";
            this.xXJ.Name = "xXJ";
            this.xXJ.ReadOnly = true;
            this.xXJ.Width = 60;
            // 
            // HD_ZXFX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 610);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HD_ZXFX";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "货运装卸分析";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanelZCFX.ResumeLayout(false);
            this.tableLayoutPanelZCFX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZC)).EndInit();
            this.tableLayoutPanelXC.ResumeLayout(false);
            this.tableLayoutPanelXC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvXC)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dgvZC_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Indices past the last row are skipped, and the catch swallows any exception from
            // reading the cell, such as a null SX value.
            if (e.RowIndex > dgvZC.Rows.Count - 1)
                return;
            try
            {
                // Only heading rows carry a one-character SX ('0' to '3'), while count rows use
                // two characters, so only headings turn green.
                if (dgvZC.Rows[e.RowIndex].Cells["zSX"].Value.ToString().Length == 1)//修改字体颜色
                {
                    dgvZC.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Green;
                }
            }
            catch { }
        }

        private void dgvXC_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The same heading test as on the loading grid, here with no index check and no
            // exception handling.
            if (dgvXC.Rows[e.RowIndex].Cells["xSX"].Value.ToString().Length == 1)//修改字体颜色
            {
                dgvXC.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Green;
            }
        }
    }
}
