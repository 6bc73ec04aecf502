/*
 * Lets a station user pick an incoming train, tick its vehicles and append one loading record per
 * ticked vehicle to the parent HD_zqj form's zDT table. The constructor fills the train list, the
 * plan-number list and the track list. Double-clicking a train fills the vehicle list and
 * remembers the train's qbid, qcc and qddrq. Leaving the plan-number box copies goods, stations,
 * shipper, consignee and load from the plan, and leaving the destination box fills the bureau.
 * Save checks the required fields, then builds each row from the shared form fields plus the
 * ticked vehicle's DBZW row, while Enter moves focus along a fixed chain of fields that ends at
 * Save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.CalraLio
{
	public class HD_Cc_Zqj:System.Windows.Forms.Form
	{
	 
		//此变量用来存放确标编号
		private string qbid = "";
		/// <summary>
		/// Static, so it is read from the logged-in user once, when the type is first used, and
		/// shared by every instance; it also prefixes each saved PK and CID.
		/// </summary>
		public static string hd_zmlm = Srv.OnlineUser.StationCode;
		public static DataTable dtcc = new DataTable();
	 
		/// <summary>
		/// Read per instance from configuration under the key station code + ".QJRQ"; written into
		/// each saved row's QJRQ and placed between the station code and the generated number in PK
		/// and CID.
		/// </summary>
		public string Z_qjrq = Srv.Configuration[HD_Cc_Zqj.hd_zmlm + ".QJRQ"];
        /// <summary>
        /// Track table, index 3 of the TrainXCXGMgr result; co_ZCGD_KeyUp searches it by both GDM
        /// and GDJM.
        /// </summary>
        private DataTable dtGDML = new DataTable();
        private DataTable[] dts1 = new DataTable[2];
        /// <summary>
        /// Plans loaded in the constructor; co_JHH_KeyUp filters their PZYCFH values into the
        /// plan-number dropdown.
        /// </summary>
        DataTable dzcjh = new DataTable();
    
		private System.Windows.Forms.ListView lvDB;
		private System.Windows.Forms.ColumnHeader v_CC;
		private System.Windows.Forms.ColumnHeader v_SJ;
		private System.Windows.Forms.ListView lvDBZW;
		private System.Windows.Forms.ColumnHeader v_SWH;
		private System.Windows.Forms.ColumnHeader v_CH;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button b_QUIT;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox te_PM;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox co_JHH;
		private System.Windows.Forms.Label label4;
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
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox co_ZCGD;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button b_SAVE;
		private System.Windows.Forms.TextBox te_BZ;
		private System.Windows.Forms.ComboBox co_HYY;
		private System.Windows.Forms.Label label18;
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
		private System.Windows.Forms.TextBox te_ZXBZ;
		private System.Windows.Forms.TextBox te_CFCC;
		private System.Windows.Forms.TextBox te_SHR;
		private System.Windows.Forms.ColumnHeader v_CZ;
		private System.Windows.Forms.ColumnHeader v_PM;
		private System.Windows.Forms.ColumnHeader v_PL;
		private System.Windows.Forms.ColumnHeader v_ZAZ;
		private System.Windows.Forms.ColumnHeader v_JS;
		private System.Windows.Forms.ColumnHeader v_XX;
		private System.Windows.Forms.ColumnHeader v_SHR;
		private System.Windows.Forms.ColumnHeader v_DZ;
		private System.Windows.Forms.ComboBox co_PL;
		private System.Windows.Forms.ColumnHeader v_CS;
		private System.Windows.Forms.TextBox te_DZH;
		private System.Windows.Forms.TextBox te_FZH;
        private MaskedTextBox t_DRSJ;
        private MaskedTextBox t_KZSJ;
        private MaskedTextBox t_ZWSJ;
        private MaskedTextBox t_DCSJ;
        private ComboBox co_ZCLX;
        private Label label31;
        private TextBox te_ZAIZ;
        private Label label1;
	 
		/// <summary>
		/// Train list behind lvDB; items are added in row order, so a selected item's Index
		/// addresses its row here.
		/// </summary>
		DataTable dtDBML;
		/// <summary>
		/// Vehicle rows of the double-clicked train (dts[1]); Save reads them by each ticked item's
		/// SWH minus one.
		/// </summary>
		DataTable DBZW;
		private DateTime qddrq;
		/// <summary>
		/// Train number of the double-clicked train, stored in each saved row's DDCC.
		/// </summary>
		private string qcc;
        /// <summary>
        /// Parent form that owns zDT and dataGridView1 and gets isOpen = true on quit.
        /// </summary>
        private HD_zqj form;

        List<DataTable> dts = new List<DataTable>();

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.lvDB = new System.Windows.Forms.ListView();
			this.v_CC = new System.Windows.Forms.ColumnHeader();
			this.v_SJ = new System.Windows.Forms.ColumnHeader();
			this.v_CS = new System.Windows.Forms.ColumnHeader();
			this.lvDBZW = new System.Windows.Forms.ListView();
			this.v_SWH = new System.Windows.Forms.ColumnHeader();
			this.v_CH = new System.Windows.Forms.ColumnHeader();
			this.v_CZ = new System.Windows.Forms.ColumnHeader();
			this.v_PM = new System.Windows.Forms.ColumnHeader();
			this.v_PL = new System.Windows.Forms.ColumnHeader();
			this.v_ZAZ = new System.Windows.Forms.ColumnHeader();
			this.v_JS = new System.Windows.Forms.ColumnHeader();
			this.v_XX = new System.Windows.Forms.ColumnHeader();
			this.v_SHR = new System.Windows.Forms.ColumnHeader();
			this.v_DZ = new System.Windows.Forms.ColumnHeader();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.b_QUIT = new System.Windows.Forms.Button();
			this.b_SAVE = new System.Windows.Forms.Button();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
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
			this.t_KZSJ = new System.Windows.Forms.MaskedTextBox();
			this.t_ZWSJ = new System.Windows.Forms.MaskedTextBox();
			this.t_DCSJ = new System.Windows.Forms.MaskedTextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.te_ZAIZ = new System.Windows.Forms.TextBox();
			this.co_ZCLX = new System.Windows.Forms.ComboBox();
			this.label31 = new System.Windows.Forms.Label();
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
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.te_PM = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.co_JHH = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.te_DZH = new System.Windows.Forms.TextBox();
			this.te_FZH = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// lvDB
			// 
			this.lvDB.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.v_CC,
            this.v_SJ,
            this.v_CS});
			this.lvDB.FullRowSelect = true;
			this.lvDB.Location = new System.Drawing.Point(28, 28);
			this.lvDB.Name = "lvDB";
			this.lvDB.Size = new System.Drawing.Size(176, 224);
			this.lvDB.TabIndex = 4;
			this.lvDB.UseCompatibleStateImageBehavior = false;
			this.lvDB.View = System.Windows.Forms.View.Details;
			this.lvDB.DoubleClick += new System.EventHandler(this.lvDB_DoubleClick);
			// 
			// v_CC
			// 
			this.v_CC.Text = "车次";
			// 
			// v_SJ
			// 
			this.v_SJ.Text = "时间";
			// 
			// v_CS
			// 
			this.v_CS.Text = "车数";
			// 
			// lvDBZW
			// 
			this.lvDBZW.CheckBoxes = true;
			this.lvDBZW.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.v_SWH,
            this.v_CH,
            this.v_CZ,
            this.v_PM,
            this.v_PL,
            this.v_ZAZ,
            this.v_JS,
            this.v_XX,
            this.v_SHR,
            this.v_DZ});
			this.lvDBZW.FullRowSelect = true;
			this.lvDBZW.Location = new System.Drawing.Point(217, 28);
			this.lvDBZW.Name = "lvDBZW";
			this.lvDBZW.Size = new System.Drawing.Size(611, 224);
			this.lvDBZW.TabIndex = 5;
			this.lvDBZW.UseCompatibleStateImageBehavior = false;
			this.lvDBZW.View = System.Windows.Forms.View.Details;
			this.lvDBZW.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvDBZW_ColumnClick);
			// 
			// v_SWH
			// 
			this.v_SWH.Text = "√顺号";
			// 
			// v_CH
			// 
			this.v_CH.Text = "车号";
			// 
			// v_CZ
			// 
			this.v_CZ.Text = "车种";
			// 
			// v_PM
			// 
			this.v_PM.Text = "品名";
			// 
			// v_PL
			// 
			this.v_PL.Text = "品类";
			// 
			// v_ZAZ
			// 
			this.v_ZAZ.Text = "载重";
			// 
			// v_JS
			// 
			this.v_JS.Tag = "222";
			this.v_JS.Text = "件数";
			// 
			// v_XX
			// 
			this.v_XX.Text = "卸线";
			// 
			// v_SHR
			// 
			this.v_SHR.Text = "收货人";
			// 
			// v_DZ
			// 
			this.v_DZ.Text = "到站";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.b_QUIT);
			this.groupBox1.Controls.Add(this.b_SAVE);
			this.groupBox1.Controls.Add(this.tableLayoutPanel2);
			this.groupBox1.Location = new System.Drawing.Point(28, 441);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(649, 157);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "报点信息";
			// 
			// b_QUIT
			// 
			this.b_QUIT.Location = new System.Drawing.Point(446, 120);
			this.b_QUIT.Name = "b_QUIT";
			this.b_QUIT.Size = new System.Drawing.Size(75, 23);
			this.b_QUIT.TabIndex = 7;
			this.b_QUIT.Text = "退出";
			this.b_QUIT.UseVisualStyleBackColor = true;
			this.b_QUIT.Click += new System.EventHandler(this.b_QUIT_Click);
			// 
			// b_SAVE
			// 
			this.b_SAVE.Location = new System.Drawing.Point(446, 30);
			this.b_SAVE.Name = "b_SAVE";
			this.b_SAVE.Size = new System.Drawing.Size(75, 23);
			this.b_SAVE.TabIndex = 6;
			this.b_SAVE.Text = "存 盘";
			this.b_SAVE.UseVisualStyleBackColor = true;
			this.b_SAVE.Click += new System.EventHandler(this.b_SAVE_Click);
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 4;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.46377F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.3913F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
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
			this.tableLayoutPanel2.Controls.Add(this.t_KZSJ, 3, 1);
			this.tableLayoutPanel2.Controls.Add(this.t_ZWSJ, 3, 2);
			this.tableLayoutPanel2.Controls.Add(this.t_DCSJ, 3, 3);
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
			// label9
			// 
			this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(201, 0);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(54, 33);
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
			this.label10.Size = new System.Drawing.Size(80, 33);
			this.label10.TabIndex = 2;
			this.label10.Text = "开装日期";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label11
			// 
			this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(201, 33);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(54, 33);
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
			this.label12.Size = new System.Drawing.Size(80, 33);
			this.label12.TabIndex = 4;
			this.label12.Text = "装完日期";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label13
			// 
			this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(201, 66);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(54, 33);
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
			this.label14.Size = new System.Drawing.Size(80, 36);
			this.label14.TabIndex = 6;
			this.label14.Text = "调出日期";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label15
			// 
			this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(201, 99);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(54, 36);
			this.label15.TabIndex = 7;
			this.label15.Text = "调出时间";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// d_DRRQ
			// 
			this.d_DRRQ.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.d_DRRQ.Location = new System.Drawing.Point(89, 3);
			this.d_DRRQ.Name = "d_DRRQ";
			this.d_DRRQ.Size = new System.Drawing.Size(106, 21);
			this.d_DRRQ.TabIndex = 11;
			// 
			// d_KZRQ
			// 
			this.d_KZRQ.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.d_KZRQ.Location = new System.Drawing.Point(89, 36);
			this.d_KZRQ.Name = "d_KZRQ";
			this.d_KZRQ.Size = new System.Drawing.Size(106, 21);
			this.d_KZRQ.TabIndex = 12;
			// 
			// d_ZWRQ
			// 
			this.d_ZWRQ.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.d_ZWRQ.Location = new System.Drawing.Point(89, 69);
			this.d_ZWRQ.Name = "d_ZWRQ";
			this.d_ZWRQ.Size = new System.Drawing.Size(106, 21);
			this.d_ZWRQ.TabIndex = 13;
			// 
			// d_DCRQ
			// 
			this.d_DCRQ.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.d_DCRQ.Location = new System.Drawing.Point(89, 102);
			this.d_DCRQ.Name = "d_DCRQ";
			this.d_DCRQ.Size = new System.Drawing.Size(106, 21);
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
			this.label8.Size = new System.Drawing.Size(80, 33);
			this.label8.TabIndex = 0;
			this.label8.Text = "调入日期";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// t_DRSJ
			// 
			this.t_DRSJ.Location = new System.Drawing.Point(261, 3);
			this.t_DRSJ.Mask = "90:00";
			this.t_DRSJ.Name = "t_DRSJ";
			this.t_DRSJ.Size = new System.Drawing.Size(81, 21);
			this.t_DRSJ.TabIndex = 19;
			this.t_DRSJ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.t_DRSJ_KeyUp);
			this.t_DRSJ.ValidatingType = typeof(System.DateTime);
			// 
			// t_KZSJ
			// 
			this.t_KZSJ.Location = new System.Drawing.Point(261, 36);
			this.t_KZSJ.Mask = "90:00";
			this.t_KZSJ.Name = "t_KZSJ";
			this.t_KZSJ.Size = new System.Drawing.Size(81, 21);
			this.t_KZSJ.TabIndex = 20;
			this.t_KZSJ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.t_KZSJ_KeyUp);
			this.t_KZSJ.ValidatingType = typeof(System.DateTime);
			// 
			// t_ZWSJ
			// 
			this.t_ZWSJ.Location = new System.Drawing.Point(261, 69);
			this.t_ZWSJ.Mask = "90:00";
			this.t_ZWSJ.Name = "t_ZWSJ";
			this.t_ZWSJ.Size = new System.Drawing.Size(81, 21);
			this.t_ZWSJ.TabIndex = 21;
			this.t_ZWSJ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.t_ZWSJ_KeyUp);
			this.t_ZWSJ.ValidatingType = typeof(System.DateTime);
			// 
			// t_DCSJ
			// 
			this.t_DCSJ.Location = new System.Drawing.Point(261, 102);
			this.t_DCSJ.Mask = "90:00";
			this.t_DCSJ.Name = "t_DCSJ";
			this.t_DCSJ.Size = new System.Drawing.Size(81, 21);
			this.t_DCSJ.TabIndex = 22;
			this.t_DCSJ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.t_DCSJ_KeyUp);
			this.t_DCSJ.ValidatingType = typeof(System.DateTime);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.te_ZAIZ);
			this.groupBox2.Controls.Add(this.co_ZCLX);
			this.groupBox2.Controls.Add(this.label31);
			this.groupBox2.Controls.Add(this.co_PL);
			this.groupBox2.Controls.Add(this.te_BZ);
			this.groupBox2.Controls.Add(this.co_HYY);
			this.groupBox2.Controls.Add(this.te_ZXBZ);
			this.groupBox2.Controls.Add(this.te_CFCC);
			this.groupBox2.Controls.Add(this.te_SHR);
			this.groupBox2.Controls.Add(this.te_FHR);
			this.groupBox2.Controls.Add(this.co_DJ);
			this.groupBox2.Controls.Add(this.te_FJK);
			this.groupBox2.Controls.Add(this.te_DZ);
			this.groupBox2.Controls.Add(this.te_FZ);
			this.groupBox2.Controls.Add(this.label25);
			this.groupBox2.Controls.Add(this.label24);
			this.groupBox2.Controls.Add(this.label23);
			this.groupBox2.Controls.Add(this.label22);
			this.groupBox2.Controls.Add(this.label21);
			this.groupBox2.Controls.Add(this.label20);
			this.groupBox2.Controls.Add(this.label19);
			this.groupBox2.Controls.Add(this.label18);
			this.groupBox2.Controls.Add(this.label17);
			this.groupBox2.Controls.Add(this.label16);
			this.groupBox2.Controls.Add(this.co_ZCGD);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.te_PM);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.co_JHH);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Location = new System.Drawing.Point(28, 258);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(787, 177);
			this.groupBox2.TabIndex = 7;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "装车信息";
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(539, 142);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 32;
			this.label1.Text = "载　　重";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// te_ZAIZ
			// 
			this.te_ZAIZ.Location = new System.Drawing.Point(598, 139);
			this.te_ZAIZ.Name = "te_ZAIZ";
			this.te_ZAIZ.Size = new System.Drawing.Size(100, 21);
			this.te_ZAIZ.TabIndex = 31;
			// 
			// co_ZCLX
			// 
			this.co_ZCLX.FormattingEnabled = true;
			this.co_ZCLX.Location = new System.Drawing.Point(598, 108);
			this.co_ZCLX.Name = "co_ZCLX";
			this.co_ZCLX.Size = new System.Drawing.Size(100, 20);
			this.co_ZCLX.TabIndex = 16;
			// 
			// label31
			// 
			this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(539, 111);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(53, 12);
			this.label31.TabIndex = 31;
			this.label31.Text = "装车类型";
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
			this.te_BZ.Location = new System.Drawing.Point(73, 139);
			this.te_BZ.Name = "te_BZ";
			this.te_BZ.Size = new System.Drawing.Size(448, 21);
			this.te_BZ.TabIndex = 27;
			this.te_BZ.Leave += new System.EventHandler(this.te_BZ_Leave);
			this.te_BZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.te_BZ_KeyUp);
			// 
			// co_HYY
			// 
			this.co_HYY.FormattingEnabled = true;
			this.co_HYY.Location = new System.Drawing.Point(245, 109);
			this.co_HYY.Name = "co_HYY";
			this.co_HYY.Size = new System.Drawing.Size(100, 20);
			this.co_HYY.TabIndex = 13;
			// 
			// te_ZXBZ
			// 
			this.te_ZXBZ.Location = new System.Drawing.Point(421, 108);
			this.te_ZXBZ.Name = "te_ZXBZ";
			this.te_ZXBZ.Size = new System.Drawing.Size(100, 21);
			this.te_ZXBZ.TabIndex = 15;
			// 
			// te_CFCC
			// 
			this.te_CFCC.Location = new System.Drawing.Point(76, 108);
			this.te_CFCC.Name = "te_CFCC";
			this.te_CFCC.Size = new System.Drawing.Size(100, 21);
			this.te_CFCC.TabIndex = 24;
			this.te_CFCC.TabStop = false;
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
			this.co_DJ.TabIndex = 21;
			this.co_DJ.TabStop = false;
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
			this.label25.Text = "备　注";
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
			this.label18.Text = "到　局";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(187, 60);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(41, 12);
			this.label17.TabIndex = 9;
			this.label17.Text = "到　站";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(6, 60);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(41, 12);
			this.label16.TabIndex = 8;
			this.label16.Text = "发　站";
			// 
			// co_ZCGD
			// 
			this.co_ZCGD.FormattingEnabled = true;
			this.co_ZCGD.Location = new System.Drawing.Point(598, 23);
			this.co_ZCGD.Name = "co_ZCGD";
			this.co_ZCGD.Size = new System.Drawing.Size(100, 20);
			this.co_ZCGD.TabIndex = 7;
			this.co_ZCGD.KeyUp += new System.Windows.Forms.KeyEventHandler(this.co_ZCGD_KeyUp);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(539, 26);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(53, 12);
			this.label7.TabIndex = 6;
			this.label7.Text = "装车股道";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(369, 26);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(41, 12);
			this.label6.TabIndex = 4;
			this.label6.Text = "品　类";
			// 
			// te_PM
			// 
			this.te_PM.Location = new System.Drawing.Point(245, 20);
			this.te_PM.Name = "te_PM";
			this.te_PM.Size = new System.Drawing.Size(100, 21);
			this.te_PM.TabIndex = 3;
			this.te_PM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.te_PM_KeyPress);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(187, 26);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(41, 12);
			this.label5.TabIndex = 2;
			this.label5.Text = "品　名";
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
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 27);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(41, 12);
			this.label4.TabIndex = 0;
			this.label4.Text = "计划号";
			// 
			// te_DZH
			// 
			this.te_DZH.Location = new System.Drawing.Point(715, 471);
			this.te_DZH.Name = "te_DZH";
			this.te_DZH.Size = new System.Drawing.Size(100, 21);
			this.te_DZH.TabIndex = 30;
			this.te_DZH.Visible = false;
			// 
			// te_FZH
			// 
			this.te_FZH.Location = new System.Drawing.Point(715, 518);
			this.te_FZH.Name = "te_FZH";
			this.te_FZH.Size = new System.Drawing.Size(100, 21);
			this.te_FZH.TabIndex = 29;
			this.te_FZH.Visible = false;
			// 
			// HD_Cc_Zqj
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(840, 610);
			this.ControlBox = false;
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.te_FZH);
			this.Controls.Add(this.te_DZH);
			this.Controls.Add(this.lvDBZW);
			this.Controls.Add(this.lvDB);
			this.Name = "HD_Cc_Zqj";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "HD_Cc_Zqj";
			this.Leave += new System.EventHandler(this.HD_Cc_Zqj_Leave);
			this.Load += new System.EventHandler(this.HD_Cc_Zqj_Load);
			this.groupBox1.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

        public HD_Cc_Zqj(HD_zqj HD_zqj)
        {
            InitializeComponent();

            RefreshDBML();
            form = HD_zqj;

            // Arguments for the Tjhqj query: "%" first, the parent's zQJRQ, and "3"; the resulting
            // rows become dzcjh and seed the plan-number list.
            string[] lsPar = new string[3]{ "%", form.zQJRQ,"3" };
            dzcjh = (DataTable)Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", lsPar).Data;


            co_JHH.Items.Clear();
            foreach (DataRow dr in dzcjh.Rows)
            {
                co_JHH.Items.Add(dr["PZYCFH"]);
            }
            //得到所有股道名称

            dts1 = (DataTable[])Srv.bcf.Get("TrainXCXGMgr", Srv.OnlineUser.StationCode, "", new object[0]).Data;
            // Only the fourth table of the returned array is used, as the track list.
            dtGDML = dts1[3];
            co_ZCGD.Items.Clear();
            foreach (DataRow dr in dtGDML.Rows)
            {
                co_ZCGD.Items.Add(dr["GDJM"]);
            }
           
            //画面初始化
            co_ZCLX.Items.Clear();
            // Text is set before the items are added, so the box starts at 整车; Save rejects an
            // empty loading type.
            co_ZCLX.Text="整车";
            co_ZCLX.Items.Add("整车");
            co_ZCLX.Items.Add("集装箱");
            co_ZCLX.Items.Add("零担");
            co_ZCLX.Items.Add("普零");
            co_ZCLX.Items.Add("笨零");
            co_ZCLX.Items.Add("增使");
            co_ZCLX.Items.Add("倒装");
            

            // The clerk defaults to the logged-in user's name and is saved as ZBR.
            co_HYY.Text = Srv.OnlineUser.UserName.ToString();
        }
        
		/// <summary>
		/// Reloads lvDB from ChQbMgr with CCH_YSDBML, querying station code GDW as GNW. Each row
		/// becomes an item showing CC, DFBRQ formatted as month-day hour:minute (e.g. 03-07 14:05)
		/// and CLZS, with the DataRow kept in Tag. The DateTime cast requires DFBRQ to be non-null.
		/// </summary>
		public void RefreshDBML()
		{
			lvDB.BeginUpdate();
			lvDB.Items.Clear();
            if (Srv.OnlineUser.StationCode == "GDW")
            {
                dtDBML = (DataTable)Srv.bcf.Get("ChQbMgr", "GNW", "CCH_YSDBML", new object[0]).Data;
            }
            else
            {
                dtDBML = (DataTable)Srv.bcf.Get("ChQbMgr", Srv.OnlineUser.StationCode, "CCH_YSDBML", new object[0]).Data;
            }
			if(dtDBML.Rows.Count > 0 ) 
			{
                 
				foreach(DataRow dr in dtDBML.Rows)
				{
					ListViewItem dbml=new ListViewItem();
					dbml.Text=dr["CC"].ToString();
					dbml.Tag=dr;
					DateTime d_DFBRQ=(DateTime)dr["DFBRQ"];
					string s_DFBRQ=d_DFBRQ.ToString("MM-dd HH:mm");
					dbml.SubItems.Add(new ListViewItem.ListViewSubItem(dbml,s_DFBRQ));
					dbml.SubItems.Add(new ListViewItem.ListViewSubItem(dbml,dr["CLZS"].ToString()));
					lvDB.Items.Add(dbml);
				}
			}
			lvDB.EndUpdate();
		}

        /// <summary>
        /// 获得确报的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void lvDB_DoubleClick(object sender, System.EventArgs e)
		{
			lvDBZW.BeginUpdate();
			lvDBZW.Items.Clear();
			// Requires a selected item; the row is found by its Index, relying on lvDB holding
			// dtDBML rows in order.
			qbid=dtDBML.Rows[lvDB.SelectedItems[0].Index]["qbid"].ToString();
			// A null dfrq falls back to the current time.
			if(dtDBML.Rows[lvDB.SelectedItems[0].Index]["dfrq"]!=System.DBNull.Value)
				qddrq=(DateTime)dtDBML.Rows[lvDB.SelectedItems[0].Index]["dfrq"];
			else
				qddrq=System.DateTime.Now;
			qcc=dtDBML.Rows[lvDB.SelectedItems[0].Index]["cc"].ToString();

            // Same GDW-to-GNW substitution as RefreshDBML; QBEditMgr returns a list of tables, of
            // which only index 1, the vehicle rows, is used.
            if (Srv.OnlineUser.StationCode == "GDW")
			{
                dts = (List<DataTable>)Srv.bcf.Get("QBEditMgr", "GNW", "", new object[2] { qbid, "" }).Data;
			}
			else
			{
                dts = (List<DataTable>)Srv.bcf.Get("QBEditMgr", Srv.OnlineUser.StationCode, "", new object[2] { qbid, "" }).Data;
			}
            DBZW=dts[1];

			Int16 i=0;
			if(DBZW.Rows.Count > 0 ) 
			{
				foreach(DataRow dr in DBZW.Rows)
				{
					ListViewItem dbzw=new ListViewItem();
					dbzw.Text=dr["SWH"].ToString();
					dbzw.SubItems.Add(new ListViewItem.ListViewSubItem(dbzw,dr["CH"].ToString()));
					dbzw.SubItems.Add(new ListViewItem.ListViewSubItem(dbzw,dr["CZ"].ToString()));
					dbzw.SubItems.Add(new ListViewItem.ListViewSubItem(dbzw,dr["PM"].ToString()));
                    // Category, pieces and unloading-line columns stay blank; the SWH text in
                    // column 0 is what Save turns back into a DBZW row index.
                    dbzw.SubItems.Add(new ListViewItem.ListViewSubItem(dbzw, ""));
					dbzw.SubItems.Add(new ListViewItem.ListViewSubItem(dbzw,dr["ZAIZ"].ToString()));
                    dbzw.SubItems.Add(new ListViewItem.ListViewSubItem(dbzw,""));//JS
                    dbzw.SubItems.Add(new ListViewItem.ListViewSubItem(dbzw, ""));
                    dbzw.SubItems.Add(new ListViewItem.ListViewSubItem(dbzw, dr["SHR"].ToString()));
					dbzw.SubItems.Add(new ListViewItem.ListViewSubItem(dbzw,dr["DZM"].ToString()));
					i++;
					lvDBZW.Items.Add(dbzw);
				}
			}
			lvDBZW.EndUpdate();
		}
        //根据计划号得到车辆信息
		private void co_JHH_Leave(object sender, System.EventArgs e)
		{           DataTable dt = new DataTable();
                    // Looks up the typed plan number with a fixed second argument and "2"; only
                    // the first returned row is used.
                    string[] lsPar = new string[3] { co_JHH.Text, "20060606", "2" };
                    dt = (DataTable)Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", lsPar).Data;
           
                    string  dt_pzyc="";
                    if (dt.Rows.Count > 0)
                    {
                        DataRow b = dt.Rows[0];
                        dt_pzyc = b["PZYCFH"].ToString();

                        te_PM.Text = b["HZPM"].ToString();
                        co_PL.Text = b["HZPL"].ToString();
                        te_FZ.Text = b["FZHZZM"].ToString();
                        te_DZ.Text = b["DZHZZM"].ToString();
                        co_DJ.Text = b["DJHZ"].ToString();
                        te_FHR.Text = b["FHDWMC"].ToString();
                        te_SHR.Text = b["SHDWMC"].ToString();
                        te_FZH.Text = b["FZ"].ToString();
                        te_DZH.Text = b["DZ"].ToString();

                        // Load per vehicle is PZDS divided by PZCS with integer division, e.g. 125
                        // and 2 give 62; a non-number, a zero PZCS or a value outside Int16 lands
                        // in the catch, which sets a single space.
                        try { te_ZAIZ.Text = Convert.ToString(Convert.ToInt16(b["PZDS"].ToString()) / Convert.ToInt16(b["PZCS"].ToString())); }
                        catch { te_ZAIZ.Text = " "; }
                    }
                    else
                    {
                        // No matching plan clears the copied fields but leaves te_ZAIZ as it was.
                        te_PM.Text = "";
                        co_PL.Text = "";
                        te_FZ.Text = "";
                        te_DZ.Text = "";
                        co_DJ.Text = "";
                        te_FHR.Text = "";
                        te_SHR.Text = "";
                        te_FZH.Text = "";
                        te_DZH.Text = "";
                    }
            
             
            string llx = "";
            // A second Tjhqj query with "X", an empty string and "5", sent with no station code;
            // its HZDL values are added to the category dropdown.
            lsPar = new string[3] { "X", llx,"5" };
            //调用Tjhqj
            DataTable dt_plhzdl = (DataTable)Srv.bcf.Get("Tjhqj", "", "", lsPar).Data;

            foreach (DataRow dr in dt_plhzdl.Rows)
            {
                co_PL.Items.Add(dr["HZDL"]);
            }  
		}

		private void b_QUIT_Click(object sender, System.EventArgs e)
		{
            // Sets the parent's isOpen flag before closing.
            form.isOpen = true;
			this.Close();
		}

		private void b_SAVE_Click(object sender, System.EventArgs e)
		{
            //非空
            if (te_PM.Text == "")
            {
                // Checks run in this order and only the first empty field is reported; plan
                // number, track, shipper, consignee, crew, remarks and times may stay empty.
                MessageBox.Show("品名为空!");
            }
            else if (co_PL.Text == "")
            {
                MessageBox.Show("品类为空!");
            }
            else if (te_FZ.Text == "")
            {
                MessageBox.Show("发站为空!");
            }
            else if (te_DZ.Text == "")
            {
                MessageBox.Show("到站为空!");
            }
            else if (co_ZCLX.Text == "")
            {
                MessageBox.Show("装车类型为空!");
            }
            else if (te_ZAIZ.Text == "")
            {
                MessageBox.Show("载重为空!");
            }
            else if (co_DJ.Text == "")
            {
                MessageBox.Show("到局为空!");
            }
            else
            {
                string pk;
                string str_ZMLM = hd_zmlm;

                // Each ticked vehicle adds one row; with none ticked nothing is added, yet the
                // saved message still appears.
                foreach (ListViewItem item in this.lvDBZW.Items)
                {
                    if (item.Checked)
                    {
                        // SWH is taken as a 1-based position in DBZW: SWH 3 reads DBZW.Rows[2]. A
                        // non-numeric SWH throws here.
                        int a = Convert.ToInt16(item.Text) - 1;
                        DataRow dr = form.zDT.NewRow();

                        // A fresh number is fetched from the Tjhqj service for each vehicle; PK
                        // and CID are station code + Z_qjrq + that number, e.g. "ABC", "X1" and
                        // "7" give "ABCX17".
                        pk = Srv.bcf.Remove("Tjhqj", "", "", new object[0]).Data.ToString();
                        dr["PK"] = str_ZMLM+Z_qjrq + pk;
                        dr["CH"] = DBZW.Rows[a]["CH"].ToString();
                        dr["ZXBZ"] = "Z"; 
                        dr["CZ"] = DBZW.Rows[a]["CZ"].ToString(); 

                        dr["QJRQ"] = Z_qjrq;
                        dr["ZCBZ"] = co_ZCLX.Text;
                        dr["JHH"] = co_JHH.Text;

                        dr["FZH"] = te_FZH.Text;
                        dr["FZM"] = te_FZ.Text;
                        dr["DZH"] = te_DZH.Text;
                        dr["DZM"] = te_DZ.Text;
                        dr["DJ"] = co_DJ.Text;
                        // Names of 15 or more characters are cut to their first 14; shorter ones
                        // are stored whole, so a 20-character consignee keeps characters 0 to 13.
                        if (te_SHR.Text.Length < 15) dr["SHR"] = te_SHR.Text; else dr["SHR"] = te_SHR.Text.Substring(0, 14);
                        if (te_FHR.Text.Length < 15) dr["FHR"] = te_FHR.Text; else dr["FHR"] = te_FHR.Text.Substring(0, 14);
                        dr["PM"] = te_PM.Text;
                        dr["PMDM"] = co_PL.Text;
                        dr["GDDM"] = co_ZCGD.Text;
                        dr["BZ"] = te_BZ.Text;
                        dr["ZMLM"] = hd_zmlm;
                        dr["CID"] = str_ZMLM+Z_qjrq + pk;
                        dr["ZJS"] = "0";
                        dr["ZAZ"] = DBZW.Rows[a]["ZAiZ"];
                        dr["DDCC"] = qcc;
                        dr["BC"] = te_ZXBZ.Text;
                        dr["ZBR"] = co_HYY.Text;

                        // Remove(2, 1) drops the colon of the "90:00" mask; if only blanks remain,
                        // no time was typed and DRSJ is not set at all. Otherwise the picker's
                        // date text and the typed time are joined and parsed, and a parse failure
                        // stores DBNull. The three blocks below follow the same rule.
                        if (t_DRSJ.Text.Remove(2, 1).Trim().Length > 0)
                        {
                        	try
                        	{
                        		dr["DRSJ"] = DateTime.Parse(this.d_DRRQ.Text + " " + this.t_DRSJ.Text);
                        	}
                        	catch
                        	{
                        		dr["DRSJ"] = System.DBNull.Value;
                        	}
                        }

                        if (t_KZSJ.Text.Remove(2, 1).Trim().Length > 0)
                        {
                        	try
                        	{
                        		dr["ZCSJ"] = DateTime.Parse(this.d_KZRQ.Text + " " + this.t_KZSJ.Text);
                        	}
                        	catch
                        	{
                        		dr["ZCSJ"] = System.DBNull.Value;
                        	}
                        }

                        if (t_ZWSJ.Text.Remove(2, 1).Trim().Length > 0)
                        {
                        	try
                        	{
                        		dr["ZWSJ"] = DateTime.Parse(this.d_ZWRQ.Text + " " + this.t_ZWSJ.Text);
                        	}
                        	catch
                        	{
                        		dr["ZWSJ"] = System.DBNull.Value;
                        	}
                        }

                        if (t_DCSJ.Text.Remove(2, 1).Trim().Length > 0)
                        {
                        	try
                        	{
                        		dr["DCSJ"] = DateTime.Parse(this.d_DCRQ.Text + " " + this.t_DCSJ.Text);
                        	}
                        	catch
                        	{
                        		dr["DCSJ"] = System.DBNull.Value;
                        	}
                        }
                        // An empty grid appends; otherwise the row is inserted at the grid's
                        // current row index, ahead of the selected row, which requires CurrentRow
                        // to be set.
                        if (form.dataGridView1.RowCount == 0)
                        {
                            form.zDT.Rows.Add(dr);
                        }
                        else
                        {
                            form.zDT.Rows.InsertAt(dr, form.dataGridView1.CurrentRow.Index);
                        }
                    }
                }
                
                MessageBox.Show("数据已保存！");
                b_QUIT.Focus();
            }
            
		}

		/// <summary>
		/// Clicking the first column header ticks every vehicle and the next click unticks every
		/// vehicle; isCheck records which happened last, not the actual tick state, so ticking rows
		/// by hand does not change it. Other headers do nothing.
		/// </summary>
		private void lvDBZW_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
            if(e.Column.ToString() == "0" && !isCheck)
            {
                int i = 0;
                for (i = 0; i < this.lvDBZW.Items.Count; i++)
                {
                    this.lvDBZW.Items[i].Checked = true;
                    
                }
                isCheck = true;
            }
            else if(e.Column.ToString() == "0" && isCheck)
            {
                int i = 0;
                for (i = 0; i < this.lvDBZW.Items.Count; i++)
                {
                    this.lvDBZW.Items[i].Checked = false;

                }
                isCheck = false;
            }
           
		}


        private bool isCheck = false;

		#region enter
  
		/// <summary>
		/// Only ASCII letters count; digits, Chinese characters and everything else return false,
		/// so those entries skip the picker dialogs below.
		/// </summary>
		bool isLetter(char aChar)
		{
			if((aChar >= 'a' && aChar <= 'z') ||(aChar >= 'A' && aChar <= 'Z')) return true;
			else return false;
		}

		/// <summary>
		/// On Enter, a departure entry starting with a letter opens the HD_zmxz picker with te_FZ
		/// and the hidden te_FZH code box; any other entry, including an empty box, moves focus to
		/// the destination.
		/// </summary>
		private void te_FZ_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == '\r' && te_FZ.Text.Length > 0)
			{
				if(isLetter(te_FZ.Text[0]))
				{
					HD_zmxz zm=new HD_zmxz(te_FZ,te_FZH);
					zm.Owner = this;
					zm.Show(this);
				}
				else
					te_DZ.Focus();
			}
			else if(e.KeyChar == '\r')
				te_DZ.Focus();
		}

		/// <summary>
		/// Same rule for the destination, passing the hidden te_DZH box and moving on to te_FJK.
		/// </summary>
		private void te_DZ_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == '\r' && te_DZ.Text.Length > 0)
			{
				if(isLetter(te_DZ.Text[0]))
				{
					HD_zmxz zm=new HD_zmxz(te_DZ,te_DZH);
					zm.Owner = this;
					zm.Show(this);
				}
				else
					te_FJK.Focus();
			}
			else if(e.KeyChar == '\r')
				te_FJK.Focus();
		}

		/// <summary>
		/// A goods entry starting with a letter opens HD_pmcs with te_PM and co_PL; otherwise focus
		/// goes to the category box, selecting its text only when the goods box is not empty.
		/// </summary>
		private void te_PM_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == '\r' && te_PM.Text.Length > 0)
			{
				if(isLetter(te_PM.Text[0]))
				{
					HD_pmcs pmcs=new HD_pmcs(te_PM,co_PL);
					pmcs.Owner = this;
					pmcs.Show(this);
				}
				else
				{					
					co_PL.Focus();
					co_PL.SelectAll();
				}
			}
			else if(e.KeyChar == '\r')
				co_PL.Focus();
		}
		#endregion

		/// <summary>
		/// Any way of leaving the remarks box, including a mouse click elsewhere, pulls focus to
		/// the first time field.
		/// </summary>
		private void te_BZ_Leave(object sender, System.EventArgs e)
		{
			this.t_DRSJ.Focus();
		}

		/// <summary>
		/// Enter walks the time fields in order: in-time, start, finish, out-time, then Save.
		/// </summary>
		private void t_DRSJ_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyData == Keys.Return)
			{
				this.t_KZSJ.Focus();
				this.t_KZSJ.SelectAll();
			}
		}

		private void t_KZSJ_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyData == Keys.Return)
			{
				this.t_ZWSJ.Focus();
				this.t_ZWSJ.SelectAll();
			}
		}

		private void t_ZWSJ_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyData == Keys.Return)
			{
				this.t_DCSJ.Focus();
				this.t_DCSJ.SelectAll();
			}
		}

		private void t_DCSJ_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyData == Keys.Return)
			{
				this.b_SAVE.Focus();
			}
		}

		/// <summary>
		/// Enter with the dropdown closed and at most 7 characters refills the list with plans from
		/// dzcjh whose PZYCFH ends with the typed text, e.g. "123" matches "A000123"; an empty box
		/// matches every plan. A second Enter, or Enter on longer text, closes the list and moves
		/// to goods.
		/// </summary>
		private void co_JHH_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyData == Keys.Return && !this.co_JHH.DroppedDown && this.co_JHH.Text.Length <=7)
			{
                co_JHH.Items.Clear();
                foreach (DataRow dr in dzcjh.Rows)
                {
                    if (co_JHH.Text.Length <= 7 && dr["pzycfh"].ToString().Length >= co_JHH.Text.Length)
                        if (dr["pzycfh"].ToString().Substring(dr["pzycfh"].ToString().Length - co_JHH.Text.Length, co_JHH.Text.Length) == co_JHH.Text)
                        {
                            co_JHH.Items.Add(dr["pzycfh"]);
                        }
                }
                co_JHH.DroppedDown = true;
			}
			else if(e.KeyData == Keys.Return)
			{
				this.co_JHH.DroppedDown = false;
				this.te_PM.Focus();
			}
		}

		/// <summary>
		/// Enter continues the chain boundary, shipper, consignee, remarks, first time field,
		/// selecting each field's text.
		/// </summary>
		private void te_FJK_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyData == Keys.Return)
			{
				this.te_FHR.Focus();
				this.te_FHR.SelectAll();
			}
		}

		private void te_FHR_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyData == Keys.Return)
			{
				this.te_SHR.Focus();
				this.te_SHR.SelectAll();
			}
		}

		private void te_SHR_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyData == Keys.Return)
			{
				this.te_BZ.Focus();
				this.te_BZ.SelectAll();
			}
		}

		private void te_BZ_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyData == Keys.Return)
			{
				this.t_DRSJ.Focus();
				this.t_DRSJ.SelectAll();
			}
		}

		/// <summary>
		/// Enter copies the category into the loading type only for 集装箱 and 零担; other categories
		/// leave the type unchanged. Focus then goes to the departure-train box.
		/// </summary>
		private void co_PL_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
            if (e.KeyChar == '\r')
            {
                if (co_PL.Text == "集装箱") co_ZCLX.Text = "集装箱";
                if (co_PL.Text == "零担") co_ZCLX.Text = "零担";
                this.te_CFCC.Focus();
                this.te_CFCC.SelectAll();
                
                
            }
		}

		/// <summary>
		/// Enter accepts either a short track name (GDJM) or a track code (GDM), and a code is
		/// replaced by its short name. Quotes are doubled so a quote in the text does not end the
		/// filter's string literal. Unknown text is cleared and the list stays open; a match moves
		/// focus to the departure station.
		/// </summary>
		private void co_ZCGD_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyData == Keys.Return)
			{
				this.co_ZCGD.DroppedDown = true;
				if(this.co_ZCGD.Text.Length >0)
				{
					DataRow[] drDW=dtGDML.Select("GDM ='"+this.co_ZCGD.Text.ToString().Replace("'", "''")+ "'","");
					DataRow[] drJX=dtGDML.Select("GDJM ='"+this.co_ZCGD.Text.ToString().Replace("'", "''")+ "'","");
					if(drJX.Length >0)
					{
						this.te_FZ.Focus();
					}
					else if(drDW.Length >0)
					{
						this.co_ZCGD.Text=drDW[0]["GDJM"].ToString();
						this.co_ZCGD.DroppedDown = false;
						this.te_FZ.Focus();
					}
					else
					{
						this.co_ZCGD.Text="";
						this.co_ZCGD.DroppedDown = true;
					}
				}
			}
		}

		/// <summary>
		/// Runs after the constructor and defaults the departure station name and hidden code to
		/// the user's station; leaving the plan box overwrites both when a plan is found.
		/// </summary>
		private void HD_Cc_Zqj_Load(object sender, System.EventArgs e)
		{
			this.te_FZ.Text= Ixvonix.Client.PresentationService.Srv.OnlineUser.StationName;
            this.te_FZH.Text = Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode;
		}

		private void te_CFCC_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyData == Keys.Return)
			{
				this.co_ZCGD.Focus();
				this.co_ZCGD.SelectAll();
			}
		}

		private void HD_Cc_Zqj_Leave(object sender, System.EventArgs e)
		{
        
		}

		/// <summary>
		/// Looks up the bureau short name for the entered station through the ZMzdwh service,
		/// passing a table name and a query with quotes doubled; the first cell of the first row
		/// becomes the bureau, and no row leaves co_DJ as it was.
		/// </summary>
		private void te_DZ_Leave(object sender, EventArgs e)
		{
            DataTable dt_jq = new DataTable();
            string[] lsPar = new string[3] { "pg_jm", "select ljjc from pg_jm where ljdm=(select ljdm from pg_zm where zm='"+te_DZ.Text.Replace("'", "''")+"')","" };
            dt_jq = (DataTable)Srv.bcf.Remove("ZMzdwh", Srv.OnlineUser.StationCode, "", lsPar).Data;
            if (dt_jq.Rows.Count > 0)
            {

                co_DJ.Text = dt_jq.Rows[0][0].ToString();
            }
		}

		
	}
}
