/*
 * A station chooser. The caller passes in two text boxes and shows the form. Load searches pg_zm
 * by the pinyin prefix in the first box and fills the list, or closes when nothing matches.
 * Double-click, Enter and OK all reach get_value, which fills both boxes from the selected row and
 * closes; Cancel only closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixvonix.Common;
using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.CalraLio
{
    /// <summary>
    /// Looks up stations by the pinyin prefix typed in cs_zm. The chosen station name goes back
    /// into cs_zm and its telegraph code into cs_dbm.
    /// </summary>
    public class HD_zmxz : Form
    {
        /// <summary>
        /// Columns are station name, telegraph code and pinyin code; get_value reads the first two
        /// by index, so their order matters.
        /// </summary>
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;

        /// <summary>
        /// cs_zm and cs_dbm belong to the caller and are not added to Controls. Load reads only
        /// cs_zm; get_value writes both.
        /// </summary>
        private System.Windows.Forms.TextBox cs_zm;
        private System.Windows.Forms.TextBox cs_dbm;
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
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(35, 22);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(209, 168);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            this.listView1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listView1_KeyPress);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "站名";
            this.columnHeader1.Width = 83;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "电报码";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "拼音码";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(35, 207);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "确　定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(169, 207);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "取　消";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // HD_zmxz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.listView1);
            this.Name = "HD_zmxz";
            this.Text = "站名选择";
            this.Load += new System.EventHandler(this.HD_zmxz_Load);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Both text boxes belong to the caller: the station name goes into zm, its telegraph code
        /// into dbm.
        /// </summary>
        public HD_zmxz(System.Windows.Forms.TextBox zm, System.Windows.Forms.TextBox dbm)
        {
            InitializeComponent();
            this.cs_zm = zm;
            this.cs_dbm = dbm;
        }

        private void HD_zmxz_Load(object sender, System.EventArgs e)
        {
            // The input is upper-cased and matched as a prefix of the pinyin code, so "gz" lists
            // 广州 and 广州西.
            String pd = this.cs_zm.Text.Trim().ToUpper();
            // Unlike the shipper chooser, only pym is matched here. Input "gz" becomes "GZ%".
            // Empty input becomes "%", which returns every station with a non-null pym, sorted by
            // pinyin then telegraph code.
            Result rs = Srv.bcf.Get("HyzyMgr", Srv.OnlineUser.StationCode, "SQL",
                "TEMP_ZM", "select zm,dblm,pym from pg_zm where pym like @p0 order by pym,dblm", pd + "%");
            // A failed call closes the form before rs.Data is touched, because || stops at the
            // first true test.
            if (!rs.Status || ((DataTable)rs.Data).Rows.Count == 0)
            {
                // With no match the form closes and the caller's text stays as typed.
                this.Close();
                return;
            }
            foreach (DataRow dr in ((DataTable)rs.Data).Rows)
            {
                // Field zm fills the name column, dblm the telegraph-code column and pym the last
                // column. DBNull shows as an empty string.
                this.listView1.Items.Add(new ListViewItem(new String[] { dr["zm"].ToString(), dr["dblm"].ToString(), dr["pym"].ToString() }));
            }
            // The list is not empty here, so Items[0] is valid. Pre-selecting it lets Enter accept
            // the first station at once.
            this.listView1.Items[0].Selected = true;
            this.listView1.Items[0].Focused = true;
            this.listView1.Select();
        }

        private void listView1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            get_value();
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            get_value();
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void listView1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only Enter ('\r') accepts; other keys are left to the list's own handling.
            if (e.KeyChar == '\r')
            {
                get_value();
            }
        }

        private void get_value()
        {
            // Both boxes are written from the same selected row, so the name and code always come
            // from one station. With no selection neither box changes.
            if (this.listView1.SelectedItems.Count > 0)
            {
                this.cs_zm.Text = this.listView1.SelectedItems[0].SubItems[0].Text;
                this.cs_dbm.Text = this.listView1.SelectedItems[0].SubItems[1].Text;
            }
            this.Close();
        }
    }
}
