/*
 * Looks up names that start with the text already in a caller's TextBox and lets the user pick
 * one. On load the text is upper-cased and sent to Srv.bcf.Get("Tjhqj") with "%" appended. Each
 * returned row fills listView1 with its name, key and code2. The form closes itself if the text is
 * empty, no rows come back or the call throws. Double-click copies only the name back. The OK
 * button and Enter both go through get_value, which also fills the caller's ComboBox from a second
 * lookup.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;
using System.Collections.Generic;

namespace Ixvonix.Client.CalraLio
{
    public class HD_pmcs : Form
    {
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;

        /// <summary>
        /// These hold references to the caller's own controls, so setting their Text changes the
        /// caller's form directly.
        /// </summary>
        private System.Windows.Forms.TextBox cs_pm;
        private System.Windows.Forms.ComboBox cs_pl;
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
            this.listView1.Location = new System.Drawing.Point(35, 22);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(209, 168);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            this.listView1.Enter += new System.EventHandler(this.listView1_Enter);
            this.listView1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listView1_KeyPress);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "品名";
            this.columnHeader1.Width = 83;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "代码";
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
            // HD_pmcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.listView1);
            this.Name = "HD_pmcs";
            this.Text = "HD_pmcs";
            this.Load += new System.EventHandler(this.HD_pmcs_Load);

            this.ResumeLayout(false);

        }

        #endregion

        public HD_pmcs(System.Windows.Forms.TextBox he_pm, System.Windows.Forms.ComboBox he_pl)
        {
            InitializeComponent();
            this.listView1.GridLines = true;
            this.cs_pm = he_pm;
            this.cs_pl = he_pl;
        }

        /// <summary>
        /// Only the name is copied here, and the ComboBox is left as it was, unlike the OK and
        /// Enter paths through get_value.
        /// </summary>
        private void listView1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.cs_pm.Text = this.listView1.FocusedItem.SubItems[0].Text;
            this.Close();
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            get_value();
            this.Close();
        }

        private void HD_pmcs_Load(object sender, System.EventArgs e)
        {
            String pd = this.cs_pm.Text.ToUpper();
            if (pd.Length > 0)
            {
                try
                {
                    String[] sql;
                    DataTable dt;
                    DataRow dr;
                    // The typed text goes out upper-cased with "%" appended: typing "ab" sends
                    // "AB%" as the second element, with "4" as the third.
                    sql = new String[] { "X", "" + pd + "%", "4" };
                    dt = ((DataTable)Srv.bcf.Get("Tjhqj", "", "", sql).Data);
                    dr = dt.NewRow();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dr = dt.Rows[i];
                        this.listView1.Items.Add(new ListViewItem(new String[] { dr["name"].ToString(), dr["key"].ToString(), dr["code2"].ToString() }));
                    }
                    // If the query returns no rows, the form closes as soon as it loads, and the
                    // caller gets no choice.
                    if (dt.Rows.Count == 0)
                    {
                        this.Close();
                    }
                    else this.listView1.Select();
                }
                catch { this.Close(); }
            }
            else
            {
                this.Close();
            }
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void listView1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // KeyPress reports the Enter key as the character '\r'.
            if (e.KeyChar == '\r')
            {
                get_value();
            }
        }
        /// <summary>
        /// Does nothing if no item has focus. Otherwise it takes the first two characters of the
        /// key, so "0312" gives "03" and an empty key gives "99". It sends that value with "7" to
        /// the same Tjhqj call. The returned Text goes into the ComboBox, and the chosen name goes
        /// into the TextBox.
        /// </summary>
        private void get_value()
        {
            if (this.listView1.FocusedItem == null) return;
            String dm = "           ";
            if (this.listView1.FocusedItem.SubItems[1].Text.Length > 0) dm = this.listView1.FocusedItem.SubItems[1].Text.Substring(0, 2);
            else dm = "99";

            String[] sql;
            sql = new String[] { "X", dm, "7" };
            this.cs_pm.Text = this.listView1.FocusedItem.SubItems[0].Text;
            this.cs_pl.Text = Srv.bcf.Get("Tjhqj", "", "", sql).Text;
            this.Close();
        }

        /// <summary>
        /// Selecting and focusing the first item on entry gives get_value a FocusedItem, so
        /// pressing Enter right after load picks the first row.
        /// </summary>
        private void listView1_Enter(object sender, System.EventArgs e)
        {
            if (this.listView1.Items.Count > 0)
            {
                this.listView1.TopItem.ListView.FullRowSelect = true;
                this.listView1.Items[0].Selected = true;
                this.listView1.Items[0].Focused = true;
            }
        }
    }
}
