namespace Ixvonix.Client.CalraLio
{
    partial class HY_SFGL
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HY_SFGL));
            this._Ctrl_sContainer = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._Ctrl_LabEdit = new System.Windows.Forms.Label();
            this._Ctrl_LabSearch = new System.Windows.Forms.Label();
            this._Ctrl_palEdit = new System.Windows.Forms.Panel();
            this._Ctrl_btnRfh = new System.Windows.Forms.Button();
            this._Ctrl_tBChEdt = new System.Windows.Forms.TextBox();
            this._Ctrl_cBLx = new System.Windows.Forms.ComboBox();
            this._Ctrl_rBtnUse = new System.Windows.Forms.RadioButton();
            this._Ctrl_rBtn0ut = new System.Windows.Forms.RadioButton();
            this._Ctrl_rBtnIn = new System.Windows.Forms.RadioButton();
            this._Ctrl_btnSave = new System.Windows.Forms.Button();
            this._Ctrl_btnDel = new System.Windows.Forms.Button();
            this._Ctrl_btnAdd = new System.Windows.Forms.Button();
            this._Ctrl_tBZzhm = new System.Windows.Forms.TextBox();
            this._Ctrl_tBQshm = new System.Windows.Forms.TextBox();
            this._Ctrl_dTEdtPicker = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this._Ctrl_LbCh = new System.Windows.Forms.Label();
            this._Ctrl_LbZzhm = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this._Ctrl_LbQshm = new System.Windows.Forms.Label();
            this._Ctrl_palSearch = new System.Windows.Forms.Panel();
            this._Ctrl_btnSearch = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this._Ctrl_tBSyr = new System.Windows.Forms.TextBox();
            this._Ctrl_tBCh = new System.Windows.Forms.TextBox();
            this._Ctrl_tBFh = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this._Ctrl_dTSearchPicker = new System.Windows.Forms.DateTimePicker();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this._Ctrl_LabTitle = new System.Windows.Forms.Label();
            this._Ctrl_LabInfo = new System.Windows.Forms.Label();
            this._Ctrl_c1DBGridSfh = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.label9 = new System.Windows.Forms.Label();
            this._Ctrl_c1DBGridJcd = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this._Ctrl_Lb = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this._Ctrl_sContainer.Panel1.SuspendLayout();
            this._Ctrl_sContainer.Panel2.SuspendLayout();
            this._Ctrl_sContainer.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this._Ctrl_palEdit.SuspendLayout();
            this._Ctrl_palSearch.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_c1DBGridSfh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_c1DBGridJcd)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Ctrl_sContainer
            // 
            this._Ctrl_sContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_sContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this._Ctrl_sContainer.IsSplitterFixed = true;
            this._Ctrl_sContainer.Location = new System.Drawing.Point(0, 0);
            this._Ctrl_sContainer.Name = "_Ctrl_sContainer";
            // 
            // _Ctrl_sContainer.Panel1
            // 
            this._Ctrl_sContainer.Panel1.Controls.Add(this.tableLayoutPanel1);
            // 
            // _Ctrl_sContainer.Panel2
            // 
            this._Ctrl_sContainer.Panel2.Controls.Add(this.tableLayoutPanel2);
            this._Ctrl_sContainer.Size = new System.Drawing.Size(921, 619);
            this._Ctrl_sContainer.SplitterDistance = 196;
            this._Ctrl_sContainer.SplitterWidth = 1;
            this._Ctrl_sContainer.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this._Ctrl_LabEdit, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this._Ctrl_LabSearch, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this._Ctrl_palEdit, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this._Ctrl_palSearch, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(196, 619);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // _Ctrl_LabEdit
            // 
            this._Ctrl_LabEdit.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this._Ctrl_LabEdit, 5);
            this._Ctrl_LabEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_LabEdit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_LabEdit.Location = new System.Drawing.Point(3, 3);
            this._Ctrl_LabEdit.Margin = new System.Windows.Forms.Padding(3);
            this._Ctrl_LabEdit.Name = "_Ctrl_LabEdit";
            this._Ctrl_LabEdit.Size = new System.Drawing.Size(190, 24);
            this._Ctrl_LabEdit.TabIndex = 1;
            this._Ctrl_LabEdit.Text = "施封号编辑";
            this._Ctrl_LabEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ctrl_LabSearch
            // 
            this._Ctrl_LabSearch.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this._Ctrl_LabSearch, 5);
            this._Ctrl_LabSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_LabSearch.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_LabSearch.Location = new System.Drawing.Point(3, 293);
            this._Ctrl_LabSearch.Margin = new System.Windows.Forms.Padding(3);
            this._Ctrl_LabSearch.Name = "_Ctrl_LabSearch";
            this._Ctrl_LabSearch.Size = new System.Drawing.Size(190, 24);
            this._Ctrl_LabSearch.TabIndex = 0;
            this._Ctrl_LabSearch.Text = "施封号查询";
            this._Ctrl_LabSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ctrl_palEdit
            // 
            this._Ctrl_palEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this._Ctrl_palEdit, 5);
            this._Ctrl_palEdit.Controls.Add(this._Ctrl_btnRfh);
            this._Ctrl_palEdit.Controls.Add(this._Ctrl_tBChEdt);
            this._Ctrl_palEdit.Controls.Add(this._Ctrl_cBLx);
            this._Ctrl_palEdit.Controls.Add(this._Ctrl_rBtnUse);
            this._Ctrl_palEdit.Controls.Add(this._Ctrl_rBtn0ut);
            this._Ctrl_palEdit.Controls.Add(this._Ctrl_rBtnIn);
            this._Ctrl_palEdit.Controls.Add(this._Ctrl_btnSave);
            this._Ctrl_palEdit.Controls.Add(this._Ctrl_btnDel);
            this._Ctrl_palEdit.Controls.Add(this._Ctrl_btnAdd);
            this._Ctrl_palEdit.Controls.Add(this._Ctrl_tBZzhm);
            this._Ctrl_palEdit.Controls.Add(this._Ctrl_tBQshm);
            this._Ctrl_palEdit.Controls.Add(this._Ctrl_dTEdtPicker);
            this._Ctrl_palEdit.Controls.Add(this.label3);
            this._Ctrl_palEdit.Controls.Add(this._Ctrl_LbCh);
            this._Ctrl_palEdit.Controls.Add(this._Ctrl_LbZzhm);
            this._Ctrl_palEdit.Controls.Add(this.label8);
            this._Ctrl_palEdit.Controls.Add(this._Ctrl_LbQshm);
            this._Ctrl_palEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_palEdit.Location = new System.Drawing.Point(3, 33);
            this._Ctrl_palEdit.Name = "_Ctrl_palEdit";
            this._Ctrl_palEdit.Size = new System.Drawing.Size(190, 254);
            this._Ctrl_palEdit.TabIndex = 2;
            // 
            // _Ctrl_btnRfh
            // 
            this._Ctrl_btnRfh.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this._Ctrl_btnRfh.Location = new System.Drawing.Point(19, 226);
            this._Ctrl_btnRfh.Name = "_Ctrl_btnRfh";
            this._Ctrl_btnRfh.Size = new System.Drawing.Size(42, 23);
            this._Ctrl_btnRfh.TabIndex = 12;
            this._Ctrl_btnRfh.Text = "刷新";
            this._Ctrl_btnRfh.UseVisualStyleBackColor = true;
            this._Ctrl_btnRfh.Click += new System.EventHandler(this._Ctrl_btnRfh_Click);
            // 
            // _Ctrl_tBChEdt
            // 
            this._Ctrl_tBChEdt.Location = new System.Drawing.Point(67, 128);
            this._Ctrl_tBChEdt.Name = "_Ctrl_tBChEdt";
            this._Ctrl_tBChEdt.Size = new System.Drawing.Size(117, 23);
            this._Ctrl_tBChEdt.TabIndex = 11;
            this._Ctrl_tBChEdt.Visible = false;
            // 
            // _Ctrl_cBLx
            // 
            this._Ctrl_cBLx.FormattingEnabled = true;
            this._Ctrl_cBLx.Items.AddRange(new object[] {
            "到达",
            "出发"});
            this._Ctrl_cBLx.Location = new System.Drawing.Point(67, 57);
            this._Ctrl_cBLx.Name = "_Ctrl_cBLx";
            this._Ctrl_cBLx.Size = new System.Drawing.Size(117, 25);
            this._Ctrl_cBLx.TabIndex = 10;
            this._Ctrl_cBLx.SelectedIndexChanged += new System.EventHandler(this._Ctrl_cBLx_SelectedIndexChanged);
            // 
            // _Ctrl_rBtnUse
            // 
            this._Ctrl_rBtnUse.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._Ctrl_rBtnUse.AutoSize = true;
            this._Ctrl_rBtnUse.Location = new System.Drawing.Point(127, 13);
            this._Ctrl_rBtnUse.Name = "_Ctrl_rBtnUse";
            this._Ctrl_rBtnUse.Size = new System.Drawing.Size(50, 21);
            this._Ctrl_rBtnUse.TabIndex = 9;
            this._Ctrl_rBtnUse.Text = "使用";
            this._Ctrl_rBtnUse.UseVisualStyleBackColor = true;
            this._Ctrl_rBtnUse.CheckedChanged += new System.EventHandler(this._Ctrl_rBtnUse_CheckedChanged);
            // 
            // _Ctrl_rBtn0ut
            // 
            this._Ctrl_rBtn0ut.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._Ctrl_rBtn0ut.AutoSize = true;
            this._Ctrl_rBtn0ut.Location = new System.Drawing.Point(69, 13);
            this._Ctrl_rBtn0ut.Name = "_Ctrl_rBtn0ut";
            this._Ctrl_rBtn0ut.Size = new System.Drawing.Size(50, 21);
            this._Ctrl_rBtn0ut.TabIndex = 9;
            this._Ctrl_rBtn0ut.Text = "请领";
            this._Ctrl_rBtn0ut.UseVisualStyleBackColor = true;
            this._Ctrl_rBtn0ut.CheckedChanged += new System.EventHandler(this._Ctrl_rBtn0ut_CheckedChanged);
            // 
            // _Ctrl_rBtnIn
            // 
            this._Ctrl_rBtnIn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._Ctrl_rBtnIn.AutoSize = true;
            this._Ctrl_rBtnIn.Checked = true;
            this._Ctrl_rBtnIn.Location = new System.Drawing.Point(11, 13);
            this._Ctrl_rBtnIn.Name = "_Ctrl_rBtnIn";
            this._Ctrl_rBtnIn.Size = new System.Drawing.Size(50, 21);
            this._Ctrl_rBtnIn.TabIndex = 9;
            this._Ctrl_rBtnIn.TabStop = true;
            this._Ctrl_rBtnIn.Text = "入库";
            this._Ctrl_rBtnIn.UseVisualStyleBackColor = true;
            this._Ctrl_rBtnIn.CheckedChanged += new System.EventHandler(this._Ctrl_rBtnIn_CheckedChanged);
            // 
            // _Ctrl_btnSave
            // 
            this._Ctrl_btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this._Ctrl_btnSave.Location = new System.Drawing.Point(145, 226);
            this._Ctrl_btnSave.Name = "_Ctrl_btnSave";
            this._Ctrl_btnSave.Size = new System.Drawing.Size(42, 23);
            this._Ctrl_btnSave.TabIndex = 8;
            this._Ctrl_btnSave.Text = "保存";
            this._Ctrl_btnSave.UseVisualStyleBackColor = true;
            this._Ctrl_btnSave.Click += new System.EventHandler(this._Ctrl_btnSave_Click);
            // 
            // _Ctrl_btnDel
            // 
            this._Ctrl_btnDel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this._Ctrl_btnDel.Location = new System.Drawing.Point(103, 226);
            this._Ctrl_btnDel.Name = "_Ctrl_btnDel";
            this._Ctrl_btnDel.Size = new System.Drawing.Size(42, 23);
            this._Ctrl_btnDel.TabIndex = 7;
            this._Ctrl_btnDel.Text = "删除";
            this._Ctrl_btnDel.UseVisualStyleBackColor = true;
            this._Ctrl_btnDel.Click += new System.EventHandler(this._Ctrl_btnDel_Click);
            // 
            // _Ctrl_btnAdd
            // 
            this._Ctrl_btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this._Ctrl_btnAdd.Location = new System.Drawing.Point(61, 226);
            this._Ctrl_btnAdd.Name = "_Ctrl_btnAdd";
            this._Ctrl_btnAdd.Size = new System.Drawing.Size(42, 23);
            this._Ctrl_btnAdd.TabIndex = 6;
            this._Ctrl_btnAdd.Text = "添加";
            this._Ctrl_btnAdd.UseVisualStyleBackColor = true;
            this._Ctrl_btnAdd.Click += new System.EventHandler(this._Ctrl_btnAdd_Click);
            // 
            // _Ctrl_tBZzhm
            // 
            this._Ctrl_tBZzhm.Location = new System.Drawing.Point(67, 105);
            this._Ctrl_tBZzhm.Name = "_Ctrl_tBZzhm";
            this._Ctrl_tBZzhm.Size = new System.Drawing.Size(117, 23);
            this._Ctrl_tBZzhm.TabIndex = 5;
            this._Ctrl_tBZzhm.KeyDown += new System.Windows.Forms.KeyEventHandler(this._Ctrl_tBZzhm_KeyDown);
            this._Ctrl_tBZzhm.Leave += new System.EventHandler(this._Ctrl_tBZzhm_Leave);
            // 
            // _Ctrl_tBQshm
            // 
            this._Ctrl_tBQshm.Location = new System.Drawing.Point(67, 82);
            this._Ctrl_tBQshm.Name = "_Ctrl_tBQshm";
            this._Ctrl_tBQshm.Size = new System.Drawing.Size(117, 23);
            this._Ctrl_tBQshm.TabIndex = 4;
            this._Ctrl_tBQshm.KeyDown += new System.Windows.Forms.KeyEventHandler(this._Ctrl_tBQshm_KeyDown);
            this._Ctrl_tBQshm.Leave += new System.EventHandler(this._Ctrl_tBQshm_Leave);
            // 
            // _Ctrl_dTEdtPicker
            // 
            this._Ctrl_dTEdtPicker.Location = new System.Drawing.Point(67, 34);
            this._Ctrl_dTEdtPicker.Name = "_Ctrl_dTEdtPicker";
            this._Ctrl_dTEdtPicker.Size = new System.Drawing.Size(117, 23);
            this._Ctrl_dTEdtPicker.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "时      间：";
            // 
            // _Ctrl_LbCh
            // 
            this._Ctrl_LbCh.AutoSize = true;
            this._Ctrl_LbCh.Location = new System.Drawing.Point(3, 131);
            this._Ctrl_LbCh.Name = "_Ctrl_LbCh";
            this._Ctrl_LbCh.Size = new System.Drawing.Size(68, 17);
            this._Ctrl_LbCh.TabIndex = 1;
            this._Ctrl_LbCh.Text = "车      号：";
            this._Ctrl_LbCh.Visible = false;
            // 
            // _Ctrl_LbZzhm
            // 
            this._Ctrl_LbZzhm.AutoSize = true;
            this._Ctrl_LbZzhm.Location = new System.Drawing.Point(3, 108);
            this._Ctrl_LbZzhm.Name = "_Ctrl_LbZzhm";
            this._Ctrl_LbZzhm.Size = new System.Drawing.Size(68, 17);
            this._Ctrl_LbZzhm.TabIndex = 1;
            this._Ctrl_LbZzhm.Text = "终止封号：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 17);
            this.label8.TabIndex = 0;
            this.label8.Text = "封号类型：";
            // 
            // _Ctrl_LbQshm
            // 
            this._Ctrl_LbQshm.AutoSize = true;
            this._Ctrl_LbQshm.Location = new System.Drawing.Point(3, 85);
            this._Ctrl_LbQshm.Name = "_Ctrl_LbQshm";
            this._Ctrl_LbQshm.Size = new System.Drawing.Size(68, 17);
            this._Ctrl_LbQshm.TabIndex = 0;
            this._Ctrl_LbQshm.Text = "起始封号：";
            // 
            // _Ctrl_palSearch
            // 
            this._Ctrl_palSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this._Ctrl_palSearch, 5);
            this._Ctrl_palSearch.Controls.Add(this._Ctrl_btnSearch);
            this._Ctrl_palSearch.Controls.Add(this.label7);
            this._Ctrl_palSearch.Controls.Add(this.label6);
            this._Ctrl_palSearch.Controls.Add(this.label5);
            this._Ctrl_palSearch.Controls.Add(this._Ctrl_tBSyr);
            this._Ctrl_palSearch.Controls.Add(this._Ctrl_tBCh);
            this._Ctrl_palSearch.Controls.Add(this._Ctrl_tBFh);
            this._Ctrl_palSearch.Controls.Add(this.label4);
            this._Ctrl_palSearch.Controls.Add(this._Ctrl_dTSearchPicker);
            this._Ctrl_palSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_palSearch.Location = new System.Drawing.Point(3, 323);
            this._Ctrl_palSearch.Name = "_Ctrl_palSearch";
            this._Ctrl_palSearch.Size = new System.Drawing.Size(190, 293);
            this._Ctrl_palSearch.TabIndex = 3;
            // 
            // _Ctrl_btnSearch
            // 
            this._Ctrl_btnSearch.Location = new System.Drawing.Point(142, 108);
            this._Ctrl_btnSearch.Name = "_Ctrl_btnSearch";
            this._Ctrl_btnSearch.Size = new System.Drawing.Size(42, 23);
            this._Ctrl_btnSearch.TabIndex = 4;
            this._Ctrl_btnSearch.Text = "查询";
            this._Ctrl_btnSearch.UseVisualStyleBackColor = true;
            this._Ctrl_btnSearch.Click += new System.EventHandler(this._Ctrl_btnSearch_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 17);
            this.label7.TabIndex = 3;
            this.label7.Text = "车      号:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 82);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 17);
            this.label6.TabIndex = 2;
            this.label6.Text = "使 用 人:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 17);
            this.label5.TabIndex = 1;
            this.label5.Text = "封      号:";
            // 
            // _Ctrl_tBSyr
            // 
            this._Ctrl_tBSyr.Location = new System.Drawing.Point(67, 79);
            this._Ctrl_tBSyr.Name = "_Ctrl_tBSyr";
            this._Ctrl_tBSyr.Size = new System.Drawing.Size(117, 23);
            this._Ctrl_tBSyr.TabIndex = 4;
            // 
            // _Ctrl_tBCh
            // 
            this._Ctrl_tBCh.Location = new System.Drawing.Point(67, 54);
            this._Ctrl_tBCh.Name = "_Ctrl_tBCh";
            this._Ctrl_tBCh.Size = new System.Drawing.Size(117, 23);
            this._Ctrl_tBCh.TabIndex = 4;
            // 
            // _Ctrl_tBFh
            // 
            this._Ctrl_tBFh.Location = new System.Drawing.Point(67, 29);
            this._Ctrl_tBFh.Name = "_Ctrl_tBFh";
            this._Ctrl_tBFh.Size = new System.Drawing.Size(117, 23);
            this._Ctrl_tBFh.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "使用日期:";
            // 
            // _Ctrl_dTSearchPicker
            // 
            this._Ctrl_dTSearchPicker.Location = new System.Drawing.Point(67, 3);
            this._Ctrl_dTSearchPicker.Name = "_Ctrl_dTSearchPicker";
            this._Ctrl_dTSearchPicker.Size = new System.Drawing.Size(117, 23);
            this._Ctrl_dTSearchPicker.TabIndex = 3;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this._Ctrl_LabTitle, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this._Ctrl_LabInfo, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this._Ctrl_c1DBGridJcd, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(724, 619);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // _Ctrl_LabTitle
            // 
            this._Ctrl_LabTitle.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this._Ctrl_LabTitle, 2);
            this._Ctrl_LabTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_LabTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_LabTitle.Location = new System.Drawing.Point(3, 293);
            this._Ctrl_LabTitle.Margin = new System.Windows.Forms.Padding(3);
            this._Ctrl_LabTitle.Name = "_Ctrl_LabTitle";
            this._Ctrl_LabTitle.Size = new System.Drawing.Size(718, 24);
            this._Ctrl_LabTitle.TabIndex = 1;
            this._Ctrl_LabTitle.Text = "施  封  号  信  息";
            this._Ctrl_LabTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ctrl_LabInfo
            // 
            this._Ctrl_LabInfo.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this._Ctrl_LabInfo, 2);
            this._Ctrl_LabInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_LabInfo.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_LabInfo.Location = new System.Drawing.Point(3, 323);
            this._Ctrl_LabInfo.Margin = new System.Windows.Forms.Padding(3);
            this._Ctrl_LabInfo.Name = "_Ctrl_LabInfo";
            this._Ctrl_LabInfo.Size = new System.Drawing.Size(718, 14);
            this._Ctrl_LabInfo.TabIndex = 2;
            this._Ctrl_LabInfo.Text = "现有施封号:     已使用:     未使用:     无法使用:";
            this._Ctrl_LabInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ctrl_c1DBGridSfh
            // 
            this._Ctrl_c1DBGridSfh.CaptionHeight = 18;
            this._Ctrl_c1DBGridSfh.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_c1DBGridSfh.GroupByCaption = "Drag a column header here to group by that column";
            this._Ctrl_c1DBGridSfh.Images.Add(((System.Drawing.Image)(resources.GetObject("_Ctrl_c1DBGridSfh.Images"))));
            this._Ctrl_c1DBGridSfh.Location = new System.Drawing.Point(0, 0);
            this._Ctrl_c1DBGridSfh.Name = "_Ctrl_c1DBGridSfh";
            this._Ctrl_c1DBGridSfh.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this._Ctrl_c1DBGridSfh.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this._Ctrl_c1DBGridSfh.PreviewInfo.ZoomFactor = 75D;
            this._Ctrl_c1DBGridSfh.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("_Ctrl_c1DBGridSfh.PrintInfo.PageSettings")));
            this._Ctrl_c1DBGridSfh.RowHeight = 16;
            this._Ctrl_c1DBGridSfh.Size = new System.Drawing.Size(720, 275);
            this._Ctrl_c1DBGridSfh.TabIndex = 3;
            this._Ctrl_c1DBGridSfh.Text = "c1TrueDBGrid1";
            this._Ctrl_c1DBGridSfh.ButtonClick += new C1.Win.C1TrueDBGrid.ColEventHandler(this._Ctrl_c1DBGridSfh_ButtonClick);
            this._Ctrl_c1DBGridSfh.UnboundColumnFetch += new C1.Win.C1TrueDBGrid.UnboundColumnFetchEventHandler(this._Ctrl_c1DBGridSfh_UnboundColumnFetch);
            this._Ctrl_c1DBGridSfh.PropBag = resources.GetString("_Ctrl_c1DBGridSfh.PropBag");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.label9, 2);
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(3, 3);
            this.label9.Margin = new System.Windows.Forms.Padding(3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(718, 24);
            this.label9.TabIndex = 1;
            this.label9.Text = "施  封  号  进  出  单";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ctrl_c1DBGridJcd
            // 
            this._Ctrl_c1DBGridJcd.CaptionHeight = 18;
            this.tableLayoutPanel2.SetColumnSpan(this._Ctrl_c1DBGridJcd, 2);
            this._Ctrl_c1DBGridJcd.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_c1DBGridJcd.GroupByCaption = "Drag a column header here to group by that column";
            this._Ctrl_c1DBGridJcd.Images.Add(((System.Drawing.Image)(resources.GetObject("_Ctrl_c1DBGridJcd.Images"))));
            this._Ctrl_c1DBGridJcd.Location = new System.Drawing.Point(3, 33);
            this._Ctrl_c1DBGridJcd.Name = "_Ctrl_c1DBGridJcd";
            this._Ctrl_c1DBGridJcd.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this._Ctrl_c1DBGridJcd.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this._Ctrl_c1DBGridJcd.PreviewInfo.ZoomFactor = 75D;
            this._Ctrl_c1DBGridJcd.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("_Ctrl_c1DBGridJcd.PrintInfo.PageSettings")));
            this._Ctrl_c1DBGridJcd.RowHeight = 16;
            this._Ctrl_c1DBGridJcd.Size = new System.Drawing.Size(718, 254);
            this._Ctrl_c1DBGridJcd.TabIndex = 3;
            this._Ctrl_c1DBGridJcd.Text = "c1TrueDBGrid1";
            this._Ctrl_c1DBGridJcd.MouseClick += new System.Windows.Forms.MouseEventHandler(this._Ctrl_c1DBGridJcd_MouseClick);
            this._Ctrl_c1DBGridJcd.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this._Ctrl_c1DBGridJcd_MouseDoubleClick);
            this._Ctrl_c1DBGridJcd.PropBag = resources.GetString("_Ctrl_c1DBGridJcd.PropBag");
            // 
            // _Ctrl_Lb
            // 
            this._Ctrl_Lb.FormattingEnabled = true;
            this._Ctrl_Lb.ItemHeight = 17;
            this._Ctrl_Lb.Location = new System.Drawing.Point(3, 3);
            this._Ctrl_Lb.Name = "_Ctrl_Lb";
            this._Ctrl_Lb.Size = new System.Drawing.Size(78, 89);
            this._Ctrl_Lb.TabIndex = 5;
            this._Ctrl_Lb.Visible = false;
            this._Ctrl_Lb.Leave += new System.EventHandler(this._Ctrl_Lb_Leave);
            this._Ctrl_Lb.DoubleClick += new System.EventHandler(this._Ctrl_Lb_DoubleClick);
            // 
            // panel1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this._Ctrl_Lb);
            this.panel1.Controls.Add(this._Ctrl_c1DBGridSfh);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 342);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(720, 275);
            this.panel1.TabIndex = 4;
            // 
            // HY_SFGL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 619);
            this.Controls.Add(this._Ctrl_sContainer);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "HY_SFGL";
            this.Text = "货运施封管理";
            this._Ctrl_sContainer.Panel1.ResumeLayout(false);
            this._Ctrl_sContainer.Panel2.ResumeLayout(false);
            this._Ctrl_sContainer.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this._Ctrl_palEdit.ResumeLayout(false);
            this._Ctrl_palEdit.PerformLayout();
            this._Ctrl_palSearch.ResumeLayout(false);
            this._Ctrl_palSearch.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_c1DBGridSfh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_c1DBGridJcd)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer _Ctrl_sContainer;
        private System.Windows.Forms.Label _Ctrl_LabEdit;
        private System.Windows.Forms.Label _Ctrl_LabSearch;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel _Ctrl_palEdit;
        private System.Windows.Forms.Panel _Ctrl_palSearch;
        private System.Windows.Forms.Label _Ctrl_LbZzhm;
        private System.Windows.Forms.Label _Ctrl_LbQshm;
        private System.Windows.Forms.Button _Ctrl_btnSave;
        private System.Windows.Forms.Button _Ctrl_btnDel;
        private System.Windows.Forms.Button _Ctrl_btnAdd;
        private System.Windows.Forms.TextBox _Ctrl_tBZzhm;
        private System.Windows.Forms.TextBox _Ctrl_tBQshm;
        private System.Windows.Forms.DateTimePicker _Ctrl_dTEdtPicker;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label _Ctrl_LabTitle;
        private System.Windows.Forms.Label _Ctrl_LabInfo;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid _Ctrl_c1DBGridSfh;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button _Ctrl_btnSearch;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox _Ctrl_tBSyr;
        private System.Windows.Forms.TextBox _Ctrl_tBCh;
        private System.Windows.Forms.TextBox _Ctrl_tBFh;
        private System.Windows.Forms.DateTimePicker _Ctrl_dTSearchPicker;
        private System.Windows.Forms.RadioButton _Ctrl_rBtn0ut;
        private System.Windows.Forms.RadioButton _Ctrl_rBtnIn;
        private System.Windows.Forms.Label label9;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid _Ctrl_c1DBGridJcd;
        private System.Windows.Forms.RadioButton _Ctrl_rBtnUse;
        private System.Windows.Forms.ComboBox _Ctrl_cBLx;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox _Ctrl_tBChEdt;
        private System.Windows.Forms.Label _Ctrl_LbCh;
        private System.Windows.Forms.Button _Ctrl_btnRfh;
        private System.Windows.Forms.ListBox _Ctrl_Lb;
        private System.Windows.Forms.Panel panel1;
    }
}
