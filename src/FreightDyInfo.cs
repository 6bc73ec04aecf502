/*
 * Counts the station's present cars by category and lets the user open each category in a detail
 * grid. The constructor first reads config.xml (the ddc age threshold and integer triples keyed by
 * node name). Then initData loads six tables in one service call and prepares empty copies of the
 * car table's schema. Then initXS walks every car with XZC='1', bumps the category counters and
 * copies each matching row into its category table. Only after that are the picture tiles created
 * and labelled from those counters, so the order of these three steps matters; clicking a tile's
 * label replaces the right-hand panel with a new ControlZCC over that tile's table.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


using Smis.Common;
using Ixvonix.Client.CalraLio.HD_DP;
using System.Xml;
using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.CalraLio
{
    public partial class FreightDyInfo : Form
    {
        #region 变量,属性
        /// <summary>
        /// Source tables; initData replaces each of these empty instances with one entry of the
        /// array returned by the service, so these initial values only matter if something reads
        /// them before initData runs.
        /// </summary>
        System.Data.DataTable dtGDSY = new System.Data.DataTable();
        System.Data.DataTable dtGDML = new System.Data.DataTable();
        System.Data.DataTable dtCML = new System.Data.DataTable();
        System.Data.DataTable dtGDCC = new System.Data.DataTable();
        System.Data.DataTable dtCLK = new System.Data.DataTable();
        System.Data.DataTable dtJM = new System.Data.DataTable();

        /// <summary>
        /// Per-category car tables: initData reassigns each to an empty clone of dtCLK's schema and
        /// initXS fills most of them with ImportRow, while dtjjzx_car, dtgjzx_car and dtgdzx_car
        /// instead receive one summary row per FXH value, per DJ value and per GDMC value.
        /// </summary>
        System.Data.DataTable dtold_car = new System.Data.DataTable();
        System.Data.DataTable dtz_car = new System.Data.DataTable();
        System.Data.DataTable dtk_car = new System.Data.DataTable();
        System.Data.DataTable dtzy_car = new System.Data.DataTable();
        System.Data.DataTable dtjjzx_car = new System.Data.DataTable();
        System.Data.DataTable dtgjzx_car = new System.Data.DataTable();
        System.Data.DataTable dtgdzx_car = new System.Data.DataTable();
        System.Data.DataTable dtzdc_car = new System.Data.DataTable();
        System.Data.DataTable dtjdp_car = new System.Data.DataTable();

        /// <summary>
        /// Counters filled by initXS and shown on the tiles: lpc for cars older than ddcPD hours,
        /// zdc for cars matching an alarm rule, zc and kc for two KZBZ/FYBZ/JYBZ flag combinations,
        /// zyc for cars whose DZH or FZH is this station, jdp for cars with a WPDM value.
        /// </summary>
        int lpc = 0;

        int zdc = 0;

        int zc = 0;

        int kc = 0;

        int zyc = 0;

        int jdp = 0;

        /// <summary>
        /// Scratch value reused by the two ranking loops at the end of initXS; after initXS it
        /// holds the highest DJ count, not the highest area average.
        /// </summary>
        double sj = 0;

        /// <summary>
        /// Keyed by config.xml node name, each value being that node's first three child nodes
        /// parsed as integers; Add throws ArgumentException if two nodes share a name.
        /// </summary>
        private Dictionary<string, List<int>> dicAlerm = new Dictionary<string, List<int>>();

        /// <summary>
        /// Age threshold in hours, taken from the att attribute of the ddc node; it stays 0 when
        /// config.xml has no such node, and then every car whose DDRQ lies in the past counts
        /// toward lpc.
        /// </summary>
        int ddcPD = 0;
        #endregion


        /// <summary>
        /// 构造函数
        /// </summary>
        public FreightDyInfo()
        {
            // InitializeComponent creates _Ctrl_sC, so it must run before the tile loop and the
            // startup grid add controls to its panels.
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint, true);//自行重绘窗口
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true); //忽略处理WM_ERASEBKGND消息，即不清除背景，减少背景闪烁
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true); //启用双重缓冲，需和ControlStyles.UserPaint结合起来用
            this.DoubleBuffered = true;

            #region '读取配置文件'
            // This block has no try/catch, so a missing file, a node without three numeric
            // children or a ddc node without att throws out of the constructor and the form is
            // never created.
            XmlDocument doc = new XmlDocument();
            doc.Load(Application.StartupPath + "\\config.xml");
            XmlElement xelFather = doc.DocumentElement;//获取根节点
            if (xelFather.HasChildNodes)//判断该根节点是否有子节点
            {
                foreach (XmlNode node in xelFather.ChildNodes)//遍历子节点
                {
                    // XmlDocument reports comment nodes with the name "#comment"; skipping them
                    // keeps comments in config.xml from being parsed as integer triples.
                    if (node.Name != "#comment")
                    {
                        Srv.UpdateProcess("读取配置文件..." + node.Name);
                        // The ddc node is not excluded from the steps below, so it also needs
                        // three integer children and is stored in dicAlerm like the others.
                        if (node.Name == "ddc")
                        {
                            ddcPD = Convert.ToInt32(node.Attributes["att"].Value);
                        }
                        // Children are read by position: fewer than three throws, extra ones are
                        // ignored, and non-numeric InnerText makes Convert.ToInt32 throw
                        // FormatException.
                        List<int> col = new List<int>();
                        col.Add(Convert.ToInt32(node.ChildNodes[0].InnerText));
                        col.Add(Convert.ToInt32(node.ChildNodes[1].InnerText));
                        col.Add(Convert.ToInt32(node.ChildNodes[2].InnerText));

                        this.dicAlerm.Add(node.Name, col);
                    }
                }
            }
            #endregion


            // initData must run before initXS: it replaces the empty field tables with service
            // data and gives the category tables dtCLK's columns, which ImportRow in initXS relies
            // on to carry values across.
            this.initData();

            this.initXS();

            this._dfo = new DirectoryInfo(@"C:\TxtFiles\Pics\");
            // The tile count comes from the 动态分布数 setting; the handler wiring after the loop
            // indexes tiles 0 to 8, so a value below 9 throws IndexOutOfRangeException there, and
            // tiles past index 8 get neither a count nor a click handler.
            this._CtrlPic = new FreightPicCtrl[Convert.ToInt32(Srv.Configuration["动态分布数"])];

            for (int i = 0; i < Convert.ToInt32(Srv.Configuration["动态分布数"]); i++)
            {
                this._CtrlPic[i] = new FreightPicCtrl();
                // Tiles are stacked vertically, each offset by its own height times its index;
                // Panel1 has AutoScroll on, so tiles taller in total than the panel can be
                // scrolled.
                this._CtrlPic[i].Location = new Point(0, this._CtrlPic[i].Height * i);

                if (i == 0)
                {
                    // Tile 0 counts XZC='1' rows directly from dtCLK rather than using a counter,
                    // so if initXS stopped part way this tile still shows the full count while the
                    // others show partial ones.
                    this._CtrlPic[i]._Ctrl_LbView.Text = dtCLK.Select("XZC='1'", "CID").Length + "辆";
                }
                if (i == 1)
                {
                    this._CtrlPic[i]._Ctrl_LbView.Text = zc + "辆";
                }
                if (i == 2)
                {
                    this._CtrlPic[i]._Ctrl_LbView.Text = kc + "辆";
                }
                if (i == 3)
                {
                    this._CtrlPic[i]._Ctrl_LbView.Text = zyc + "辆";
                }
                // Tiles 3, 4 and 5 all show zyc, and their handlers 4, 5 and 6 all open dtzy_car.
                if (i == 4)
                {
                    this._CtrlPic[i]._Ctrl_LbView.Text = zyc + "辆";
                }
                if (i == 5)
                {
                    this._CtrlPic[i]._Ctrl_LbView.Text = zyc + "辆";
                }
                if (i == 6)
                {
                    this._CtrlPic[i]._Ctrl_LbView.Text = zdc + "辆";
                }
                if (i == 7)
                {
                    this._CtrlPic[i]._Ctrl_LbView.Text = jdp + "辆";
                }
                if (i == 8)
                {
                    this._CtrlPic[i]._Ctrl_LbView.Text = lpc + "辆";
                }

                // Image files are picked by position: tile i loads "(i+1).PNG". A missing file
                // makes File.OpenRead throw. (Mono's Image.FromFile does not open the Windows path.)
                this._CtrlPic[i].BackgroundImage = Image.FromStream(File.OpenRead(@"C:\TxtFiles\Pics\" + Convert.ToString(i + 1) + ".PNG"));

                // Tiles go into Panel1, which has a fixed 292-pixel width and a splitter the user
                // cannot move; Panel2 is reserved for the detail grid.
                this._Ctrl_sC.Panel1.Controls.Add(this._CtrlPic[i]);
            }

            // Handlers are bound by index, so tile i opens the table whose counter labels tile i;
            // that pairing is held only by the if chain above and the order here.
            this._CtrlPic[0]._Ctrl_LbView.Click += new EventHandler(_Ctrl_LbView_Click_1);
            this._CtrlPic[1]._Ctrl_LbView.Click += new EventHandler(_Ctrl_LbView_Click_2);
            this._CtrlPic[2]._Ctrl_LbView.Click += new EventHandler(_Ctrl_LbView_Click_3);
            this._CtrlPic[3]._Ctrl_LbView.Click += new EventHandler(_Ctrl_LbView_Click_4);
            this._CtrlPic[4]._Ctrl_LbView.Click += new EventHandler(_Ctrl_LbView_Click_5);
            this._CtrlPic[5]._Ctrl_LbView.Click += new EventHandler(_Ctrl_LbView_Click_6);
            this._CtrlPic[6]._Ctrl_LbView.Click += new EventHandler(_Ctrl_LbView_Click_7);
            this._CtrlPic[7]._Ctrl_LbView.Click += new EventHandler(_Ctrl_LbView_Click_8);
            this._CtrlPic[8]._Ctrl_LbView.Click += new EventHandler(_Ctrl_LbView_Click_9);

            // At startup Panel2 gets the same all-cars view that handler 1 builds, so a grid is
            // visible before any click.
            this._Ctrl_sC.Panel2.Controls.Clear();
            // Select returns rows still owned by dtCLK, so they are copied with ImportRow into a
            // table that has dtCLK's schema.
            System.Data.DataTable dt_zwcz_car = this.dtCLK.Clone();
            System.Data.DataRow[] drsCLK = this.dtCLK.Select("XZC='1'", "CID");
            if (drsCLK.Length > 0)
            {
                foreach (System.Data.DataRow dr in drsCLK)
                {
                    dt_zwcz_car.ImportRow(dr);
                }
            }

            // col1 and cap1 are paired by position, so both must keep the same length (15 here)
            // when a column is added or removed.
            col1 = new int[] { -1, 4, 5, 7, 8, 11, 12, 14, 15, 16, 23, 25, 27, 28, 30 };

            cap1 = new string[] { "股道", "车号", "车种", "简", "类", "自重", "换长", "载重", "到站", "到站名", "方向", "品名", "发站", "发站名", "记事" };
            // The arguments are dtCML, dtGDML, dtGDSY, two car tables, then the column set; the
            // last string is "1" only for this all-cars view and "3" for every tile view.
            this._CtrlCZcc = new AppPages.CX.ControlZCC(dtCML, dtGDML, dtGDSY, dtCLK, dt_zwcz_car, col1, cap1, "1");
            this._CtrlCZcc.Dock = DockStyle.Fill;
            this._Ctrl_sC.Panel2.Controls.Add(this._CtrlCZcc);
        }

        /// <summary>
        /// Rebuilds the all-cars grid from a fresh XZC='1' selection of dtCLK sorted by CID,
        /// exactly as the constructor does at startup.
        /// </summary>
        void _Ctrl_LbView_Click_1(object sender, EventArgs e)
        {
            this._Ctrl_sC.Panel2.Controls.Clear();
            System.Data.DataTable dt_zwcz_car = this.dtCLK.Clone();
            System.Data.DataRow[] drsCLK = this.dtCLK.Select("XZC='1'", "CID");
            if (drsCLK.Length > 0)
            {
                foreach (System.Data.DataRow dr in drsCLK)
                {
                    dt_zwcz_car.ImportRow(dr);
                }
            }

            col1 = new int[] { -1, 4, 5, 7, 8, 11, 12, 14, 15, 16, 23, 25, 27, 28, 30 };

            cap1 = new string[] { "股道", "车号", "车种", "简", "类", "自重", "换长", "载重", "到站", "到站名", "方向", "品名", "发站", "发站名", "记事" };
            this._CtrlCZcc = new AppPages.CX.ControlZCC(dtCML, dtGDML, dtGDSY, dtCLK, dt_zwcz_car, col1, cap1, "1");
            this._CtrlCZcc.Dock = DockStyle.Fill;
            this._Ctrl_sC.Panel2.Controls.Add(this._CtrlCZcc);
        }

        /// <summary>
        /// Shows dtz_car for both car-table arguments; this 16-column set swaps 记事 (column 30) for
        /// 到达车次 and 到达时间 (59 and 60).
        /// </summary>
        void _Ctrl_LbView_Click_2(object sender, EventArgs e)
        {
            this._Ctrl_sC.Panel2.Controls.Clear();

            col1 = new int[] { -1, 4, 5, 7, 8, 11, 12, 14, 15, 16, 23, 25, 27, 28, 59, 60 };

            cap1 = new string[] { "股道", "车号", "车种", "简", "类", "自重", "换长", "载重", "到站", "到站名", "方向", "品名", "发站", "发站名", "到达车次", "到达时间" };

            this._CtrlCZcc = new AppPages.CX.ControlZCC(dtCML, dtGDML, dtGDSY, dtz_car, dtz_car, col1, cap1, "3");
            this._CtrlCZcc.Dock = DockStyle.Fill;
            this._Ctrl_sC.Panel2.Controls.Add(this._CtrlCZcc);
        }

        void _Ctrl_LbView_Click_3(object sender, EventArgs e)
        {
            this._Ctrl_sC.Panel2.Controls.Clear();
            // Unlike the other tile views, the fourth argument is dtk_car while the fifth is
            // rebuilt here from dtCLK with XZC='1' plus the flag test initXS uses for kc, so if
            // initXS stopped early the two can differ.
            System.Data.DataTable dt_czkc_car = this.dtCLK.Clone();
            // The grid is fed empty cars filtered again from dtCLK.
            System.Data.DataRow[] drsCLK = this.dtCLK.Select("XZC='1' AND KZBZ='0' AND FYBZ='0' AND JYBZ='0'", "CID");
            if (drsCLK.Length > 0)
            {
                foreach (System.Data.DataRow dr in drsCLK)
                {
                    dt_czkc_car.ImportRow(dr);
                }
            }

            col1 = new int[] { -1, 4, 5, 7, 8, 11, 12, 14, 15, 16, 23, 25, 27, 28, 59, 60 };

            cap1 = new string[] { "股道", "车号", "车种", "简", "类", "自重", "换长", "载重", "到站", "到站名", "方向", "品名", "发站", "发站名", "到达车次", "到达时间" };

            this._CtrlCZcc = new AppPages.CX.ControlZCC(dtCML, dtGDML, dtGDSY, dtk_car, dt_czkc_car, col1, cap1, "3");
            this._CtrlCZcc.Dock = DockStyle.Fill;
            this._Ctrl_sC.Panel2.Controls.Add(this._CtrlCZcc);
        }

        void _Ctrl_LbView_Click_4(object sender, EventArgs e)
        {
            this._Ctrl_sC.Panel2.Controls.Clear();

            col1 = new int[] { -1, 4, 5, 7, 8, 11, 12, 14, 15, 16, 23, 25, 27, 28, 59, 60 };

            cap1 = new string[] { "股道", "车号", "车种", "简", "类", "自重", "换长", "载重", "到站", "到站名", "方向", "品名", "发站", "发站名", "到达车次", "到达时间" };

            this._CtrlCZcc = new AppPages.CX.ControlZCC(dtCML, dtGDML, dtGDSY, dtzy_car, dtzy_car, col1, cap1, "3");
            this._CtrlCZcc.Dock = DockStyle.Fill;
            this._Ctrl_sC.Panel2.Controls.Add(this._CtrlCZcc);
        }

        /// <summary>
        /// Same view as handlers 4 and 6: dtzy_car with the 16-column set.
        /// </summary>
        void _Ctrl_LbView_Click_5(object sender, EventArgs e)
        {
            this._Ctrl_sC.Panel2.Controls.Clear();

            col1 = new int[] { -1, 4, 5, 7, 8, 11, 12, 14, 15, 16, 23, 25, 27, 28, 59, 60 };

            cap1 = new string[] { "股道", "车号", "车种", "简", "类", "自重", "换长", "载重", "到站", "到站名", "方向", "品名", "发站", "发站名", "到达车次", "到达时间" };

            this._CtrlCZcc = new AppPages.CX.ControlZCC(dtCML, dtGDML, dtGDSY, dtzy_car, dtzy_car, col1, cap1, "3");
            this._CtrlCZcc.Dock = DockStyle.Fill;
            this._Ctrl_sC.Panel2.Controls.Add(this._CtrlCZcc);
        }

        void _Ctrl_LbView_Click_6(object sender, EventArgs e)
        {
            this._Ctrl_sC.Panel2.Controls.Clear();

            col1 = new int[] { -1, 4, 5, 7, 8, 11, 12, 14, 15, 16, 23, 25, 27, 28, 59, 60 };

            cap1 = new string[] { "股道", "车号", "车种", "简", "类", "自重", "换长", "载重", "到站", "到站名", "方向", "品名", "发站", "发站名", "到达车次", "到达时间" };

            this._CtrlCZcc = new AppPages.CX.ControlZCC(dtCML, dtGDML, dtGDSY, dtzy_car, dtzy_car, col1, cap1, "3");
            this._CtrlCZcc.Dock = DockStyle.Fill;
            this._Ctrl_sC.Panel2.Controls.Add(this._CtrlCZcc);
        }

        /// <summary>
        /// Shows dtzdc_car, the cars flagged by an alarm rule, with the 17-column set that keeps
        /// 记事栏 (30) and adds 59 and 60; cap1 must stay 17 long to match.
        /// </summary>
        void _Ctrl_LbView_Click_7(object sender, EventArgs e)
        {
            this._Ctrl_sC.Panel2.Controls.Clear();

            col1 = new int[] { -1, 4, 5, 7, 8, 11, 12, 14, 15, 16, 23, 25, 27, 28, 30, 59, 60 };

            cap1 = new string[] { "股道", "车号", "车种", "简", "类", "自重", "换长", "载重", "到站", "到站名", "方向", "品名", "发站", "发站名", "记事栏", "到达车次", "到达时间" };

            this._CtrlCZcc = new AppPages.CX.ControlZCC(dtCML, dtGDML, dtGDSY, dtzdc_car, dtzdc_car, col1, cap1, "3");
            this._CtrlCZcc.Dock = DockStyle.Fill;
            this._Ctrl_sC.Panel2.Controls.Add(this._CtrlCZcc);
        }

        /// <summary>
        /// Shows dtjdp_car, the cars counted by jdp, with the same 17-column set.
        /// </summary>
        void _Ctrl_LbView_Click_8(object sender, EventArgs e)
        {
            this._Ctrl_sC.Panel2.Controls.Clear();

            col1 = new int[] { -1, 4, 5, 7, 8, 11, 12, 14, 15, 16, 23, 25, 27, 28, 30, 59, 60 };

            cap1 = new string[] { "股道", "车号", "车种", "简", "类", "自重", "换长", "载重", "到站", "到站名", "方向", "品名", "发站", "发站名", "记事栏", "到达车次", "到达时间" };

            this._CtrlCZcc = new AppPages.CX.ControlZCC(dtCML, dtGDML, dtGDSY, dtjdp_car, dtjdp_car, col1, cap1, "3");
            this._CtrlCZcc.Dock = DockStyle.Fill;
            this._Ctrl_sC.Panel2.Controls.Add(this._CtrlCZcc);
        }

        /// <summary>
        /// Shows dtold_car, the cars older than ddcPD hours, with the same 17-column set.
        /// </summary>
        void _Ctrl_LbView_Click_9(object sender, EventArgs e)
        {
            this._Ctrl_sC.Panel2.Controls.Clear();

            col1 = new int[] { -1, 4, 5, 7, 8, 11, 12, 14, 15, 16, 23, 25, 27, 28, 30, 59, 60 };

            cap1 = new string[] { "股道", "车号", "车种", "简", "类", "自重", "换长", "载重", "到站", "到站名", "方向", "品名", "发站", "发站名", "记事栏", "到达车次", "到达时间" };

            this._CtrlCZcc = new AppPages.CX.ControlZCC(dtCML, dtGDML, dtGDSY, dtold_car, dtold_car, col1, cap1, "3");
            this._CtrlCZcc.Dock = DockStyle.Fill;
            this._Ctrl_sC.Panel2.Controls.Add(this._CtrlCZcc);
        }

        /// <summary>
        /// 数据初始化
        /// </summary>
        private void initData()
        {
            // One service call returns all source tables; Data is cast to DataTable[] and read at
            // indices 0 to 5, so a shorter array or a different Data type throws, and nothing here
            // catches it.
            Result bcf = Srv.bcf.Get("QZGDMgr", Srv.OnlineUser.StationCode, "YJXT", true);
            System.Data.DataTable[] dts = (System.Data.DataTable[])bcf.Data;
            this.dtGDSY = dts[0];
            this.dtGDML = dts[1];
            this.dtCML = dts[2];
            this.dtGDCC = dts[3];
            this.dtCLK = dts[4];
            // Replaces each car's fxh in place with the Text of the DirectionMgr lookup for its
            // code, or with "" when that Text is "E". Name lookup on DataRow ignores case when
            // there is no exact match, so initXS reading dRow["FXH"] sees these rewritten values.
            if (dtCLK.Rows.Count > 0)
            {
                foreach (System.Data.DataRow dr in dtCLK.Rows)
                {
                    string fx = Srv.bcf.Find("DirectionMgr", Srv.OnlineUser.StationCode, dr["fxh"].ToString().Trim()).Text;
                    if (fx == "E")
                    {
                        dr["fxh"] = "";
                    }
                    else
                    {
                        dr["fxh"] = fx;
                    }
                }
            }
            this.dtJM = dts[5];


            // Clone copies dtCLK's columns and constraints but no rows, so every category table
            // starts empty with the car schema; this must follow the assignment of dtCLK above.
            this.dtold_car = this.dtCLK.Clone();
            this.dtk_car = this.dtCLK.Clone();
            this.dtz_car = this.dtCLK.Clone();
            this.dtzy_car = this.dtCLK.Clone();
            this.dtjjzx_car = this.dtCLK.Clone();
            this.dtgjzx_car = this.dtCLK.Clone();
            this.dtgdzx_car = this.dtCLK.Clone();
            this.dtzdc_car = this.dtCLK.Clone();
            this.dtjdp_car = this.dtCLK.Clone();

        }

        /// <summary>
        /// 形势图初始化
        /// </summary>
        private void initXS()
        {
            // Any exception inside ends the whole computation and leaves counters and category
            // tables at whatever they had reached; the constructor then labels the tiles with
            // those partial values.
            try
            {
                // One reference time is taken so that every car's age is measured against the same
                // instant.
                System.DateTime dtimenow = System.DateTime.Now;
                Dictionary<string, List<double>> dicSourceLine = new Dictionary<string, List<double>>();
                Dictionary<string, List<double>> dicSourceGD = new Dictionary<string, List<double>>();
                Dictionary<string, int> dictype = new Dictionary<string, int>();
                Dictionary<string, List<double>> dicSourceDJ = new Dictionary<string, List<double>>();

                // The same XZC='1' selection, sorted by CID, that tile 0 counts and handler 1
                // displays.
                System.Data.DataRow[] dr = this.dtCLK.Select("XZC='1'", "CID");
                System.Data.DataTable dtAlerm = new System.Data.DataTable();
                Dictionary<string, Dictionary<string, List<string>>> dicAlermT = new Dictionary<string, Dictionary<string, List<string>>>();
                Dictionary<string, Dictionary<string, List<string>>> dicAlermD = new Dictionary<string, Dictionary<string, List<string>>>();
                // Rules arrive as rows of CXTYPE (read later as a dtCLK column name), CXVALUE (the
                // value compared against), CXSYMBOL (the comparison) and CXSHOW; rows with CXLEVEL
                // "2" go to dicAlermD and all others to dicAlermT, each mapping type to value to
                // [symbol, show].
                Result rsAlerm = Srv.bcf.Get("JSLMgr", Srv.OnlineUser.StationCode, "");
                dtAlerm = (System.Data.DataTable)rsAlerm.Data;
                if (dtAlerm.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow drA in dtAlerm.Rows)
                    {
                        if (drA["CXLEVEL"].ToString() != "2")
                        {
                            if (dicAlermT.ContainsKey(drA["CXTYPE"].ToString()))
                            {
                                Dictionary<string, List<string>> d1 = dicAlermT[drA["CXTYPE"].ToString()];
                                // When a CXTYPE/CXVALUE pair repeats, the first row's symbol and
                                // show text are kept and the later ones are dropped.
                                if (!d1.ContainsKey(drA["CXVALUE"].ToString()))
                                {
                                    List<string> l1 = new List<string>();
                                    l1.Add(drA["CXSYMBOL"].ToString());
                                    l1.Add(drA["CXSHOW"].ToString());
                                    d1.Add(drA["CXVALUE"].ToString(), l1);
                                }
                            }
                            else
                            {
                                Dictionary<string, List<string>> d1 = new Dictionary<string, List<string>>();
                                List<string> l1 = new List<string>();
                                l1.Add(drA["CXSYMBOL"].ToString());
                                l1.Add(drA["CXSHOW"].ToString());
                                d1.Add(drA["CXVALUE"].ToString(), l1);
                                dicAlermT.Add(drA["CXTYPE"].ToString(), d1);
                            }
                        }
                        else
                        {
                            if (dicAlermD.ContainsKey(drA["CXTYPE"].ToString()))
                            {
                                Dictionary<string, List<string>> d1 = dicAlermD[drA["CXTYPE"].ToString()];
                                if (!d1.ContainsKey(drA["CXVALUE"].ToString()))
                                {
                                    List<string> l1 = new List<string>();
                                    l1.Add(drA["CXSYMBOL"].ToString());
                                    l1.Add(drA["CXSHOW"].ToString());
                                    d1.Add(drA["CXVALUE"].ToString(), l1);
                                }
                            }
                            else
                            {
                                Dictionary<string, List<string>> d1 = new Dictionary<string, List<string>>();
                                List<string> l1 = new List<string>();
                                l1.Add(drA["CXSYMBOL"].ToString());
                                l1.Add(drA["CXSHOW"].ToString());
                                d1.Add(drA["CXVALUE"].ToString(), l1);
                                dicAlermD.Add(drA["CXTYPE"].ToString(), d1);
                            }
                        }
                    }
                }

                if (dr.Length > 0)
                {
                    foreach (System.Data.DataRow c in dr)
                    {
                        System.Data.DataRow dRow = c;
                        // Convert.ToDateTime throws on DBNull or on a string that cannot be
                        // parsed. That throw is reported by the outer catch, and every counter
                        // stops at whatever it had reached by then.
                        System.DateTime dtime = Convert.ToDateTime(dRow["DDRQ"]);
                        // Age in hours feeds the ddcPD test and the hour totals for DJ, FXH and
                        // area. Example: with ddcPD 24, a DDRQ 30 hours ago gives 30, so lpc rises
                        // and the row is copied to dtold_car; a DDRQ in the future gives a
                        // negative span and is never counted.
                        TimeSpan span = dtimenow - dtime;
                        //点到
                        if (span.TotalHours > this.ddcPD)
                        {
                            lpc++;
                            dtold_car.ImportRow(dRow);
                        }


                        //报警 t挂变
                        bool lArlerm = false;
                        // A car is flagged if any rule of any type matches; break only leaves the
                        // inner loop, which is enough because lArlerm never returns to false.
                        if (dicAlermT.Count > 0)
                        {
                            foreach (string ss in dicAlermT.Keys)
                            {
                                string dValue = "";
                                // dRow[ss] throws if the row has no column named by CXTYPE. That
                                // exception escapes to the outer catch, which reports it and abandons
                                // the rest of the statistics for every remaining car.
                                dValue = dRow[ss] == null ? "" : dRow[ss].ToString();
                                // DataRow returns DBNull rather than null for an empty field, and
                                // DBNull.ToString() gives "", so an empty field is compared as "".
                                if (dicAlermT[ss].Count > 0)
                                {
                                    foreach (string ss1 in dicAlermT[ss].Keys)
                                    {
                                        // "C" matches when the field contains the rule value as a
                                        // substring and "=" when the two are equal as text; any
                                        // symbol other than C, =, > or < never matches.
                                        if (dicAlermT[ss][ss1][0] == "C" && dValue.Contains(ss1))
                                        {
                                            lArlerm = true;
                                            break;
                                        }
                                        else if (dicAlermT[ss][ss1][0] == "=" && dValue == ss1)
                                        {
                                            lArlerm = true;
                                            break;
                                        }
                                        else if (dicAlermT[ss][ss1][0] == ">")
                                        {
                                            double v1 = 0;
                                            double v2 = 0;
                                            try
                                            {
                                                v1 = Convert.ToDouble(dValue);
                                                v2 = Convert.ToDouble(ss1);
                                            }
                                            catch
                                            { }
                                            if (v1 > v2)
                                            {
                                                lArlerm = true;
                                                break;
                                            }
                                        }
                                        else if (dicAlermT[ss][ss1][0] == "<")
                                        {
                                            // Same parsing as the > branch: an empty field against
                                            // rule value 5 stops at v1 and gives 0 < 0, false,
                                            // while a field of -2 against an unparsable rule value
                                            // gives -2 < 0 and flags the car.
                                            double v1 = 0;
                                            double v2 = 0;
                                            try
                                            {
                                                v1 = Convert.ToDouble(dValue);
                                                v2 = Convert.ToDouble(ss1);
                                            }
                                            catch
                                            { }
                                            if (v1 < v2)
                                            {
                                                lArlerm = true;
                                                break;
                                            }
                                        }
                                    }
                                }

                            }
                        }

                        // lArlerm is reset for each car, so one car adds at most one row to
                        // dtzdc_car however many rules it matches.
                        if (lArlerm)
                        {
                            zdc++;
                            dtzdc_car.ImportRow(dRow);
                        }

                        //重车 卸后重
                        if (dRow["KZBZ"].ToString() == "1" && dRow["FYBZ"].ToString() == "0" && dRow["JYBZ"].ToString() == "0")
                        {
                            // The zc and kc tests differ only in KZBZ, so a car counts in at most
                            // one of them; cars with FYBZ or JYBZ other than "0" fall in neither.
                            zc++;
                            dtz_car.ImportRow(dRow);
                        }
                        //空车 空车
                        if (dRow["KZBZ"].ToString() == "0" && dRow["FYBZ"].ToString() == "0" && dRow["JYBZ"].ToString() == "0")
                        {
                            kc++;
                            dtk_car.ImportRow(dRow);
                        }

                        //大局
                        string dj1 = "不明";
                        // A DataRow field is never null, so this test always passes; a DBNull DJ
                        // becomes "" and is grouped under that empty key, and only a field holding
                        // 不明 itself is left out.
                        if (dRow["DJ"] != null)
                        {
                            dj1 = dRow["DJ"].ToString();
                        }
                        // Each group keeps [count, total hours], replacing the list on each
                        // update. Example: two cars of group X aged 10 and 20 hours end as [2,
                        // 30], giving 15.0 as the average in dtgjzx_car.
                        if (dicSourceDJ.ContainsKey(dj1))
                        {
                            List<double> oldc2 = dicSourceDJ[dj1];
                            List<double> newc2 = new List<double>();
                            newc2.Add(oldc2[0] + 1);
                            newc2.Add(oldc2[1] + span.TotalHours);
                            dicSourceDJ[dj1] = newc2;
                        }
                        else if (dj1 != "不明")
                        {
                            List<double> newc1 = new List<double>();
                            newc1.Add(1);
                            newc1.Add(span.TotalHours);
                            dicSourceDJ.Add(dj1, newc1);
                        }

                        //车辆类型
                        if (dictype.ContainsKey((dRow["DJ"] == null ? "不明" : dRow["DJ"].ToString())))
                        {
                            // dictype counts cars per DJ value with the same key rules as
                            // dicSourceDJ; the ranking loop after the car loop picks its largest
                            // entry.
                            dictype[(dRow["DJ"] == null ? "不明" : dRow["DJ"].ToString())] += 1;
                        }
                        else if ((dRow["DJ"] == null ? "不明" : dRow["DJ"].ToString()) != "不明")
                        {
                            dictype.Add((dRow["DJ"] == null ? "不明" : dRow["DJ"].ToString()), 1);
                        }

                        //流向 FXH
                        string newLineNo = "不明";
                        // FXH values "099", "99", "0" and "" (including those blanked in initData)
                        // are treated as unknown and left out of dicSourceLine.
                        if (dRow["FXH"] != null)
                        {
                            if (dRow["FXH"].ToString() != "099" && dRow["FXH"].ToString() != "99" && dRow["FXH"].ToString() != "0" && dRow["FXH"].ToString() != "")
                            {
                                newLineNo = dRow["FXH"].ToString();
                            }
                        }
                        if (dicSourceLine.ContainsKey(newLineNo))
                        {
                            List<double> oldc1 = dicSourceLine[newLineNo];
                            List<double> newc1 = new List<double>();
                            newc1.Add(oldc1[0] + 1);
                            newc1.Add(oldc1[1] + span.TotalHours);
                            dicSourceLine[newLineNo] = newc1;
                        }
                        else if (newLineNo != "不明")
                        {
                            List<double> newc1 = new List<double>();
                            newc1.Add(1);
                            newc1.Add(span.TotalHours);
                            dicSourceLine.Add(newLineNo, newc1);
                        }

                        // This test ignores JYBZ and needs a non-null WPDM, so the same car can
                        // count here and in zc.
                        if (dRow["KZBZ"].ToString() == "1" && dRow["FYBZ"].ToString() == "0" && dRow["WPDM"] != System.DBNull.Value)
                        {
                            jdp++;
                            dtjdp_car.ImportRow(dRow);
                        }

                        //区域 GD
                        System.Data.DataRow[] drS = this.dtGDSY.Select("CID='" + dRow["CID"].ToString() + "'", "GDM");
                        // Only the first dtGDSY row for the CID, in GDM order, decides the area;
                        // cars with no row are skipped, and unlike the DJ and FXH groupings no key
                        // is excluded.
                        if (drS.Length > 0)
                        {
                            if (dicSourceGD.ContainsKey(drS[0]["GDMC"].ToString()))
                            {
                                List<double> oldc1 = dicSourceGD[drS[0]["GDMC"].ToString()];
                                List<double> newc1 = new List<double>();
                                newc1.Add(oldc1[0] + 1);
                                newc1.Add(oldc1[1] + span.TotalHours);
                                dicSourceGD[drS[0]["GDMC"].ToString()] = newc1;
                            }
                            else
                            {
                                List<double> newc1 = new List<double>();
                                newc1.Add(1);
                                newc1.Add(span.TotalHours);
                                dicSourceGD.Add(drS[0]["GDMC"].ToString(), newc1);
                            }
                        }
                        //在业车
                        if (dRow["DZH"].ToString() == Srv.OnlineUser.StationCode && dRow["KZBZ"].ToString() == "1" && dRow["FYBZ"].ToString() == "0")
                        {
                            // DZH is tried before FZH, so a car whose DZH and FZH both equal the
                            // station code is counted once.
                            zyc++;
                            dtzy_car.ImportRow(dRow);
                        }
                        else if (dRow["FZH"].ToString() == Srv.OnlineUser.StationCode && dRow["KZBZ"].ToString() == "1" && dRow["FYBZ"].ToString() == "0")
                        {
                            zyc++;
                            dtzy_car.ImportRow(dRow);
                        }
                    }

                    // Summary rows write columns 0 to 4 of a table cloned from dtCLK, so those
                    // positions must accept the strings assigned. Counts start at 1, so the
                    // average never divides by zero. Example: [3, 7.5] is written as "3", "7.5"
                    // and "2.5".
                    if (dicSourceLine.Count > 0)
                    {
                        foreach (string sLine in dicSourceLine.Keys)
                        {
                            string linestr = sLine;
                            List<double> c1 = dicSourceLine[linestr];
                            System.Data.DataRow dRow = dtjjzx_car.NewRow();
                            dRow[0] = linestr.ToString();
                            dRow[1] = linestr.ToString();
                            dRow[2] = c1[0].ToString();
                            dRow[3] = c1[1].ToString("f1");

                            dRow[4] = (c1[1] / c1[0]).ToString("f1");
                            dtjjzx_car.Rows.Add(dRow);
                        }
                    }

                    if (dicSourceDJ.Count > 0)
                    {
                        foreach (string sLine in dicSourceDJ.Keys)
                        {
                            string linestr = sLine;
                            List<double> c1 = dicSourceDJ[linestr];
                            System.Data.DataRow dRow = dtgjzx_car.NewRow();
                            dRow[0] = linestr.ToString();
                            dRow[2] = c1[0].ToString();
                            dRow[3] = c1[1].ToString("f1");

                            dRow[4] = (c1[1] / c1[0]).ToString("f1");
                            // Column 1 gets the NAME of the dtJM row whose KEY equals the DJ
                            // value; it stays unset when no row matches.
                            System.Data.DataRow[] dr1 = this.dtJM.Select("KEY='" + linestr.ToString() + "'", "");
                            if (dr1.Length > 0)
                            {
                                dRow[1] = dr1[0]["NAME"].ToString();
                            }
                            dtgjzx_car.Rows.Add(dRow);
                        }
                    }

                    //区域
                    if (dicSourceGD.Count > 0)
                    {
                        // Same row layout as the FXH summary, keyed by the GDMC area name in both
                        // column 0 and column 1.
                        foreach (string sLine in dicSourceGD.Keys)
                        {
                            string linestr = sLine;
                            List<double> c1 = dicSourceGD[linestr];
                            System.Data.DataRow dRow = dtgdzx_car.NewRow();
                            dRow[0] = linestr.ToString();
                            dRow[1] = linestr.ToString();
                            dRow[2] = c1[0].ToString();
                            dRow[3] = c1[1].ToString("f1");

                            dRow[4] = (c1[1] / c1[0]).ToString("f1");
                            dtgdzx_car.Rows.Add(dRow);
                        }
                    }

                }

                // Recounts zdc from dtzdc_car, which gains one row for each increment above, so
                // the value is unchanged; this line is skipped when the car loop throws.
                zdc = dtzdc_car.Rows.Count;

                /////////////最拥堵///////////
                string yddqy = "";
                // Picks the area with the highest average age; strict > keeps the first key in
                // dictionary order on ties, and if every average is 0 or negative yddqy stays "".
                sj = 0;
                if (dicSourceGD.Count > 0)
                {
                    foreach (string ss in dicSourceGD.Keys)
                    {
                        string s1 = ss;
                        List<double> l = dicSourceGD[s1];
                        if (l[1] / l[0] > sj)
                        {
                            yddqy = s1;
                            sj = l[1] / l[0];
                        }
                    }
                }

                string wprdxq = "";
                // sj is reset and reused for the DJ ranking, so the area maximum is not kept past
                // this point; with no DJ groups wprdxq stays "".
                sj = 0;
                if (dictype.Count > 0)
                {
                    foreach (string ss in dictype.Keys)
                    {
                        string s1 = ss;
                        int l = dictype[s1];
                        // The int count is compared with the double sj, and strict > keeps the
                        // first key on ties. Example: counts A=4, B=7, C=7 visited in that order
                        // give B with sj 7.
                        if (l > sj)
                        {
                            wprdxq = s1;
                            sj = l;
                        }
                    }
                }
                // Replaces the winning DJ key with its NAME from dtJM when a KEY row matches;
                // otherwise the key itself is kept.
                System.Data.DataRow[] dr11 = this.dtJM.Select("KEY='" + wprdxq + "'", "");
                if (dr11.Length > 0)
                {
                    wprdxq = dr11[0]["NAME"].ToString();
                }

            }
            catch (System.Exception ex)
            {
                // Only the exception message is shown, then control returns to the constructor,
                // which goes on to build the tiles.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
