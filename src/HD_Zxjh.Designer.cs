namespace Ixvonix.Client.CalraLio
{
    partial class HD_Zxjh
    {
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.FLtoolStripButtonZC = new System.Windows.Forms.ToolStripButton();
            this.FLtoolStripButtonXC = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBoxQJRQ = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDQC = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAppend = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonXC = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDQB = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDYB = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonYH5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPBXC = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonJHXD = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonFirst = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonBefore = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEnd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonGB = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonHT = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonZXFX = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonHBTJ = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxZXZL = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxGD = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxSTATE = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxDZ = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxDJ = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxFZ = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxPM = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel8 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxPL = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel9 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxCZJM = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel10 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxYZ = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel11 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxFHR = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel12 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxSHR = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButtonCLear = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelSX = new System.Windows.Forms.Panel();
            this.panelQJ = new System.Windows.Forms.Panel();
            this.dgvZXQJ = new System.Windows.Forms.DataGridView();
            this.cCH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cXCGD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSTATEHZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cZXZL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cQJRQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCZJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cYZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cGDDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cJHH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFZM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFJHZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDZM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDJHZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cHZPL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cZAZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cJS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFHR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSHR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cHPH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDDCC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDDSJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDRSJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cZYKSSJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cZYJSSJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDCSJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cZYPBSJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cXDSJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBDSJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSFPBS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSFPBH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cHWDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cZZFAH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cZYZXBZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSTATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTJRQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cZXDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cJHID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFZH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFFJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDZH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDFJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPMDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cHPID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ZYKStoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZYJStoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZYHTtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.待卸ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.待装ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.落空ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelQJSX = new System.Windows.Forms.Panel();
            this.labelStatus = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelQJSR_ZW = new System.Windows.Forms.Panel();
            this.labelQJ1 = new System.Windows.Forms.Label();
            this.mtbQJRQ = new System.Windows.Forms.MaskedTextBox();
            this.labelQJ2 = new System.Windows.Forms.Label();
            this.cbZXZL = new System.Windows.Forms.ComboBox();
            this.labelQJ3 = new System.Windows.Forms.Label();
            this.cbGD = new System.Windows.Forms.ComboBox();
            this.labelQJ4 = new System.Windows.Forms.Label();
            this.cbYZ = new System.Windows.Forms.ComboBox();
            this.labelQJ5 = new System.Windows.Forms.Label();
            this.tbCH = new System.Windows.Forms.TextBox();
            this.labelQJ6 = new System.Windows.Forms.Label();
            this.tbCID = new System.Windows.Forms.TextBox();
            this.labelQJ7 = new System.Windows.Forms.Label();
            this.tbCZ = new System.Windows.Forms.TextBox();
            this.labelQJ8 = new System.Windows.Forms.Label();
            this.tbCZJM = new System.Windows.Forms.TextBox();
            this.labelQJ9 = new System.Windows.Forms.Label();
            this.tbDDCC = new System.Windows.Forms.TextBox();
            this.labelQJ10 = new System.Windows.Forms.Label();
            this.mtbDDRQ = new System.Windows.Forms.MaskedTextBox();
            this.mtbDDSJ = new System.Windows.Forms.MaskedTextBox();
            this.labelQJ11 = new System.Windows.Forms.Label();
            this.tbJHH = new System.Windows.Forms.TextBox();
            this.labelQJ12 = new System.Windows.Forms.Label();
            this.tbJHID = new System.Windows.Forms.TextBox();
            this.labelQJ13 = new System.Windows.Forms.Label();
            this.tbFZH = new System.Windows.Forms.TextBox();
            this.tbFZM = new System.Windows.Forms.TextBox();
            this.tbFJM = new System.Windows.Forms.TextBox();
            this.tbFJHZ = new System.Windows.Forms.TextBox();
            this.tbFFJM = new System.Windows.Forms.TextBox();
            this.labelQJ14 = new System.Windows.Forms.Label();
            this.tbDZH = new System.Windows.Forms.TextBox();
            this.tbDZM = new System.Windows.Forms.TextBox();
            this.tbDJM = new System.Windows.Forms.TextBox();
            this.tbDJHZ = new System.Windows.Forms.TextBox();
            this.tbDFJM = new System.Windows.Forms.TextBox();
            this.labelQJ15 = new System.Windows.Forms.Label();
            this.tbPMDM = new System.Windows.Forms.TextBox();
            this.tbPM = new System.Windows.Forms.TextBox();
            this.labelQJ16 = new System.Windows.Forms.Label();
            this.tbHZPL = new System.Windows.Forms.TextBox();
            this.labelQJ17 = new System.Windows.Forms.Label();
            this.tbFHR = new System.Windows.Forms.TextBox();
            this.labelQJ18 = new System.Windows.Forms.Label();
            this.tbSHR = new System.Windows.Forms.TextBox();
            this.labelQJ19 = new System.Windows.Forms.Label();
            this.mtbZL = new System.Windows.Forms.MaskedTextBox();
            this.labelQJ20 = new System.Windows.Forms.Label();
            this.mtbJS = new System.Windows.Forms.MaskedTextBox();
            this.labelQJ21 = new System.Windows.Forms.Label();
            this.mtbSFPBS = new System.Windows.Forms.MaskedTextBox();
            this.labelQJ22 = new System.Windows.Forms.Label();
            this.tbSFPBH = new System.Windows.Forms.TextBox();
            this.labelQJ23 = new System.Windows.Forms.Label();
            this.tbHW = new System.Windows.Forms.TextBox();
            this.labelQJ24 = new System.Windows.Forms.Label();
            this.tbHPH = new System.Windows.Forms.TextBox();
            this.labelQJ25 = new System.Windows.Forms.Label();
            this.tbHPID = new System.Windows.Forms.TextBox();
            this.labelQJ26 = new System.Windows.Forms.Label();
            this.mtbDRRQ = new System.Windows.Forms.MaskedTextBox();
            this.mtbDRSJ = new System.Windows.Forms.MaskedTextBox();
            this.labelQJ27 = new System.Windows.Forms.Label();
            this.mtbKSRQ = new System.Windows.Forms.MaskedTextBox();
            this.mtbKSSJ = new System.Windows.Forms.MaskedTextBox();
            this.labelQJ28 = new System.Windows.Forms.Label();
            this.mtbJSRQ = new System.Windows.Forms.MaskedTextBox();
            this.mtbJSSJ = new System.Windows.Forms.MaskedTextBox();
            this.labelQJ29 = new System.Windows.Forms.Label();
            this.mtbDCRQ = new System.Windows.Forms.MaskedTextBox();
            this.mtbDCSJ = new System.Windows.Forms.MaskedTextBox();
            this.labelQJ30 = new System.Windows.Forms.Label();
            this.mtbPBRQ = new System.Windows.Forms.MaskedTextBox();
            this.mtbPBSJ = new System.Windows.Forms.MaskedTextBox();
            this.labelQJ31 = new System.Windows.Forms.Label();
            this.tbZZFAH = new System.Windows.Forms.TextBox();
            this.labelQJ32 = new System.Windows.Forms.Label();
            this.tbZXBZ = new System.Windows.Forms.TextBox();
            this.labelQJ33 = new System.Windows.Forms.Label();
            this.tbJSL = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panelQJ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZXQJ)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panelQJSX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelQJSR_ZW.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.FLtoolStripButtonZC,
                this.FLtoolStripButtonXC,
                this.toolStripSeparator1,
                this.toolStripTextBoxQJRQ,
                this.toolStripButtonRefresh,
                this.toolStripButtonDQC,
                this.toolStripSeparator2,
                this.toolStripButtonAppend,
                this.toolStripButtonUpdate,
                this.toolStripButtonSave,
                this.toolStripButtonDelete,
                this.toolStripSeparator3,
                this.toolStripButtonXC,
                this.toolStripButtonDQB,
                this.toolStripButtonDYB,
                this.toolStripButtonYH5,
                this.toolStripButtonPBXC,
                this.toolStripButtonJHXD,
                this.toolStripSeparator4,
                this.toolStripButtonFirst,
                this.toolStripButtonBefore,
                this.toolStripButtonLast,
                this.toolStripButtonEnd,
                this.toolStripSeparator5,
                this.toolStripButtonGB,
                this.toolStripButtonHT,
                this.toolStripButtonPrint,
                this.toolStripButtonZXFX,
                this.toolStripButtonHBTJ});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // FLtoolStripButtonZC
            // 
            this.FLtoolStripButtonZC.CheckOnClick = true;
            this.FLtoolStripButtonZC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FLtoolStripButtonZC.Name = "FLtoolStripButtonZC";
            this.FLtoolStripButtonZC.Size = new System.Drawing.Size(35, 22);
            this.FLtoolStripButtonZC.Text = "装车";
            this.FLtoolStripButtonZC.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // FLtoolStripButtonXC
            // 
            this.FLtoolStripButtonXC.CheckOnClick = true;
            this.FLtoolStripButtonXC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FLtoolStripButtonXC.Name = "FLtoolStripButtonXC";
            this.FLtoolStripButtonXC.Size = new System.Drawing.Size(35, 22);
            this.FLtoolStripButtonXC.Text = "卸车";
            this.FLtoolStripButtonXC.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripTextBoxQJRQ
            // 
            this.toolStripTextBoxQJRQ.Name = "toolStripTextBoxQJRQ";
            this.toolStripTextBoxQJRQ.ReadOnly = true;
            this.toolStripTextBoxQJRQ.Size = new System.Drawing.Size(80, 25);
            // 
            // toolStripButtonRefresh
            // 
            this.toolStripButtonRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonRefresh.Name = "toolStripButtonRefresh";
            this.toolStripButtonRefresh.Size = new System.Drawing.Size(35, 22);
            this.toolStripButtonRefresh.Text = "刷新";
            this.toolStripButtonRefresh.Click += new System.EventHandler(this.toolStripButtonRefresh_Click);
            // 
            // toolStripButtonDQC
            // 
            this.toolStripButtonDQC.CheckOnClick = true;
            this.toolStripButtonDQC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonDQC.Name = "toolStripButtonDQC";
            this.toolStripButtonDQC.Size = new System.Drawing.Size(47, 22);
            this.toolStripButtonDQC.Text = "待卸车";
            this.toolStripButtonDQC.Click += new System.EventHandler(this.toolStripButtonDQC_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonAppend
            // 
            this.toolStripButtonAppend.CheckOnClick = true;
            this.toolStripButtonAppend.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAppend.Name = "toolStripButtonAppend";
            this.toolStripButtonAppend.Size = new System.Drawing.Size(35, 22);
            this.toolStripButtonAppend.Text = "追加";
            this.toolStripButtonAppend.Click += new System.EventHandler(this.toolStripButtonAppend_Click);
            // 
            // toolStripButtonUpdate
            // 
            this.toolStripButtonUpdate.CheckOnClick = true;
            this.toolStripButtonUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonUpdate.Name = "toolStripButtonUpdate";
            this.toolStripButtonUpdate.Size = new System.Drawing.Size(35, 22);
            this.toolStripButtonUpdate.Text = "修改";
            this.toolStripButtonUpdate.Click += new System.EventHandler(this.toolStripButtonLock_Click);
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Size = new System.Drawing.Size(35, 22);
            this.toolStripButtonSave.Text = "存盘";
            this.toolStripButtonSave.Click += new System.EventHandler(this.toolStripButtonSave_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(35, 22);
            this.toolStripButtonDelete.Text = "删除";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonXC
            // 
            this.toolStripButtonXC.CheckOnClick = true;
            this.toolStripButtonXC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonXC.Name = "toolStripButtonXC";
            this.toolStripButtonXC.Size = new System.Drawing.Size(35, 22);
            this.toolStripButtonXC.Text = "现车";
            this.toolStripButtonXC.Click += new System.EventHandler(this.toolStripButtonXC_Click);
            // 
            // toolStripButtonDQB
            // 
            this.toolStripButtonDQB.CheckOnClick = true;
            this.toolStripButtonDQB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonDQB.Name = "toolStripButtonDQB";
            this.toolStripButtonDQB.Size = new System.Drawing.Size(35, 22);
            this.toolStripButtonDQB.Text = "七半";
            this.toolStripButtonDQB.Click += new System.EventHandler(this.toolStripButtonDQB_Click);
            // 
            // toolStripButtonDYB
            // 
            this.toolStripButtonDYB.CheckOnClick = true;
            this.toolStripButtonDYB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonDYB.Name = "toolStripButtonDYB";
            this.toolStripButtonDYB.Size = new System.Drawing.Size(35, 22);
            this.toolStripButtonDYB.Text = "一般";
            this.toolStripButtonDYB.Click += new System.EventHandler(this.toolStripButtonDYB_Click);
            // 
            // toolStripButtonYH5
            // 
            this.toolStripButtonYH5.CheckOnClick = true;
            this.toolStripButtonYH5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonYH5.Name = "toolStripButtonYH5";
            this.toolStripButtonYH5.Size = new System.Drawing.Size(47, 22);
            this.toolStripButtonYH5.Text = "运货五";
            this.toolStripButtonYH5.Click += new System.EventHandler(this.toolStripButtonYH5_Click);
            // 
            // toolStripButtonPBXC
            // 
            this.toolStripButtonPBXC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPBXC.Name = "toolStripButtonPBXC";
            this.toolStripButtonPBXC.Size = new System.Drawing.Size(59, 22);
            this.toolStripButtonPBXC.Text = "匹配现车";
            this.toolStripButtonPBXC.Click += new System.EventHandler(this.toolStripButtonPBXC_Click);
            // 
            // toolStripButtonJHXD
            // 
            this.toolStripButtonJHXD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonJHXD.Name = "toolStripButtonJHXD";
            this.toolStripButtonJHXD.Size = new System.Drawing.Size(59, 22);
            this.toolStripButtonJHXD.Text = "计划下达";
            this.toolStripButtonJHXD.Click += new System.EventHandler(this.toolStripButtonJHXD_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonFirst
            // 
            this.toolStripButtonFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonFirst.Name = "toolStripButtonFirst";
            this.toolStripButtonFirst.Size = new System.Drawing.Size(35, 22);
            this.toolStripButtonFirst.Text = "首条";
            this.toolStripButtonFirst.Click += new System.EventHandler(this.toolStripButtonFirst_Click);
            // 
            // toolStripButtonBefore
            // 
            this.toolStripButtonBefore.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonBefore.Name = "toolStripButtonBefore";
            this.toolStripButtonBefore.Size = new System.Drawing.Size(35, 22);
            this.toolStripButtonBefore.Text = "上条";
            this.toolStripButtonBefore.Click += new System.EventHandler(this.toolStripButtonBefore_Click);
            // 
            // toolStripButtonLast
            // 
            this.toolStripButtonLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonLast.Name = "toolStripButtonLast";
            this.toolStripButtonLast.Size = new System.Drawing.Size(35, 22);
            this.toolStripButtonLast.Text = "下条";
            this.toolStripButtonLast.Click += new System.EventHandler(this.toolStripButtonLast_Click);
            // 
            // toolStripButtonEnd
            // 
            this.toolStripButtonEnd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonEnd.Name = "toolStripButtonEnd";
            this.toolStripButtonEnd.Size = new System.Drawing.Size(35, 22);
            this.toolStripButtonEnd.Text = "末条";
            this.toolStripButtonEnd.Click += new System.EventHandler(this.toolStripButtonEnd_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonGB
            // 
            this.toolStripButtonGB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonGB.Name = "toolStripButtonGB";
            this.toolStripButtonGB.Size = new System.Drawing.Size(35, 22);
            this.toolStripButtonGB.Text = "过表";
            this.toolStripButtonGB.Click += new System.EventHandler(this.toolStripButtonGB_Click);
            // 
            // toolStripButtonHT
            // 
            this.toolStripButtonHT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonHT.Name = "toolStripButtonHT";
            this.toolStripButtonHT.Size = new System.Drawing.Size(59, 22);
            this.toolStripButtonHT.Text = "过表回退";
            this.toolStripButtonHT.Click += new System.EventHandler(this.toolStripButtonHT_Click);
            // 
            // toolStripButtonPrint
            // 
            this.toolStripButtonPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Size = new System.Drawing.Size(35, 22);
            this.toolStripButtonPrint.Text = "打印";
            this.toolStripButtonPrint.Click += new System.EventHandler(this.toolStripButtonPrint_Click);
            // 
            // toolStripButtonZXFX
            // 
            this.toolStripButtonZXFX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonZXFX.Name = "toolStripButtonZXFX";
            this.toolStripButtonZXFX.Size = new System.Drawing.Size(59, 22);
            this.toolStripButtonZXFX.Text = "装卸分析";
            this.toolStripButtonZXFX.Click += new System.EventHandler(this.toolStripButtonZXFX_Click);
            // 
            // toolStripButtonHBTJ
            // 
            this.toolStripButtonHBTJ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonHBTJ.Name = "toolStripButtonHBTJ";
            this.toolStripButtonHBTJ.Size = new System.Drawing.Size(59, 22);
            this.toolStripButtonHBTJ.Text = "货车统计";
            this.toolStripButtonHBTJ.Click += new System.EventHandler(this.toolStripButtonHBTJ_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripLabel1,
                this.toolStripComboBoxZXZL,
                this.toolStripLabel2,
                this.toolStripComboBoxGD,
                this.toolStripLabel3,
                this.toolStripComboBoxSTATE,
                this.toolStripLabel4,
                this.toolStripComboBoxDZ,
                this.toolStripLabel5,
                this.toolStripComboBoxDJ,
                this.toolStripLabel6,
                this.toolStripComboBoxFZ,
                this.toolStripLabel7,
                this.toolStripComboBoxPM,
                this.toolStripLabel8,
                this.toolStripComboBoxPL,
                this.toolStripLabel9,
                this.toolStripComboBoxCZJM,
                this.toolStripLabel10,
                this.toolStripComboBoxYZ,
                this.toolStripLabel11,
                this.toolStripComboBoxFHR,
                this.toolStripLabel12,
                this.toolStripComboBoxSHR,
                this.toolStripButtonCLear});
            this.toolStrip2.Location = new System.Drawing.Point(0, 25);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel1.Text = "种类";
            // 
            // toolStripComboBoxZXZL
            // 
            this.toolStripComboBoxZXZL.Name = "toolStripComboBoxZXZL";
            this.toolStripComboBoxZXZL.Size = new System.Drawing.Size(80, 25);
            this.toolStripComboBoxZXZL.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxGLQ_SelectedIndexChanged);
            this.toolStripComboBoxZXZL.Click += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            this.toolStripComboBoxZXZL.DropDown += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            this.toolStripComboBoxZXZL.Enter += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel2.Text = "股道";
            // 
            // toolStripComboBoxGD
            // 
            this.toolStripComboBoxGD.Name = "toolStripComboBoxGD";
            this.toolStripComboBoxGD.Size = new System.Drawing.Size(80, 25);
            this.toolStripComboBoxGD.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxGLQ_SelectedIndexChanged);
            this.toolStripComboBoxGD.Click += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            this.toolStripComboBoxGD.DropDown += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            this.toolStripComboBoxGD.Enter += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel3.Text = "状态";
            // 
            // toolStripComboBoxSTATE
            // 
            this.toolStripComboBoxSTATE.Name = "toolStripComboBoxSTATE";
            this.toolStripComboBoxSTATE.Size = new System.Drawing.Size(80, 25);
            this.toolStripComboBoxSTATE.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxGLQ_SelectedIndexChanged);
            this.toolStripComboBoxSTATE.Click += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel4.Text = "到站";
            // 
            // toolStripComboBoxDZ
            // 
            this.toolStripComboBoxDZ.Name = "toolStripComboBoxDZ";
            this.toolStripComboBoxDZ.Size = new System.Drawing.Size(80, 25);
            this.toolStripComboBoxDZ.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxGLQ_SelectedIndexChanged);
            this.toolStripComboBoxDZ.Click += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            this.toolStripComboBoxDZ.DropDown += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            this.toolStripComboBoxDZ.Enter += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel5.Text = "到局";
            // 
            // toolStripComboBoxDJ
            // 
            this.toolStripComboBoxDJ.Name = "toolStripComboBoxDJ";
            this.toolStripComboBoxDJ.Size = new System.Drawing.Size(80, 25);
            this.toolStripComboBoxDJ.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxGLQ_SelectedIndexChanged);
            this.toolStripComboBoxDJ.Click += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            this.toolStripComboBoxDJ.DropDown += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            this.toolStripComboBoxDJ.Enter += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel6.Text = "发站";
            // 
            // toolStripComboBoxFZ
            // 
            this.toolStripComboBoxFZ.Name = "toolStripComboBoxFZ";
            this.toolStripComboBoxFZ.Size = new System.Drawing.Size(80, 25);
            this.toolStripComboBoxFZ.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxGLQ_SelectedIndexChanged);
            this.toolStripComboBoxFZ.Click += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            this.toolStripComboBoxFZ.DropDown += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            this.toolStripComboBoxFZ.Enter += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel7.Text = "品名";
            // 
            // toolStripComboBoxPM
            // 
            this.toolStripComboBoxPM.Name = "toolStripComboBoxPM";
            this.toolStripComboBoxPM.Size = new System.Drawing.Size(80, 25);
            this.toolStripComboBoxPM.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxGLQ_SelectedIndexChanged);
            this.toolStripComboBoxPM.Click += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            this.toolStripComboBoxPM.DropDown += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            this.toolStripComboBoxPM.Enter += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            // 
            // toolStripLabel8
            // 
            this.toolStripLabel8.Name = "toolStripLabel8";
            this.toolStripLabel8.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel8.Text = "品类";
            // 
            // toolStripComboBoxPL
            // 
            this.toolStripComboBoxPL.Name = "toolStripComboBoxPL";
            this.toolStripComboBoxPL.Size = new System.Drawing.Size(80, 25);
            this.toolStripComboBoxPL.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxGLQ_SelectedIndexChanged);
            this.toolStripComboBoxPL.Click += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            this.toolStripComboBoxPL.DropDown += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            this.toolStripComboBoxPL.Enter += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            // 
            // toolStripLabel9
            // 
            this.toolStripLabel9.Name = "toolStripLabel9";
            this.toolStripLabel9.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel9.Text = "车种";
            // 
            // toolStripComboBoxCZJM
            // 
            this.toolStripComboBoxCZJM.Name = "toolStripComboBoxCZJM";
            this.toolStripComboBoxCZJM.Size = new System.Drawing.Size(80, 25);
            this.toolStripComboBoxCZJM.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxGLQ_SelectedIndexChanged);
            this.toolStripComboBoxCZJM.Click += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            this.toolStripComboBoxCZJM.DropDown += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            this.toolStripComboBoxCZJM.Enter += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            // 
            // toolStripLabel10
            // 
            this.toolStripLabel10.Name = "toolStripLabel10";
            this.toolStripLabel10.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel10.Text = "油种";
            // 
            // toolStripComboBoxYZ
            // 
            this.toolStripComboBoxYZ.Name = "toolStripComboBoxYZ";
            this.toolStripComboBoxYZ.Size = new System.Drawing.Size(80, 25);
            this.toolStripComboBoxYZ.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxGLQ_SelectedIndexChanged);
            this.toolStripComboBoxYZ.Click += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            this.toolStripComboBoxYZ.DropDown += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            this.toolStripComboBoxYZ.Enter += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            // 
            // toolStripLabel11
            // 
            this.toolStripLabel11.Name = "toolStripLabel11";
            this.toolStripLabel11.Size = new System.Drawing.Size(41, 22);
            this.toolStripLabel11.Text = "发货人";
            // 
            // toolStripComboBoxFHR
            // 
            this.toolStripComboBoxFHR.Name = "toolStripComboBoxFHR";
            this.toolStripComboBoxFHR.Size = new System.Drawing.Size(80, 25);
            this.toolStripComboBoxFHR.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxGLQ_SelectedIndexChanged);
            this.toolStripComboBoxFHR.Click += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            this.toolStripComboBoxFHR.DropDown += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            this.toolStripComboBoxFHR.Enter += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            // 
            // toolStripLabel12
            // 
            this.toolStripLabel12.Name = "toolStripLabel12";
            this.toolStripLabel12.Size = new System.Drawing.Size(41, 22);
            this.toolStripLabel12.Text = "收货人";
            // 
            // toolStripComboBoxSHR
            // 
            this.toolStripComboBoxSHR.Name = "toolStripComboBoxSHR";
            this.toolStripComboBoxSHR.Size = new System.Drawing.Size(80, 25);
            this.toolStripComboBoxSHR.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxGLQ_SelectedIndexChanged);
            this.toolStripComboBoxSHR.Click += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            this.toolStripComboBoxSHR.DropDown += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            this.toolStripComboBoxSHR.Enter += new System.EventHandler(this.toolStripComboBoxGLQ_Click);
            // 
            // toolStripButtonCLear
            // 
            this.toolStripButtonCLear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCLear.Name = "toolStripButtonCLear";
            this.toolStripButtonCLear.Size = new System.Drawing.Size(35, 22);
            this.toolStripButtonCLear.Text = "清除";
            this.toolStripButtonCLear.Click += new System.EventHandler(this.toolStripButtonCLear_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 578);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1000, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // panelSX
            // 
            this.panelSX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSX.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelSX.Location = new System.Drawing.Point(600, 50);
            this.panelSX.Name = "panelSX";
            this.panelSX.Size = new System.Drawing.Size(400, 528);
            this.panelSX.TabIndex = 3;
            this.panelSX.VisibleChanged += new System.EventHandler(this.panelSX_VisibleChanged);
            // 
            // panelQJ
            // 
            this.panelQJ.Controls.Add(this.panelQJSX);
            this.panelQJ.Controls.Add(this.dgvZXQJ);
            this.panelQJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQJ.Location = new System.Drawing.Point(0, 50);
            this.panelQJ.Name = "panelQJ";
            this.panelQJ.Size = new System.Drawing.Size(600, 528);
            this.panelQJ.TabIndex = 2;
            // 
            // dgvZXQJ
            // 
            this.dgvZXQJ.AllowUserToAddRows = false;
            this.dgvZXQJ.AllowUserToDeleteRows = false;
            this.dgvZXQJ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvZXQJ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.cCH,
                this.cXCGD,
                this.cSTATEHZ,
                this.cZXZL,
                this.cQJRQ,
                this.cCZ,
                this.cCZJM,
                this.cYZ,
                this.cGDDM,
                this.cJHH,
                this.cFZM,
                this.cFJHZ,
                this.cDZM,
                this.cDJHZ,
                this.cPM,
                this.cHZPL,
                this.cZAZ,
                this.cJS,
                this.cFHR,
                this.cSHR,
                this.cHPH,
                this.cDDCC,
                this.cDDSJ,
                this.cDRSJ,
                this.cZYKSSJ,
                this.cZYJSSJ,
                this.cDCSJ,
                this.cZYPBSJ,
                this.cXDSJ,
                this.cBDSJ,
                this.cSFPBS,
                this.cSFPBH,
                this.cHWDM,
                this.cZZFAH,
                this.cZYZXBZ,
                this.cBZ,
                this.cPK,
                this.cSTATE,
                this.cTJRQ,
                this.cCID,
                this.cZXDM,
                this.cJHID,
                this.cFZH,
                this.cFJM,
                this.cFFJM,
                this.cDZH,
                this.cDJM,
                this.cDFJM,
                this.cPMDM,
                this.cHPID});
            this.dgvZXQJ.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvZXQJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvZXQJ.Location = new System.Drawing.Point(0, 0);
            this.dgvZXQJ.Name = "dgvZXQJ";
            this.dgvZXQJ.ReadOnly = true;
            this.dgvZXQJ.RowHeadersWidth = 60;
            this.dgvZXQJ.RowTemplate.Height = 23;
            this.dgvZXQJ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvZXQJ.Size = new System.Drawing.Size(600, 528);
            this.dgvZXQJ.TabIndex = 0;
            this.dgvZXQJ.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvZXQJ_RowPostPaint);
            this.dgvZXQJ.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgvZXQJ_RowPrePaint);
            this.dgvZXQJ.SelectionChanged += new System.EventHandler(this.dgvZXQJ_SelectionChanged);
            // 
            // cCH
            // 
            this.cCH.DataPropertyName = "CH";
            this.cCH.HeaderText = "车号";
            this.cCH.Name = "cCH";
            this.cCH.ReadOnly = true;
            this.cCH.Width = 60;
            // 
            // cXCGD
            // 
            this.cXCGD.HeaderText = "现车股道";
            this.cXCGD.Name = "cXCGD";
            this.cXCGD.ReadOnly = true;
            this.cXCGD.Width = 60;
            // 
            // cSTATEHZ
            // 
            this.cSTATEHZ.HeaderText = "状态";
            this.cSTATEHZ.Name = "cSTATEHZ";
            this.cSTATEHZ.ReadOnly = true;
            this.cSTATEHZ.Width = 50;
            // 
            // cZXZL
            // 
            this.cZXZL.DataPropertyName = "ZXZL";
            this.cZXZL.HeaderText = "装卸种类";
            this.cZXZL.Name = "cZXZL";
            this.cZXZL.ReadOnly = true;
            this.cZXZL.Width = 70;
            // 
            // cQJRQ
            // 
            this.cQJRQ.DataPropertyName = "QJRQ";
            this.cQJRQ.HeaderText = "七甲日期";
            this.cQJRQ.Name = "cQJRQ";
            this.cQJRQ.ReadOnly = true;
            this.cQJRQ.Width = 70;
            // 
            // cCZ
            // 
            this.cCZ.DataPropertyName = "CZ";
            this.cCZ.HeaderText = "车种";
            this.cCZ.Name = "cCZ";
            this.cCZ.ReadOnly = true;
            this.cCZ.Width = 45;
            // 
            // cCZJM
            // 
            this.cCZJM.DataPropertyName = "CZJM";
            this.cCZJM.HeaderText = "简码";
            this.cCZJM.Name = "cCZJM";
            this.cCZJM.ReadOnly = true;
            this.cCZJM.Width = 35;
            // 
            // cYZ
            // 
            this.cYZ.DataPropertyName = "YZ";
            this.cYZ.HeaderText = "油种";
            this.cYZ.Name = "cYZ";
            this.cYZ.ReadOnly = true;
            this.cYZ.Width = 35;
            // 
            // cGDDM
            // 
            this.cGDDM.DataPropertyName = "GDDM";
            this.cGDDM.HeaderText = "股道";
            this.cGDDM.Name = "cGDDM";
            this.cGDDM.ReadOnly = true;
            this.cGDDM.Width = 60;
            // 
            // cJHH
            // 
            this.cJHH.DataPropertyName = "JHH";
            this.cJHH.HeaderText = "计划号";
            this.cJHH.Name = "cJHH";
            this.cJHH.ReadOnly = true;
            this.cJHH.Width = 80;
            // 
            // cFZM
            // 
            this.cFZM.DataPropertyName = "FZM";
            this.cFZM.HeaderText = "发站";
            this.cFZM.Name = "cFZM";
            this.cFZM.ReadOnly = true;
            this.cFZM.Width = 60;
            // 
            // cFJHZ
            // 
            this.cFJHZ.DataPropertyName = "FJ";
            this.cFJHZ.HeaderText = "发局";
            this.cFJHZ.Name = "cFJHZ";
            this.cFJHZ.ReadOnly = true;
            this.cFJHZ.Width = 40;
            // 
            // cDZM
            // 
            this.cDZM.DataPropertyName = "DZM";
            this.cDZM.HeaderText = "到站";
            this.cDZM.Name = "cDZM";
            this.cDZM.ReadOnly = true;
            this.cDZM.Width = 60;
            // 
            // cDJHZ
            // 
            this.cDJHZ.DataPropertyName = "DJ";
            this.cDJHZ.HeaderText = "到局";
            this.cDJHZ.Name = "cDJHZ";
            this.cDJHZ.ReadOnly = true;
            this.cDJHZ.Width = 40;
            // 
            // cPM
            // 
            this.cPM.DataPropertyName = "PM";
            this.cPM.HeaderText = "品名";
            this.cPM.Name = "cPM";
            this.cPM.ReadOnly = true;
            this.cPM.Width = 80;
            // 
            // cHZPL
            // 
            this.cHZPL.DataPropertyName = "PL";
            this.cHZPL.HeaderText = "品类";
            this.cHZPL.Name = "cHZPL";
            this.cHZPL.ReadOnly = true;
            this.cHZPL.Width = 50;
            // 
            // cZAZ
            // 
            this.cZAZ.DataPropertyName = "ZAZ";
            this.cZAZ.HeaderText = "载重";
            this.cZAZ.Name = "cZAZ";
            this.cZAZ.ReadOnly = true;
            this.cZAZ.Width = 45;
            // 
            // cJS
            // 
            this.cJS.DataPropertyName = "ZJS";
            this.cJS.HeaderText = "件数";
            this.cJS.Name = "cJS";
            this.cJS.ReadOnly = true;
            this.cJS.Width = 40;
            // 
            // cFHR
            // 
            this.cFHR.DataPropertyName = "FHR";
            this.cFHR.HeaderText = "发货人";
            this.cFHR.Name = "cFHR";
            this.cFHR.ReadOnly = true;
            this.cFHR.Width = 100;
            // 
            // cSHR
            // 
            this.cSHR.DataPropertyName = "SHR";
            this.cSHR.HeaderText = "收货人";
            this.cSHR.Name = "cSHR";
            this.cSHR.ReadOnly = true;
            this.cSHR.Width = 100;
            // 
            // cHPH
            // 
            this.cHPH.DataPropertyName = "HPH";
            this.cHPH.HeaderText = "货票号";
            this.cHPH.Name = "cHPH";
            this.cHPH.ReadOnly = true;
            this.cHPH.Width = 70;
            // 
            // cDDCC
            // 
            this.cDDCC.DataPropertyName = "DDCC";
            this.cDDCC.HeaderText = "到达车次";
            this.cDDCC.Name = "cDDCC";
            this.cDDCC.ReadOnly = true;
            this.cDDCC.Width = 60;
            // 
            // cDDSJ
            // 
            this.cDDSJ.DataPropertyName = "DDSJ";
            this.cDDSJ.HeaderText = "到达时间";
            this.cDDSJ.Name = "cDDSJ";
            this.cDDSJ.ReadOnly = true;
            this.cDDSJ.Width = 110;
            // 
            // cDRSJ
            // 
            this.cDRSJ.DataPropertyName = "DRSJ";
            this.cDRSJ.HeaderText = "调入时间";
            this.cDRSJ.Name = "cDRSJ";
            this.cDRSJ.ReadOnly = true;
            this.cDRSJ.Width = 110;
            // 
            // cZYKSSJ
            // 
            this.cZYKSSJ.DataPropertyName = "ZYKSSJ";
            this.cZYKSSJ.HeaderText = "开始时间";
            this.cZYKSSJ.Name = "cZYKSSJ";
            this.cZYKSSJ.ReadOnly = true;
            this.cZYKSSJ.Width = 110;
            // 
            // cZYJSSJ
            // 
            this.cZYJSSJ.DataPropertyName = "ZYJSSJ";
            this.cZYJSSJ.HeaderText = "结束时间";
            this.cZYJSSJ.Name = "cZYJSSJ";
            this.cZYJSSJ.ReadOnly = true;
            this.cZYJSSJ.Width = 110;
            // 
            // cDCSJ
            // 
            this.cDCSJ.DataPropertyName = "DCSJ";
            this.cDCSJ.HeaderText = "调出时间";
            this.cDCSJ.Name = "cDCSJ";
            this.cDCSJ.ReadOnly = true;
            this.cDCSJ.Width = 110;
            // 
            // cZYPBSJ
            // 
            this.cZYPBSJ.DataPropertyName = "ZYPBSJ";
            this.cZYPBSJ.HeaderText = "篷布时间";
            this.cZYPBSJ.Name = "cZYPBSJ";
            this.cZYPBSJ.ReadOnly = true;
            this.cZYPBSJ.Width = 110;
            // 
            // cXDSJ
            // 
            this.cXDSJ.DataPropertyName = "XDSJ";
            this.cXDSJ.HeaderText = "下达时间";
            this.cXDSJ.Name = "cXDSJ";
            this.cXDSJ.ReadOnly = true;
            this.cXDSJ.Width = 110;
            // 
            // cBDSJ
            // 
            this.cBDSJ.DataPropertyName = "BDSJ";
            this.cBDSJ.HeaderText = "报点时间";
            this.cBDSJ.Name = "cBDSJ";
            this.cBDSJ.ReadOnly = true;
            this.cBDSJ.Width = 110;
            // 
            // cSFPBS
            // 
            this.cSFPBS.DataPropertyName = "SFPBS";
            this.cSFPBS.HeaderText = "施封数";
            this.cSFPBS.Name = "cSFPBS";
            this.cSFPBS.ReadOnly = true;
            this.cSFPBS.Width = 45;
            // 
            // cSFPBH
            // 
            this.cSFPBH.DataPropertyName = "SFPBH";
            this.cSFPBH.HeaderText = "施封号";
            this.cSFPBH.Name = "cSFPBH";
            this.cSFPBH.ReadOnly = true;
            this.cSFPBH.Width = 80;
            // 
            // cHWDM
            // 
            this.cHWDM.DataPropertyName = "HWDM";
            this.cHWDM.HeaderText = "货位";
            this.cHWDM.Name = "cHWDM";
            this.cHWDM.ReadOnly = true;
            this.cHWDM.Width = 50;
            // 
            // cZZFAH
            // 
            this.cZZFAH.DataPropertyName = "ZZFAH";
            this.cZZFAH.HeaderText = "装载方案号";
            this.cZZFAH.Name = "cZZFAH";
            this.cZZFAH.ReadOnly = true;
            this.cZZFAH.Width = 80;
            // 
            // cZYZXBZ
            // 
            this.cZYZXBZ.DataPropertyName = "ZYZXBZ";
            this.cZYZXBZ.HeaderText = "装卸标志";
            this.cZYZXBZ.Name = "cZYZXBZ";
            this.cZYZXBZ.ReadOnly = true;
            this.cZYZXBZ.Width = 60;
            // 
            // cBZ
            // 
            this.cBZ.DataPropertyName = "BZ";
            this.cBZ.HeaderText = "备注";
            this.cBZ.Name = "cBZ";
            this.cBZ.ReadOnly = true;
            this.cBZ.Width = 100;
            // 
            // cPK
            // 
            this.cPK.DataPropertyName = "PK";
            this.cPK.HeaderText = "PK";
            this.cPK.Name = "cPK";
            this.cPK.ReadOnly = true;
            this.cPK.Visible = false;
            this.cPK.Width = 60;
            // 
            // cSTATE
            // 
            this.cSTATE.DataPropertyName = "STATE";
            this.cSTATE.HeaderText = "STATE";
            this.cSTATE.Name = "cSTATE";
            this.cSTATE.ReadOnly = true;
            this.cSTATE.Visible = false;
            this.cSTATE.Width = 40;
            // 
            // cTJRQ
            // 
            this.cTJRQ.DataPropertyName = "TJRQ";
            this.cTJRQ.HeaderText = "TJRQ";
            this.cTJRQ.Name = "cTJRQ";
            this.cTJRQ.ReadOnly = true;
            this.cTJRQ.Visible = false;
            this.cTJRQ.Width = 60;
            // 
            // cCID
            // 
            this.cCID.DataPropertyName = "CID";
            this.cCID.HeaderText = "CID";
            this.cCID.Name = "cCID";
            this.cCID.ReadOnly = true;
            this.cCID.Visible = false;
            this.cCID.Width = 60;
            // 
            // cZXDM
            // 
            this.cZXDM.DataPropertyName = "ZXDM";
            this.cZXDM.HeaderText = "ZXDM";
            this.cZXDM.Name = "cZXDM";
            this.cZXDM.ReadOnly = true;
            this.cZXDM.Visible = false;
            this.cZXDM.Width = 30;
            // 
            // cJHID
            // 
            this.cJHID.DataPropertyName = "JHID";
            this.cJHID.HeaderText = "JHID";
            this.cJHID.Name = "cJHID";
            this.cJHID.ReadOnly = true;
            this.cJHID.Visible = false;
            this.cJHID.Width = 60;
            // 
            // cFZH
            // 
            this.cFZH.DataPropertyName = "FZH";
            this.cFZH.HeaderText = "FZH";
            this.cFZH.Name = "cFZH";
            this.cFZH.ReadOnly = true;
            this.cFZH.Visible = false;
            this.cFZH.Width = 40;
            // 
            // cFJM
            // 
            this.cFJM.DataPropertyName = "FJM";
            this.cFJM.HeaderText = "FJM";
            this.cFJM.Name = "cFJM";
            this.cFJM.ReadOnly = true;
            this.cFJM.Visible = false;
            this.cFJM.Width = 30;
            // 
            // cFFJM
            // 
            this.cFFJM.DataPropertyName = "FFJM";
            this.cFFJM.HeaderText = "FFJM";
            this.cFFJM.Name = "cFFJM";
            this.cFFJM.ReadOnly = true;
            this.cFFJM.Visible = false;
            this.cFFJM.Width = 30;
            // 
            // cDZH
            // 
            this.cDZH.DataPropertyName = "DZH";
            this.cDZH.HeaderText = "DZH";
            this.cDZH.Name = "cDZH";
            this.cDZH.ReadOnly = true;
            this.cDZH.Visible = false;
            this.cDZH.Width = 40;
            // 
            // cDJM
            // 
            this.cDJM.DataPropertyName = "DJM";
            this.cDJM.HeaderText = "DJM";
            this.cDJM.Name = "cDJM";
            this.cDJM.ReadOnly = true;
            this.cDJM.Visible = false;
            this.cDJM.Width = 30;
            // 
            // cDFJM
            // 
            this.cDFJM.DataPropertyName = "DFJM";
            this.cDFJM.HeaderText = "DFJM";
            this.cDFJM.Name = "cDFJM";
            this.cDFJM.ReadOnly = true;
            this.cDFJM.Visible = false;
            this.cDFJM.Width = 30;
            // 
            // cPMDM
            // 
            this.cPMDM.DataPropertyName = "PMDM";
            this.cPMDM.HeaderText = "PMDM";
            this.cPMDM.Name = "cPMDM";
            this.cPMDM.ReadOnly = true;
            this.cPMDM.Visible = false;
            this.cPMDM.Width = 60;
            // 
            // cHPID
            // 
            this.cHPID.DataPropertyName = "HPID";
            this.cHPID.HeaderText = "HPID";
            this.cHPID.Name = "cHPID";
            this.cHPID.ReadOnly = true;
            this.cHPID.Visible = false;
            this.cHPID.Width = 60;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ZYKStoolStripMenuItem,
                this.ZYJStoolStripMenuItem,
                this.ZYHTtoolStripMenuItem,
                this.toolStripSeparator6,
                this.待卸ToolStripMenuItem,
                this.待装ToolStripMenuItem,
                this.落空ToolStripMenuItem,
                this.取消ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 164);
            // 
            // ZYKStoolStripMenuItem
            // 
            this.ZYKStoolStripMenuItem.Name = "ZYKStoolStripMenuItem";
            this.ZYKStoolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.ZYKStoolStripMenuItem.Text = "作业开始";
            this.ZYKStoolStripMenuItem.Click += new System.EventHandler(this.ZYKStoolStripMenuItem_Click);
            // 
            // ZYJStoolStripMenuItem
            // 
            this.ZYJStoolStripMenuItem.Name = "ZYJStoolStripMenuItem";
            this.ZYJStoolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.ZYJStoolStripMenuItem.Text = "作业结束";
            this.ZYJStoolStripMenuItem.Click += new System.EventHandler(this.ZYJStoolStripMenuItem_Click);
            // 
            // ZYHTtoolStripMenuItem
            // 
            this.ZYHTtoolStripMenuItem.Name = "ZYHTtoolStripMenuItem";
            this.ZYHTtoolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.ZYHTtoolStripMenuItem.Text = "作业回退";
            this.ZYHTtoolStripMenuItem.Click += new System.EventHandler(this.ZYHTtoolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(121, 6);
            // 
            // 待卸ToolStripMenuItem
            // 
            this.待卸ToolStripMenuItem.Name = "待卸ToolStripMenuItem";
            this.待卸ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.待卸ToolStripMenuItem.Text = "待卸";
            this.待卸ToolStripMenuItem.Click += new System.EventHandler(this.待卸ToolStripMenuItem_Click);
            // 
            // 待装ToolStripMenuItem
            // 
            this.待装ToolStripMenuItem.Name = "待装ToolStripMenuItem";
            this.待装ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.待装ToolStripMenuItem.Text = "待装";
            this.待装ToolStripMenuItem.Click += new System.EventHandler(this.待装ToolStripMenuItem_Click);
            // 
            // 落空ToolStripMenuItem
            // 
            this.落空ToolStripMenuItem.Name = "落空ToolStripMenuItem";
            this.落空ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.落空ToolStripMenuItem.Text = "落空";
            this.落空ToolStripMenuItem.Click += new System.EventHandler(this.落空ToolStripMenuItem_Click);
            // 
            // 取消ToolStripMenuItem
            // 
            this.取消ToolStripMenuItem.Name = "取消ToolStripMenuItem";
            this.取消ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.取消ToolStripMenuItem.Text = "取消";
            this.取消ToolStripMenuItem.Click += new System.EventHandler(this.取消ToolStripMenuItem_Click);
            // 
            // panelQJSX
            // 
            this.panelQJSX.BackColor = System.Drawing.SystemColors.Info;
            this.panelQJSX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelQJSX.Controls.Add(this.panelQJSR_ZW);
            this.panelQJSX.Controls.Add(this.pictureBox1);
            this.panelQJSX.Controls.Add(this.labelStatus);
            this.panelQJSX.Location = new System.Drawing.Point(180, 0);
            this.panelQJSX.Name = "panelQJSX";
            this.panelQJSX.Size = new System.Drawing.Size(420, 457);
            this.panelQJSX.TabIndex = 1;
            this.panelQJSX.Visible = false;
            this.panelQJSX.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelQJSX_MouseDown);
            this.panelQJSX.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelQJSX_MouseMove);
            this.panelQJSX.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelQJSX_MouseUp);
            this.panelQJSX.VisibleChanged += new System.EventHandler(this.panelQJSX_VisibleChanged);
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.ForeColor = System.Drawing.Color.Blue;
            this.labelStatus.Location = new System.Drawing.Point(4, 4);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(29, 12);
            this.labelStatus.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.IndianRed;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(400, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(14, 14);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // panelQJSR_ZW
            // 
            this.panelQJSR_ZW.Controls.Add(this.labelQJ1);
            this.panelQJSR_ZW.Controls.Add(this.mtbQJRQ);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ2);
            this.panelQJSR_ZW.Controls.Add(this.cbZXZL);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ3);
            this.panelQJSR_ZW.Controls.Add(this.cbGD);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ4);
            this.panelQJSR_ZW.Controls.Add(this.cbYZ);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ5);
            this.panelQJSR_ZW.Controls.Add(this.tbCH);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ6);
            this.panelQJSR_ZW.Controls.Add(this.tbCID);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ7);
            this.panelQJSR_ZW.Controls.Add(this.tbCZ);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ8);
            this.panelQJSR_ZW.Controls.Add(this.tbCZJM);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ9);
            this.panelQJSR_ZW.Controls.Add(this.tbDDCC);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ10);
            this.panelQJSR_ZW.Controls.Add(this.mtbDDRQ);
            this.panelQJSR_ZW.Controls.Add(this.mtbDDSJ);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ11);
            this.panelQJSR_ZW.Controls.Add(this.tbJHH);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ12);
            this.panelQJSR_ZW.Controls.Add(this.tbJHID);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ13);
            this.panelQJSR_ZW.Controls.Add(this.tbFZH);
            this.panelQJSR_ZW.Controls.Add(this.tbFZM);
            this.panelQJSR_ZW.Controls.Add(this.tbFJM);
            this.panelQJSR_ZW.Controls.Add(this.tbFJHZ);
            this.panelQJSR_ZW.Controls.Add(this.tbFFJM);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ14);
            this.panelQJSR_ZW.Controls.Add(this.tbDZH);
            this.panelQJSR_ZW.Controls.Add(this.tbDZM);
            this.panelQJSR_ZW.Controls.Add(this.tbDJM);
            this.panelQJSR_ZW.Controls.Add(this.tbDJHZ);
            this.panelQJSR_ZW.Controls.Add(this.tbDFJM);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ15);
            this.panelQJSR_ZW.Controls.Add(this.tbPMDM);
            this.panelQJSR_ZW.Controls.Add(this.tbPM);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ16);
            this.panelQJSR_ZW.Controls.Add(this.tbHZPL);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ17);
            this.panelQJSR_ZW.Controls.Add(this.tbFHR);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ18);
            this.panelQJSR_ZW.Controls.Add(this.tbSHR);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ19);
            this.panelQJSR_ZW.Controls.Add(this.mtbZL);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ20);
            this.panelQJSR_ZW.Controls.Add(this.mtbJS);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ21);
            this.panelQJSR_ZW.Controls.Add(this.mtbSFPBS);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ22);
            this.panelQJSR_ZW.Controls.Add(this.tbSFPBH);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ23);
            this.panelQJSR_ZW.Controls.Add(this.tbHW);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ24);
            this.panelQJSR_ZW.Controls.Add(this.tbHPH);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ25);
            this.panelQJSR_ZW.Controls.Add(this.tbHPID);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ26);
            this.panelQJSR_ZW.Controls.Add(this.mtbDRRQ);
            this.panelQJSR_ZW.Controls.Add(this.mtbDRSJ);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ27);
            this.panelQJSR_ZW.Controls.Add(this.mtbKSRQ);
            this.panelQJSR_ZW.Controls.Add(this.mtbKSSJ);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ28);
            this.panelQJSR_ZW.Controls.Add(this.mtbJSRQ);
            this.panelQJSR_ZW.Controls.Add(this.mtbJSSJ);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ29);
            this.panelQJSR_ZW.Controls.Add(this.mtbDCRQ);
            this.panelQJSR_ZW.Controls.Add(this.mtbDCSJ);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ30);
            this.panelQJSR_ZW.Controls.Add(this.mtbPBRQ);
            this.panelQJSR_ZW.Controls.Add(this.mtbPBSJ);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ31);
            this.panelQJSR_ZW.Controls.Add(this.tbZZFAH);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ32);
            this.panelQJSR_ZW.Controls.Add(this.tbZXBZ);
            this.panelQJSR_ZW.Controls.Add(this.labelQJ33);
            this.panelQJSR_ZW.Controls.Add(this.tbJSL);
            this.panelQJSR_ZW.Location = new System.Drawing.Point(0, 20);
            this.panelQJSR_ZW.Name = "panelQJSR_ZW";
            this.panelQJSR_ZW.Size = new System.Drawing.Size(418, 433);
            this.panelQJSR_ZW.TabIndex = 2;
            // 
            // labelQJ1
            // 
            this.labelQJ1.AutoSize = true;
            this.labelQJ1.Location = new System.Drawing.Point(4, 8);
            this.labelQJ1.Name = "labelQJ1";
            this.labelQJ1.Size = new System.Drawing.Size(50, 12);
            this.labelQJ1.Text = "七甲日期";
            // 
            // mtbQJRQ
            // 
            this.mtbQJRQ.Location = new System.Drawing.Point(54, 4);
            this.mtbQJRQ.Mask = "0000-00-00";
            this.mtbQJRQ.Name = "mtbQJRQ";
            this.mtbQJRQ.Size = new System.Drawing.Size(80, 21);
            this.mtbQJRQ.TabIndex = 0;
            this.mtbQJRQ.Enter += new System.EventHandler(this.AllControls_Enter);
            this.mtbQJRQ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.mtbQJRQ.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ2
            // 
            this.labelQJ2.AutoSize = true;
            this.labelQJ2.Location = new System.Drawing.Point(138, 8);
            this.labelQJ2.Name = "labelQJ2";
            this.labelQJ2.Size = new System.Drawing.Size(50, 12);
            this.labelQJ2.Text = "装卸种类";
            // 
            // cbZXZL
            // 
            this.cbZXZL.FormattingEnabled = true;
            this.cbZXZL.Location = new System.Drawing.Point(188, 4);
            this.cbZXZL.Name = "cbZXZL";
            this.cbZXZL.Size = new System.Drawing.Size(120, 21);
            this.cbZXZL.TabIndex = 1;
            this.cbZXZL.Enter += new System.EventHandler(this.AllControls_Enter);
            this.cbZXZL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.cbZXZL.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ3
            // 
            this.labelQJ3.AutoSize = true;
            this.labelQJ3.Location = new System.Drawing.Point(4, 33);
            this.labelQJ3.Name = "labelQJ3";
            this.labelQJ3.Size = new System.Drawing.Size(26, 12);
            this.labelQJ3.Text = "股道";
            // 
            // cbGD
            // 
            this.cbGD.FormattingEnabled = true;
            this.cbGD.Location = new System.Drawing.Point(30, 29);
            this.cbGD.Name = "cbGD";
            this.cbGD.Size = new System.Drawing.Size(110, 21);
            this.cbGD.TabIndex = 2;
            this.cbGD.Enter += new System.EventHandler(this.AllControls_Enter);
            this.cbGD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.cbGD.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ4
            // 
            this.labelQJ4.AutoSize = true;
            this.labelQJ4.Location = new System.Drawing.Point(144, 33);
            this.labelQJ4.Name = "labelQJ4";
            this.labelQJ4.Size = new System.Drawing.Size(26, 12);
            this.labelQJ4.Text = "油种";
            // 
            // cbYZ
            // 
            this.cbYZ.FormattingEnabled = true;
            this.cbYZ.Location = new System.Drawing.Point(170, 29);
            this.cbYZ.Name = "cbYZ";
            this.cbYZ.Size = new System.Drawing.Size(50, 21);
            this.cbYZ.TabIndex = 3;
            this.cbYZ.Enter += new System.EventHandler(this.AllControls_Enter);
            this.cbYZ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.cbYZ.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ5
            // 
            this.labelQJ5.AutoSize = true;
            this.labelQJ5.Location = new System.Drawing.Point(4, 58);
            this.labelQJ5.Name = "labelQJ5";
            this.labelQJ5.Size = new System.Drawing.Size(26, 12);
            this.labelQJ5.Text = "车号";
            // 
            // tbCH
            // 
            this.tbCH.Location = new System.Drawing.Point(30, 54);
            this.tbCH.Name = "tbCH";
            this.tbCH.Size = new System.Drawing.Size(80, 21);
            this.tbCH.TabIndex = 4;
            this.tbCH.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbCH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbCH.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ6
            // 
            this.labelQJ6.AutoSize = true;
            this.labelQJ6.Location = new System.Drawing.Point(114, 58);
            this.labelQJ6.Name = "labelQJ6";
            this.labelQJ6.Size = new System.Drawing.Size(38, 12);
            this.labelQJ6.Text = "CID";
            // 
            // tbCID
            // 
            this.tbCID.Location = new System.Drawing.Point(152, 54);
            this.tbCID.Name = "tbCID";
            this.tbCID.Size = new System.Drawing.Size(80, 21);
            this.tbCID.TabIndex = 5;
            this.tbCID.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbCID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbCID.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ7
            // 
            this.labelQJ7.AutoSize = true;
            this.labelQJ7.Location = new System.Drawing.Point(236, 58);
            this.labelQJ7.Name = "labelQJ7";
            this.labelQJ7.Size = new System.Drawing.Size(26, 12);
            this.labelQJ7.Text = "车种";
            // 
            // tbCZ
            // 
            this.tbCZ.Location = new System.Drawing.Point(262, 54);
            this.tbCZ.Name = "tbCZ";
            this.tbCZ.Size = new System.Drawing.Size(60, 21);
            this.tbCZ.TabIndex = 6;
            this.tbCZ.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbCZ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbCZ.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ8
            // 
            this.labelQJ8.AutoSize = true;
            this.labelQJ8.Location = new System.Drawing.Point(326, 58);
            this.labelQJ8.Name = "labelQJ8";
            this.labelQJ8.Size = new System.Drawing.Size(26, 12);
            this.labelQJ8.Text = "简码";
            // 
            // tbCZJM
            // 
            this.tbCZJM.Location = new System.Drawing.Point(352, 54);
            this.tbCZJM.Name = "tbCZJM";
            this.tbCZJM.Size = new System.Drawing.Size(40, 21);
            this.tbCZJM.TabIndex = 7;
            this.tbCZJM.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbCZJM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbCZJM.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ9
            // 
            this.labelQJ9.AutoSize = true;
            this.labelQJ9.Location = new System.Drawing.Point(4, 83);
            this.labelQJ9.Name = "labelQJ9";
            this.labelQJ9.Size = new System.Drawing.Size(50, 12);
            this.labelQJ9.Text = "到达车次";
            // 
            // tbDDCC
            // 
            this.tbDDCC.Location = new System.Drawing.Point(54, 79);
            this.tbDDCC.Name = "tbDDCC";
            this.tbDDCC.Size = new System.Drawing.Size(70, 21);
            this.tbDDCC.TabIndex = 8;
            this.tbDDCC.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbDDCC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbDDCC.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ10
            // 
            this.labelQJ10.AutoSize = true;
            this.labelQJ10.Location = new System.Drawing.Point(128, 83);
            this.labelQJ10.Name = "labelQJ10";
            this.labelQJ10.Size = new System.Drawing.Size(26, 12);
            this.labelQJ10.Text = "到达";
            // 
            // mtbDDRQ
            // 
            this.mtbDDRQ.Location = new System.Drawing.Point(154, 79);
            this.mtbDDRQ.Mask = "0000-00-00";
            this.mtbDDRQ.Name = "mtbDDRQ";
            this.mtbDDRQ.Size = new System.Drawing.Size(80, 21);
            this.mtbDDRQ.TabIndex = 9;
            this.mtbDDRQ.Enter += new System.EventHandler(this.AllControls_Enter);
            this.mtbDDRQ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.mtbDDRQ.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // mtbDDSJ
            // 
            this.mtbDDSJ.Location = new System.Drawing.Point(238, 79);
            this.mtbDDSJ.Mask = "00:00";
            this.mtbDDSJ.Name = "mtbDDSJ";
            this.mtbDDSJ.Size = new System.Drawing.Size(50, 21);
            this.mtbDDSJ.TabIndex = 10;
            this.mtbDDSJ.Enter += new System.EventHandler(this.AllControls_Enter);
            this.mtbDDSJ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.mtbDDSJ.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ11
            // 
            this.labelQJ11.AutoSize = true;
            this.labelQJ11.Location = new System.Drawing.Point(4, 108);
            this.labelQJ11.Name = "labelQJ11";
            this.labelQJ11.Size = new System.Drawing.Size(38, 12);
            this.labelQJ11.Text = "计划号";
            // 
            // tbJHH
            // 
            this.tbJHH.Location = new System.Drawing.Point(42, 104);
            this.tbJHH.Name = "tbJHH";
            this.tbJHH.Size = new System.Drawing.Size(100, 21);
            this.tbJHH.TabIndex = 11;
            this.tbJHH.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbJHH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbJHH.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ12
            // 
            this.labelQJ12.AutoSize = true;
            this.labelQJ12.Location = new System.Drawing.Point(146, 108);
            this.labelQJ12.Name = "labelQJ12";
            this.labelQJ12.Size = new System.Drawing.Size(50, 12);
            this.labelQJ12.Text = "JHID";
            // 
            // tbJHID
            // 
            this.tbJHID.Location = new System.Drawing.Point(196, 104);
            this.tbJHID.Name = "tbJHID";
            this.tbJHID.Size = new System.Drawing.Size(100, 21);
            this.tbJHID.TabIndex = 12;
            this.tbJHID.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbJHID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbJHID.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ13
            // 
            this.labelQJ13.AutoSize = true;
            this.labelQJ13.Location = new System.Drawing.Point(4, 133);
            this.labelQJ13.Name = "labelQJ13";
            this.labelQJ13.Size = new System.Drawing.Size(26, 12);
            this.labelQJ13.Text = "发站";
            // 
            // tbFZH
            // 
            this.tbFZH.Location = new System.Drawing.Point(30, 129);
            this.tbFZH.Name = "tbFZH";
            this.tbFZH.Size = new System.Drawing.Size(40, 21);
            this.tbFZH.TabIndex = 13;
            this.tbFZH.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbFZH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbFZH.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // tbFZM
            // 
            this.tbFZM.Location = new System.Drawing.Point(74, 129);
            this.tbFZM.Name = "tbFZM";
            this.tbFZM.Size = new System.Drawing.Size(80, 21);
            this.tbFZM.TabIndex = 14;
            this.tbFZM.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbFZM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbFZM.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // tbFJM
            // 
            this.tbFJM.Location = new System.Drawing.Point(158, 129);
            this.tbFJM.Name = "tbFJM";
            this.tbFJM.Size = new System.Drawing.Size(25, 21);
            this.tbFJM.TabIndex = 15;
            this.tbFJM.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbFJM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbFJM.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // tbFJHZ
            // 
            this.tbFJHZ.Location = new System.Drawing.Point(187, 129);
            this.tbFJHZ.Name = "tbFJHZ";
            this.tbFJHZ.Size = new System.Drawing.Size(40, 21);
            this.tbFJHZ.TabIndex = 16;
            this.tbFJHZ.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbFJHZ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbFJHZ.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // tbFFJM
            // 
            this.tbFFJM.Location = new System.Drawing.Point(231, 129);
            this.tbFFJM.Name = "tbFFJM";
            this.tbFFJM.Size = new System.Drawing.Size(25, 21);
            this.tbFFJM.TabIndex = 17;
            this.tbFFJM.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbFFJM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbFFJM.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ14
            // 
            this.labelQJ14.AutoSize = true;
            this.labelQJ14.Location = new System.Drawing.Point(4, 158);
            this.labelQJ14.Name = "labelQJ14";
            this.labelQJ14.Size = new System.Drawing.Size(26, 12);
            this.labelQJ14.Text = "到站";
            // 
            // tbDZH
            // 
            this.tbDZH.Location = new System.Drawing.Point(30, 154);
            this.tbDZH.Name = "tbDZH";
            this.tbDZH.Size = new System.Drawing.Size(40, 21);
            this.tbDZH.TabIndex = 18;
            this.tbDZH.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbDZH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbDZH.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // tbDZM
            // 
            this.tbDZM.Location = new System.Drawing.Point(74, 154);
            this.tbDZM.Name = "tbDZM";
            this.tbDZM.Size = new System.Drawing.Size(80, 21);
            this.tbDZM.TabIndex = 19;
            this.tbDZM.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbDZM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbDZM.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // tbDJM
            // 
            this.tbDJM.Location = new System.Drawing.Point(158, 154);
            this.tbDJM.Name = "tbDJM";
            this.tbDJM.Size = new System.Drawing.Size(25, 21);
            this.tbDJM.TabIndex = 20;
            this.tbDJM.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbDJM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbDJM.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // tbDJHZ
            // 
            this.tbDJHZ.Location = new System.Drawing.Point(187, 154);
            this.tbDJHZ.Name = "tbDJHZ";
            this.tbDJHZ.Size = new System.Drawing.Size(40, 21);
            this.tbDJHZ.TabIndex = 21;
            this.tbDJHZ.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbDJHZ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbDJHZ.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // tbDFJM
            // 
            this.tbDFJM.Location = new System.Drawing.Point(231, 154);
            this.tbDFJM.Name = "tbDFJM";
            this.tbDFJM.Size = new System.Drawing.Size(25, 21);
            this.tbDFJM.TabIndex = 22;
            this.tbDFJM.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbDFJM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbDFJM.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ15
            // 
            this.labelQJ15.AutoSize = true;
            this.labelQJ15.Location = new System.Drawing.Point(4, 183);
            this.labelQJ15.Name = "labelQJ15";
            this.labelQJ15.Size = new System.Drawing.Size(26, 12);
            this.labelQJ15.Text = "品名";
            // 
            // tbPMDM
            // 
            this.tbPMDM.Location = new System.Drawing.Point(30, 179);
            this.tbPMDM.Name = "tbPMDM";
            this.tbPMDM.Size = new System.Drawing.Size(70, 21);
            this.tbPMDM.TabIndex = 23;
            this.tbPMDM.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbPMDM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbPMDM.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // tbPM
            // 
            this.tbPM.Location = new System.Drawing.Point(104, 179);
            this.tbPM.Name = "tbPM";
            this.tbPM.Size = new System.Drawing.Size(110, 21);
            this.tbPM.TabIndex = 24;
            this.tbPM.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbPM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbPM.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ16
            // 
            this.labelQJ16.AutoSize = true;
            this.labelQJ16.Location = new System.Drawing.Point(218, 183);
            this.labelQJ16.Name = "labelQJ16";
            this.labelQJ16.Size = new System.Drawing.Size(26, 12);
            this.labelQJ16.Text = "品类";
            // 
            // tbHZPL
            // 
            this.tbHZPL.Location = new System.Drawing.Point(244, 179);
            this.tbHZPL.Name = "tbHZPL";
            this.tbHZPL.Size = new System.Drawing.Size(70, 21);
            this.tbHZPL.TabIndex = 25;
            this.tbHZPL.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbHZPL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbHZPL.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ17
            // 
            this.labelQJ17.AutoSize = true;
            this.labelQJ17.Location = new System.Drawing.Point(4, 208);
            this.labelQJ17.Name = "labelQJ17";
            this.labelQJ17.Size = new System.Drawing.Size(38, 12);
            this.labelQJ17.Text = "发货人";
            // 
            // tbFHR
            // 
            this.tbFHR.Location = new System.Drawing.Point(42, 204);
            this.tbFHR.Name = "tbFHR";
            this.tbFHR.Size = new System.Drawing.Size(300, 21);
            this.tbFHR.TabIndex = 26;
            this.tbFHR.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbFHR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbFHR.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ18
            // 
            this.labelQJ18.AutoSize = true;
            this.labelQJ18.Location = new System.Drawing.Point(4, 233);
            this.labelQJ18.Name = "labelQJ18";
            this.labelQJ18.Size = new System.Drawing.Size(38, 12);
            this.labelQJ18.Text = "收货人";
            // 
            // tbSHR
            // 
            this.tbSHR.Location = new System.Drawing.Point(42, 229);
            this.tbSHR.Name = "tbSHR";
            this.tbSHR.Size = new System.Drawing.Size(300, 21);
            this.tbSHR.TabIndex = 27;
            this.tbSHR.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbSHR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbSHR.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ19
            // 
            this.labelQJ19.AutoSize = true;
            this.labelQJ19.Location = new System.Drawing.Point(4, 258);
            this.labelQJ19.Name = "labelQJ19";
            this.labelQJ19.Size = new System.Drawing.Size(26, 12);
            this.labelQJ19.Text = "载重";
            // 
            // mtbZL
            // 
            this.mtbZL.Location = new System.Drawing.Point(30, 254);
            this.mtbZL.Mask = "99.9";
            this.mtbZL.Name = "mtbZL";
            this.mtbZL.Size = new System.Drawing.Size(50, 21);
            this.mtbZL.TabIndex = 28;
            this.mtbZL.Enter += new System.EventHandler(this.AllControls_Enter);
            this.mtbZL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.mtbZL.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ20
            // 
            this.labelQJ20.AutoSize = true;
            this.labelQJ20.Location = new System.Drawing.Point(84, 258);
            this.labelQJ20.Name = "labelQJ20";
            this.labelQJ20.Size = new System.Drawing.Size(26, 12);
            this.labelQJ20.Text = "件数";
            // 
            // mtbJS
            // 
            this.mtbJS.Location = new System.Drawing.Point(110, 254);
            this.mtbJS.Mask = "9999";
            this.mtbJS.Name = "mtbJS";
            this.mtbJS.Size = new System.Drawing.Size(50, 21);
            this.mtbJS.TabIndex = 29;
            this.mtbJS.Enter += new System.EventHandler(this.AllControls_Enter);
            this.mtbJS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.mtbJS.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ21
            // 
            this.labelQJ21.AutoSize = true;
            this.labelQJ21.Location = new System.Drawing.Point(164, 258);
            this.labelQJ21.Name = "labelQJ21";
            this.labelQJ21.Size = new System.Drawing.Size(38, 12);
            this.labelQJ21.Text = "施封数";
            // 
            // mtbSFPBS
            // 
            this.mtbSFPBS.Location = new System.Drawing.Point(202, 254);
            this.mtbSFPBS.Mask = "99";
            this.mtbSFPBS.Name = "mtbSFPBS";
            this.mtbSFPBS.Size = new System.Drawing.Size(40, 21);
            this.mtbSFPBS.TabIndex = 30;
            this.mtbSFPBS.Enter += new System.EventHandler(this.AllControls_Enter);
            this.mtbSFPBS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.mtbSFPBS.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ22
            // 
            this.labelQJ22.AutoSize = true;
            this.labelQJ22.Location = new System.Drawing.Point(4, 283);
            this.labelQJ22.Name = "labelQJ22";
            this.labelQJ22.Size = new System.Drawing.Size(38, 12);
            this.labelQJ22.Text = "施封号";
            // 
            // tbSFPBH
            // 
            this.tbSFPBH.Location = new System.Drawing.Point(42, 279);
            this.tbSFPBH.Name = "tbSFPBH";
            this.tbSFPBH.Size = new System.Drawing.Size(150, 21);
            this.tbSFPBH.TabIndex = 31;
            this.tbSFPBH.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbSFPBH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbSFPBH.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ23
            // 
            this.labelQJ23.AutoSize = true;
            this.labelQJ23.Location = new System.Drawing.Point(196, 283);
            this.labelQJ23.Name = "labelQJ23";
            this.labelQJ23.Size = new System.Drawing.Size(26, 12);
            this.labelQJ23.Text = "货位";
            // 
            // tbHW
            // 
            this.tbHW.Location = new System.Drawing.Point(222, 279);
            this.tbHW.Name = "tbHW";
            this.tbHW.Size = new System.Drawing.Size(60, 21);
            this.tbHW.TabIndex = 32;
            this.tbHW.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbHW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbHW.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ24
            // 
            this.labelQJ24.AutoSize = true;
            this.labelQJ24.Location = new System.Drawing.Point(4, 308);
            this.labelQJ24.Name = "labelQJ24";
            this.labelQJ24.Size = new System.Drawing.Size(38, 12);
            this.labelQJ24.Text = "货票号";
            // 
            // tbHPH
            // 
            this.tbHPH.Location = new System.Drawing.Point(42, 304);
            this.tbHPH.Name = "tbHPH";
            this.tbHPH.Size = new System.Drawing.Size(90, 21);
            this.tbHPH.TabIndex = 33;
            this.tbHPH.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbHPH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbHPH.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ25
            // 
            this.labelQJ25.AutoSize = true;
            this.labelQJ25.Location = new System.Drawing.Point(136, 308);
            this.labelQJ25.Name = "labelQJ25";
            this.labelQJ25.Size = new System.Drawing.Size(50, 12);
            this.labelQJ25.Text = "HPID";
            // 
            // tbHPID
            // 
            this.tbHPID.Location = new System.Drawing.Point(186, 304);
            this.tbHPID.Name = "tbHPID";
            this.tbHPID.Size = new System.Drawing.Size(90, 21);
            this.tbHPID.TabIndex = 34;
            this.tbHPID.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbHPID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbHPID.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ26
            // 
            this.labelQJ26.AutoSize = true;
            this.labelQJ26.Location = new System.Drawing.Point(4, 333);
            this.labelQJ26.Name = "labelQJ26";
            this.labelQJ26.Size = new System.Drawing.Size(26, 12);
            this.labelQJ26.Text = "调入";
            // 
            // mtbDRRQ
            // 
            this.mtbDRRQ.Location = new System.Drawing.Point(30, 329);
            this.mtbDRRQ.Mask = "0000-00-00";
            this.mtbDRRQ.Name = "mtbDRRQ";
            this.mtbDRRQ.Size = new System.Drawing.Size(80, 21);
            this.mtbDRRQ.TabIndex = 35;
            this.mtbDRRQ.Enter += new System.EventHandler(this.AllControls_Enter);
            this.mtbDRRQ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.mtbDRRQ.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // mtbDRSJ
            // 
            this.mtbDRSJ.Location = new System.Drawing.Point(114, 329);
            this.mtbDRSJ.Mask = "00:00";
            this.mtbDRSJ.Name = "mtbDRSJ";
            this.mtbDRSJ.Size = new System.Drawing.Size(50, 21);
            this.mtbDRSJ.TabIndex = 36;
            this.mtbDRSJ.Enter += new System.EventHandler(this.AllControls_Enter);
            this.mtbDRSJ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.mtbDRSJ.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ27
            // 
            this.labelQJ27.AutoSize = true;
            this.labelQJ27.Location = new System.Drawing.Point(168, 333);
            this.labelQJ27.Name = "labelQJ27";
            this.labelQJ27.Size = new System.Drawing.Size(26, 12);
            this.labelQJ27.Text = "开始";
            // 
            // mtbKSRQ
            // 
            this.mtbKSRQ.Location = new System.Drawing.Point(194, 329);
            this.mtbKSRQ.Mask = "0000-00-00";
            this.mtbKSRQ.Name = "mtbKSRQ";
            this.mtbKSRQ.Size = new System.Drawing.Size(80, 21);
            this.mtbKSRQ.TabIndex = 37;
            this.mtbKSRQ.Enter += new System.EventHandler(this.AllControls_Enter);
            this.mtbKSRQ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.mtbKSRQ.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // mtbKSSJ
            // 
            this.mtbKSSJ.Location = new System.Drawing.Point(278, 329);
            this.mtbKSSJ.Mask = "00:00";
            this.mtbKSSJ.Name = "mtbKSSJ";
            this.mtbKSSJ.Size = new System.Drawing.Size(50, 21);
            this.mtbKSSJ.TabIndex = 38;
            this.mtbKSSJ.Enter += new System.EventHandler(this.AllControls_Enter);
            this.mtbKSSJ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.mtbKSSJ.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ28
            // 
            this.labelQJ28.AutoSize = true;
            this.labelQJ28.Location = new System.Drawing.Point(4, 358);
            this.labelQJ28.Name = "labelQJ28";
            this.labelQJ28.Size = new System.Drawing.Size(26, 12);
            this.labelQJ28.Text = "结束";
            // 
            // mtbJSRQ
            // 
            this.mtbJSRQ.Location = new System.Drawing.Point(30, 354);
            this.mtbJSRQ.Mask = "0000-00-00";
            this.mtbJSRQ.Name = "mtbJSRQ";
            this.mtbJSRQ.Size = new System.Drawing.Size(80, 21);
            this.mtbJSRQ.TabIndex = 39;
            this.mtbJSRQ.Enter += new System.EventHandler(this.AllControls_Enter);
            this.mtbJSRQ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.mtbJSRQ.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // mtbJSSJ
            // 
            this.mtbJSSJ.Location = new System.Drawing.Point(114, 354);
            this.mtbJSSJ.Mask = "00:00";
            this.mtbJSSJ.Name = "mtbJSSJ";
            this.mtbJSSJ.Size = new System.Drawing.Size(50, 21);
            this.mtbJSSJ.TabIndex = 40;
            this.mtbJSSJ.Enter += new System.EventHandler(this.AllControls_Enter);
            this.mtbJSSJ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.mtbJSSJ.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ29
            // 
            this.labelQJ29.AutoSize = true;
            this.labelQJ29.Location = new System.Drawing.Point(168, 358);
            this.labelQJ29.Name = "labelQJ29";
            this.labelQJ29.Size = new System.Drawing.Size(26, 12);
            this.labelQJ29.Text = "调出";
            // 
            // mtbDCRQ
            // 
            this.mtbDCRQ.Location = new System.Drawing.Point(194, 354);
            this.mtbDCRQ.Mask = "0000-00-00";
            this.mtbDCRQ.Name = "mtbDCRQ";
            this.mtbDCRQ.Size = new System.Drawing.Size(80, 21);
            this.mtbDCRQ.TabIndex = 41;
            this.mtbDCRQ.Enter += new System.EventHandler(this.AllControls_Enter);
            this.mtbDCRQ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.mtbDCRQ.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // mtbDCSJ
            // 
            this.mtbDCSJ.Location = new System.Drawing.Point(278, 354);
            this.mtbDCSJ.Mask = "00:00";
            this.mtbDCSJ.Name = "mtbDCSJ";
            this.mtbDCSJ.Size = new System.Drawing.Size(50, 21);
            this.mtbDCSJ.TabIndex = 42;
            this.mtbDCSJ.Enter += new System.EventHandler(this.AllControls_Enter);
            this.mtbDCSJ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.mtbDCSJ.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ30
            // 
            this.labelQJ30.AutoSize = true;
            this.labelQJ30.Location = new System.Drawing.Point(4, 383);
            this.labelQJ30.Name = "labelQJ30";
            this.labelQJ30.Size = new System.Drawing.Size(26, 12);
            this.labelQJ30.Text = "篷布";
            // 
            // mtbPBRQ
            // 
            this.mtbPBRQ.Location = new System.Drawing.Point(30, 379);
            this.mtbPBRQ.Mask = "0000-00-00";
            this.mtbPBRQ.Name = "mtbPBRQ";
            this.mtbPBRQ.Size = new System.Drawing.Size(80, 21);
            this.mtbPBRQ.TabIndex = 43;
            this.mtbPBRQ.Enter += new System.EventHandler(this.AllControls_Enter);
            this.mtbPBRQ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.mtbPBRQ.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // mtbPBSJ
            // 
            this.mtbPBSJ.Location = new System.Drawing.Point(114, 379);
            this.mtbPBSJ.Mask = "00:00";
            this.mtbPBSJ.Name = "mtbPBSJ";
            this.mtbPBSJ.Size = new System.Drawing.Size(50, 21);
            this.mtbPBSJ.TabIndex = 44;
            this.mtbPBSJ.Enter += new System.EventHandler(this.AllControls_Enter);
            this.mtbPBSJ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.mtbPBSJ.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ31
            // 
            this.labelQJ31.AutoSize = true;
            this.labelQJ31.Location = new System.Drawing.Point(168, 383);
            this.labelQJ31.Name = "labelQJ31";
            this.labelQJ31.Size = new System.Drawing.Size(38, 12);
            this.labelQJ31.Text = "方案号";
            // 
            // tbZZFAH
            // 
            this.tbZZFAH.Location = new System.Drawing.Point(206, 379);
            this.tbZZFAH.Name = "tbZZFAH";
            this.tbZZFAH.Size = new System.Drawing.Size(100, 21);
            this.tbZZFAH.TabIndex = 45;
            this.tbZZFAH.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbZZFAH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbZZFAH.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ32
            // 
            this.labelQJ32.AutoSize = true;
            this.labelQJ32.Location = new System.Drawing.Point(4, 408);
            this.labelQJ32.Name = "labelQJ32";
            this.labelQJ32.Size = new System.Drawing.Size(50, 12);
            this.labelQJ32.Text = "装卸标志";
            // 
            // tbZXBZ
            // 
            this.tbZXBZ.Location = new System.Drawing.Point(54, 404);
            this.tbZXBZ.Name = "tbZXBZ";
            this.tbZXBZ.Size = new System.Drawing.Size(60, 21);
            this.tbZXBZ.TabIndex = 46;
            this.tbZXBZ.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbZXBZ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbZXBZ.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // labelQJ33
            // 
            this.labelQJ33.AutoSize = true;
            this.labelQJ33.Location = new System.Drawing.Point(118, 408);
            this.labelQJ33.Name = "labelQJ33";
            this.labelQJ33.Size = new System.Drawing.Size(26, 12);
            this.labelQJ33.Text = "备注";
            // 
            // tbJSL
            // 
            this.tbJSL.Location = new System.Drawing.Point(144, 404);
            this.tbJSL.Name = "tbJSL";
            this.tbJSL.Size = new System.Drawing.Size(200, 21);
            this.tbJSL.TabIndex = 47;
            this.tbJSL.Enter += new System.EventHandler(this.AllControls_Enter);
            this.tbJSL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllControls_KeyPress);
            this.tbJSL.Validating += new System.ComponentModel.CancelEventHandler(this.AllControls_Validating);
            // 
            // HD_Zxjh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panelQJ);
            this.Controls.Add(this.panelSX);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Name = "HD_Zxjh";
            this.Text = "装卸七甲";
            this.Load += new System.EventHandler(this.HD_Zxjh_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panelQJ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZXQJ)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelQJSX.ResumeLayout(false);
            this.panelQJSX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelQJSR_ZW.ResumeLayout(false);
            this.panelQJSR_ZW.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton FLtoolStripButtonZC;
        private System.Windows.Forms.ToolStripButton FLtoolStripButtonXC;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxQJRQ;
        private System.Windows.Forms.ToolStripButton toolStripButtonRefresh;
        private System.Windows.Forms.ToolStripButton toolStripButtonDQC;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonAppend;
        private System.Windows.Forms.ToolStripButton toolStripButtonUpdate;
        private System.Windows.Forms.ToolStripButton toolStripButtonSave;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonXC;
        private System.Windows.Forms.ToolStripButton toolStripButtonDQB;
        private System.Windows.Forms.ToolStripButton toolStripButtonDYB;
        private System.Windows.Forms.ToolStripButton toolStripButtonYH5;
        private System.Windows.Forms.ToolStripButton toolStripButtonPBXC;
        private System.Windows.Forms.ToolStripButton toolStripButtonJHXD;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButtonFirst;
        private System.Windows.Forms.ToolStripButton toolStripButtonBefore;
        private System.Windows.Forms.ToolStripButton toolStripButtonLast;
        private System.Windows.Forms.ToolStripButton toolStripButtonEnd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButtonGB;
        private System.Windows.Forms.ToolStripButton toolStripButtonHT;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrint;
        private System.Windows.Forms.ToolStripButton toolStripButtonZXFX;
        private System.Windows.Forms.ToolStripButton toolStripButtonHBTJ;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxZXZL;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxGD;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxSTATE;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxDZ;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxDJ;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxFZ;
        private System.Windows.Forms.ToolStripLabel toolStripLabel7;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxPM;
        private System.Windows.Forms.ToolStripLabel toolStripLabel8;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxPL;
        private System.Windows.Forms.ToolStripLabel toolStripLabel9;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxCZJM;
        private System.Windows.Forms.ToolStripLabel toolStripLabel10;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxYZ;
        private System.Windows.Forms.ToolStripLabel toolStripLabel11;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxFHR;
        private System.Windows.Forms.ToolStripLabel toolStripLabel12;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxSHR;
        private System.Windows.Forms.ToolStripButton toolStripButtonCLear;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Panel panelSX;
        private System.Windows.Forms.Panel panelQJ;
        private System.Windows.Forms.DataGridView dgvZXQJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCH;
        private System.Windows.Forms.DataGridViewTextBoxColumn cXCGD;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSTATEHZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cZXZL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cQJRQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCZJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cYZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cGDDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cJHH;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFZM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFJHZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDZM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDJHZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cHZPL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cZAZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cJS;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFHR;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSHR;
        private System.Windows.Forms.DataGridViewTextBoxColumn cHPH;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDDCC;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDDSJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDRSJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cZYKSSJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cZYJSSJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDCSJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cZYPBSJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cXDSJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBDSJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSFPBS;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSFPBH;
        private System.Windows.Forms.DataGridViewTextBoxColumn cHWDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cZZFAH;
        private System.Windows.Forms.DataGridViewTextBoxColumn cZYZXBZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPK;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSTATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTJRQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cZXDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cJHID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFZH;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFFJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDZH;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDFJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPMDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cHPID;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ZYKStoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ZYJStoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ZYHTtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem 待卸ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 待装ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 落空ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消ToolStripMenuItem;
        private System.Windows.Forms.Panel panelQJSX;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panelQJSR_ZW;
        private System.Windows.Forms.Label labelQJ1;
        private System.Windows.Forms.MaskedTextBox mtbQJRQ;
        private System.Windows.Forms.Label labelQJ2;
        private System.Windows.Forms.ComboBox cbZXZL;
        private System.Windows.Forms.Label labelQJ3;
        private System.Windows.Forms.ComboBox cbGD;
        private System.Windows.Forms.Label labelQJ4;
        private System.Windows.Forms.ComboBox cbYZ;
        private System.Windows.Forms.Label labelQJ5;
        private System.Windows.Forms.TextBox tbCH;
        private System.Windows.Forms.Label labelQJ6;
        private System.Windows.Forms.TextBox tbCID;
        private System.Windows.Forms.Label labelQJ7;
        private System.Windows.Forms.TextBox tbCZ;
        private System.Windows.Forms.Label labelQJ8;
        private System.Windows.Forms.TextBox tbCZJM;
        private System.Windows.Forms.Label labelQJ9;
        private System.Windows.Forms.TextBox tbDDCC;
        private System.Windows.Forms.Label labelQJ10;
        private System.Windows.Forms.MaskedTextBox mtbDDRQ;
        private System.Windows.Forms.MaskedTextBox mtbDDSJ;
        private System.Windows.Forms.Label labelQJ11;
        private System.Windows.Forms.TextBox tbJHH;
        private System.Windows.Forms.Label labelQJ12;
        private System.Windows.Forms.TextBox tbJHID;
        private System.Windows.Forms.Label labelQJ13;
        private System.Windows.Forms.TextBox tbFZH;
        private System.Windows.Forms.TextBox tbFZM;
        private System.Windows.Forms.TextBox tbFJM;
        private System.Windows.Forms.TextBox tbFJHZ;
        private System.Windows.Forms.TextBox tbFFJM;
        private System.Windows.Forms.Label labelQJ14;
        private System.Windows.Forms.TextBox tbDZH;
        private System.Windows.Forms.TextBox tbDZM;
        private System.Windows.Forms.TextBox tbDJM;
        private System.Windows.Forms.TextBox tbDJHZ;
        private System.Windows.Forms.TextBox tbDFJM;
        private System.Windows.Forms.Label labelQJ15;
        private System.Windows.Forms.TextBox tbPMDM;
        private System.Windows.Forms.TextBox tbPM;
        private System.Windows.Forms.Label labelQJ16;
        private System.Windows.Forms.TextBox tbHZPL;
        private System.Windows.Forms.Label labelQJ17;
        private System.Windows.Forms.TextBox tbFHR;
        private System.Windows.Forms.Label labelQJ18;
        private System.Windows.Forms.TextBox tbSHR;
        private System.Windows.Forms.Label labelQJ19;
        private System.Windows.Forms.MaskedTextBox mtbZL;
        private System.Windows.Forms.Label labelQJ20;
        private System.Windows.Forms.MaskedTextBox mtbJS;
        private System.Windows.Forms.Label labelQJ21;
        private System.Windows.Forms.MaskedTextBox mtbSFPBS;
        private System.Windows.Forms.Label labelQJ22;
        private System.Windows.Forms.TextBox tbSFPBH;
        private System.Windows.Forms.Label labelQJ23;
        private System.Windows.Forms.TextBox tbHW;
        private System.Windows.Forms.Label labelQJ24;
        private System.Windows.Forms.TextBox tbHPH;
        private System.Windows.Forms.Label labelQJ25;
        private System.Windows.Forms.TextBox tbHPID;
        private System.Windows.Forms.Label labelQJ26;
        private System.Windows.Forms.MaskedTextBox mtbDRRQ;
        private System.Windows.Forms.MaskedTextBox mtbDRSJ;
        private System.Windows.Forms.Label labelQJ27;
        private System.Windows.Forms.MaskedTextBox mtbKSRQ;
        private System.Windows.Forms.MaskedTextBox mtbKSSJ;
        private System.Windows.Forms.Label labelQJ28;
        private System.Windows.Forms.MaskedTextBox mtbJSRQ;
        private System.Windows.Forms.MaskedTextBox mtbJSSJ;
        private System.Windows.Forms.Label labelQJ29;
        private System.Windows.Forms.MaskedTextBox mtbDCRQ;
        private System.Windows.Forms.MaskedTextBox mtbDCSJ;
        private System.Windows.Forms.Label labelQJ30;
        private System.Windows.Forms.MaskedTextBox mtbPBRQ;
        private System.Windows.Forms.MaskedTextBox mtbPBSJ;
        private System.Windows.Forms.Label labelQJ31;
        private System.Windows.Forms.TextBox tbZZFAH;
        private System.Windows.Forms.Label labelQJ32;
        private System.Windows.Forms.TextBox tbZXBZ;
        private System.Windows.Forms.Label labelQJ33;
        private System.Windows.Forms.TextBox tbJSL;
        private string hd_zmlm;
        private string hd_qjrq;
        private System.Data.DataTable dtzdZXZL;
        private System.Data.DataTable dtzdZYGD;
        private System.Data.DataTable dtzdCZZD;
        private System.Data.DataTable dtCLK;
        private System.Data.DataTable dtZXQJ;
        private System.Data.DataTable dsZXQJ;
        private System.Data.DataView dvQJ;
        private Ixvonix.MessageService.MessageClient mc;
        private HD_GDXC ucGDXC;
        private HD_AppYHW ucYHW;
        private string ErrMess = "";
        private string WarmMess = "";

        private static bool Beep(int freq, int duration)
        {
            return HD_AppYHW.Beep(freq, duration);
        }
    }
}
