namespace Ixvonix.Client.CalraLio
{
    partial class HD_Zxzy
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.FLtoolStripButtonZC = new System.Windows.Forms.ToolStripButton();
            this.FLtoolStripButtonXC = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonDQB = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDYB = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonXC = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonYH5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton19 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton20 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton21 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tlcbTJ = new System.Windows.Forms.ToolStripComboBox();
            this.tlcbZ = new System.Windows.Forms.ToolStripComboBox();
            this.tltbCX = new System.Windows.Forms.ToolStripButton();
            this.tltbQK = new System.Windows.Forms.ToolStripButton();
            this.tll = new System.Windows.Forms.ToolStripLabel();
            this.miEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBD = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPLBD = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPLGJHH = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPLGZXZL = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPLGGD = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPLGJSZL = new System.Windows.Forms.ToolStripMenuItem();
            this.七甲记录加锁ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.七甲记录解锁ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiZC = new System.Windows.Forms.ToolStripMenuItem();
            this.装车增使ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmtXC = new System.Windows.Forms.ToolStripMenuItem();
            this.卸车卸空ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmtHP = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiYH5ZC = new System.Windows.Forms.ToolStripMenuItem();
            this.t_login = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.PK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HCDM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QJRQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JHH1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CZ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XCGD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GDDM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FZM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DZM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZAZ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZJS1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FHR1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SHR1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HPH1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DDCC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DDSJ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DRSJ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZYKSSJ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZYJSSJ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DCSJ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STATE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZXZL1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BZ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XJHBZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GXCBZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DQBpanel = new System.Windows.Forms.Panel();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.PK3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JHH2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PZCS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LRCS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fz2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dz1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.djhz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PM3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pm4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FHR2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SHR2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.SWH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YZ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XGD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DDCC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DDRQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JHH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HPH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SHR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DZH2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DZM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FZH2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FZM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DJ2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PMDM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PLDM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZAIZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.QBID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DDSJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.t_pan = new System.Windows.Forms.Panel();
            this.t_dgxc = new System.Windows.Forms.DataGridView();
            this.CH11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CID11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CZ11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JM11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YZ111 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GDM11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XGD11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JHH11 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.SHR11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DDCC11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DDRQ11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HPH11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HPID11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DZH211 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DZM11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FZH211 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FZM11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DJ211 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PM211 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PMDM211 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PLDM211 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZAIZ11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JS11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SFPBH11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SFPBS11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JSL11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BLZD111 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.left_pan = new System.Windows.Forms.Panel();
            this.t_lst = new System.Windows.Forms.ListView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tbQJRQ1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbJHH1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbCH1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbCZ1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbPM1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbYZ1 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbFZ1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbDZ1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbFHR1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbSHR1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbHPH1 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbZL1 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tbJS1 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tbJSL1 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbHC1 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cbGD1 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tbHW1 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tbSFPBH1 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tbZXBZ1 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tbZZFAH = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.dtDRRQ = new System.Windows.Forms.DateTimePicker();
            this.mtbDRSJ1 = new System.Windows.Forms.MaskedTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.dtKSRQ = new System.Windows.Forms.DateTimePicker();
            this.mtbZYKSSJ1 = new System.Windows.Forms.MaskedTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.dtJSRQ = new System.Windows.Forms.DateTimePicker();
            this.mtbZYJSSJ1 = new System.Windows.Forms.MaskedTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.dtDCRQ = new System.Windows.Forms.DateTimePicker();
            this.mtbDCSJ1 = new System.Windows.Forms.MaskedTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.dtPBRQ = new System.Windows.Forms.DateTimePicker();
            this.mtbPBSJ1 = new System.Windows.Forms.MaskedTextBox();
            this.btnTJ = new System.Windows.Forms.Button();
            this.btnTC = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.YH5panel = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.cobJHH = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tbPZCS = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tbPZCZ = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tbPZDS = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tbFZ = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tbDZ = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tbFHR = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tbSHR = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.tbPM = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.tbCS = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.cbXGD = new System.Windows.Forms.ComboBox();
            this.lbEorrText = new System.Windows.Forms.Label();
            this.btLR = new System.Windows.Forms.Button();
            this.listBoxJHH = new System.Windows.Forms.ListBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.cbZXZL = new System.Windows.Forms.ComboBox();
            this.btn_ZXZL = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.cbGD2 = new System.Windows.Forms.ComboBox();
            this.btn_GD = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label41 = new System.Windows.Forms.Label();
            this.tbJS2 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.tbZL2 = new System.Windows.Forms.TextBox();
            this.btn_JSZL = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label43 = new System.Windows.Forms.Label();
            this.cbJHH2 = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.tbFZ2 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.tbDZ2 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.tbFHR2 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.tbSHR2 = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.tbPM2 = new System.Windows.Forms.TextBox();
            this.btn_JHH = new System.Windows.Forms.Button();
            this.BDPanel = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.maskedTextBox2 = new System.Windows.Forms.MaskedTextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.maskedTextBox3 = new System.Windows.Forms.MaskedTextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.dateTimePicker4 = new System.Windows.Forms.DateTimePicker();
            this.maskedTextBox4 = new System.Windows.Forms.MaskedTextBox();
            this.btnBD = new System.Windows.Forms.Button();
            this.btnQX = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DQBpanel.SuspendLayout();
            this.t_pan.SuspendLayout();
            this.left_pan.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.YH5panel.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.BDPanel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_dgxc)).BeginInit();
            this.SuspendLayout();
            // 
            // FLtoolStripButtonZC
            // 
            this.FLtoolStripButtonZC.CheckOnClick = true;
            this.FLtoolStripButtonZC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FLtoolStripButtonZC.Size = new System.Drawing.Size(36, 22);
            this.FLtoolStripButtonZC.Text = "装车";
            this.FLtoolStripButtonZC.Name = "FLtoolStripButtonZC";
            this.FLtoolStripButtonZC.Click += new System.EventHandler(this.toolStripButton_Click);
            this.FLtoolStripButtonZC.CheckedChanged += new System.EventHandler(this.FLtoolStripButtonZC_CheckedChanged);
            // 
            // FLtoolStripButtonXC
            // 
            this.FLtoolStripButtonXC.CheckOnClick = true;
            this.FLtoolStripButtonXC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FLtoolStripButtonXC.Size = new System.Drawing.Size(36, 22);
            this.FLtoolStripButtonXC.Text = "卸车";
            this.FLtoolStripButtonXC.Name = "FLtoolStripButtonXC";
            this.FLtoolStripButtonXC.Click += new System.EventHandler(this.toolStripButton_Click);
            this.FLtoolStripButtonXC.CheckedChanged += new System.EventHandler(this.FLtoolStripButtonXC_CheckedChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton1.Text = "首条";
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton3.Text = "上条";
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton4.Text = "下条";
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton2.Text = "末条";
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton5.Text = "新增";
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton6.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton6.Text = "删除";
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton13.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton13.Text = "保存";
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton9.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton9.Text = "刷新";
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // toolStripButtonDQB
            // 
            this.toolStripButtonDQB.CheckOnClick = true;
            this.toolStripButtonDQB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonDQB.Size = new System.Drawing.Size(50, 22);
            this.toolStripButtonDQB.Text = "待确报";
            this.toolStripButtonDQB.Name = "toolStripButtonDQB";
            this.toolStripButtonDQB.Click += new System.EventHandler(this.toolStripButtonDQB_Click);
            // 
            // toolStripButtonDYB
            // 
            this.toolStripButtonDYB.CheckOnClick = true;
            this.toolStripButtonDYB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonDYB.Size = new System.Drawing.Size(50, 22);
            this.toolStripButtonDYB.Text = "待预报";
            this.toolStripButtonDYB.Name = "toolStripButtonDYB";
            this.toolStripButtonDYB.Click += new System.EventHandler(this.toolStripButtonDYB_Click);
            // 
            // toolStripButtonXC
            // 
            this.toolStripButtonXC.CheckOnClick = true;
            this.toolStripButtonXC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonXC.Size = new System.Drawing.Size(36, 22);
            this.toolStripButtonXC.Text = "现车";
            this.toolStripButtonXC.Name = "toolStripButtonXC";
            this.toolStripButtonXC.Click += new System.EventHandler(this.toolStripButtonXC_Click);
            // 
            // toolStripButtonYH5
            // 
            this.toolStripButtonYH5.CheckOnClick = true;
            this.toolStripButtonYH5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonYH5.Size = new System.Drawing.Size(50, 22);
            this.toolStripButtonYH5.Text = "运货五";
            this.toolStripButtonYH5.Name = "toolStripButtonYH5";
            this.toolStripButtonYH5.Click += new System.EventHandler(this.toolStripButtonYH5_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton7.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton7.Text = "打印";
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton14.Size = new System.Drawing.Size(64, 22);
            this.toolStripButton14.Text = "装卸分析";
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Click += new System.EventHandler(this.toolStripButton14_Click);
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton16.Size = new System.Drawing.Size(78, 22);
            this.toolStripButton16.Text = "统计/过表";
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Click += new System.EventHandler(this.toolStripButton16_Click);
            // 
            // toolStripButton19
            // 
            this.toolStripButton19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton19.Size = new System.Drawing.Size(246, 22);
            this.toolStripButton19.Text = "toolStripButton19";
            this.toolStripButton19.Visible = false;
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.Click += new System.EventHandler(this.toolStripButton19_Click);
            // 
            // toolStripButton20
            // 
            this.toolStripButton20.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton20.Size = new System.Drawing.Size(246, 22);
            this.toolStripButton20.Text = "toolStripButton20";
            this.toolStripButton20.Visible = false;
            this.toolStripButton20.Name = "toolStripButton20";
            this.toolStripButton20.Click += new System.EventHandler(this.toolStripButton20_Click);
            // 
            // toolStripButton21
            // 
            this.toolStripButton21.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton21.Size = new System.Drawing.Size(246, 22);
            this.toolStripButton21.Text = "toolStripButton21";
            this.toolStripButton21.Visible = false;
            this.toolStripButton21.Name = "toolStripButton21";
            this.toolStripButton21.Click += new System.EventHandler(this.toolStripButton21_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Size = new System.Drawing.Size(56, 22);
            this.toolStripLabel1.Text = "过滤条件";
            this.toolStripLabel1.Name = "toolStripLabel1";
            // 
            // tlcbTJ
            // 
            this.tlcbTJ.Items.AddRange(new object[] {
            "发站",
            "车号",
            "到站",
            "股道",
            "发货人",
            "收货人",
            "品名"});
            this.tlcbTJ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tlcbTJ.Size = new System.Drawing.Size(80, 25);
            this.tlcbTJ.Name = "tlcbTJ";
            this.tlcbTJ.SelectedIndexChanged += new System.EventHandler(this.tlcbTJ_SelectedIndexChanged);
            // 
            // tlcbZ
            // 
            this.tlcbZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tlcbZ.Size = new System.Drawing.Size(121, 25);
            this.tlcbZ.Name = "tlcbZ";
            this.tlcbZ.SelectedIndexChanged += new System.EventHandler(this.tlcbZ_SelectedIndexChanged);
            // 
            // tltbCX
            // 
            this.tltbCX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tltbCX.Size = new System.Drawing.Size(36, 22);
            this.tltbCX.Text = "查询";
            this.tltbCX.Name = "tltbCX";
            this.tltbCX.Click += new System.EventHandler(this.tltbCX_Click);
            // 
            // tltbQK
            // 
            this.tltbQK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tltbQK.Size = new System.Drawing.Size(36, 22);
            this.tltbQK.Text = "清空";
            this.tltbQK.Name = "tltbQK";
            this.tltbQK.Click += new System.EventHandler(this.tltbQK_Click);
            // 
            // tll
            // 
            this.tll.ForeColor = System.Drawing.Color.Blue;
            this.tll.Size = new System.Drawing.Size(0, 22);
            this.tll.Name = "tll";
            // 
            // miEdit
            // 
            this.miEdit.Size = new System.Drawing.Size(160, 22);
            this.miEdit.Text = "下达";
            this.miEdit.Name = "miEdit";
            this.miEdit.Click += new System.EventHandler(this.miEdit_Click);
            // 
            // tsmiBD
            // 
            this.tsmiBD.Size = new System.Drawing.Size(160, 22);
            this.tsmiBD.Text = "报点改现车";
            this.tsmiBD.Name = "tsmiBD";
            this.tsmiBD.Click += new System.EventHandler(this.tsmiBD_Click);
            // 
            // tsmiPLBD
            // 
            this.tsmiPLBD.Size = new System.Drawing.Size(160, 22);
            this.tsmiPLBD.Text = "批量报点";
            this.tsmiPLBD.Name = "tsmiPLBD";
            this.tsmiPLBD.Click += new System.EventHandler(this.tsmiPLBD_Click);
            // 
            // tsmiPLGJHH
            // 
            this.tsmiPLGJHH.Size = new System.Drawing.Size(160, 22);
            this.tsmiPLGJHH.Text = "批量改计划号";
            this.tsmiPLGJHH.Name = "tsmiPLGJHH";
            this.tsmiPLGJHH.Click += new System.EventHandler(this.tsmiPLGJHH_Click);
            // 
            // tsmiPLGZXZL
            // 
            this.tsmiPLGZXZL.Size = new System.Drawing.Size(160, 22);
            this.tsmiPLGZXZL.Text = "批量改作业种类";
            this.tsmiPLGZXZL.Name = "tsmiPLGZXZL";
            this.tsmiPLGZXZL.Click += new System.EventHandler(this.tsmiPLGZXZL_Click);
            // 
            // tsmiPLGGD
            // 
            this.tsmiPLGGD.Size = new System.Drawing.Size(160, 22);
            this.tsmiPLGGD.Text = "批量改股道";
            this.tsmiPLGGD.Name = "tsmiPLGGD";
            this.tsmiPLGGD.Click += new System.EventHandler(this.tsmiPLGGD_Click);
            // 
            // tsmiPLGJSZL
            // 
            this.tsmiPLGJSZL.Size = new System.Drawing.Size(160, 22);
            this.tsmiPLGJSZL.Text = "批量改件数重量";
            this.tsmiPLGJSZL.Name = "tsmiPLGJSZL";
            this.tsmiPLGJSZL.Click += new System.EventHandler(this.tsmiPLGJSZL_Click);
            // 
            // 七甲记录加锁ToolStripMenuItem
            // 
            this.七甲记录加锁ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.七甲记录加锁ToolStripMenuItem.Text = "七甲记录加锁";
            this.七甲记录加锁ToolStripMenuItem.Name = "七甲记录加锁ToolStripMenuItem";
            this.七甲记录加锁ToolStripMenuItem.Click += new System.EventHandler(this.七甲记录加锁ToolStripMenuItem_Click);
            // 
            // 七甲记录解锁ToolStripMenuItem
            // 
            this.七甲记录解锁ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.七甲记录解锁ToolStripMenuItem.Text = "七甲记录解锁";
            this.七甲记录解锁ToolStripMenuItem.Name = "七甲记录解锁ToolStripMenuItem";
            this.七甲记录解锁ToolStripMenuItem.Click += new System.EventHandler(this.七甲记录解锁ToolStripMenuItem_Click);
            // 
            // tsmiZC
            // 
            this.tsmiZC.Size = new System.Drawing.Size(160, 22);
            this.tsmiZC.Text = "装车";
            this.tsmiZC.Name = "tsmiZC";
            this.tsmiZC.Click += new System.EventHandler(this.装车ToolStripMenuItem_Click);
            // 
            // 装车增使ToolStripMenuItem
            // 
            this.装车增使ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.装车增使ToolStripMenuItem.Text = "装车增使";
            this.装车增使ToolStripMenuItem.Name = "装车增使ToolStripMenuItem";
            this.装车增使ToolStripMenuItem.Click += new System.EventHandler(this.装车增使ToolStripMenuItem_Click);
            // 
            // tsmtXC
            // 
            this.tsmtXC.Size = new System.Drawing.Size(160, 22);
            this.tsmtXC.Text = "卸车";
            this.tsmtXC.Name = "tsmtXC";
            this.tsmtXC.Click += new System.EventHandler(this.卸车ToolStripMenuItem_Click);
            // 
            // 卸车卸空ToolStripMenuItem
            // 
            this.卸车卸空ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.卸车卸空ToolStripMenuItem.Text = "卸车卸空";
            this.卸车卸空ToolStripMenuItem.Name = "卸车卸空ToolStripMenuItem";
            this.卸车卸空ToolStripMenuItem.Click += new System.EventHandler(this.卸车卸空ToolStripMenuItem_Click);
            // 
            // tsmtHP
            // 
            this.tsmtHP.Size = new System.Drawing.Size(160, 22);
            this.tsmtHP.Text = "核票";
            this.tsmtHP.Name = "tsmtHP";
            this.tsmtHP.Click += new System.EventHandler(this.核票ToolStripMenuItem_Click);
            // 
            // tsmiYH5ZC
            // 
            this.tsmiYH5ZC.Size = new System.Drawing.Size(160, 22);
            this.tsmiYH5ZC.Text = "装车";
            this.tsmiYH5ZC.Name = "tsmiYH5ZC";
            this.tsmiYH5ZC.Click += new System.EventHandler(this.tsmiYH5ZC_Click);
            // 
            // t_login
            // 
            this.t_login.Dock = System.Windows.Forms.DockStyle.Top;
            this.t_login.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.t_login.ForeColor = System.Drawing.Color.Blue;
            this.t_login.Location = new System.Drawing.Point(0, 25);
            this.t_login.Size = new System.Drawing.Size(1264, 22);
            this.t_login.TabIndex = 1;
            this.t_login.Text = "装卸作业大表";
            this.t_login.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.t_login.Name = "t_login";
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PK,
            this.HCDM1,
            this.QJRQ,
            this.JHH1,
            this.CH1,
            this.CZ1,
            this.CID1,
            this.XCGD,
            this.GDDM1,
            this.FZM1,
            this.DZM1,
            this.PM1,
            this.ZAZ1,
            this.ZJS1,
            this.FHR1,
            this.SHR1,
            this.HPH1,
            this.DDCC1,
            this.DDSJ1,
            this.DRSJ1,
            this.ZYKSSJ1,
            this.ZYJSSJ1,
            this.DCSJ1,
            this.STATE1,
            this.ZXZL1,
            this.BZ1,
            this.XJHBZ,
            this.GXCBZ});
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 47);
            this.dataGridView1.RowHeadersWidth = 70;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1264, 634);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            this.dataGridView1.CurrentCellChanged += new System.EventHandler(this.dataGridView1_CurrentCellChanged);
            this.dataGridView1.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_RowHeaderMouseDoubleClick);
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridView1_Scroll);
            // 
            // PK
            // 
            this.PK.DataPropertyName = "PK";
            this.PK.HeaderText = "PK";
            this.PK.Visible = false;
            this.PK.Width = 60;
            this.PK.Name = "PK";
            // 
            // HCDM1
            // 
            this.HCDM1.DataPropertyName = "ZXZL";
            this.HCDM1.HeaderText = "作业种类";
            this.HCDM1.Visible = false;
            this.HCDM1.Width = 80;
            this.HCDM1.Name = "HCDM1";
            // 
            // QJRQ
            // 
            this.QJRQ.DataPropertyName = "QJRQ";
            this.QJRQ.HeaderText = "七甲日期";
            this.QJRQ.Width = 80;
            this.QJRQ.Name = "QJRQ";
            // 
            // JHH1
            // 
            this.JHH1.DataPropertyName = "JHH";
            this.JHH1.HeaderText = "计划号";
            this.JHH1.Width = 60;
            this.JHH1.Name = "JHH1";
            // 
            // CH1
            // 
            this.CH1.DataPropertyName = "CH";
            this.CH1.HeaderText = "车号";
            this.CH1.Width = 60;
            this.CH1.Name = "CH1";
            // 
            // CZ1
            // 
            this.CZ1.DataPropertyName = "CZ";
            this.CZ1.HeaderText = "车种";
            this.CZ1.Width = 60;
            this.CZ1.Name = "CZ1";
            // 
            // CID1
            // 
            this.CID1.DataPropertyName = "CID";
            this.CID1.HeaderText = "CID";
            this.CID1.Visible = false;
            this.CID1.Width = 60;
            this.CID1.Name = "CID1";
            // 
            // XCGD
            // 
            this.XCGD.HeaderText = "现车股道";
            this.XCGD.Width = 80;
            this.XCGD.Name = "XCGD";
            // 
            // GDDM1
            // 
            this.GDDM1.DataPropertyName = "GDDM";
            this.GDDM1.HeaderText = "股道";
            this.GDDM1.Width = 60;
            this.GDDM1.Name = "GDDM1";
            // 
            // FZM1
            // 
            this.FZM1.DataPropertyName = "FZM";
            this.FZM1.HeaderText = "发站";
            this.FZM1.Width = 60;
            this.FZM1.Name = "FZM1";
            // 
            // DZM1
            // 
            this.DZM1.DataPropertyName = "DZM";
            this.DZM1.HeaderText = "到站";
            this.DZM1.Width = 60;
            this.DZM1.Name = "DZM1";
            // 
            // PM1
            // 
            this.PM1.DataPropertyName = "PM";
            this.PM1.HeaderText = "品名";
            this.PM1.Width = 60;
            this.PM1.Name = "PM1";
            // 
            // ZAZ1
            // 
            this.ZAZ1.DataPropertyName = "ZAZ";
            this.ZAZ1.HeaderText = "重量";
            this.ZAZ1.Width = 60;
            this.ZAZ1.Name = "ZAZ1";
            // 
            // ZJS1
            // 
            this.ZJS1.DataPropertyName = "ZJS";
            this.ZJS1.HeaderText = "件数";
            this.ZJS1.Width = 60;
            this.ZJS1.Name = "ZJS1";
            // 
            // FHR1
            // 
            this.FHR1.DataPropertyName = "FHR";
            this.FHR1.HeaderText = "发货人";
            this.FHR1.Width = 60;
            this.FHR1.Name = "FHR1";
            // 
            // SHR1
            // 
            this.SHR1.DataPropertyName = "SHR";
            this.SHR1.HeaderText = "收货人";
            this.SHR1.Width = 60;
            this.SHR1.Name = "SHR1";
            // 
            // HPH1
            // 
            this.HPH1.DataPropertyName = "HPH";
            this.HPH1.HeaderText = "货票号";
            this.HPH1.Width = 60;
            this.HPH1.Name = "HPH1";
            // 
            // DDCC1
            // 
            this.DDCC1.DataPropertyName = "DDCC";
            this.DDCC1.HeaderText = "到达车次";
            this.DDCC1.Width = 80;
            this.DDCC1.Name = "DDCC1";
            // 
            // DDSJ1
            // 
            this.DDSJ1.DataPropertyName = "DDSJ";
            this.DDSJ1.HeaderText = "到达时间";
            this.DDSJ1.Width = 80;
            this.DDSJ1.Name = "DDSJ1";
            // 
            // DRSJ1
            // 
            this.DRSJ1.DataPropertyName = "DRSJ";
            this.DRSJ1.HeaderText = "调入时间";
            this.DRSJ1.Width = 80;
            this.DRSJ1.Name = "DRSJ1";
            // 
            // ZYKSSJ1
            // 
            this.ZYKSSJ1.DataPropertyName = "ZYKSSJ";
            this.ZYKSSJ1.HeaderText = "开始时间";
            this.ZYKSSJ1.Width = 80;
            this.ZYKSSJ1.Name = "ZYKSSJ1";
            // 
            // ZYJSSJ1
            // 
            this.ZYJSSJ1.DataPropertyName = "ZYJSSJ";
            this.ZYJSSJ1.HeaderText = "结束时间";
            this.ZYJSSJ1.Width = 80;
            this.ZYJSSJ1.Name = "ZYJSSJ1";
            // 
            // DCSJ1
            // 
            this.DCSJ1.DataPropertyName = "DCSJ";
            this.DCSJ1.HeaderText = "调出时间";
            this.DCSJ1.Width = 80;
            this.DCSJ1.Name = "DCSJ1";
            // 
            // STATE1
            // 
            this.STATE1.DataPropertyName = "STATE";
            this.STATE1.HeaderText = "状态";
            this.STATE1.Width = 60;
            this.STATE1.Name = "STATE1";
            // 
            // ZXZL1
            // 
            this.ZXZL1.DataPropertyName = "ZXZL";
            this.ZXZL1.HeaderText = "作业种类";
            this.ZXZL1.Width = 80;
            this.ZXZL1.Name = "ZXZL1";
            // 
            // BZ1
            // 
            this.BZ1.DataPropertyName = "BZ";
            this.BZ1.HeaderText = "备注";
            this.BZ1.Width = 60;
            this.BZ1.Name = "BZ1";
            // 
            // XJHBZ
            // 
            this.XJHBZ.DataPropertyName = "XJHBZ";
            this.XJHBZ.HeaderText = "下达";
            this.XJHBZ.Visible = false;
            this.XJHBZ.Width = 60;
            this.XJHBZ.Name = "XJHBZ";
            // 
            // GXCBZ
            // 
            this.GXCBZ.DataPropertyName = "GXCBZ";
            this.GXCBZ.HeaderText = "改现车";
            this.GXCBZ.Visible = false;
            this.GXCBZ.Width = 60;
            this.GXCBZ.Name = "GXCBZ";
            // 
            // DQBpanel
            // 
            this.DQBpanel.Controls.Add(this.dataGridView3);
            this.DQBpanel.Controls.Add(this.dataGridView2);
            this.DQBpanel.Controls.Add(this.dataGridView4);
            this.DQBpanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.DQBpanel.Location = new System.Drawing.Point(414, 47);
            this.DQBpanel.Size = new System.Drawing.Size(850, 634);
            this.DQBpanel.TabIndex = 3;
            this.DQBpanel.Visible = false;
            this.DQBpanel.Name = "DQBpanel";
            // 
            // dataGridView4
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PK3,
            this.JHH2,
            this.PZCS,
            this.LRCS,
            this.ZX,
            this.fz2,
            this.FZ,
            this.dz1,
            this.DZ,
            this.djhz,
            this.PM3,
            this.pm4,
            this.FHR2,
            this.SHR2});
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView4.ContextMenuStrip = this.contextMenuStrip3;
            this.dataGridView4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView4.Location = new System.Drawing.Point(0, 0);
            this.dataGridView4.RowTemplate.Height = 23;
            this.dataGridView4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.RowHeaderSelect;
            this.dataGridView4.Size = new System.Drawing.Size(850, 634);
            this.dataGridView4.TabIndex = 2;
            this.dataGridView4.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView4_CellValidating);
            this.dataGridView4.CurrentCellChanged += new System.EventHandler(this.dataGridView4_CurrentCellChanged);
            this.dataGridView4.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridView4_Scroll);
            // 
            // PK3
            // 
            this.PK3.DataPropertyName = "PK";
            this.PK3.HeaderText = "PK";
            this.PK3.Visible = false;
            this.PK3.Width = 60;
            this.PK3.Name = "PK3";
            // 
            // JHH2
            // 
            this.JHH2.DataPropertyName = "PZYCFH";
            this.JHH2.HeaderText = "计划号";
            this.JHH2.Width = 60;
            this.JHH2.Name = "JHH2";
            // 
            // PZCS
            // 
            this.PZCS.DataPropertyName = "PZCS";
            this.PZCS.HeaderText = "批准车数";
            this.PZCS.Width = 80;
            this.PZCS.Name = "PZCS";
            // 
            // LRCS
            // 
            this.LRCS.HeaderText = "录入车数";
            this.LRCS.Width = 80;
            this.LRCS.Name = "LRCS";
            // 
            // ZX
            // 
            this.ZX.HeaderText = "装线";
            this.ZX.Width = 60;
            this.ZX.Name = "ZX";
            // 
            // fz2
            // 
            this.fz2.DataPropertyName = "FZ";
            this.fz2.HeaderText = "发站号";
            this.fz2.Visible = false;
            this.fz2.Width = 60;
            this.fz2.Name = "fz2";
            // 
            // FZ
            // 
            this.FZ.DataPropertyName = "FZHZZM";
            this.FZ.HeaderText = "发站";
            this.FZ.Width = 60;
            this.FZ.Name = "FZ";
            // 
            // dz1
            // 
            this.dz1.DataPropertyName = "DZ";
            this.dz1.HeaderText = "到站号";
            this.dz1.Visible = false;
            this.dz1.Width = 60;
            this.dz1.Name = "dz1";
            // 
            // DZ
            // 
            this.DZ.DataPropertyName = "DZHZZM";
            this.DZ.HeaderText = "到站";
            this.DZ.Width = 60;
            this.DZ.Name = "DZ";
            // 
            // djhz
            // 
            this.djhz.DataPropertyName = "DJHZ";
            this.djhz.HeaderText = "到局";
            this.djhz.Width = 60;
            this.djhz.Name = "djhz";
            // 
            // PM3
            // 
            this.PM3.DataPropertyName = "HZPM";
            this.PM3.HeaderText = "品名";
            this.PM3.Width = 60;
            this.PM3.Name = "PM3";
            // 
            // pm4
            // 
            this.pm4.DataPropertyName = "PM";
            this.pm4.HeaderText = "品名代码";
            this.pm4.Visible = false;
            this.pm4.Width = 80;
            this.pm4.Name = "pm4";
            // 
            // FHR2
            // 
            this.FHR2.DataPropertyName = "FHDWMC";
            this.FHR2.HeaderText = "发货人";
            this.FHR2.Width = 60;
            this.FHR2.Name = "FHR2";
            // 
            // SHR2
            // 
            this.SHR2.DataPropertyName = "SHDWMC";
            this.SHR2.HeaderText = "收货人";
            this.SHR2.Width = 60;
            this.SHR2.Name = "SHR2";
            // 
            // dataGridView3
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SWH,
            this.CH,
            this.CZ,
            this.YZ1,
            this.XGD,
            this.GDM,
            this.DDCC,
            this.DDRQ,
            this.JHH,
            this.HPH,
            this.SHR,
            this.DZH2,
            this.DZM,
            this.FZH2,
            this.FZM,
            this.DJ2,
            this.PM2,
            this.PMDM2,
            this.PLDM2,
            this.ZAIZ,
            this.JS});
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView3.Location = new System.Drawing.Point(0, 150);
            this.dataGridView3.RowTemplate.Height = 23;
            this.dataGridView3.Size = new System.Drawing.Size(850, 484);
            this.dataGridView3.TabIndex = 1;
            this.dataGridView3.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView3_CellLeave);
            this.dataGridView3.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView3_CellValidating);
            this.dataGridView3.CurrentCellChanged += new System.EventHandler(this.dataGridView3_CurrentCellChanged);
            this.dataGridView3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridView3_Scroll);
            this.dataGridView3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataGridView3_KeyUp);
            // 
            // SWH
            // 
            this.SWH.DataPropertyName = "SWH";
            this.SWH.HeaderText = "顺位";
            this.SWH.Width = 60;
            this.SWH.Name = "SWH";
            // 
            // CH
            // 
            this.CH.DataPropertyName = "CH";
            this.CH.HeaderText = "车号";
            this.CH.Width = 60;
            this.CH.Name = "CH";
            // 
            // CZ
            // 
            this.CZ.DataPropertyName = "CZ";
            this.CZ.HeaderText = "车种";
            this.CZ.Width = 60;
            this.CZ.Name = "CZ";
            // 
            // YZ1
            // 
            this.YZ1.DataPropertyName = "YZ";
            this.YZ1.HeaderText = "YZ";
            this.YZ1.Width = 60;
            this.YZ1.Name = "YZ1";
            // 
            // XGD
            // 
            this.XGD.DataPropertyName = "XGD";
            this.XGD.HeaderText = "卸股道";
            this.XGD.Width = 60;
            this.XGD.Name = "XGD";
            // 
            // GDM
            // 
            this.GDM.DataPropertyName = "GDM";
            this.GDM.HeaderText = "股道";
            this.GDM.Width = 60;
            this.GDM.Name = "GDM";
            // 
            // DDCC
            // 
            this.DDCC.DataPropertyName = "DDCC";
            this.DDCC.HeaderText = "到达车次";
            this.DDCC.Width = 80;
            this.DDCC.Name = "DDCC";
            // 
            // DDRQ
            // 
            this.DDRQ.DataPropertyName = "DDRQ";
            this.DDRQ.HeaderText = "到达日期";
            this.DDRQ.Width = 80;
            this.DDRQ.Name = "DDRQ";
            // 
            // JHH
            // 
            this.JHH.DataPropertyName = "JHH";
            this.JHH.HeaderText = "计划号";
            this.JHH.Width = 60;
            this.JHH.Name = "JHH";
            // 
            // HPH
            // 
            this.HPH.DataPropertyName = "HPH";
            this.HPH.HeaderText = "货票号";
            this.HPH.Width = 60;
            this.HPH.Name = "HPH";
            // 
            // SHR
            // 
            this.SHR.DataPropertyName = "SHR";
            this.SHR.HeaderText = "收货人";
            this.SHR.Width = 60;
            this.SHR.Name = "SHR";
            // 
            // DZH2
            // 
            this.DZH2.DataPropertyName = "DZH";
            this.DZH2.HeaderText = "到站号";
            this.DZH2.Visible = false;
            this.DZH2.Width = 60;
            this.DZH2.Name = "DZH2";
            // 
            // DZM
            // 
            this.DZM.DataPropertyName = "DZM";
            this.DZM.HeaderText = "到站";
            this.DZM.Width = 60;
            this.DZM.Name = "DZM";
            // 
            // FZH2
            // 
            this.FZH2.DataPropertyName = "FZH";
            this.FZH2.HeaderText = "发站号";
            this.FZH2.Visible = false;
            this.FZH2.Width = 60;
            this.FZH2.Name = "FZH2";
            // 
            // FZM
            // 
            this.FZM.DataPropertyName = "FZM";
            this.FZM.HeaderText = "发站";
            this.FZM.Width = 60;
            this.FZM.Name = "FZM";
            // 
            // DJ2
            // 
            this.DJ2.DataPropertyName = "DJ";
            this.DJ2.HeaderText = "到局";
            this.DJ2.Width = 60;
            this.DJ2.Name = "DJ2";
            // 
            // PM2
            // 
            this.PM2.DataPropertyName = "PM";
            this.PM2.HeaderText = "品名";
            this.PM2.Width = 60;
            this.PM2.Name = "PM2";
            // 
            // PMDM2
            // 
            this.PMDM2.DataPropertyName = "PMDM";
            this.PMDM2.HeaderText = "品名代码";
            this.PMDM2.Visible = false;
            this.PMDM2.Width = 80;
            this.PMDM2.Name = "PMDM2";
            // 
            // PLDM2
            // 
            this.PLDM2.DataPropertyName = "PLDM";
            this.PLDM2.HeaderText = "品类代码";
            this.PLDM2.Visible = false;
            this.PLDM2.Width = 80;
            this.PLDM2.Name = "PLDM2";
            // 
            // ZAIZ
            // 
            this.ZAIZ.DataPropertyName = "ZAIZ";
            this.ZAIZ.HeaderText = "载重";
            this.ZAIZ.Width = 60;
            this.ZAIZ.Name = "ZAIZ";
            // 
            // JS
            // 
            this.JS.DataPropertyName = "JS";
            this.JS.HeaderText = "件数";
            this.JS.Width = 60;
            this.JS.Name = "JS";
            // 
            // dataGridView2
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.QBID,
            this.CC,
            this.DDSJ,
            this.CS});
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridView2.Location = new System.Drawing.Point(0, 0);
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(850, 150);
            this.dataGridView2.TabIndex = 0;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView2.Name = "dataGridView2";
            // 
            // QBID
            // 
            this.QBID.DataPropertyName = "QBID";
            this.QBID.HeaderText = "确报ID";
            this.QBID.Visible = false;
            this.QBID.Width = 80;
            this.QBID.Name = "QBID";
            // 
            // CC
            // 
            this.CC.DataPropertyName = "CC";
            this.CC.HeaderText = "车次";
            this.CC.Width = 60;
            this.CC.Name = "CC";
            // 
            // DDSJ
            // 
            this.DDSJ.DataPropertyName = "DDSJ";
            this.DDSJ.HeaderText = "到达时间";
            this.DDSJ.Width = 80;
            this.DDSJ.Name = "DDSJ";
            // 
            // CS
            // 
            this.CS.DataPropertyName = "CLZS";
            this.CS.HeaderText = "车数";
            this.CS.Width = 60;
            this.CS.Name = "CS";
            // 
            // t_pan
            // 
            this.t_pan.Controls.Add(this.t_dgxc);
            this.t_pan.Dock = System.Windows.Forms.DockStyle.Right;
            this.t_pan.Location = new System.Drawing.Point(44, 47);
            this.t_pan.Size = new System.Drawing.Size(1220, 634);
            this.t_pan.TabIndex = 4;
            this.t_pan.Visible = false;
            this.t_pan.Name = "t_pan";
            // 
            // t_dgxc
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.t_dgxc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CH11,
            this.CID11,
            this.CZ11,
            this.JM11,
            this.YZ111,
            this.GDM11,
            this.XGD11,
            this.JHH11,
            this.SHR11,
            this.DDCC11,
            this.DDRQ11,
            this.HPH11,
            this.HPID11,
            this.DZH211,
            this.DZM11,
            this.FZH211,
            this.FZM11,
            this.DJ211,
            this.PM211,
            this.PMDM211,
            this.PLDM211,
            this.ZAIZ11,
            this.JS11,
            this.SFPBH11,
            this.SFPBS11,
            this.JSL11,
            this.BLZD111});
            this.t_dgxc.AllowUserToAddRows = false;
            this.t_dgxc.BackgroundColor = System.Drawing.SystemColors.Window;
            this.t_dgxc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.t_dgxc.ContextMenuStrip = this.contextMenuStrip2;
            this.t_dgxc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t_dgxc.Location = new System.Drawing.Point(0, 0);
            this.t_dgxc.RowTemplate.Height = 23;
            this.t_dgxc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.t_dgxc.Size = new System.Drawing.Size(1220, 634);
            this.t_dgxc.TabIndex = 0;
            this.t_dgxc.DefaultCellStyle = dataGridViewCellStyle5;
            this.t_dgxc.Name = "t_dgxc";
            this.t_dgxc.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.t_dgxc_CellLeave);
            this.t_dgxc.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.t_dgxc_CellValidating);
            this.t_dgxc.CurrentCellChanged += new System.EventHandler(this.t_dgxc_CurrentCellChanged);
            this.t_dgxc.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.t_dgxc_RowPostPaint);
            this.t_dgxc.Scroll += new System.Windows.Forms.ScrollEventHandler(this.t_dgxc_Scroll);
            // 
            // CH11
            // 
            this.CH11.DataPropertyName = "CH";
            this.CH11.HeaderText = "车号";
            this.CH11.Width = 60;
            this.CH11.Name = "CH11";
            // 
            // CID11
            // 
            this.CID11.DataPropertyName = "CID";
            this.CID11.HeaderText = "CID";
            this.CID11.Visible = false;
            this.CID11.Width = 60;
            this.CID11.Name = "CID11";
            // 
            // CZ11
            // 
            this.CZ11.DataPropertyName = "CZ";
            this.CZ11.HeaderText = "车种";
            this.CZ11.Width = 60;
            this.CZ11.Name = "CZ11";
            // 
            // JM11
            // 
            this.JM11.DataPropertyName = "CZJM";
            this.JM11.HeaderText = "车种简码";
            this.JM11.Visible = false;
            this.JM11.Width = 80;
            this.JM11.Name = "JM11";
            // 
            // YZ111
            // 
            this.YZ111.DataPropertyName = "YZ";
            this.YZ111.HeaderText = "YZ";
            this.YZ111.Width = 60;
            this.YZ111.Name = "YZ111";
            // 
            // GDM11
            // 
            this.GDM11.DataPropertyName = "GDMC";
            this.GDM11.HeaderText = "股道";
            this.GDM11.Width = 60;
            this.GDM11.Name = "GDM11";
            // 
            // XGD11
            // 
            this.XGD11.DataPropertyName = "XGD";
            this.XGD11.HeaderText = "装股道";
            this.XGD11.Width = 60;
            this.XGD11.Name = "XGD11";
            // 
            // JHH11
            // 
            this.JHH11.DataPropertyName = "JHH";
            this.JHH11.HeaderText = "计划号";
            this.JHH11.Width = 60;
            this.JHH11.Name = "JHH11";
            // 
            // SHR11
            // 
            this.SHR11.DataPropertyName = "SHR";
            this.SHR11.HeaderText = "发货人";
            this.SHR11.Width = 60;
            this.SHR11.Name = "SHR11";
            // 
            // DDCC11
            // 
            this.DDCC11.DataPropertyName = "DDCC";
            this.DDCC11.HeaderText = "到达车次";
            this.DDCC11.Width = 80;
            this.DDCC11.Name = "DDCC11";
            // 
            // DDRQ11
            // 
            this.DDRQ11.DataPropertyName = "DDRQ";
            this.DDRQ11.HeaderText = "到达日期";
            this.DDRQ11.Width = 80;
            this.DDRQ11.Name = "DDRQ11";
            // 
            // HPH11
            // 
            this.HPH11.HeaderText = "货票号";
            this.HPH11.Width = 60;
            this.HPH11.Name = "HPH11";
            // 
            // HPID11
            // 
            this.HPID11.HeaderText = "货票ID";
            this.HPID11.Width = 80;
            this.HPID11.Name = "HPID11";
            // 
            // DZH211
            // 
            this.DZH211.DataPropertyName = "DZH";
            this.DZH211.HeaderText = "到站号";
            this.DZH211.Visible = false;
            this.DZH211.Width = 60;
            this.DZH211.Name = "DZH211";
            // 
            // DZM11
            // 
            this.DZM11.DataPropertyName = "DZM";
            this.DZM11.HeaderText = "到站";
            this.DZM11.Width = 60;
            this.DZM11.Name = "DZM11";
            // 
            // FZH211
            // 
            this.FZH211.DataPropertyName = "FZH";
            this.FZH211.HeaderText = "发站号";
            this.FZH211.Visible = false;
            this.FZH211.Width = 60;
            this.FZH211.Name = "FZH211";
            // 
            // FZM11
            // 
            this.FZM11.DataPropertyName = "FZM";
            this.FZM11.HeaderText = "发站";
            this.FZM11.Width = 60;
            this.FZM11.Name = "FZM11";
            // 
            // DJ211
            // 
            this.DJ211.DataPropertyName = "DJ";
            this.DJ211.HeaderText = "到局";
            this.DJ211.Width = 60;
            this.DJ211.Name = "DJ211";
            // 
            // PM211
            // 
            this.PM211.DataPropertyName = "PM";
            this.PM211.HeaderText = "品名";
            this.PM211.Width = 60;
            this.PM211.Name = "PM211";
            // 
            // PMDM211
            // 
            this.PMDM211.DataPropertyName = "PMDM";
            this.PMDM211.HeaderText = "品名代码";
            this.PMDM211.Visible = false;
            this.PMDM211.Width = 80;
            this.PMDM211.Name = "PMDM211";
            // 
            // PLDM211
            // 
            this.PLDM211.DataPropertyName = "PLDM";
            this.PLDM211.HeaderText = "品类代码";
            this.PLDM211.Visible = false;
            this.PLDM211.Width = 80;
            this.PLDM211.Name = "PLDM211";
            // 
            // ZAIZ11
            // 
            this.ZAIZ11.DataPropertyName = "ZAIZ";
            this.ZAIZ11.HeaderText = "载重";
            this.ZAIZ11.Width = 60;
            this.ZAIZ11.Name = "ZAIZ11";
            // 
            // JS11
            // 
            this.JS11.DataPropertyName = "JS";
            this.JS11.HeaderText = "件数";
            this.JS11.Width = 60;
            this.JS11.Name = "JS11";
            // 
            // SFPBH11
            // 
            this.SFPBH11.DataPropertyName = "SFPBH";
            this.SFPBH11.HeaderText = "施封号";
            this.SFPBH11.Width = 60;
            this.SFPBH11.Name = "SFPBH11";
            // 
            // SFPBS11
            // 
            this.SFPBS11.DataPropertyName = "SFPBS";
            this.SFPBS11.HeaderText = "施封数";
            this.SFPBS11.Width = 60;
            this.SFPBS11.Name = "SFPBS11";
            // 
            // JSL11
            // 
            this.JSL11.DataPropertyName = "JSL";
            this.JSL11.HeaderText = "篷布";
            this.JSL11.Width = 60;
            this.JSL11.Name = "JSL11";
            // 
            // BLZD111
            // 
            this.BLZD111.DataPropertyName = "BLZD1";
            this.BLZD111.HeaderText = "不良";
            this.BLZD111.Visible = false;
            this.BLZD111.Width = 60;
            this.BLZD111.Name = "BLZD111";
            // 
            // left_pan
            // 
            this.left_pan.Controls.Add(this.t_lst);
            this.left_pan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.left_pan.Location = new System.Drawing.Point(0, 49);
            this.left_pan.Size = new System.Drawing.Size(140, 300);
            this.left_pan.TabIndex = 5;
            this.left_pan.Visible = false;
            this.left_pan.Name = "left_pan";
            // 
            // t_lst
            // 
            this.t_lst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t_lst.FullRowSelect = true;
            this.t_lst.HideSelection = false;
            this.t_lst.Location = new System.Drawing.Point(0, 0);
            this.t_lst.MultiSelect = false;
            this.t_lst.Size = new System.Drawing.Size(138, 298);
            this.t_lst.TabIndex = 0;
            this.t_lst.UseCompatibleStateImageBehavior = false;
            this.t_lst.Name = "t_lst";
            this.t_lst.Click += new System.EventHandler(this.t_lst_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnTC);
            this.panel2.Controls.Add(this.btnTJ);
            this.panel2.Controls.Add(this.mtbPBSJ1);
            this.panel2.Controls.Add(this.dtPBRQ);
            this.panel2.Controls.Add(this.label26);
            this.panel2.Controls.Add(this.mtbDCSJ1);
            this.panel2.Controls.Add(this.dtDCRQ);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.mtbZYJSSJ1);
            this.panel2.Controls.Add(this.dtJSRQ);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.mtbZYKSSJ1);
            this.panel2.Controls.Add(this.dtKSRQ);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.mtbDRSJ1);
            this.panel2.Controls.Add(this.dtDRRQ);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.tbZZFAH);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.tbZXBZ1);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.tbSFPBH1);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.tbHW1);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.cbGD1);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.tbHC1);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.tbJSL1);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.tbJS1);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.tbZL1);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.tbHPH1);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.tbSHR1);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.tbFHR1);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.tbDZ1);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.tbFZ1);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.tbYZ1);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.tbPM1);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.tbCZ1);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.tbCH1);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.cbJHH1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.tbQJRQ1);
            this.panel2.Controls.Add(this.label1);
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(1, 0);
            this.panel2.Size = new System.Drawing.Size(760, 330);
            this.panel2.TabIndex = 6;
            this.panel2.Visible = false;
            this.panel2.Name = "panel2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Size = new System.Drawing.Size(70, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "七甲日期";
            this.label1.Name = "label1";
            // 
            // tbQJRQ1
            // 
            this.tbQJRQ1.Location = new System.Drawing.Point(80, 8);
            this.tbQJRQ1.Size = new System.Drawing.Size(140, 21);
            this.tbQJRQ1.TabIndex = 1;
            this.tbQJRQ1.ReadOnly = true;
            this.tbQJRQ1.Name = "tbQJRQ1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(238, 12);
            this.label2.Size = new System.Drawing.Size(70, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "计划号";
            this.label2.Name = "label2";
            // 
            // cbJHH1
            // 
            this.cbJHH1.Location = new System.Drawing.Point(310, 8);
            this.cbJHH1.Size = new System.Drawing.Size(140, 21);
            this.cbJHH1.TabIndex = 2;
            this.cbJHH1.FormattingEnabled = true;
            this.cbJHH1.Name = "cbJHH1";
            this.cbJHH1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbJHH1_KeyUp);
            this.cbJHH1.Leave += new System.EventHandler(this.cbJHH1_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 39);
            this.label3.Size = new System.Drawing.Size(70, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "车号";
            this.label3.Name = "label3";
            // 
            // tbCH1
            // 
            this.tbCH1.Location = new System.Drawing.Point(80, 35);
            this.tbCH1.Size = new System.Drawing.Size(140, 21);
            this.tbCH1.TabIndex = 3;
            this.tbCH1.Name = "tbCH1";
            this.tbCH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbCH1_KeyPress);
            this.tbCH1.Leave += new System.EventHandler(this.tbCH1_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(238, 39);
            this.label4.Size = new System.Drawing.Size(70, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "车种";
            this.label4.Name = "label4";
            // 
            // tbCZ1
            // 
            this.tbCZ1.Location = new System.Drawing.Point(310, 35);
            this.tbCZ1.Size = new System.Drawing.Size(140, 21);
            this.tbCZ1.TabIndex = 4;
            this.tbCZ1.Name = "tbCZ1";
            this.tbCZ1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbCZ1_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 66);
            this.label5.Size = new System.Drawing.Size(70, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "品名";
            this.label5.Name = "label5";
            // 
            // tbPM1
            // 
            this.tbPM1.Location = new System.Drawing.Point(80, 62);
            this.tbPM1.Size = new System.Drawing.Size(140, 21);
            this.tbPM1.TabIndex = 5;
            this.tbPM1.Name = "tbPM1";
            this.tbPM1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPM1_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(238, 66);
            this.label6.Size = new System.Drawing.Size(70, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "YZ";
            this.label6.Name = "label6";
            // 
            // tbYZ1
            // 
            this.tbYZ1.Location = new System.Drawing.Point(310, 62);
            this.tbYZ1.Size = new System.Drawing.Size(140, 21);
            this.tbYZ1.TabIndex = 6;
            this.tbYZ1.FormattingEnabled = true;
            this.tbYZ1.Name = "tbYZ1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 93);
            this.label7.Size = new System.Drawing.Size(70, 14);
            this.label7.TabIndex = 0;
            this.label7.Text = "发站";
            this.label7.Name = "label7";
            // 
            // tbFZ1
            // 
            this.tbFZ1.Location = new System.Drawing.Point(80, 89);
            this.tbFZ1.Size = new System.Drawing.Size(140, 21);
            this.tbFZ1.TabIndex = 7;
            this.tbFZ1.Name = "tbFZ1";
            this.tbFZ1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbFZ1_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(238, 93);
            this.label8.Size = new System.Drawing.Size(70, 14);
            this.label8.TabIndex = 0;
            this.label8.Text = "到站";
            this.label8.Name = "label8";
            // 
            // tbDZ1
            // 
            this.tbDZ1.Location = new System.Drawing.Point(310, 89);
            this.tbDZ1.Size = new System.Drawing.Size(140, 21);
            this.tbDZ1.TabIndex = 8;
            this.tbDZ1.Name = "tbDZ1";
            this.tbDZ1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDZ1_KeyPress);
            this.tbDZ1.Leave += new System.EventHandler(this.tbDZ1_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 120);
            this.label9.Size = new System.Drawing.Size(70, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "发货人";
            this.label9.Name = "label9";
            // 
            // tbFHR1
            // 
            this.tbFHR1.Location = new System.Drawing.Point(80, 116);
            this.tbFHR1.Size = new System.Drawing.Size(140, 21);
            this.tbFHR1.TabIndex = 9;
            this.tbFHR1.Name = "tbFHR1";
            this.tbFHR1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbFHR1_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(238, 120);
            this.label10.Size = new System.Drawing.Size(70, 14);
            this.label10.TabIndex = 0;
            this.label10.Text = "收货人";
            this.label10.Name = "label10";
            // 
            // tbSHR1
            // 
            this.tbSHR1.Location = new System.Drawing.Point(310, 116);
            this.tbSHR1.Size = new System.Drawing.Size(140, 21);
            this.tbSHR1.TabIndex = 10;
            this.tbSHR1.Name = "tbSHR1";
            this.tbSHR1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSHR1_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 147);
            this.label11.Size = new System.Drawing.Size(70, 14);
            this.label11.TabIndex = 0;
            this.label11.Text = "货票号";
            this.label11.Name = "label11";
            // 
            // tbHPH1
            // 
            this.tbHPH1.Location = new System.Drawing.Point(80, 143);
            this.tbHPH1.Size = new System.Drawing.Size(140, 21);
            this.tbHPH1.TabIndex = 11;
            this.tbHPH1.Name = "tbHPH1";
            this.tbHPH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbHPH1_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(238, 147);
            this.label12.Size = new System.Drawing.Size(70, 14);
            this.label12.TabIndex = 0;
            this.label12.Text = "重量";
            this.label12.Name = "label12";
            // 
            // tbZL1
            // 
            this.tbZL1.Location = new System.Drawing.Point(310, 143);
            this.tbZL1.Size = new System.Drawing.Size(140, 21);
            this.tbZL1.TabIndex = 12;
            this.tbZL1.Name = "tbZL1";
            this.tbZL1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbZL1_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 174);
            this.label13.Size = new System.Drawing.Size(70, 14);
            this.label13.TabIndex = 0;
            this.label13.Text = "件数";
            this.label13.Name = "label13";
            // 
            // tbJS1
            // 
            this.tbJS1.Location = new System.Drawing.Point(80, 170);
            this.tbJS1.Size = new System.Drawing.Size(140, 21);
            this.tbJS1.TabIndex = 13;
            this.tbJS1.Name = "tbJS1";
            this.tbJS1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbJS1_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(238, 174);
            this.label14.Size = new System.Drawing.Size(70, 14);
            this.label14.TabIndex = 0;
            this.label14.Text = "备注";
            this.label14.Name = "label14";
            // 
            // tbJSL1
            // 
            this.tbJSL1.Location = new System.Drawing.Point(310, 170);
            this.tbJSL1.Size = new System.Drawing.Size(140, 21);
            this.tbJSL1.TabIndex = 14;
            this.tbJSL1.Name = "tbJSL1";
            this.tbJSL1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbJSL1_KeyPress);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 201);
            this.label15.Size = new System.Drawing.Size(70, 14);
            this.label15.TabIndex = 0;
            this.label15.Text = "作业种类";
            this.label15.Name = "label15";
            // 
            // tbHC1
            // 
            this.tbHC1.Location = new System.Drawing.Point(80, 197);
            this.tbHC1.Size = new System.Drawing.Size(140, 21);
            this.tbHC1.TabIndex = 15;
            this.tbHC1.FormattingEnabled = true;
            this.tbHC1.Name = "tbHC1";
            this.tbHC1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbHC1_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(238, 201);
            this.label16.Size = new System.Drawing.Size(70, 14);
            this.label16.TabIndex = 0;
            this.label16.Text = "股道";
            this.label16.Name = "label16";
            // 
            // cbGD1
            // 
            this.cbGD1.Location = new System.Drawing.Point(310, 197);
            this.cbGD1.Size = new System.Drawing.Size(140, 21);
            this.cbGD1.TabIndex = 16;
            this.cbGD1.FormattingEnabled = true;
            this.cbGD1.Name = "cbGD1";
            this.cbGD1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbGD1_KeyPress);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 228);
            this.label17.Size = new System.Drawing.Size(70, 14);
            this.label17.TabIndex = 0;
            this.label17.Text = "货位";
            this.label17.Name = "label17";
            // 
            // tbHW1
            // 
            this.tbHW1.Location = new System.Drawing.Point(80, 224);
            this.tbHW1.Size = new System.Drawing.Size(140, 21);
            this.tbHW1.TabIndex = 17;
            this.tbHW1.Name = "tbHW1";
            this.tbHW1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbHW1_KeyPress);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(238, 228);
            this.label18.Size = new System.Drawing.Size(70, 14);
            this.label18.TabIndex = 0;
            this.label18.Text = "施封号";
            this.label18.Name = "label18";
            // 
            // tbSFPBH1
            // 
            this.tbSFPBH1.Location = new System.Drawing.Point(310, 224);
            this.tbSFPBH1.Size = new System.Drawing.Size(140, 21);
            this.tbSFPBH1.TabIndex = 18;
            this.tbSFPBH1.Name = "tbSFPBH1";
            this.tbSFPBH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSFPBH1_KeyPress);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 255);
            this.label19.Size = new System.Drawing.Size(70, 14);
            this.label19.TabIndex = 0;
            this.label19.Text = "作业标志";
            this.label19.Name = "label19";
            // 
            // tbZXBZ1
            // 
            this.tbZXBZ1.Location = new System.Drawing.Point(80, 251);
            this.tbZXBZ1.Size = new System.Drawing.Size(140, 21);
            this.tbZXBZ1.TabIndex = 19;
            this.tbZXBZ1.Name = "tbZXBZ1";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(238, 255);
            this.label20.Size = new System.Drawing.Size(70, 14);
            this.label20.TabIndex = 0;
            this.label20.Text = "中转发站";
            this.label20.Name = "label20";
            // 
            // tbZZFAH
            // 
            this.tbZZFAH.Location = new System.Drawing.Point(310, 251);
            this.tbZZFAH.Size = new System.Drawing.Size(140, 21);
            this.tbZZFAH.TabIndex = 20;
            this.tbZZFAH.Name = "tbZZFAH";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(460, 12);
            this.label22.Size = new System.Drawing.Size(70, 14);
            this.label22.TabIndex = 0;
            this.label22.Text = "调入时间";
            this.label22.Name = "label22";
            // 
            // dtDRRQ
            // 
            this.dtDRRQ.Location = new System.Drawing.Point(532, 8);
            this.dtDRRQ.Size = new System.Drawing.Size(110, 21);
            this.dtDRRQ.TabIndex = 21;
            this.dtDRRQ.CustomFormat = "yyyy-MM-dd";
            this.dtDRRQ.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDRRQ.Name = "dtDRRQ";
            // 
            // mtbDRSJ1
            // 
            this.mtbDRSJ1.Location = new System.Drawing.Point(646, 8);
            this.mtbDRSJ1.Size = new System.Drawing.Size(50, 21);
            this.mtbDRSJ1.TabIndex = 22;
            this.mtbDRSJ1.Mask = "00:00";
            this.mtbDRSJ1.ValidatingType = typeof(System.DateTime);
            this.mtbDRSJ1.Name = "mtbDRSJ1";
            this.mtbDRSJ1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtbDRSJ1_KeyPress);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(460, 39);
            this.label23.Size = new System.Drawing.Size(70, 14);
            this.label23.TabIndex = 0;
            this.label23.Text = "开始时间";
            this.label23.Name = "label23";
            // 
            // dtKSRQ
            // 
            this.dtKSRQ.Location = new System.Drawing.Point(532, 35);
            this.dtKSRQ.Size = new System.Drawing.Size(110, 21);
            this.dtKSRQ.TabIndex = 23;
            this.dtKSRQ.CustomFormat = "yyyy-MM-dd";
            this.dtKSRQ.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtKSRQ.Name = "dtKSRQ";
            // 
            // mtbZYKSSJ1
            // 
            this.mtbZYKSSJ1.Location = new System.Drawing.Point(646, 35);
            this.mtbZYKSSJ1.Size = new System.Drawing.Size(50, 21);
            this.mtbZYKSSJ1.TabIndex = 24;
            this.mtbZYKSSJ1.Mask = "00:00";
            this.mtbZYKSSJ1.ValidatingType = typeof(System.DateTime);
            this.mtbZYKSSJ1.Name = "mtbZYKSSJ1";
            this.mtbZYKSSJ1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtbZYKSSJ1_KeyPress);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(460, 66);
            this.label24.Size = new System.Drawing.Size(70, 14);
            this.label24.TabIndex = 0;
            this.label24.Text = "结束时间";
            this.label24.Name = "label24";
            // 
            // dtJSRQ
            // 
            this.dtJSRQ.Location = new System.Drawing.Point(532, 62);
            this.dtJSRQ.Size = new System.Drawing.Size(110, 21);
            this.dtJSRQ.TabIndex = 25;
            this.dtJSRQ.CustomFormat = "yyyy-MM-dd";
            this.dtJSRQ.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtJSRQ.Name = "dtJSRQ";
            // 
            // mtbZYJSSJ1
            // 
            this.mtbZYJSSJ1.Location = new System.Drawing.Point(646, 62);
            this.mtbZYJSSJ1.Size = new System.Drawing.Size(50, 21);
            this.mtbZYJSSJ1.TabIndex = 26;
            this.mtbZYJSSJ1.Mask = "00:00";
            this.mtbZYJSSJ1.ValidatingType = typeof(System.DateTime);
            this.mtbZYJSSJ1.Name = "mtbZYJSSJ1";
            this.mtbZYJSSJ1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtbZYJSSJ1_KeyPress);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(460, 93);
            this.label25.Size = new System.Drawing.Size(70, 14);
            this.label25.TabIndex = 0;
            this.label25.Text = "调出时间";
            this.label25.Name = "label25";
            // 
            // dtDCRQ
            // 
            this.dtDCRQ.Location = new System.Drawing.Point(532, 89);
            this.dtDCRQ.Size = new System.Drawing.Size(110, 21);
            this.dtDCRQ.TabIndex = 27;
            this.dtDCRQ.CustomFormat = "yyyy-MM-dd";
            this.dtDCRQ.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDCRQ.Name = "dtDCRQ";
            // 
            // mtbDCSJ1
            // 
            this.mtbDCSJ1.Location = new System.Drawing.Point(646, 89);
            this.mtbDCSJ1.Size = new System.Drawing.Size(50, 21);
            this.mtbDCSJ1.TabIndex = 28;
            this.mtbDCSJ1.Mask = "00:00";
            this.mtbDCSJ1.ValidatingType = typeof(System.DateTime);
            this.mtbDCSJ1.Name = "mtbDCSJ1";
            this.mtbDCSJ1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtbDCSJ1_KeyPress);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(460, 120);
            this.label26.Size = new System.Drawing.Size(70, 14);
            this.label26.TabIndex = 0;
            this.label26.Text = "报点时间";
            this.label26.Name = "label26";
            // 
            // dtPBRQ
            // 
            this.dtPBRQ.Location = new System.Drawing.Point(532, 116);
            this.dtPBRQ.Size = new System.Drawing.Size(110, 21);
            this.dtPBRQ.TabIndex = 29;
            this.dtPBRQ.CustomFormat = "yyyy-MM-dd";
            this.dtPBRQ.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtPBRQ.Name = "dtPBRQ";
            // 
            // mtbPBSJ1
            // 
            this.mtbPBSJ1.Location = new System.Drawing.Point(646, 116);
            this.mtbPBSJ1.Size = new System.Drawing.Size(50, 21);
            this.mtbPBSJ1.TabIndex = 30;
            this.mtbPBSJ1.Mask = "00:00";
            this.mtbPBSJ1.ValidatingType = typeof(System.DateTime);
            this.mtbPBSJ1.Name = "mtbPBSJ1";
            this.mtbPBSJ1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtbPBSJ1_KeyPress);
            // 
            // btnTJ
            // 
            this.btnTJ.Location = new System.Drawing.Point(550, 290);
            this.btnTJ.Size = new System.Drawing.Size(90, 26);
            this.btnTJ.TabIndex = 31;
            this.btnTJ.Text = "提交(F3)";
            this.btnTJ.UseVisualStyleBackColor = true;
            this.btnTJ.Name = "btnTJ";
            this.btnTJ.Click += new System.EventHandler(this.btnTJ_Click);
            // 
            // btnTC
            // 
            this.btnTC.Location = new System.Drawing.Point(650, 290);
            this.btnTC.Size = new System.Drawing.Size(90, 26);
            this.btnTC.TabIndex = 32;
            this.btnTC.Text = "取消(F4)";
            this.btnTC.UseVisualStyleBackColor = true;
            this.btnTC.Name = "btnTC";
            this.btnTC.Click += new System.EventHandler(this.btnTC_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.textBox1);
            this.panel3.Controls.Add(this.label27);
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(300, 120);
            this.panel3.Size = new System.Drawing.Size(300, 40);
            this.panel3.TabIndex = 6;
            this.panel3.Visible = false;
            this.panel3.Name = "panel3";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 12);
            this.label27.Size = new System.Drawing.Size(70, 14);
            this.label27.TabIndex = 0;
            this.label27.Text = "品名";
            this.label27.Name = "label27";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(80, 8);
            this.textBox1.Size = new System.Drawing.Size(200, 21);
            this.textBox1.TabIndex = 33;
            this.textBox1.Name = "textBox1";
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // YH5panel
            // 
            this.YH5panel.Controls.Add(this.listBoxJHH);
            this.YH5panel.Controls.Add(this.btLR);
            this.YH5panel.Controls.Add(this.lbEorrText);
            this.YH5panel.Controls.Add(this.cbXGD);
            this.YH5panel.Controls.Add(this.label38);
            this.YH5panel.Controls.Add(this.tbCS);
            this.YH5panel.Controls.Add(this.label37);
            this.YH5panel.Controls.Add(this.tbPM);
            this.YH5panel.Controls.Add(this.label36);
            this.YH5panel.Controls.Add(this.tbSHR);
            this.YH5panel.Controls.Add(this.label35);
            this.YH5panel.Controls.Add(this.tbFHR);
            this.YH5panel.Controls.Add(this.label34);
            this.YH5panel.Controls.Add(this.tbDZ);
            this.YH5panel.Controls.Add(this.label33);
            this.YH5panel.Controls.Add(this.tbFZ);
            this.YH5panel.Controls.Add(this.label32);
            this.YH5panel.Controls.Add(this.tbPZDS);
            this.YH5panel.Controls.Add(this.label31);
            this.YH5panel.Controls.Add(this.tbPZCZ);
            this.YH5panel.Controls.Add(this.label30);
            this.YH5panel.Controls.Add(this.tbPZCS);
            this.YH5panel.Controls.Add(this.label29);
            this.YH5panel.Controls.Add(this.cobJHH);
            this.YH5panel.Controls.Add(this.label28);
            this.YH5panel.BackColor = System.Drawing.SystemColors.Control;
            this.YH5panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.YH5panel.Location = new System.Drawing.Point(633, 0);
            this.YH5panel.Size = new System.Drawing.Size(460, 200);
            this.YH5panel.TabIndex = 6;
            this.YH5panel.Visible = false;
            this.YH5panel.Name = "YH5panel";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 12);
            this.label28.Size = new System.Drawing.Size(70, 14);
            this.label28.TabIndex = 0;
            this.label28.Text = "计划号";
            this.label28.Name = "label28";
            // 
            // cobJHH
            // 
            this.cobJHH.Location = new System.Drawing.Point(80, 8);
            this.cobJHH.Size = new System.Drawing.Size(140, 21);
            this.cobJHH.TabIndex = 34;
            this.cobJHH.FormattingEnabled = true;
            this.cobJHH.Name = "cobJHH";
            this.cobJHH.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cobJHH_KeyUp);
            this.cobJHH.Leave += new System.EventHandler(this.cobJHH_Leave);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(233, 12);
            this.label29.Size = new System.Drawing.Size(70, 14);
            this.label29.TabIndex = 0;
            this.label29.Text = "批准车数";
            this.label29.Name = "label29";
            // 
            // tbPZCS
            // 
            this.tbPZCS.Location = new System.Drawing.Point(305, 8);
            this.tbPZCS.Size = new System.Drawing.Size(140, 21);
            this.tbPZCS.TabIndex = 35;
            this.tbPZCS.Name = "tbPZCS";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(8, 39);
            this.label30.Size = new System.Drawing.Size(70, 14);
            this.label30.TabIndex = 0;
            this.label30.Text = "批准车种";
            this.label30.Name = "label30";
            // 
            // tbPZCZ
            // 
            this.tbPZCZ.Location = new System.Drawing.Point(80, 35);
            this.tbPZCZ.Size = new System.Drawing.Size(140, 21);
            this.tbPZCZ.TabIndex = 36;
            this.tbPZCZ.Name = "tbPZCZ";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(233, 39);
            this.label31.Size = new System.Drawing.Size(70, 14);
            this.label31.TabIndex = 0;
            this.label31.Text = "批准吨数";
            this.label31.Name = "label31";
            // 
            // tbPZDS
            // 
            this.tbPZDS.Location = new System.Drawing.Point(305, 35);
            this.tbPZDS.Size = new System.Drawing.Size(140, 21);
            this.tbPZDS.TabIndex = 37;
            this.tbPZDS.Name = "tbPZDS";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(8, 66);
            this.label32.Size = new System.Drawing.Size(70, 14);
            this.label32.TabIndex = 0;
            this.label32.Text = "发站";
            this.label32.Name = "label32";
            // 
            // tbFZ
            // 
            this.tbFZ.Location = new System.Drawing.Point(80, 62);
            this.tbFZ.Size = new System.Drawing.Size(140, 21);
            this.tbFZ.TabIndex = 38;
            this.tbFZ.Name = "tbFZ";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(233, 66);
            this.label33.Size = new System.Drawing.Size(70, 14);
            this.label33.TabIndex = 0;
            this.label33.Text = "到站";
            this.label33.Name = "label33";
            // 
            // tbDZ
            // 
            this.tbDZ.Location = new System.Drawing.Point(305, 62);
            this.tbDZ.Size = new System.Drawing.Size(140, 21);
            this.tbDZ.TabIndex = 39;
            this.tbDZ.Name = "tbDZ";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(8, 93);
            this.label34.Size = new System.Drawing.Size(70, 14);
            this.label34.TabIndex = 0;
            this.label34.Text = "发货人";
            this.label34.Name = "label34";
            // 
            // tbFHR
            // 
            this.tbFHR.Location = new System.Drawing.Point(80, 89);
            this.tbFHR.Size = new System.Drawing.Size(140, 21);
            this.tbFHR.TabIndex = 40;
            this.tbFHR.Name = "tbFHR";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(233, 93);
            this.label35.Size = new System.Drawing.Size(70, 14);
            this.label35.TabIndex = 0;
            this.label35.Text = "收货人";
            this.label35.Name = "label35";
            // 
            // tbSHR
            // 
            this.tbSHR.Location = new System.Drawing.Point(305, 89);
            this.tbSHR.Size = new System.Drawing.Size(140, 21);
            this.tbSHR.TabIndex = 41;
            this.tbSHR.Name = "tbSHR";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(8, 120);
            this.label36.Size = new System.Drawing.Size(70, 14);
            this.label36.TabIndex = 0;
            this.label36.Text = "品名";
            this.label36.Name = "label36";
            // 
            // tbPM
            // 
            this.tbPM.Location = new System.Drawing.Point(80, 116);
            this.tbPM.Size = new System.Drawing.Size(140, 21);
            this.tbPM.TabIndex = 42;
            this.tbPM.Name = "tbPM";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(233, 120);
            this.label37.Size = new System.Drawing.Size(70, 14);
            this.label37.TabIndex = 0;
            this.label37.Text = "车数";
            this.label37.Name = "label37";
            // 
            // tbCS
            // 
            this.tbCS.Location = new System.Drawing.Point(305, 116);
            this.tbCS.Size = new System.Drawing.Size(140, 21);
            this.tbCS.TabIndex = 43;
            this.tbCS.Name = "tbCS";
            this.tbCS.Validating += new System.ComponentModel.CancelEventHandler(this.tbCS_Validating);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(8, 147);
            this.label38.Size = new System.Drawing.Size(70, 14);
            this.label38.TabIndex = 0;
            this.label38.Text = "股道";
            this.label38.Name = "label38";
            // 
            // cbXGD
            // 
            this.cbXGD.Location = new System.Drawing.Point(80, 143);
            this.cbXGD.Size = new System.Drawing.Size(140, 21);
            this.cbXGD.TabIndex = 44;
            this.cbXGD.FormattingEnabled = true;
            this.cbXGD.Name = "cbXGD";
            // 
            // lbEorrText
            // 
            this.lbEorrText.ForeColor = System.Drawing.Color.Red;
            this.lbEorrText.Location = new System.Drawing.Point(8, 172);
            this.lbEorrText.Size = new System.Drawing.Size(300, 20);
            this.lbEorrText.TabIndex = 0;
            this.lbEorrText.Name = "lbEorrText";
            // 
            // btLR
            // 
            this.btLR.Location = new System.Drawing.Point(360, 165);
            this.btLR.Size = new System.Drawing.Size(80, 26);
            this.btLR.TabIndex = 20;
            this.btLR.Text = "录入";
            this.btLR.UseVisualStyleBackColor = true;
            this.btLR.Name = "btLR";
            this.btLR.Click += new System.EventHandler(this.btLR_Click);
            // 
            // listBoxJHH
            // 
            this.listBoxJHH.FormattingEnabled = true;
            this.listBoxJHH.ItemHeight = 12;
            this.listBoxJHH.Location = new System.Drawing.Point(80, 30);
            this.listBoxJHH.Size = new System.Drawing.Size(140, 88);
            this.listBoxJHH.TabIndex = 21;
            this.listBoxJHH.Visible = false;
            this.listBoxJHH.Name = "listBoxJHH";
            this.listBoxJHH.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listBoxJHH_KeyUp);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btn_ZXZL);
            this.panel4.Controls.Add(this.cbZXZL);
            this.panel4.Controls.Add(this.label39);
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(300, 60);
            this.panel4.Size = new System.Drawing.Size(260, 70);
            this.panel4.TabIndex = 6;
            this.panel4.Visible = false;
            this.panel4.Name = "panel4";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(8, 12);
            this.label39.Size = new System.Drawing.Size(70, 14);
            this.label39.TabIndex = 0;
            this.label39.Text = "作业种类";
            this.label39.Name = "label39";
            // 
            // cbZXZL
            // 
            this.cbZXZL.Location = new System.Drawing.Point(80, 8);
            this.cbZXZL.Size = new System.Drawing.Size(140, 21);
            this.cbZXZL.TabIndex = 45;
            this.cbZXZL.FormattingEnabled = true;
            this.cbZXZL.Name = "cbZXZL";
            this.cbZXZL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbZXZL_KeyPress);
            // 
            // btn_ZXZL
            // 
            this.btn_ZXZL.Location = new System.Drawing.Point(160, 36);
            this.btn_ZXZL.Size = new System.Drawing.Size(80, 26);
            this.btn_ZXZL.TabIndex = 2;
            this.btn_ZXZL.Text = "确定";
            this.btn_ZXZL.UseVisualStyleBackColor = true;
            this.btn_ZXZL.Name = "btn_ZXZL";
            this.btn_ZXZL.Click += new System.EventHandler(this.btn_ZXZL_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btn_GD);
            this.panel5.Controls.Add(this.cbGD2);
            this.panel5.Controls.Add(this.label40);
            this.panel5.BackColor = System.Drawing.SystemColors.Control;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Location = new System.Drawing.Point(300, 60);
            this.panel5.Size = new System.Drawing.Size(260, 70);
            this.panel5.TabIndex = 6;
            this.panel5.Visible = false;
            this.panel5.Name = "panel5";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(8, 12);
            this.label40.Size = new System.Drawing.Size(70, 14);
            this.label40.TabIndex = 0;
            this.label40.Text = "股道";
            this.label40.Name = "label40";
            // 
            // cbGD2
            // 
            this.cbGD2.Location = new System.Drawing.Point(80, 8);
            this.cbGD2.Size = new System.Drawing.Size(140, 21);
            this.cbGD2.TabIndex = 46;
            this.cbGD2.FormattingEnabled = true;
            this.cbGD2.Name = "cbGD2";
            this.cbGD2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbGD2_KeyPress);
            // 
            // btn_GD
            // 
            this.btn_GD.Location = new System.Drawing.Point(160, 36);
            this.btn_GD.Size = new System.Drawing.Size(80, 26);
            this.btn_GD.TabIndex = 2;
            this.btn_GD.Text = "确定";
            this.btn_GD.UseVisualStyleBackColor = true;
            this.btn_GD.Name = "btn_GD";
            this.btn_GD.Click += new System.EventHandler(this.btn_GD_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btn_JSZL);
            this.panel6.Controls.Add(this.tbZL2);
            this.panel6.Controls.Add(this.label42);
            this.panel6.Controls.Add(this.tbJS2);
            this.panel6.Controls.Add(this.label41);
            this.panel6.BackColor = System.Drawing.SystemColors.Control;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(300, 60);
            this.panel6.Size = new System.Drawing.Size(260, 98);
            this.panel6.TabIndex = 6;
            this.panel6.Visible = false;
            this.panel6.Name = "panel6";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(8, 12);
            this.label41.Size = new System.Drawing.Size(70, 14);
            this.label41.TabIndex = 0;
            this.label41.Text = "件数";
            this.label41.Name = "label41";
            // 
            // tbJS2
            // 
            this.tbJS2.Location = new System.Drawing.Point(80, 8);
            this.tbJS2.Size = new System.Drawing.Size(140, 21);
            this.tbJS2.TabIndex = 47;
            this.tbJS2.Name = "tbJS2";
            this.tbJS2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btJS2_KeyPress);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(8, 39);
            this.label42.Size = new System.Drawing.Size(70, 14);
            this.label42.TabIndex = 0;
            this.label42.Text = "重量";
            this.label42.Name = "label42";
            // 
            // tbZL2
            // 
            this.tbZL2.Location = new System.Drawing.Point(80, 35);
            this.tbZL2.Size = new System.Drawing.Size(140, 21);
            this.tbZL2.TabIndex = 48;
            this.tbZL2.Name = "tbZL2";
            this.tbZL2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbZL2_KeyPress);
            // 
            // btn_JSZL
            // 
            this.btn_JSZL.Location = new System.Drawing.Point(160, 64);
            this.btn_JSZL.Size = new System.Drawing.Size(80, 26);
            this.btn_JSZL.TabIndex = 3;
            this.btn_JSZL.Text = "确定";
            this.btn_JSZL.UseVisualStyleBackColor = true;
            this.btn_JSZL.Name = "btn_JSZL";
            this.btn_JSZL.Click += new System.EventHandler(this.btn_JSZL_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btn_JHH);
            this.panel7.Controls.Add(this.tbPM2);
            this.panel7.Controls.Add(this.label48);
            this.panel7.Controls.Add(this.tbSHR2);
            this.panel7.Controls.Add(this.label47);
            this.panel7.Controls.Add(this.tbFHR2);
            this.panel7.Controls.Add(this.label46);
            this.panel7.Controls.Add(this.tbDZ2);
            this.panel7.Controls.Add(this.label45);
            this.panel7.Controls.Add(this.tbFZ2);
            this.panel7.Controls.Add(this.label44);
            this.panel7.Controls.Add(this.cbJHH2);
            this.panel7.Controls.Add(this.label43);
            this.panel7.BackColor = System.Drawing.SystemColors.Control;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Location = new System.Drawing.Point(300, 60);
            this.panel7.Size = new System.Drawing.Size(260, 206);
            this.panel7.TabIndex = 6;
            this.panel7.Visible = false;
            this.panel7.Name = "panel7";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(8, 12);
            this.label43.Size = new System.Drawing.Size(70, 14);
            this.label43.TabIndex = 0;
            this.label43.Text = "计划号";
            this.label43.Name = "label43";
            // 
            // cbJHH2
            // 
            this.cbJHH2.Location = new System.Drawing.Point(80, 8);
            this.cbJHH2.Size = new System.Drawing.Size(160, 21);
            this.cbJHH2.TabIndex = 49;
            this.cbJHH2.FormattingEnabled = true;
            this.cbJHH2.Name = "cbJHH2";
            this.cbJHH2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbJHH2_KeyPress);
            this.cbJHH2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbJHH2_KeyUp);
            this.cbJHH2.Leave += new System.EventHandler(this.cbJHH2_Leave);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(8, 39);
            this.label44.Size = new System.Drawing.Size(70, 14);
            this.label44.TabIndex = 0;
            this.label44.Text = "发站";
            this.label44.Name = "label44";
            // 
            // tbFZ2
            // 
            this.tbFZ2.Location = new System.Drawing.Point(80, 35);
            this.tbFZ2.Size = new System.Drawing.Size(160, 21);
            this.tbFZ2.TabIndex = 50;
            this.tbFZ2.Name = "tbFZ2";
            this.tbFZ2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbFZ2_KeyPress);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(8, 66);
            this.label45.Size = new System.Drawing.Size(70, 14);
            this.label45.TabIndex = 0;
            this.label45.Text = "到站";
            this.label45.Name = "label45";
            // 
            // tbDZ2
            // 
            this.tbDZ2.Location = new System.Drawing.Point(80, 62);
            this.tbDZ2.Size = new System.Drawing.Size(160, 21);
            this.tbDZ2.TabIndex = 51;
            this.tbDZ2.Name = "tbDZ2";
            this.tbDZ2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDZ2_KeyPress);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(8, 93);
            this.label46.Size = new System.Drawing.Size(70, 14);
            this.label46.TabIndex = 0;
            this.label46.Text = "发货人";
            this.label46.Name = "label46";
            // 
            // tbFHR2
            // 
            this.tbFHR2.Location = new System.Drawing.Point(80, 89);
            this.tbFHR2.Size = new System.Drawing.Size(160, 21);
            this.tbFHR2.TabIndex = 52;
            this.tbFHR2.Name = "tbFHR2";
            this.tbFHR2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbFHR2_KeyPress);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(8, 120);
            this.label47.Size = new System.Drawing.Size(70, 14);
            this.label47.TabIndex = 0;
            this.label47.Text = "收货人";
            this.label47.Name = "label47";
            // 
            // tbSHR2
            // 
            this.tbSHR2.Location = new System.Drawing.Point(80, 116);
            this.tbSHR2.Size = new System.Drawing.Size(160, 21);
            this.tbSHR2.TabIndex = 53;
            this.tbSHR2.Name = "tbSHR2";
            this.tbSHR2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSHR2_KeyPress);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(8, 147);
            this.label48.Size = new System.Drawing.Size(70, 14);
            this.label48.TabIndex = 0;
            this.label48.Text = "品名";
            this.label48.Name = "label48";
            // 
            // tbPM2
            // 
            this.tbPM2.Location = new System.Drawing.Point(80, 143);
            this.tbPM2.Size = new System.Drawing.Size(160, 21);
            this.tbPM2.TabIndex = 54;
            this.tbPM2.Name = "tbPM2";
            this.tbPM2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPM2_KeyPress);
            // 
            // btn_JHH
            // 
            this.btn_JHH.Location = new System.Drawing.Point(160, 172);
            this.btn_JHH.Size = new System.Drawing.Size(80, 26);
            this.btn_JHH.TabIndex = 7;
            this.btn_JHH.Text = "确定";
            this.btn_JHH.UseVisualStyleBackColor = true;
            this.btn_JHH.Name = "btn_JHH";
            this.btn_JHH.Click += new System.EventHandler(this.btn_JHH_Click);
            // 
            // BDPanel
            // 
            this.BDPanel.Controls.Add(this.btnQX);
            this.BDPanel.Controls.Add(this.btnBD);
            this.BDPanel.Controls.Add(this.maskedTextBox4);
            this.BDPanel.Controls.Add(this.dateTimePicker4);
            this.BDPanel.Controls.Add(this.label52);
            this.BDPanel.Controls.Add(this.maskedTextBox3);
            this.BDPanel.Controls.Add(this.dateTimePicker3);
            this.BDPanel.Controls.Add(this.label51);
            this.BDPanel.Controls.Add(this.maskedTextBox2);
            this.BDPanel.Controls.Add(this.dateTimePicker2);
            this.BDPanel.Controls.Add(this.label50);
            this.BDPanel.Controls.Add(this.maskedTextBox1);
            this.BDPanel.Controls.Add(this.dateTimePicker1);
            this.BDPanel.Controls.Add(this.label49);
            this.BDPanel.Controls.Add(this.label21);
            this.BDPanel.BackColor = System.Drawing.SystemColors.Control;
            this.BDPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BDPanel.Location = new System.Drawing.Point(300, 60);
            this.BDPanel.Size = new System.Drawing.Size(300, 190);
            this.BDPanel.TabIndex = 6;
            this.BDPanel.Visible = false;
            this.BDPanel.Name = "BDPanel";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 8);
            this.label21.Size = new System.Drawing.Size(70, 16);
            this.label21.TabIndex = 0;
            this.label21.Text = "报点";
            this.label21.Name = "label21";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(8, 40);
            this.label49.Size = new System.Drawing.Size(70, 14);
            this.label49.TabIndex = 0;
            this.label49.Text = "调入时间";
            this.label49.Name = "label49";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(80, 36);
            this.dateTimePicker1.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker1.TabIndex = 55;
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Name = "dateTimePicker1";
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.Location = new System.Drawing.Point(194, 36);
            this.maskedTextBox1.Size = new System.Drawing.Size(50, 21);
            this.maskedTextBox1.TabIndex = 10;
            this.maskedTextBox1.Mask = "00:00";
            this.maskedTextBox1.ValidatingType = typeof(System.DateTime);
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox1_KeyPress);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(8, 67);
            this.label50.Size = new System.Drawing.Size(70, 14);
            this.label50.TabIndex = 0;
            this.label50.Text = "开始时间";
            this.label50.Name = "label50";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Location = new System.Drawing.Point(80, 63);
            this.dateTimePicker2.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker2.TabIndex = 56;
            this.dateTimePicker2.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Name = "dateTimePicker2";
            // 
            // maskedTextBox2
            // 
            this.maskedTextBox2.Location = new System.Drawing.Point(194, 63);
            this.maskedTextBox2.Size = new System.Drawing.Size(50, 21);
            this.maskedTextBox2.TabIndex = 11;
            this.maskedTextBox2.Mask = "00:00";
            this.maskedTextBox2.ValidatingType = typeof(System.DateTime);
            this.maskedTextBox2.Name = "maskedTextBox2";
            this.maskedTextBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox2_KeyPress);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(8, 94);
            this.label51.Size = new System.Drawing.Size(70, 14);
            this.label51.TabIndex = 0;
            this.label51.Text = "结束时间";
            this.label51.Name = "label51";
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Location = new System.Drawing.Point(80, 90);
            this.dateTimePicker3.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker3.TabIndex = 57;
            this.dateTimePicker3.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker3.Name = "dateTimePicker3";
            // 
            // maskedTextBox3
            // 
            this.maskedTextBox3.Location = new System.Drawing.Point(194, 90);
            this.maskedTextBox3.Size = new System.Drawing.Size(50, 21);
            this.maskedTextBox3.TabIndex = 12;
            this.maskedTextBox3.Mask = "00:00";
            this.maskedTextBox3.ValidatingType = typeof(System.DateTime);
            this.maskedTextBox3.Name = "maskedTextBox3";
            this.maskedTextBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox3_KeyPress);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(8, 121);
            this.label52.Size = new System.Drawing.Size(70, 14);
            this.label52.TabIndex = 0;
            this.label52.Text = "调出时间";
            this.label52.Name = "label52";
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.Location = new System.Drawing.Point(80, 117);
            this.dateTimePicker4.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker4.TabIndex = 58;
            this.dateTimePicker4.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker4.Name = "dateTimePicker4";
            // 
            // maskedTextBox4
            // 
            this.maskedTextBox4.Location = new System.Drawing.Point(194, 117);
            this.maskedTextBox4.Size = new System.Drawing.Size(50, 21);
            this.maskedTextBox4.TabIndex = 13;
            this.maskedTextBox4.Mask = "00:00";
            this.maskedTextBox4.ValidatingType = typeof(System.DateTime);
            this.maskedTextBox4.Name = "maskedTextBox4";
            this.maskedTextBox4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox4_KeyPress);
            // 
            // btnBD
            // 
            this.btnBD.Location = new System.Drawing.Point(110, 152);
            this.btnBD.Size = new System.Drawing.Size(80, 26);
            this.btnBD.TabIndex = 20;
            this.btnBD.Text = "确定";
            this.btnBD.UseVisualStyleBackColor = true;
            this.btnBD.Name = "btnBD";
            this.btnBD.Click += new System.EventHandler(this.btnBD_Click);
            // 
            // btnQX
            // 
            this.btnQX.Location = new System.Drawing.Point(200, 152);
            this.btnQX.Size = new System.Drawing.Size(80, 26);
            this.btnQX.TabIndex = 21;
            this.btnQX.Text = "取消";
            this.btnQX.UseVisualStyleBackColor = true;
            this.btnQX.Name = "btnQX";
            this.btnQX.Click += new System.EventHandler(this.btnQX_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FLtoolStripButtonZC,
            this.FLtoolStripButtonXC,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton13,
            this.toolStripButton9,
            this.toolStripSeparator3,
            this.toolStripButtonDQB,
            this.toolStripButtonDYB,
            this.toolStripButtonXC,
            this.toolStripButtonYH5,
            this.toolStripSeparator4,
            this.toolStripButton7,
            this.toolStripButton14,
            this.toolStripButton16,
            this.toolStripButton19,
            this.toolStripButton20,
            this.toolStripButton21,
            this.toolStripSeparator5,
            this.toolStripLabel1,
            this.tlcbTJ,
            this.tlcbZ,
            this.tltbCX,
            this.tltbQK,
            this.tll});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Size = new System.Drawing.Size(1264, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Name = "toolStrip1";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miEdit,
            this.tsmiBD,
            this.tsmiPLBD,
            this.tsmiPLGJHH,
            this.tsmiPLGZXZL,
            this.tsmiPLGGD,
            this.tsmiPLGJSZL,
            this.七甲记录加锁ToolStripMenuItem,
            this.七甲记录解锁ToolStripMenuItem});
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 202);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiZC,
            this.装车增使ToolStripMenuItem,
            this.tsmtXC,
            this.卸车卸空ToolStripMenuItem,
            this.tsmtHP});
            this.contextMenuStrip2.Size = new System.Drawing.Size(161, 114);
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiYH5ZC});
            this.contextMenuStrip3.Size = new System.Drawing.Size(161, 26);
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            // 
            // HD_Zxzy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 681);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.BDPanel);
            this.Controls.Add(this.YH5panel);
            this.Controls.Add(this.left_pan);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.DQBpanel);
            this.Controls.Add(this.t_pan);
            this.Controls.Add(this.t_login);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "HD_Zxzy";
            this.Text = "装卸作业大表";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HD_Zxzy_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HD_Zxzy_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_dgxc)).EndInit();
            this.DQBpanel.ResumeLayout(false);
            this.t_pan.ResumeLayout(false);
            this.left_pan.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.YH5panel.ResumeLayout(false);
            this.YH5panel.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.BDPanel.ResumeLayout(false);
            this.BDPanel.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton FLtoolStripButtonZC;
        private System.Windows.Forms.ToolStripButton FLtoolStripButtonXC;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonDQB;
        private System.Windows.Forms.ToolStripButton toolStripButtonDYB;
        private System.Windows.Forms.ToolStripButton toolStripButtonXC;
        private System.Windows.Forms.ToolStripButton toolStripButtonYH5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
        private System.Windows.Forms.ToolStripButton toolStripButton19;
        private System.Windows.Forms.ToolStripButton toolStripButton20;
        private System.Windows.Forms.ToolStripButton toolStripButton21;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tlcbTJ;
        private System.Windows.Forms.ToolStripComboBox tlcbZ;
        private System.Windows.Forms.ToolStripButton tltbCX;
        private System.Windows.Forms.ToolStripButton tltbQK;
        private System.Windows.Forms.ToolStripLabel tll;
        private System.Windows.Forms.ToolStripMenuItem miEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmiBD;
        private System.Windows.Forms.ToolStripMenuItem tsmiPLBD;
        private System.Windows.Forms.ToolStripMenuItem tsmiPLGJHH;
        private System.Windows.Forms.ToolStripMenuItem tsmiPLGZXZL;
        private System.Windows.Forms.ToolStripMenuItem tsmiPLGGD;
        private System.Windows.Forms.ToolStripMenuItem tsmiPLGJSZL;
        private System.Windows.Forms.ToolStripMenuItem 七甲记录加锁ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 七甲记录解锁ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiZC;
        private System.Windows.Forms.ToolStripMenuItem 装车增使ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmtXC;
        private System.Windows.Forms.ToolStripMenuItem 卸车卸空ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmtHP;
        private System.Windows.Forms.ToolStripMenuItem tsmiYH5ZC;
        private System.Windows.Forms.Label t_login;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PK;
        private System.Windows.Forms.DataGridViewTextBoxColumn HCDM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn QJRQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn JHH1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CZ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CID1;
        private System.Windows.Forms.DataGridViewTextBoxColumn XCGD;
        private System.Windows.Forms.DataGridViewTextBoxColumn GDDM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FZM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DZM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZAZ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZJS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FHR1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SHR1;
        private System.Windows.Forms.DataGridViewTextBoxColumn HPH1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DDCC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DDSJ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DRSJ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZYKSSJ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZYJSSJ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DCSJ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn STATE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZXZL1;
        private System.Windows.Forms.DataGridViewTextBoxColumn BZ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn XJHBZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn GXCBZ;
        private System.Windows.Forms.Panel DQBpanel;
        private System.Windows.Forms.DataGridView dataGridView4;
        private System.Windows.Forms.DataGridViewTextBoxColumn PK3;
        private System.Windows.Forms.DataGridViewTextBoxColumn JHH2;
        private System.Windows.Forms.DataGridViewTextBoxColumn PZCS;
        private System.Windows.Forms.DataGridViewTextBoxColumn LRCS;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZX;
        private System.Windows.Forms.DataGridViewTextBoxColumn fz2;
        private System.Windows.Forms.DataGridViewTextBoxColumn FZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dz1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn djhz;
        private System.Windows.Forms.DataGridViewTextBoxColumn PM3;
        private System.Windows.Forms.DataGridViewTextBoxColumn pm4;
        private System.Windows.Forms.DataGridViewTextBoxColumn FHR2;
        private System.Windows.Forms.DataGridViewTextBoxColumn SHR2;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.DataGridViewTextBoxColumn SWH;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH;
        private System.Windows.Forms.DataGridViewTextBoxColumn CZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn YZ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn XGD;
        private System.Windows.Forms.DataGridViewTextBoxColumn GDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn DDCC;
        private System.Windows.Forms.DataGridViewTextBoxColumn DDRQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn JHH;
        private System.Windows.Forms.DataGridViewTextBoxColumn HPH;
        private System.Windows.Forms.DataGridViewTextBoxColumn SHR;
        private System.Windows.Forms.DataGridViewTextBoxColumn DZH2;
        private System.Windows.Forms.DataGridViewTextBoxColumn DZM;
        private System.Windows.Forms.DataGridViewTextBoxColumn FZH2;
        private System.Windows.Forms.DataGridViewTextBoxColumn FZM;
        private System.Windows.Forms.DataGridViewTextBoxColumn DJ2;
        private System.Windows.Forms.DataGridViewTextBoxColumn PM2;
        private System.Windows.Forms.DataGridViewTextBoxColumn PMDM2;
        private System.Windows.Forms.DataGridViewTextBoxColumn PLDM2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZAIZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn JS;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn QBID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CC;
        private System.Windows.Forms.DataGridViewTextBoxColumn DDSJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn CS;
        private System.Windows.Forms.Panel t_pan;
        private System.Windows.Forms.DataGridView t_dgxc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH11;
        private System.Windows.Forms.DataGridViewTextBoxColumn CID11;
        private System.Windows.Forms.DataGridViewTextBoxColumn CZ11;
        private System.Windows.Forms.DataGridViewTextBoxColumn JM11;
        private System.Windows.Forms.DataGridViewTextBoxColumn YZ111;
        private System.Windows.Forms.DataGridViewTextBoxColumn GDM11;
        private System.Windows.Forms.DataGridViewTextBoxColumn XGD11;
        private System.Windows.Forms.DataGridViewComboBoxColumn JHH11;
        private System.Windows.Forms.DataGridViewTextBoxColumn SHR11;
        private System.Windows.Forms.DataGridViewTextBoxColumn DDCC11;
        private System.Windows.Forms.DataGridViewTextBoxColumn DDRQ11;
        private System.Windows.Forms.DataGridViewTextBoxColumn HPH11;
        private System.Windows.Forms.DataGridViewTextBoxColumn HPID11;
        private System.Windows.Forms.DataGridViewTextBoxColumn DZH211;
        private System.Windows.Forms.DataGridViewTextBoxColumn DZM11;
        private System.Windows.Forms.DataGridViewTextBoxColumn FZH211;
        private System.Windows.Forms.DataGridViewTextBoxColumn FZM11;
        private System.Windows.Forms.DataGridViewTextBoxColumn DJ211;
        private System.Windows.Forms.DataGridViewTextBoxColumn PM211;
        private System.Windows.Forms.DataGridViewTextBoxColumn PMDM211;
        private System.Windows.Forms.DataGridViewTextBoxColumn PLDM211;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZAIZ11;
        private System.Windows.Forms.DataGridViewTextBoxColumn JS11;
        private System.Windows.Forms.DataGridViewTextBoxColumn SFPBH11;
        private System.Windows.Forms.DataGridViewTextBoxColumn SFPBS11;
        private System.Windows.Forms.DataGridViewTextBoxColumn JSL11;
        private System.Windows.Forms.DataGridViewTextBoxColumn BLZD111;
        private System.Windows.Forms.Panel left_pan;
        private System.Windows.Forms.ListView t_lst;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbQJRQ1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbJHH1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbCH1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbCZ1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbPM1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox tbYZ1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbFZ1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbDZ1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbFHR1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbSHR1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbHPH1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbZL1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbJS1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbJSL1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox tbHC1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbGD1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tbHW1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tbSFPBH1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tbZXBZ1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tbZZFAH;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.DateTimePicker dtDRRQ;
        private System.Windows.Forms.MaskedTextBox mtbDRSJ1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.DateTimePicker dtKSRQ;
        private System.Windows.Forms.MaskedTextBox mtbZYKSSJ1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.DateTimePicker dtJSRQ;
        private System.Windows.Forms.MaskedTextBox mtbZYJSSJ1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.DateTimePicker dtDCRQ;
        private System.Windows.Forms.MaskedTextBox mtbDCSJ1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.DateTimePicker dtPBRQ;
        private System.Windows.Forms.MaskedTextBox mtbPBSJ1;
        private System.Windows.Forms.Button btnTJ;
        private System.Windows.Forms.Button btnTC;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel YH5panel;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox cobJHH;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox tbPZCS;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox tbPZCZ;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox tbPZDS;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox tbFZ;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox tbDZ;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox tbFHR;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox tbSHR;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox tbPM;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox tbCS;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox cbXGD;
        private System.Windows.Forms.Label lbEorrText;
        private System.Windows.Forms.Button btLR;
        private System.Windows.Forms.ListBox listBoxJHH;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox cbZXZL;
        private System.Windows.Forms.Button btn_ZXZL;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox cbGD2;
        private System.Windows.Forms.Button btn_GD;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox tbJS2;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox tbZL2;
        private System.Windows.Forms.Button btn_JSZL;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox cbJHH2;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox tbFZ2;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox tbDZ2;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox tbFHR2;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox tbSHR2;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox tbPM2;
        private System.Windows.Forms.Button btn_JHH;
        private System.Windows.Forms.Panel BDPanel;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.MaskedTextBox maskedTextBox2;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.DateTimePicker dateTimePicker3;
        private System.Windows.Forms.MaskedTextBox maskedTextBox3;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.DateTimePicker dateTimePicker4;
        private System.Windows.Forms.MaskedTextBox maskedTextBox4;
        private System.Windows.Forms.Button btnBD;
        private System.Windows.Forms.Button btnQX;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;

        private Ixvonix.MessageService.MessageClient mc;
        private System.Data.DataTable dt;
        private System.Data.DataView dv;
        private System.Data.DataRow drqj;
        private char zxbz;
        private string sql;
        private string tname;
        private System.Data.DataTable dt_xx;
        private System.Data.DataTable dt_xx1;
        private System.Data.DataTable dtGDML = new System.Data.DataTable();
        private System.Data.DataTable dtxCZZD = new System.Data.DataTable();
        private System.Data.DataTable dtZXZL;
        private System.Data.DataTable dtDBML;
        private System.Data.DataTable dtDBZW;
        private System.Data.DataTable dtYSDBML;
        private System.Data.DataTable dtYSDBZW;
        private System.Data.DataTable dtXZC;
        private System.Data.DataTable dtHY_YH5;
    }
}
