namespace Ixvonix.Client.CalraLio
{
    partial class HD_Gd_Zqj
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.co_ZCLX = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.te_XZZS = new System.Windows.Forms.TextBox();
            this.te_CLZS = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.co_GD = new System.Windows.Forms.ComboBox();
            this.li_GDCL = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.li_XZCL = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.b_QUIT = new System.Windows.Forms.Button();
            this.b_SAVE = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.t_DCSJ = new System.Windows.Forms.MaskedTextBox();
            this.t_ZWSJ = new System.Windows.Forms.MaskedTextBox();
            this.t_KZSJ = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.d_DRRQ = new System.Windows.Forms.DateTimePicker();
            this.d_KZRQ = new System.Windows.Forms.DateTimePicker();
            this.d_ZWRQ = new System.Windows.Forms.DateTimePicker();
            this.d_DCRQ = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.t_DRSJ = new System.Windows.Forms.MaskedTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.te_ZAIZ = new System.Windows.Forms.TextBox();
            this.co_PL = new System.Windows.Forms.ComboBox();
            this.te_BZ = new System.Windows.Forms.TextBox();
            this.co_HYY = new System.Windows.Forms.ComboBox();
            this.te_ZXBZ = new System.Windows.Forms.TextBox();
            this.te_CFCC = new System.Windows.Forms.TextBox();
            this.te_SHR = new System.Windows.Forms.TextBox();
            this.te_FHR = new System.Windows.Forms.TextBox();
            this.co_DJ = new System.Windows.Forms.ComboBox();
            this.te_FJK = new System.Windows.Forms.TextBox();
            this.te_DZ = new System.Windows.Forms.TextBox();
            this.te_FZ = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.co_ZCGD = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.te_PM = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.co_JHH = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.te_FZH = new System.Windows.Forms.TextBox();
            this.te_DZH = new System.Windows.Forms.TextBox();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // co_ZCLX
            // 
            this.co_ZCLX.FormattingEnabled = true;
            this.co_ZCLX.Location = new System.Drawing.Point(598, 109);
            this.co_ZCLX.Name = "co_ZCLX";
            this.co_ZCLX.Size = new System.Drawing.Size(100, 20);
            this.co_ZCLX.TabIndex = 16;
            this.co_ZCLX.SelectedIndexChanged += new System.EventHandler(this.co_ZCLX_SelectedIndexChanged);
            this.co_ZCLX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.co_ZCLX_KeyUp);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(539, 112);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 18;
            this.label7.Text = "装车类型";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(470, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 17;
            this.label6.Text = "选择总数";
            // 
            // te_XZZS
            // 
            this.te_XZZS.Location = new System.Drawing.Point(529, 10);
            this.te_XZZS.Name = "te_XZZS";
            this.te_XZZS.ReadOnly = true;
            this.te_XZZS.Size = new System.Drawing.Size(100, 21);
            this.te_XZZS.TabIndex = 16;
            // 
            // te_CLZS
            // 
            this.te_CLZS.Location = new System.Drawing.Point(324, 11);
            this.te_CLZS.Name = "te_CLZS";
            this.te_CLZS.ReadOnly = true;
            this.te_CLZS.Size = new System.Drawing.Size(100, 21);
            this.te_CLZS.TabIndex = 15;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(265, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 14;
            this.label5.Text = "车辆总数";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(35, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 13;
            this.label4.Text = "选择股道";
            // 
            // co_GD
            // 
            this.co_GD.FormattingEnabled = true;
            this.co_GD.Location = new System.Drawing.Point(103, 11);
            this.co_GD.Name = "co_GD";
            this.co_GD.Size = new System.Drawing.Size(121, 20);
            this.co_GD.TabIndex = 0;
            this.co_GD.SelectedIndexChanged += new System.EventHandler(this.co_GD_SelectedIndexChanged);
            this.co_GD.KeyUp += new System.Windows.Forms.KeyEventHandler(this.co_GD_KeyUp);
            // 
            // li_GDCL
            // 
            this.li_GDCL.CheckBoxes = true;
            this.li_GDCL.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.li_GDCL.Location = new System.Drawing.Point(21, 51);
            this.li_GDCL.Name = "li_GDCL";
            this.li_GDCL.Size = new System.Drawing.Size(261, 185);
            this.li_GDCL.TabIndex = 1;
            this.li_GDCL.TileSize = new System.Drawing.Size(10, 10);
            this.li_GDCL.UseCompatibleStateImageBehavior = false;
            this.li_GDCL.View = System.Windows.Forms.View.Details;
            this.li_GDCL.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.li_GDCL_ItemChecked);
            this.li_GDCL.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.li_GDCL_ColumnClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "√顺号";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "车号";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "车种";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "品名";
            // 
            // li_XZCL
            // 
            this.li_XZCL.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11});
            this.li_XZCL.Location = new System.Drawing.Point(288, 51);
            this.li_XZCL.Name = "li_XZCL";
            this.li_XZCL.Size = new System.Drawing.Size(611, 185);
            this.li_XZCL.TabIndex = 2;
            this.li_XZCL.UseCompatibleStateImageBehavior = false;
            this.li_XZCL.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "顺号";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "车号";
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "车种";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "载重";
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "品名";
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "到  站";
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "收货人";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.b_QUIT);
            this.groupBox2.Controls.Add(this.b_SAVE);
            this.groupBox2.Controls.Add(this.tableLayoutPanel2);
            this.groupBox2.Location = new System.Drawing.Point(21, 430);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(649, 157);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "报点信息";
            // 
            // b_QUIT
            // 
            this.b_QUIT.Location = new System.Drawing.Point(451, 108);
            this.b_QUIT.Name = "b_QUIT";
            this.b_QUIT.Size = new System.Drawing.Size(75, 23);
            this.b_QUIT.TabIndex = 0;
            this.b_QUIT.Text = "退出";
            this.b_QUIT.UseVisualStyleBackColor = true;
            this.b_QUIT.Click += new System.EventHandler(this.b_QUIT_Click);
            // 
            // b_SAVE
            // 
            this.b_SAVE.Location = new System.Drawing.Point(451, 39);
            this.b_SAVE.Name = "b_SAVE";
            this.b_SAVE.Size = new System.Drawing.Size(75, 23);
            this.b_SAVE.TabIndex = 2;
            this.b_SAVE.Text = "存 盘";
            this.b_SAVE.UseVisualStyleBackColor = true;
            this.b_SAVE.Click += new System.EventHandler(this.b_SAVE_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.46377F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.92754F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.26087F));
            this.tableLayoutPanel2.Controls.Add(this.t_DCSJ, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.t_ZWSJ, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.t_KZSJ, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.label9, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label10, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label11, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.label12, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label13, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.label14, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.label15, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.d_DRRQ, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.d_KZRQ, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.d_ZWRQ, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.d_DCRQ, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.label8, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.t_DRSJ, 3, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 20);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(345, 135);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // t_DCSJ
            // 
            this.t_DCSJ.Location = new System.Drawing.Point(284, 102);
            this.t_DCSJ.Mask = "90:00";
            this.t_DCSJ.Name = "t_DCSJ";
            this.t_DCSJ.Size = new System.Drawing.Size(49, 21);
            this.t_DCSJ.TabIndex = 4;
            this.t_DCSJ.ValidatingType = typeof(System.DateTime);
            this.t_DCSJ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.t_DCSJ_KeyUp);
            // 
            // t_ZWSJ
            // 
            this.t_ZWSJ.Location = new System.Drawing.Point(284, 69);
            this.t_ZWSJ.Mask = "90:00";
            this.t_ZWSJ.Name = "t_ZWSJ";
            this.t_ZWSJ.Size = new System.Drawing.Size(49, 21);
            this.t_ZWSJ.TabIndex = 3;
            this.t_ZWSJ.ValidatingType = typeof(System.DateTime);
            this.t_ZWSJ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.t_ZWSJ_KeyUp);
            // 
            // t_KZSJ
            // 
            this.t_KZSJ.Location = new System.Drawing.Point(284, 36);
            this.t_KZSJ.Mask = "90:00";
            this.t_KZSJ.Name = "t_KZSJ";
            this.t_KZSJ.Size = new System.Drawing.Size(49, 21);
            this.t_KZSJ.TabIndex = 2;
            this.t_KZSJ.ValidatingType = typeof(System.DateTime);
            this.t_KZSJ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.t_KZSJ_KeyUp);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(199, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 33);
            this.label9.TabIndex = 1;
            this.label9.Text = "调入时间";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 33);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(79, 33);
            this.label10.TabIndex = 14;
            this.label10.Text = "开装日期";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(199, 33);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 33);
            this.label11.TabIndex = 3;
            this.label11.Text = "开装时间";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 66);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(79, 33);
            this.label12.TabIndex = 15;
            this.label12.Text = "装完日期";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(199, 66);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(79, 33);
            this.label13.TabIndex = 5;
            this.label13.Text = "装完时间";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 99);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 36);
            this.label14.TabIndex = 0;
            this.label14.Text = "调出日期";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(199, 99);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(79, 36);
            this.label15.TabIndex = 7;
            this.label15.Text = "调出时间";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // d_DRRQ
            // 
            this.d_DRRQ.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.d_DRRQ.Location = new System.Drawing.Point(88, 3);
            this.d_DRRQ.Name = "d_DRRQ";
            this.d_DRRQ.Size = new System.Drawing.Size(105, 21);
            this.d_DRRQ.TabIndex = 13;
            // 
            // d_KZRQ
            // 
            this.d_KZRQ.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.d_KZRQ.Location = new System.Drawing.Point(88, 36);
            this.d_KZRQ.Name = "d_KZRQ";
            this.d_KZRQ.Size = new System.Drawing.Size(105, 21);
            this.d_KZRQ.TabIndex = 12;
            // 
            // d_ZWRQ
            // 
            this.d_ZWRQ.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.d_ZWRQ.Location = new System.Drawing.Point(88, 69);
            this.d_ZWRQ.Name = "d_ZWRQ";
            this.d_ZWRQ.Size = new System.Drawing.Size(105, 21);
            this.d_ZWRQ.TabIndex = 13;
            // 
            // d_DCRQ
            // 
            this.d_DCRQ.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.d_DCRQ.Location = new System.Drawing.Point(88, 102);
            this.d_DCRQ.Name = "d_DCRQ";
            this.d_DCRQ.Size = new System.Drawing.Size(105, 21);
            this.d_DCRQ.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 33);
            this.label8.TabIndex = 13;
            this.label8.Text = "调入日期";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // t_DRSJ
            // 
            this.t_DRSJ.Location = new System.Drawing.Point(284, 3);
            this.t_DRSJ.Mask = "90:00";
            this.t_DRSJ.Name = "t_DRSJ";
            this.t_DRSJ.Size = new System.Drawing.Size(49, 21);
            this.t_DRSJ.TabIndex = 1;
            this.t_DRSJ.ValidatingType = typeof(System.DateTime);
            this.t_DRSJ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.t_DRSJ_KeyUp);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.te_ZAIZ);
            this.groupBox1.Controls.Add(this.co_PL);
            this.groupBox1.Controls.Add(this.te_BZ);
            this.groupBox1.Controls.Add(this.co_HYY);
            this.groupBox1.Controls.Add(this.te_ZXBZ);
            this.groupBox1.Controls.Add(this.te_CFCC);
            this.groupBox1.Controls.Add(this.te_SHR);
            this.groupBox1.Controls.Add(this.co_ZCLX);
            this.groupBox1.Controls.Add(this.te_FHR);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.co_DJ);
            this.groupBox1.Controls.Add(this.te_FJK);
            this.groupBox1.Controls.Add(this.te_DZ);
            this.groupBox1.Controls.Add(this.te_FZ);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.co_ZCGD);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.te_PM);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.co_JHH);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Location = new System.Drawing.Point(21, 242);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(787, 177);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "装车信息";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(539, 142);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 27;
            this.label1.Text = "载   重";
            // 
            // te_ZAIZ
            // 
            this.te_ZAIZ.Location = new System.Drawing.Point(598, 139);
            this.te_ZAIZ.Name = "te_ZAIZ";
            this.te_ZAIZ.Size = new System.Drawing.Size(100, 21);
            this.te_ZAIZ.TabIndex = 26;
            this.te_ZAIZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.te_ZAIZ_KeyUp);
            // 
            // co_PL
            // 
            this.co_PL.FormattingEnabled = true;
            this.co_PL.Location = new System.Drawing.Point(421, 23);
            this.co_PL.Name = "co_PL";
            this.co_PL.Size = new System.Drawing.Size(100, 20);
            this.co_PL.TabIndex = 4;
            this.co_PL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.co_PL_KeyPress);
            // 
            // te_BZ
            // 
            this.te_BZ.Location = new System.Drawing.Point(76, 139);
            this.te_BZ.Name = "te_BZ";
            this.te_BZ.Size = new System.Drawing.Size(445, 21);
            this.te_BZ.TabIndex = 17;
            this.te_BZ.Leave += new System.EventHandler(this.te_BZ_Leave);
            this.te_BZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.te_BZ_KeyUp);
            // 
            // co_HYY
            // 
            this.co_HYY.FormattingEnabled = true;
            this.co_HYY.Location = new System.Drawing.Point(245, 109);
            this.co_HYY.Name = "co_HYY";
            this.co_HYY.Size = new System.Drawing.Size(100, 20);
            this.co_HYY.TabIndex = 14;
            this.co_HYY.KeyUp += new System.Windows.Forms.KeyEventHandler(this.co_HYY_KeyUp);
            // 
            // te_ZXBZ
            // 
            this.te_ZXBZ.Location = new System.Drawing.Point(421, 108);
            this.te_ZXBZ.Name = "te_ZXBZ";
            this.te_ZXBZ.Size = new System.Drawing.Size(100, 21);
            this.te_ZXBZ.TabIndex = 15;
            this.te_ZXBZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.te_ZXBZ_KeyUp);
            // 
            // te_CFCC
            // 
            this.te_CFCC.Location = new System.Drawing.Point(76, 108);
            this.te_CFCC.Name = "te_CFCC";
            this.te_CFCC.Size = new System.Drawing.Size(100, 21);
            this.te_CFCC.TabIndex = 13;
            this.te_CFCC.KeyUp += new System.Windows.Forms.KeyEventHandler(this.te_CFCC_KeyUp);
            // 
            // te_SHR
            // 
            this.te_SHR.Location = new System.Drawing.Point(421, 81);
            this.te_SHR.Name = "te_SHR";
            this.te_SHR.Size = new System.Drawing.Size(277, 21);
            this.te_SHR.TabIndex = 12;
            this.te_SHR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.te_SHR_KeyUp);
            // 
            // te_FHR
            // 
            this.te_FHR.Location = new System.Drawing.Point(76, 81);
            this.te_FHR.Name = "te_FHR";
            this.te_FHR.Size = new System.Drawing.Size(269, 21);
            this.te_FHR.TabIndex = 11;
            this.te_FHR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.te_FHR_KeyUp);
            // 
            // co_DJ
            // 
            this.co_DJ.FormattingEnabled = true;
            this.co_DJ.Location = new System.Drawing.Point(421, 54);
            this.co_DJ.Name = "co_DJ";
            this.co_DJ.Size = new System.Drawing.Size(100, 20);
            this.co_DJ.TabIndex = 10;
            // 
            // te_FJK
            // 
            this.te_FJK.Location = new System.Drawing.Point(598, 53);
            this.te_FJK.Name = "te_FJK";
            this.te_FJK.Size = new System.Drawing.Size(100, 21);
            this.te_FJK.TabIndex = 20;
            this.te_FJK.TabStop = false;
            this.te_FJK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.te_FJK_KeyUp);
            // 
            // te_DZ
            // 
            this.te_DZ.Location = new System.Drawing.Point(245, 54);
            this.te_DZ.Name = "te_DZ";
            this.te_DZ.Size = new System.Drawing.Size(100, 21);
            this.te_DZ.TabIndex = 9;
            this.te_DZ.Leave += new System.EventHandler(this.te_DZ_Leave);
            this.te_DZ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.te_DZ_KeyPress);
            // 
            // te_FZ
            // 
            this.te_FZ.Location = new System.Drawing.Point(76, 54);
            this.te_FZ.Name = "te_FZ";
            this.te_FZ.Size = new System.Drawing.Size(100, 21);
            this.te_FZ.TabIndex = 8;
            this.te_FZ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.te_FZ_KeyPress);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 142);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 12);
            this.label25.TabIndex = 17;
            this.label25.Text = "备\u3000注";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(369, 111);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 16;
            this.label24.Text = "装卸班组";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(187, 111);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(41, 12);
            this.label23.TabIndex = 15;
            this.label23.Text = "货运员";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 111);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 14;
            this.label22.Text = "出发车次";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(369, 84);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 13;
            this.label21.Text = "收货人";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 84);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 12;
            this.label20.Text = "发货人";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(541, 57);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 12);
            this.label19.TabIndex = 11;
            this.label19.Text = "分界口";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(374, 57);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 12);
            this.label18.TabIndex = 10;
            this.label18.Text = "到\u3000局";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(187, 60);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 9;
            this.label17.Text = "到\u3000站";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 60);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 8;
            this.label16.Text = "发\u3000站";
            // 
            // co_ZCGD
            // 
            this.co_ZCGD.FormattingEnabled = true;
            this.co_ZCGD.Location = new System.Drawing.Point(598, 23);
            this.co_ZCGD.Name = "co_ZCGD";
            this.co_ZCGD.Size = new System.Drawing.Size(100, 20);
            this.co_ZCGD.TabIndex = 7;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(539, 26);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 6;
            this.label26.Text = "装车股道";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(369, 26);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(41, 12);
            this.label27.TabIndex = 4;
            this.label27.Text = "品\u3000类";
            // 
            // te_PM
            // 
            this.te_PM.Location = new System.Drawing.Point(245, 20);
            this.te_PM.Name = "te_PM";
            this.te_PM.Size = new System.Drawing.Size(100, 21);
            this.te_PM.TabIndex = 3;
            this.te_PM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.te_PM_KeyPress);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(185, 26);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 12);
            this.label28.TabIndex = 2;
            this.label28.Text = "品\u3000名";
            // 
            // co_JHH
            // 
            this.co_JHH.FormattingEnabled = true;
            this.co_JHH.Location = new System.Drawing.Point(76, 23);
            this.co_JHH.Name = "co_JHH";
            this.co_JHH.Size = new System.Drawing.Size(100, 20);
            this.co_JHH.TabIndex = 1;
            this.co_JHH.Leave += new System.EventHandler(this.co_JHH_Leave);
            this.co_JHH.KeyUp += new System.Windows.Forms.KeyEventHandler(this.co_JHH_KeyUp);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 27);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(41, 12);
            this.label29.TabIndex = 0;
            this.label29.Text = "计划号";
            // 
            // te_FZH
            // 
            this.te_FZH.Location = new System.Drawing.Point(743, 460);
            this.te_FZH.Name = "te_FZH";
            this.te_FZH.Size = new System.Drawing.Size(100, 21);
            this.te_FZH.TabIndex = 24;
            this.te_FZH.Visible = false;
            // 
            // te_DZH
            // 
            this.te_DZH.Location = new System.Drawing.Point(743, 506);
            this.te_DZH.Name = "te_DZH";
            this.te_DZH.Size = new System.Drawing.Size(100, 21);
            this.te_DZH.TabIndex = 25;
            this.te_DZH.Visible = false;
            // 
            // HD_Gd_Zqj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 599);
            this.ControlBox = false;
            this.Controls.Add(this.te_DZH);
            this.Controls.Add(this.te_FZH);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.li_XZCL);
            this.Controls.Add(this.li_GDCL);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.te_XZZS);
            this.Controls.Add(this.te_CLZS);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.co_GD);
            this.Name = "HD_Gd_Zqj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "按股道装车";
            this.Load += new System.EventHandler(this.HD_Gd_Zqj_Load);
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox co_ZCLX;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox te_XZZS;
        private System.Windows.Forms.TextBox te_CLZS;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox co_GD;
        private System.Windows.Forms.ListView li_GDCL;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ListView li_XZCL;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button b_QUIT;
        private System.Windows.Forms.Button b_SAVE;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.DateTimePicker d_DRRQ;
        public System.Windows.Forms.DateTimePicker d_KZRQ;
        public System.Windows.Forms.DateTimePicker d_ZWRQ;
        public System.Windows.Forms.DateTimePicker d_DCRQ;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox t_DRSJ;
        private System.Windows.Forms.MaskedTextBox t_DCSJ;
        private System.Windows.Forms.MaskedTextBox t_ZWSJ;
        private System.Windows.Forms.MaskedTextBox t_KZSJ;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox co_PL;
        private System.Windows.Forms.TextBox te_BZ;
        private System.Windows.Forms.ComboBox co_HYY;
        private System.Windows.Forms.TextBox te_ZXBZ;
        private System.Windows.Forms.TextBox te_CFCC;
        private System.Windows.Forms.TextBox te_SHR;
        private System.Windows.Forms.TextBox te_FHR;
        private System.Windows.Forms.ComboBox co_DJ;
        private System.Windows.Forms.TextBox te_FJK;
        private System.Windows.Forms.TextBox te_DZ;
        private System.Windows.Forms.TextBox te_FZ;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox co_ZCGD;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox te_PM;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox co_JHH;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox te_FZH;
        private System.Windows.Forms.TextBox te_DZH;
        private System.Windows.Forms.TextBox te_ZAIZ;
        private System.Windows.Forms.Label label1;
    }
}
