namespace Ixvonix.Client.CalraLio
{
    partial class HD_Qbcsfx
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView lvTJ;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ListView lvYS;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnRefYSDB;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ColumnHeader chYSCC;
        private System.Windows.Forms.ColumnHeader chYSSJ;
        private System.Windows.Forms.ColumnHeader chYSCS;

        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lvYS = new System.Windows.Forms.ListView();
            this.chYSCC = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chYSSJ = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chYSCS = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.btnRefYSDB = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.lvTJ = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.panel3 = new System.Windows.Forms.Panel();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader14 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader17 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader18 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader19 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader20 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader21 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader22 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader23 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader24 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader25 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader26 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader27 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lvYS);
            this.panel1.Controls.Add(this.btnRefYSDB);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(243, 746);
            this.panel1.TabIndex = 0;
            // 
            // lvYS
            // 
            this.lvYS.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chYSCC,
            this.chYSSJ,
            this.chYSCS});
            this.lvYS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvYS.FullRowSelect = true;
            this.lvYS.GridLines = true;
            this.lvYS.Location = new System.Drawing.Point(0, 89);
            this.lvYS.Margin = new System.Windows.Forms.Padding(4);
            this.lvYS.Name = "lvYS";
            this.lvYS.Size = new System.Drawing.Size(243, 591);
            this.lvYS.TabIndex = 1;
            this.lvYS.UseCompatibleStateImageBehavior = false;
            this.lvYS.View = System.Windows.Forms.View.Details;
            this.lvYS.DoubleClick += new System.EventHandler(this.lvYS_DoubleClick);
            // 
            // chYSCC
            // 
            this.chYSCC.Text = "车次";
            this.chYSCC.Width = 80;
            // 
            // chYSSJ
            // 
            this.chYSSJ.Text = "时间";
            this.chYSSJ.Width = 120;
            // 
            // chYSCS
            // 
            this.chYSCS.Text = "车数";
            // 
            // btnRefYSDB
            // 
            this.btnRefYSDB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnRefYSDB.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefYSDB.Location = new System.Drawing.Point(0, 680);
            this.btnRefYSDB.Margin = new System.Windows.Forms.Padding(4);
            this.btnRefYSDB.Name = "btnRefYSDB";
            this.btnRefYSDB.Size = new System.Drawing.Size(243, 33);
            this.btnRefYSDB.TabIndex = 8;
            this.btnRefYSDB.Text = "原报刷新";
            this.btnRefYSDB.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefYSDB.UseVisualStyleBackColor = true;
            this.btnRefYSDB.Click += new System.EventHandler(this.btnRefYSDB_Click);
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button1.Location = new System.Drawing.Point(0, 713);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(243, 33);
            this.button1.TabIndex = 7;
            this.button1.Text = "退出";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.comboBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(243, 89);
            this.panel2.TabIndex = 0;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(149, 31);
            this.button2.Margin = new System.Windows.Forms.Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(86, 25);
            this.button2.TabIndex = 1;
            this.button2.Text = "查询";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(4, 31);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(125, 25);
            this.comboBox1.TabIndex = 0;
            // 
            // lvTJ
            // 
            this.lvTJ.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lvTJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTJ.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvTJ.FullRowSelect = true;
            this.lvTJ.Location = new System.Drawing.Point(243, 0);
            this.lvTJ.Margin = new System.Windows.Forms.Padding(4);
            this.lvTJ.Name = "lvTJ";
            this.lvTJ.Size = new System.Drawing.Size(50, 746);
            this.lvTJ.TabIndex = 1;
            this.lvTJ.UseCompatibleStateImageBehavior = false;
            this.lvTJ.View = System.Windows.Forms.View.Details;
            this.lvTJ.BackgroundImageChanged += new System.EventHandler(this.lvTJ_BackgroundImageChanged);
            this.lvTJ.ItemActivate += new System.EventHandler(this.lvTJ_ItemActivate);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "运非";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "类别1";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "类别2";
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "计";
            this.columnHeader4.Width = 35;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "C";
            this.columnHeader5.Width = 250;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.listView1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(293, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(600, 746);
            this.panel3.TabIndex = 2;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader14,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader21,
            this.columnHeader6,
            this.columnHeader22,
            this.columnHeader23,
            this.columnHeader24,
            this.columnHeader25,
            this.columnHeader26,
            this.columnHeader27});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(600, 746);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "序";
            this.columnHeader14.Width = 40;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "车号";
            this.columnHeader17.Width = 100;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "车种";
            this.columnHeader18.Width = 80;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "简码";
            this.columnHeader19.Width = 40;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "类别";
            this.columnHeader20.Width = 40;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "到站";
            this.columnHeader21.Width = 100;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "到站号";
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "品名";
            this.columnHeader22.Width = 120;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "发站";
            this.columnHeader23.Width = 100;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "载重";
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "自重";
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "换长";
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "记事栏";
            this.columnHeader27.Width = 120;
            // 
            // HD_Qbcsfx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 746);
            this.Controls.Add(this.lvTJ);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "HD_Qbcsfx";
            this.Text = "HD_Qbcsfx";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
