/*
 * Runs a station's freight statistics screen: the plan and daily-record tables are shown in two
 * grids, and the computed report figures are shown as text boxes on tab pages. The constructor
 * loads five tables from one remote Get call, builds the report combo, which builds the tab pages,
 * and fills the grids for the date stored in configuration. Each button works on the shared
 * DataTable fields. 统计 computes figures and marks record rows, 查询 and 确认修改 read and write figures,
 * 上报 writes a text file and sends it by FTP, 过表 moves the day forward and 撤销 moves it back. Most
 * actions end by reloading _dtJh and _dtRk with the same Get call and rebuilding both grids
 * through FCrtDBGrid. The date picker drives the time window in _tms, the lower grid's filter and
 * the stored QJRQ value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Text;
using System.Management;//win32操作类
using System.Windows.Forms;
using Ixvonix.Client.AppControls;
using Ixvonix.Client.PresentationService;
using Ixvonix.Common;
using Ixvonix.Core;

namespace Ixvonix.Client.CalraLio
{
    /// <summary>
    /// Form whose state lives in the DataTable fields below; each handler reads or replaces them
    /// and then redraws from them.
    /// </summary>
    public class HY_TjAndGb : Form 
    {
        /// <summary>
        /// Report catalogue, table 0 of the Get result; rows are looked up by TCODE and carry BBBM,
        /// BBJC and SBBZ.
        /// </summary>
        private DataTable   _dtMl;
        /// <summary>
        /// Report entry definitions, table 1; the number of rows for a TCODE sets both how many
        /// text boxes a page gets and how many values a report line carries on upload.
        /// </summary>
        private DataTable _dtZw;
        /// <summary>
        /// Plan rows, table 2; the upper grid shows those for this station whose TJBZ is not 35.
        /// </summary>
        private DataTable _dtJh;
        /// <summary>
        /// Daily record rows, table 3; the lower grid shows those whose TJRQ equals the picker date
        /// as yyyyMMdd.
        /// </summary>
        private DataTable _dtRk;
        /// <summary>
        /// Operation log, table 4; 过表 and 撤销 each add one row and save it.
        /// </summary>
        private DataTable _dtLog;
        /// <summary>
        /// Computed figures, one row per REPORT_NAME, with entry columns named like ENTRY001. It
        /// stays null until 查询, 统计 or 上报 loads it, and 确认修改 refuses to run while it is null.
        /// </summary>
        private DataTable _dtData;
        private DataTable _dtHt1;//货运计划表
        /// <summary>
        /// Holds the last remote call's result; every call overwrites it, so read Status or Data
        /// right after the call that set it.
        /// </summary>
        private Result    _rs;
        /// <summary>
        /// [0] is 18:00 on the day before the picker date and [1] is 18:00 on the picker date, as
        /// built by FConvertTime.
        /// </summary>
        private DateTime[] _tms;//统计时间转换，用于存放返回的时间数据
        /// <summary>
        /// Supplies the ledger lock, the result check and the moves of selected rows into and out
        /// of the record table.
        /// </summary>
        private HY_GbMgr _HyGb;
        /// <summary>
        /// An even count means the next click selects all, and an odd count means it clears; the
        /// counts are reset to 0 after 确定 or 取消.
        /// </summary>
        private int _hitJh, _hitRk;//获取控件点击选择次数
        /// <summary>
        /// Replaced by each FPageAddCtls call, so it holds only the last page's boxes; _LtbDs keeps
        /// every box that was created.
        /// </summary>
        private TextBoxD[] _Ctrl_tBoxRpt;
        /// <summary>
        /// 得到TextBoxD文本框集合；找到该文本框进行操作
        /// </summary>
        private List<TextBoxD> _LtbDs;
        /// <summary>
        /// 统计过表大表 XB1 XB2
        /// </summary>
        private string[] _strMl;
        /// <summary>
        /// Maps each report key from the 货运统计表 setting to its flag; FCrtDataPattern uploads a
        /// report only when its flag is "T".
        /// </summary>
        private Dictionary<string, string> _Dml;
        private string _Qjrq, _FilNm;//货物作业系统七甲日期,数据文件名
        /// <summary>
        /// _Ip is every host address joined with no separator; _Mac is the first IP-enabled
        /// adapter's address, or null if there is none.
        /// </summary>
        private string _Ip, _Mac;//IP,Mac
        private IPAddress[] _IPs;
        /// <summary>
        /// Set only by the second constructor; when the form closes, a non-null value makes the
        /// handler close its ParentForm instead of this form.
        /// </summary>
        private HD_Zxzy _Form;
        private HY_TjGbConfirm _FormCfire;
        /// <summary>
        /// The order of the steps matters: the tables must exist before the picker and combo are
        /// set, because both of those raise events that read them.
        /// </summary>
        public HY_TjAndGb()
        {
            InitializeComponent();
            _LtbDs = new List<TextBoxD>();
            _HyGb = new HY_GbMgr();
            _Dml = new Dictionary<string, string>();
            _hitJh = 0; _hitRk = 0;
            _FilNm = "";
            // The result's Data is a list of five tables, used by index 0 to 4 here and after
            // every later reload with the same arguments.
            _rs = PresentationService.Srv.bcf.Get("Tjhqj",PresentationService.Srv.OnlineUser.StationCode, "", "H", "", "77", "");
            _dtMl = ((List<DataTable>)_rs.Data)[0];
            _dtZw = ((List<DataTable>)_rs.Data)[1];
            _dtJh = ((List<DataTable>)_rs.Data)[2];
            _dtRk = ((List<DataTable>)_rs.Data)[3];
            _dtLog = ((List<DataTable>)_rs.Data)[4];

            // Added first so that index 0 means all reports; the branch test in the selection
            // handler compares against this exact text.
            _Ctrl_CbRptNm.Items.Add("全部");
            // QJRQ must be a yyyyMMdd string of at least 8 characters, or the Substring calls
            // below throw.
            _Qjrq = Srv.Configuration[Srv.OnlineUser.StationCode + ".QJRQ"];
            // For example, "20150925" becomes "2015-09-25". Setting the value raises ValueChanged,
            // which calls FCrtDBGrid, so _dtJh and _dtRk are loaded above before this line runs.
            _Ctrl_dTP.Value = Convert.ToDateTime(_Qjrq.Substring(0, 4) + "-" + _Qjrq.Substring(4, 2) + "-" + _Qjrq.Substring(6, 2));
            _tms = FConvertTime(_Ctrl_dTP.Value, 1);
            this.Text = "货运统计|货运过表      系统作业大表时间" + Srv.Configuration[Srv.OnlineUser.StationCode + ".QJRQ"];//作业大表时间
            
            // The setting is a comma-separated list of "key|flag" pairs. A piece without '|'
            // throws at index [1], and a repeated key makes Dictionary.Add throw.
            _strMl = Srv.Configuration["货运统计表"].Split(',');//报表报主键
            for (int i = 0; i < _strMl.Length; i++)//主键 名称 -No. or Yes.
                _Dml.Add(_strMl[i].Split('|')[0], _strMl[i].Split('|')[1]);
            foreach (string str in _Dml.Keys)
            {
                // Keys with no catalogue row get no combo item, but they stay in _Dml and still
                // get no tab page under "全部".
                DataRow[] _drs = _dtMl.Select("TCODE='" + str + "'");//按报表主键取得该行，报表标名名称 
                if (_drs.Length > 0)
                {
                    // The item text is "BBBM --- BBJC"; the last branch of the selection handler
                    // splits this text back apart with FSepStr.
                    _Ctrl_CbRptNm.Items.Add(_drs[0]["BBBM"].ToString() + " --- " + _drs[0]["BBJC"].ToString());
                }
            }
            // Moving from -1 to 0 raises SelectedIndexChanged, which builds one tab page per
            // configured report before the grids are drawn.
            _Ctrl_CbRptNm.SelectedIndex = 0;
            FCrtDBGrid();
            // The addresses are concatenated into _Ip, which the log rows store as QBID_CID.
            _IPs = Dns.GetHostEntry(Dns.GetHostName()).AddressList;//计算机IP地址
            for (int i = 0; i < _IPs.Length; i++)
            {
                _Ip += _IPs[i].ToString();
            }
            //得到网卡物理地址
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            // The loop stops at the first adapter whose IPEnabled is true; that adapter's MAC goes
            // into the log's GDM column.
            foreach (ManagementObject mo in moc)
            {
                if ((bool)mo["IPEnabled"] == true)
                {
                    _Mac = mo["MacAddress"].ToString();
                    break;
                }
            }
            moc = null;
            mc = null;
            //货运系统七甲检修库时间
            _rs = Srv.bcf.Find("EighteenTJViewMgr", Srv.OnlineUser.StationCode, "LoadTable", 0, "HY_HT1", "LWDW='" +
                Srv.OnlineUser.StationCode + "' AND ZZRQ<='" + _Qjrq.Substring(0, 6) + System.DateTime.DaysInMonth(_Ctrl_dTP.Value.Year, _Ctrl_dTP.Value.Month) +
                "' AND QSRQ>='" + _Qjrq.Substring(0, 6) + "01'", "");
            // The filter keeps contracts that overlap the QJRQ month. For example, QJRQ "20150925"
            // gives ZZRQ<='20150930' AND QSRQ>='20150901'. The table is loaded only here, and 过表
            // updates and saves it later.
            _dtHt1 = ((List<DataTable>)_rs.Data)[0];
        }
        /// <summary>
        /// 窗体传参构造
        /// </summary>
        /// <param name="_F">类型：站存车系统</param>
        public HY_TjAndGb(HD_Zxzy _F)
        {
            // Performs the same loading steps as the parameterless constructor; the only addition
            // is keeping the caller's form.
            InitializeComponent();
            // Kept so that HY_TjAndGb_FormClosed can close the host's parent form.
            _Form = _F;
            _LtbDs = new List<TextBoxD>();
            _HyGb = new HY_GbMgr();
            _Dml = new Dictionary<string, string>();
            _hitJh = 0; _hitRk = 0;
            _FilNm = "";
            _rs = PresentationService.Srv.bcf.Get("Tjhqj",PresentationService.Srv.OnlineUser.StationCode, "", "H", "", "77", "");
            _dtMl = ((List<DataTable>)_rs.Data)[0];
            _dtZw = ((List<DataTable>)_rs.Data)[1];
            _dtJh = ((List<DataTable>)_rs.Data)[2];
            _dtRk = ((List<DataTable>)_rs.Data)[3];
            _dtLog = ((List<DataTable>)_rs.Data)[4];

            _Ctrl_CbRptNm.Items.Add("全部");
            // The same yyyyMMdd precondition applies as in the other constructor.
            _Qjrq = Srv.Configuration[Srv.OnlineUser.StationCode + ".QJRQ"];
            _Ctrl_dTP.Value = Convert.ToDateTime(_Qjrq.Substring(0, 4) + "-" + _Qjrq.Substring(4, 2) + "-" + _Qjrq.Substring(6, 2));
            _tms = FConvertTime(_Ctrl_dTP.Value, 1);
            this.Text = "货运统计|货运过表      系统作业大表时间" + Srv.Configuration[Srv.OnlineUser.StationCode + ".QJRQ"];//作业大表时间
            
            _strMl = Srv.Configuration["货运统计表"].Split(',');//报表报主键
            for (int i = 0; i < _strMl.Length; i++)//主键 名称 -No. or Yes.
                _Dml.Add(_strMl[i].Split('|')[0], _strMl[i].Split('|')[1]);
            foreach (string str in _Dml.Keys)
            {
                DataRow[] _drs = _dtMl.Select("TCODE='" + str + "'");//按报表主键取得该行，报表标名名称 
                if (_drs.Length > 0)
                {
                    _Ctrl_CbRptNm.Items.Add(_drs[0]["BBBM"].ToString() + " --- " + _drs[0]["BBJC"].ToString());
                }
            }
            // This also raises SelectedIndexChanged and builds the tab pages.
            _Ctrl_CbRptNm.SelectedIndex = 0;
            FCrtDBGrid();
            _IPs = Dns.GetHostEntry(Dns.GetHostName()).AddressList;//计算机IP地址
            for (int i = 0; i < _IPs.Length; i++)
            {
                _Ip += _IPs[i].ToString();
            }
            //得到网卡物理地址
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                if ((bool)mo["IPEnabled"] == true)
                {
                    _Mac = mo["MacAddress"].ToString();
                    break;
                }
            }
            moc = null;
            mc = null;
            //货运系统七甲检修库时间
            _rs = Srv.bcf.Find("EighteenTJViewMgr",Srv.OnlineUser.StationCode, "LoadTable",0, "HY_HT1", "LWDW='" +
                Srv.OnlineUser.StationCode + "' AND ZZRQ<='" + _Qjrq.Substring(0, 6) + System.DateTime.DaysInMonth(_Ctrl_dTP.Value.Year, _Ctrl_dTP.Value.Month) +
                "' AND QSRQ>='" + _Qjrq.Substring(0, 6) + "01'", "");
            _dtHt1 = ((List<DataTable>)_rs.Data)[0];
        }
        /// <summary>
        /// 统计表名切换使用
        /// 界面查看报表详细信息
        /// 对应相关表，相关数据
        /// </summary>
        private void _Ctrl_CbRptNm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the pages disposes of nothing in _LtbDs, which keeps the boxes created for
            // earlier selections.
            _Ctrl_tbC.TabPages.Clear();//先清除后添加
            DataRow[] _drs;
            //选择计划数据
            if (_Ctrl_CbRptNm.Text == "全部")
            {
                // Pages follow the order of the _Dml keys, and each page is named by TCODE;
                // FDataView and 确认修改 match these names against REPORT_NAME.
                foreach (string str in _Dml.Keys)//报表主键XB1|0102.Yes
                {
                    _drs = _dtMl.Select("TCODE='" + str + "'");
                    if (_drs.Length > 0)
                    {
                        TabPage _tpg = new TabPage();
                        _tpg.Name = _drs[0]["TCODE"].ToString();
                        _tpg.Text = _drs[0]["BBJC"].ToString();
                        _Ctrl_tbC.TabPages.Add(_tpg);
                        FPageAddCtls(_tpg.Name);
                    }
                }
            }
            else if (_Ctrl_CbRptNm.Text.Contains("货报一"))
            {
                // Takes every catalogue row whose BBBM contains XB1 and whose SBBZ is 'H',
                // including reports that are not in the 货运统计表 setting.
                _drs = _dtMl.Select("BBBM LIKE '%XB1%' AND SBBZ='H'");
                for (int i = 0; i < _drs.Length; i++)
                {
                    TabPage _tpg = new TabPage();
                    _tpg.Name = _drs[i]["TCODE"].ToString();
                    _tpg.Text = _drs[i]["BBJC"].ToString();
                    _Ctrl_tbC.TabPages.Add(_tpg);
                    FPageAddCtls(_tpg.Name);
                }
            }
            else if (_Ctrl_CbRptNm.Text.Contains("货报二"))
            {
                _drs = _dtMl.Select("BBBM LIKE '%XB2%' AND SBBZ='H'");
                for (int i = 0; i < _drs.Length; i++)
                {
                    TabPage _tpg = new TabPage();
                    _tpg.Name = _drs[i]["TCODE"].ToString();
                    _tpg.Text = _drs[i]["BBJC"].ToString();
                    _Ctrl_tbC.TabPages.Add(_tpg);
                    FPageAddCtls(_tpg.Name);
                }
            }
            else
            {
                // For a single report, the item "XB1 --- 名称" splits on space, '.', '*', '-' and
                // '_' into "XB1", four empty strings and "名称". That gives str[0] as the name and
                // str[5] as the caption, as long as neither part contains one of those characters.
                string[] str = FSepStr(_Ctrl_CbRptNm.Text);
                TabPage _tpg = new TabPage();
                _tpg.Name = str[0];
                _tpg.Text = str[5];
                _Ctrl_tbC.TabPages.Add(_tpg);
                FPageAddCtls(_tpg.Name);
            }
        }

        private void _Ctrl_btnCx_Click(object sender, EventArgs e)
        {
            // The window is rebuilt from the current picker date, so the query follows the date on
            // screen rather than the date from the last action.
            _tms = FConvertTime(_Ctrl_dTP.Value, 1);
            _rs = PresentationService.Srv.bcf.Find("EighteenTJViewMgr",Srv.OnlineUser.StationCode, "Data_Date_HB", _tms);
            _dtData = ((List<DataTable>)_rs.Data)[0];
            // This fills the text boxes on the current tab pages; a page without exactly one row
            // in the result gets a "未统计" message.
            FDataView(_dtData);
        }

        private void _Ctrl_btnTj_Click(object sender, EventArgs e)
        {
            // Shows the progress indicator, which CloseProcessI at the end closes on both the
            // success and failure paths.
            Srv.OpenProcessI();
            _tms = FConvertTime(_Ctrl_dTP.Value, 1);
            // Asks the server to compute figures for the day ending at _tms[1]; the record rows
            // are changed only if Status is true.
            _rs = Srv.bcf.Get("TJMidSourceMgr", Srv.OnlineUser.StationCode, "HB",Srv.OnlineUser.StationCode,_tms[1],"");
            PresentationService.Srv.UpdateProcessI("正在计算，请稍候......");
            if(_rs.Status)
            {
                _rs = Srv.bcf.Find("EighteenTJViewMgr",Srv.OnlineUser.StationCode, "Data_Date_HB", _tms);
                _dtData = ((List<DataTable>)_rs.Data)[0];
                FDataView(_dtData);
                 
                // Remaps TJBZ from 10 to 30, from 15 to 35 and from 20 to 40. Because the new
                // values match none of the later tests, each row changes at most once per pass.
                foreach (DataRow _dr in _dtRk.Rows)
                {
                    if (_dr["TJBZ"].ToString() == "10")
                    {
                        _dr["TJBZ"] = 30;
                    }
                    if (_dr["TJBZ"].ToString() == "15")
                    {
                        _dr["TJBZ"] = 35;
                    }
                    if (_dr["TJBZ"].ToString() == "20")
                    {
                        _dr["TJBZ"] = 40;
                    }
                }
                // The record table is saved and then reloaded, so the grids show the server's copy
                // and not the local edits.
                _rs = Srv.bcf.Save("Tjhqj", Srv.OnlineUser.StationCode, "", _dtRk);
                _rs = Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", "H", "", "77", "");
                _dtJh = ((List<DataTable>)_rs.Data)[2];
                _dtRk = ((List<DataTable>)_rs.Data)[3];
                FCrtDBGrid();
            }
            Srv.CloseProcessI();
        }
        //业务校验
        private void _Ctrl_btnTjCk_Click(object sender, EventArgs e)
        {
            Srv.OpenProcessI();
            // Each returned entry must hold at least three strings, because three of them are
            // printed per line; an empty list counts as a pass.
            List<string[]> _ListStr = (List<string[]>)_HyGb.FTjRsMgr(_Ctrl_dTP.Value, new List<DataTable>() { _dtMl });
            _Ctrl_LbResInfo.Text = "校验结果：\r\n";
            PresentationService.Srv.UpdateProcessI("正在校验,请稍侯......");
            if (_ListStr.Count > 0)
            {
                for (int i = 0; i < _ListStr.Count; i++)
                {
                    _Ctrl_LbResInfo.Text += _ListStr[i][0] + "  " + _ListStr[i][1] + " " + _ListStr[i][2] + "\r\n";
                }
            }
            else
                _Ctrl_LbResInfo.Text = "统计结果正确。";
            Srv.CloseProcessI();
        }

        private void _Ctrl_btnFtp_Click(object sender, EventArgs e)
        {
            try
            {
                // Loads the figures only if no query or calculation has run yet, and it uses _tms
                // as it stands, which is from the last action or the constructor.
                if (_dtData == null)
                {
                    _rs = PresentationService.Srv.bcf.Find("EighteenTJViewMgr",Srv.OnlineUser.StationCode, "Data_Date_HB", _tms);
                    _dtData = ((List<DataTable>)_rs.Data)[0];
                }
                // The file is written and _FilNm is set before the prompt, so declining the prompt
                // still leaves the file on disk.
                FCrtDataPattern();
                if (MessageBox.Show("即将上报<" + _tms[1].ToString("yyyyMMdd") + ">十八点数据，是否上报？", "提示",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    FTPClient _ftpClient = new FTPClient(Srv.Configuration["TJFTP"], Srv.Configuration["TJFTPDir"],
                    Srv.Configuration["TJFTPUser"], Srv.Configuration["TJFTPPass"], Convert.ToInt32(Srv.Configuration["TJFTPPort"]));
                    // The uploaded path must match the directory and _FilNm that FWriteData used
                    // to write the file. The file name takes its MMdd from _tms, the day of the
                    // data and of the prompt.
                    _ftpClient.Put("C:\\TxtFiles\\HYSBFiles\\" + _FilNm);
                    _ftpClient.DisConnect();
                    MessageBox.Show("上报成功。");
                }
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message);
            }
        }
        //FTP数据包
        private void FCrtDataPattern()
        {
            List<string> _Msg = new List<string>();
            foreach (DataRow _dr in _dtData.Rows)
            {
                if (_Dml[_dr["REPORT_NAME"].ToString()] == "T")
                {
                    // iLow is the report's entry count from _dtZw; the value columns of _dtData
                    // are assumed to start at index 3 and follow that order.
                    int iLow = _dtZw.Select("TCODE='" + _dr["REPORT_NAME"].ToString() + "'").Length;

                    string _Str = _dr["REPORT_NAME"].ToString() + "," +
                        ((DateTime)_dr["D18_DATE"]).ToString("yyyyMMdd") + ",CDD," + Srv.OnlineUser.StationCode + ",";
                    // Values below the last index end with ',' and the last one ends with '*', and
                    // an empty value becomes 0. With iLow 3, columns 3 to 5 holding 5, empty and 7
                    // give "XB1,20150925,CDD,ABC,5,0,7*".
                    for (int i = 3; i < iLow + 3; i++)
                    {
                        if (i < iLow + 2)
                        {
                            _Str += _dr[i].ToString() == "" ? "0," : _dr[i].ToString() + ",";
                        }
                        else
                        {
                            _Str += _dr[i].ToString() == "" ? "0*" : _dr[i].ToString() + "*";
                        }
                    }
                    _Msg.Add(_Str);
                }
            }
            FWriteData(_Msg);
        }
        //过表
        private void _Ctrl_btnGb_Click(object sender, EventArgs e)
        {
            // FLock guards the ledger against concurrent use; the lock is released on every path.
            if (_HyGb.FLock())
            {
                // The finally block below releases the lock even when the early return at the
                // empty-grid check is taken.
                try
                {//过表执行统计*月18*月18       09.24*09.25
                    // The prompt repeats the loading and unloading counts that FBindSource put on
                    // the lower grid's labels.
                    if (MessageBox.Show(_Ctrl_LbBtmZ.Text + " 辆。\r\n" + _Ctrl_LbBtmX.Text + " 辆。\r\n即将执行过表操作，是否继续过表？",
                            "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        string _strPks = "";
                        int _zhzz = 0; int _xhzz = 0;

                        // An empty lower grid means there are no records for the picker date, so
                        // nothing is changed or saved.
                        if (_Ctrl_DBGridBottom.RowCount == 0)
                            return;

                        // Matches each record row to its plan row by PK. A finished row (装完 or 卸完)
                        // with GXCBZ "1" is counted by the plan's ZXBZ and its plan row is
                        // deleted. Any other row that is not waiting gets TJBZ 35 on its plan row.
                        foreach (DataRow _dr in _dtRk.Rows)
                        {
                            DataRow[] _drs1 = _dtJh.Select("PK='" + _dr["PK"].ToString() + "'");
                            if (_drs1.Length > 0)
                            {//正在装|装完*正在卸|卸完
                                if ((_dr["STATE"].ToString() == "装完" || _dr["STATE"].ToString() == "卸完") && _dr["GXCBZ"].ToString() == "1")
                                {
                                    if (_drs1[0]["ZXBZ"].ToString() == "Z")
                                    {//20150925 此次修改完成
                                        _zhzz++;
                                    }
                                    if (_drs1[0]["ZXBZ"].ToString() == "X")
                                    {
                                        _xhzz++;
                                    }
                                    _drs1[0].Delete();
                                }
                                else if (_dr["STATE"].ToString() != "待卸" && _dr["STATE"].ToString() != "待装")
                                    _drs1[0]["TJBZ"] = 35;//货报一
                            }
                        }
                        // Deleted rows must be skipped, because reading a field of a deleted
                        // DataRow throws.
                        foreach (DataRow _dr in _dtJh.Rows)
                        {
                            if (_dr.RowState == DataRowState.Deleted)
                                continue;
                            //将货报1进行标记，货报2不标记
                            if (_dr["TJBZ"].ToString() == "35" && (_dr["QJRQ"].ToString().CompareTo(_Ctrl_dTP.Value.AddDays(-3).ToString("yyyyMMdd")) < 0 || _dr["GXCBZ"].ToString() == "1")
                                || _dr["ZXZL"].ToString() == "变更")
                            {
                                _dr.Delete();//货报二
                            }
                        }
                        //统计表更新
                        _rs = Srv.bcf.Save("Tjhqj", Srv.OnlineUser.StationCode, "", new DataTable[] { _dtJh.GetChanges() });
                        if (_rs.Status)
                        {
                            _strPks += "作业大表过表{成功<装" + _zhzz.ToString() + "><卸" + _xhzz.ToString() + ">},";
                        }
                        else
                        {
                            _strPks += "作业大表过表{失败},";
                        }
                        //时间更新
                        Srv.Configuration.SaveDbConfiguration(Srv.OnlineUser.StationCode, "QJRQ", _Ctrl_dTP.Value.AddDays(1).ToString("yyyyMMdd"));
                        // The reload happens before the picker moves, so the ValueChanged redraw
                        // on the next line already uses the fresh tables.
                        _rs = Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", "H", "", "77", "");
                        _dtJh = ((List<DataTable>)_rs.Data)[2];
                        _dtRk = ((List<DataTable>)_rs.Data)[3];
                        // The picker moves one day forward to match the QJRQ value saved just
                        // above.
                        _Ctrl_dTP.Value = _Ctrl_dTP.Value.AddDays(1);

                        _strPks += "时间更新{成功}.";
                        DateTime _dt = DateTime.Now;
                        DataRow _drLog = _dtLog.NewRow();
                        // The key is the local time plus the current row count, for example
                        // "20150925180512.7".
                        _drLog["PK"] = _dt.ToString("yyyyMMddHHmmss") + "." + _dtLog.Rows.Count.ToString();
                        _drLog["ZMLM"] = Srv.OnlineUser.StationCode;
                        _drLog["USERNAME"] = Srv.OnlineUser.UserName;
                        _drLog["OPR_TIME"] = _dt;
                        _drLog["OPR_TYPE"] = "HYGB";
                        _drLog["GDM"] = _Mac;
                        _drLog["QBID_CID"] = _Ip;
                        _drLog["OPR_DESCRIPTION"] = _strPks;
                        _drLog["CID_PREVVALUE"] = "货运过表";
                        // Stores whatever QJRQ configuration returns at this point, after the save
                        // of the next day's date.
                        _drLog["REDOUSER"] = Srv.Configuration[Srv.OnlineUser.StationCode + ".QJRQ"];
                        _dtLog.Rows.Add(_drLog);

                        _rs = Srv.bcf.Save("Tjhqj",Srv.OnlineUser.StationCode, "", new DataTable[] { _dtLog });
                        _rs = PresentationService.Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", "H", "", "77", "");
                        _dtJh = ((List<DataTable>)_rs.Data)[2];
                        _dtRk = ((List<DataTable>)_rs.Data)[3];
                        FCrtDBGrid();
                        //过表完成后更新货运计划表
                        string sql = "SELECT JHH,COUNT(*) as CSHZ,sum(zaz) as ZZHZ FROM HY_RKB WHERE ZXBZ='Z' AND JHH IS NOT NULL GROUP BY JHH";
                        _rs = Srv.bcf.Find("EighteenTJViewMgr",Srv.OnlineUser.StationCode, "LoadTempTable", 0, "TABLE", sql);
                        DataTable _dtJhCharge = ((List<DataTable>)_rs.Data)[0];
                        foreach (DataRow _dr in _dtJhCharge.Rows)
                        {
                            // Only the first contract whose PZYCFH equals JHH is updated; plan
                            // numbers with no such contract in _dtHt1 are ignored.
                            DataRow[] ht1Rows = _dtHt1.Select("PZYCFH='"+_dr["JHH"].ToString()+"'");
                            if (ht1Rows.Length > 0)
                            {
                                ht1Rows[0]["LJWCCS"] = _dr["CSHZ"];
                                ht1Rows[0]["LJWCDS"]=_dr["ZZHZ"];                            
                            }
                        }
                        _rs = Srv.bcf.Save("Tjhqj",Srv.OnlineUser.StationCode,"", new DataTable[] { _dtHt1 });
                        _HyGb.FUnLock();
                    }
                }
                catch (Exception ep)
                {
                    _HyGb.FUnLock();
                    MessageBox.Show(ep.Message);
                }
                finally
                {
                    _HyGb.FUnLock();
                }

            }
            else
            {
                MessageBox.Show("装卸作业大表正在使用，不能执行过表。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //作业计划表 全选/重选
        private void _Ctrl_btnSelJh_Click(object sender, EventArgs e)
        {
            // Sets only cells that hold 0 to 1, or only cells that hold 1 to 0; column 1 is the
            // "√" check column, and this is driven by the parity of _hitJh.
            if (_hitJh % 2 == 0)
            {
                for (int i = 0; i < _Ctrl_DBGridUp.RowCount; i++)
                {
                    if (_Ctrl_DBGridUp[i, 1].ToString() == "0")
                    {
                        _Ctrl_DBGridUp[i, 1] = 1;
                    }
                }
                _Ctrl_btnSelJh.Text = "重 选";
            }
            else
            {
                for (int i = 0; i < _Ctrl_DBGridUp.RowCount; i++)
                {
                    if (_Ctrl_DBGridUp[i, 1].ToString() == "1")
                    {
                        _Ctrl_DBGridUp[i, 1] = 0;
                    }
                }
                _Ctrl_btnSelJh.Text = "全 选";
            }
            _hitJh++;
        }
        //作业大表复选框
        private void _Ctrl_cBox_CheckedChanged(object sender, EventArgs e)
        {

        }
        //作业大表 全选/重选
        private void _Ctrl_btnSelRk_Click(object sender, EventArgs e)
        {
            // Unlike the upper grid, this sets every row's check column without testing its
            // current value.
            if (_hitRk % 2 == 0)
            {
                for (int i = 0; i < _Ctrl_DBGridBottom.RowCount; i++)
                {
                    _Ctrl_DBGridBottom[i, 1] = 1;
                }
                _Ctrl_btnSelRk.Text = "重 选";
            }
            else
            {
                for (int i = 0; i < _Ctrl_DBGridBottom.RowCount; i++)
                {
                    _Ctrl_DBGridBottom[i, 1] = 0;
                }
                _Ctrl_btnSelRk.Text = "全 选";
            }
            _hitRk++;
        }
        //作业大表回退
        private void _Ctrl_btnRoB_Click(object sender, EventArgs e)
        {
            // The confirmation form asks the user to type Yes. Its event is handled by
            // _FormCfire__EvTCfirm, and ShowDialog blocks until the form closes.
            _FormCfire = new HY_TjGbConfirm("作业大表时间即将回到昨天，大表内容为<" + _Ctrl_dTP.Value.AddDays(-1).ToString("yyyyMMdd") + ">的数据，\r\n是否继续操作？\r\n如果继续，请在下面的对话框输入Yes.大小写必须一致.");
            _FormCfire._EvTCfirm += new HY_TjGbConfirm._DelCfirm(_FormCfire__EvTCfirm);
            _FormCfire.ShowDialog();
        }

        void _FormCfire__EvTCfirm(HY_TjGbConfirm _Arg)
        {
            // The comparison is case-sensitive, so only the exact text "Yes" rolls back.
            if (_FormCfire._Ctrl_tB_YoN.Text == "Yes")
            {
                // The picker goes back one day, and the loop below matches TJRQ against its new,
                // earlier date. The stored QJRQ follows only when the tables are saved.
                _Ctrl_dTP.Value = _Ctrl_dTP.Value.AddDays(-1);
                // Handles the record rows of the earlier day. A plan row with TJBZ 35 has its mark
                // cleared. A record with TJBZ 20 or 40 is copied back as a new plan row with TJBZ
                // null. Every matched record row is then deleted.
                foreach (DataRow _dr in _dtRk.Rows)
                {
                    if (_dr["TJRQ"].ToString() == _Ctrl_dTP.Value.ToString("yyyyMMdd"))
                    {
                        DataRow[] _drs = _dtJh.Select("PK='" + _dr["PK"].ToString() + "' AND TJBZ = '35'");
                        if (_drs.Length > 0)
                        {
                            _drs[0]["TJBZ"] = DBNull.Value;
                        }
                        if (_dr["TJBZ"].ToString() == "20" || _dr["TJBZ"].ToString() == "40")
                        {
                            DataRow _drlJh = _dtJh.NewRow();
                            _drlJh["TJBZ"] = DBNull.Value;
                            _drlJh["PK"] = _dr["PK"];
                            _drlJh["ZMLM"] = _dr["ZMLM"];
                            _drlJh["ZXBZ"] = _dr["ZXBZ"];
                            _drlJh["ZXDM"] = _dr["ZXDM"];
                            _drlJh["ZXZL"] = _dr["ZXZL"];
                            _drlJh["CH"] = _dr["CH"];
                            _drlJh["CID"] = _dr["CID"];
                            _drlJh["CZ"] = _dr["CZ"];
                            _drlJh["CZJM"] = _dr["CZJM"];
                            _drlJh["QJRQ"] = _dr["QJRQ"];
                            _drlJh["HCDM"] = _dr["HCDM"];
                            _drlJh["GDDM"] = _dr["GDDM"];
                            _drlJh["HQDM"] = _dr["HQDM"];
                            _drlJh["HWDM"] = _dr["HWDM"];
                            _drlJh["DRSJ"] = _dr["DRSJ"];
                            _drlJh["ZYKSSJ"] = _dr["ZYKSSJ"];
                            _drlJh["ZYJSSJ"] = _dr["ZYJSSJ"];
                            _drlJh["DCSJ"] = _dr["DCSJ"];
                            _drlJh["FZH"] = _dr["FZH"];
                            _drlJh["FZM"] = _dr["FZM"];
                            _drlJh["FHR"] = _dr["FHR"];
                            _drlJh["DZH"] = _dr["DZH"];
                            _drlJh["DZM"] = _dr["DZM"];
                            _drlJh["DJ"] = _dr["DJ"];
                            _drlJh["SHR"] = _dr["SHR"];
                            _drlJh["PM"] = _dr["PM"];
                            _drlJh["PMDM"] = _dr["PMDM"];
                            _drlJh["PLDM"] = _dr["PLDM"];
                            _drlJh["ZJS"] = _dr["ZJS"];
                            _drlJh["ZAZ"] = _dr["ZAZ"];
                            _drlJh["DDCC"] = _dr["DDCC"];
                            _drlJh["DDSJ"] = _dr["DDSJ"];
                            _drlJh["HPID"] = _dr["HPID"];
                            _drlJh["HPH"] = _dr["HPH"];
                            _drlJh["SFPBS"] = _dr["SFPBS"];
                            _drlJh["SFPBH"] = _dr["SFPBH"];
                            _drlJh["JHH"] = _dr["JHH"];
                            _drlJh["JHID"] = _dr["JHID"];
                            _drlJh["ZYPBSJ"] = _dr["ZYPBSJ"];
                            _drlJh["ZYZXBZ"] = _dr["ZYZXBZ"];
                            _drlJh["DRSJ2"] = _dr["DRSJ2"];
                            _drlJh["DCSJ2"] = _dr["DCSJ2"];
                            _drlJh["KSSJ2"] = _dr["KSSJ2"];
                            _drlJh["JSSJ2"] = _dr["JSSJ2"];
                            _drlJh["ZCSJ2"] = _dr["ZCSJ2"];
                            _drlJh["ZWSJ2"] = _dr["ZWSJ2"];
                            _drlJh["YZ"] = _dr["YZ"];
                            _drlJh["BZ"] = _dr["BZ"];
                            _drlJh["BC"] = _dr["BC"];
                            _drlJh["ZBR"] = _dr["ZBR"];
                            _drlJh["ZYHYR"] = _dr["ZYHYR"];
                            _drlJh["ZYZXBZ2"] = _dr["ZYZXBZ2"];
                            _drlJh["ZCBZ2ZRR"] = _dr["ZCBZ2ZRR"];
                            _drlJh["STATE"] = _dr["STATE"];
                            _drlJh["GXCBZ"] = _dr["GXCBZ"];
                            _drlJh["XJHBZ"] = _dr["XJHBZ"];
                            _dtJh.Rows.Add(_drlJh);
                        }
                        _dr.Delete();
                    }
                }
                // Both tables are saved in one call, and the stored date moves back only if Status
                // is true.
                _rs = Srv.bcf.Save("Tjhqj", Srv.OnlineUser.StationCode, "YD", new DataTable[] { _dtJh, _dtRk });
                string _strPks = "";
                if (_rs.Status)
                {
                    Srv.Configuration.SaveDbConfiguration(Srv.OnlineUser.StationCode, "QJRQ", _Ctrl_dTP.Value.ToString("yyyyMMdd"));
                    _strPks += "作业大表回退{成功}.";
                }
                else
                {
                    // On failure the server's message text becomes the log description.
                    _strPks += _rs.Text;
                }
                DateTime _dt = DateTime.Now;
                DataRow _drLog = _dtLog.NewRow();
                _drLog["PK"] = _dt.ToString("yyyyMMddHHmmss") + "." + _dtLog.Rows.Count.ToString();
                _drLog["ZMLM"] = Srv.OnlineUser.StationCode;
                _drLog["USERNAME"] = Srv.OnlineUser.UserName;
                _drLog["OPR_TIME"] = _dt;
                _drLog["OPR_TYPE"] = "ZYHT";
                _drLog["GDM"] = _Mac;
                _drLog["QBID_CID"] = _Ip;
                _drLog["OPR_DESCRIPTION"] = _strPks;
                _drLog["CID_PREVVALUE"] = "作业回退";
                _drLog["REDOUSER"] = "ZYHT";
                _dtLog.Rows.Add(_drLog);

                _rs = Srv.bcf.Save("Tjhqj",Srv.OnlineUser.StationCode, "", new DataTable[] { _dtLog });

                // The reload replaces the local tables, including the rows marked as deleted
                // above, with the server's state.
                _rs = PresentationService.Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", "H", "", "77", "");
                _dtJh = ((List<DataTable>)_rs.Data)[2];
                _dtRk = ((List<DataTable>)_rs.Data)[3];
                FCrtDBGrid();
            }
        }
        //过表 全选<作业大表  作业计划表> 确定
        private void _Ctrl_btnOk_Click(object sender, EventArgs e)
        {
            // Collects the PKs of the checked rows, each followed by a dot, for example "P1.P2.".
            string strPk = "";
            for (int i = 0; i < _Ctrl_DBGridUp.RowCount; i++)
            {
                if ((int)_Ctrl_DBGridUp[i, 1] == 1)
                {
                    // Column 18 is 主键 in the upper grid's column list in FCrtDBGrid; reordering
                    // that list breaks this index.
                    strPk += _Ctrl_DBGridUp[i, 18].ToString() + ".";
                }
            }
            _Ctrl_btnSelJh.Text = "全选";
            // The counter starts again with the "全选" label set here, so the next click selects all.
            _hitJh = 0;
            // The returned result is replaced straight away by the reload, so its status is not
            // shown.
            _rs = (Result)_HyGb.FHyJInGB(_Ctrl_dTP.Value.ToString("yyyyMMdd"), new List<DataTable>() { _dtJh, _dtRk }, strPk);
            _rs = PresentationService.Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", "H", "", "77", "");
            _dtJh = ((List<DataTable>)_rs.Data)[2];
            _dtRk = ((List<DataTable>)_rs.Data)[3];
            FCrtDBGrid();
        }
        //撤销 全选<作业大表  作业计划表> 取消
        private void _Ctrl_btnCancel_Click(object sender, EventArgs e)
        {
            string strPk = "";
            for (int i = 0; i < _Ctrl_DBGridBottom.RowCount; i++)
            {
                if ((int)_Ctrl_DBGridBottom[i, 1] == 1)
                {
                    // Column 19 is 主键 in the lower grid, which has the extra 统计标志 column at 18.
                    strPk += _Ctrl_DBGridBottom[i, 19].ToString() + ".";
                }
            }
            _Ctrl_btnSelRk.Text = "全 选";
            _hitRk = 0;
            _rs = (Result)_HyGb.FHyJOutGB(_Ctrl_dTP.Value.ToString("yyyyMMdd"), new List<DataTable>() { _dtJh, _dtRk }, strPk);
            _rs = PresentationService.Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", "H", "", "77", "");
            _dtJh = ((List<DataTable>)_rs.Data)[2];
            _dtRk = ((List<DataTable>)_rs.Data)[3];
            FCrtDBGrid();
        }

        //时间选择
        private void _Ctrl_dTP_ValueChanged(object sender, EventArgs e)
        {
            // Redrawing refilters the lower grid by the new date; the upper grid is unaffected by
            // the date.
            FCrtDBGrid();
        }

        #region 以下为方法部分


        //绑定表格列和选择框
        private void FBindSource(string _p, DataTable _dt, C1.Win.C1TrueDBGrid.C1TrueDBGrid _DbGrid, List<object[]> _list)
        {
            try
            {
                DataTable _dtEntry = new DataTable();
                int intZh1 = 0, intXh1 = 0, intZh2 = 0, intXh2 = 0, intZh3 = 0, intXh3 = 0;
                foreach (object[] _obj in _list)
                {
                    DataColumn _dc = new DataColumn();
                    _dc.ColumnName = (string)_obj[0];
                    // The type names must be names that Type.GetType resolves, such as
                    // "System.Int32"; a null result would fail when the column is added.
                    _dc.DataType = Type.GetType((string)_obj[1]);
                    _dtEntry.Columns.Add(_dc);
                }
                switch (_p)
                {
                    case "Jh√":
                        int iLine1 = 0;
                        for (int i = 0; i < _dt.Rows.Count; i++)
                        {
                            // Only this station's plan rows that are not marked 35 are shown, and
                            // they are numbered from 1 in the order they appear.
                            if (_dt.Rows[i]["ZMLM"].ToString() == Srv.OnlineUser.StationCode && _dt.Rows[i]["TJBZ"].ToString() != "35")
                            {
                                iLine1++;
                                DataRow _dr = _dtEntry.NewRow();
                                _dr["序号"] = iLine1.ToString();
                                _dr["√"] = 0;
                                // Any ZXBZ other than "Z" is counted as unloading. The counts are:
                                // 1 for the total, 2 for waiting rows, and 3 for rows in progress
                                // plus finished rows whose GXCBZ is not "1".
                                if (_dt.Rows[i]["ZXBZ"].ToString() == "Z")
                                {
                                    _dr["装卸"] = "装";
                                    intZh1++;
                                    if (_dt.Rows[i]["STATE"].ToString() == "正在装" || (_dt.Rows[i]["STATE"].ToString() == "装完" && _dt.Rows[i]["GXCBZ"].ToString() != "1"))
                                    {
                                        intZh3++;
                                    }
                                    if (_dt.Rows[i]["STATE"].ToString() == "待装")
                                        intZh2++;
                                }
                                else
                                {
                                    _dr["装卸"] = "卸";
                                    intXh1++;
                                    if (_dt.Rows[i]["STATE"].ToString() == "正在卸" || (_dt.Rows[i]["STATE"].ToString() == "卸完" && _dt.Rows[i]["GXCBZ"].ToString() != "1"))
                                    {
                                        intXh3++;
                                    }
                                    if (_dt.Rows[i]["STATE"].ToString() == "待卸")
                                        intXh2++;
                                }
                                _dr["车号"] = _dt.Rows[i]["CH"];
                                _dr["车种"] = _dt.Rows[i]["CZ"];
                                _dr["七甲时间"] = _dt.Rows[i]["QJRQ"];
                                _dr["发站名"] = _dt.Rows[i]["FZM"];
                                _dr["到站名"] = _dt.Rows[i]["DZM"];
                                _dr["收货人"] = _dt.Rows[i]["SHR"];
                                _dr["品名"] = _dt.Rows[i]["PM"];
                                _dr["重量"] = _dt.Rows[i]["ZAZ"];
                                _dr["品类"] = _dt.Rows[i]["PLDM"];
                                _dr["到达时间"] = _dt.Rows[i]["DDSJ"];
                                _dr["调入时间"] = _dt.Rows[i]["DRSJ"];
                                _dr["开始时间"] = _dt.Rows[i]["ZYKSSJ"];
                                _dr["结束时间"] = _dt.Rows[i]["ZYJSSJ"];
                                _dr["调出时间"] = _dt.Rows[i]["DCSJ"];
                                _dr["出发时间"] = _dt.Rows[i]["DCSJ"];
                                _dr["主键"] = _dt.Rows[i]["PK"];
                                _dr["状态"] = _dt.Rows[i]["STATE"];
                                _dr["种类"] = _dt.Rows[i]["ZXZL"];
                                _dr["车态"] = _dt.Rows[i]["GXCBZ"];

                                _dtEntry.Rows.Add(_dr);
                            }
                        }
                        _Ctrl_LbUpZ.Text = "装：" + intZh1.ToString();
                        _Ctrl_LbUpZz.Text = "待：" + intZh2.ToString() + " 在：" + intZh3.ToString();
                        _Ctrl_LbUpX.Text = "卸：" + intXh1.ToString();
                        _Ctrl_LbUpXx.Text = "待：" + intXh2.ToString() + " 在：" + intXh3.ToString();
                        break;
                    case "Rk√":
                        // Record rows are filtered by TJRQ equal to the picker date as yyyyMMdd.
                        DataRow[] _drs = _dt.Select("TJRQ ='" + _Ctrl_dTP.Value.ToString("yyyyMMdd") + "'");
                        for (int j = 0; j < _drs.Length; j++)
                        {
                            DataRow _dr = _dtEntry.NewRow();
                            _dr["序号"] = j + 1;
                            _dr["√"] = 0;
                            if (_drs[j]["ZXBZ"].ToString() == "Z")
                            {
                                _dr["装卸"] = "装";
                                intZh1++;
                                if (_drs[j]["STATE"].ToString() == "正在装" || (_drs[j]["STATE"].ToString() == "装完" && _drs[j]["GXCBZ"].ToString() != "1"))
                                {
                                    intZh3++;
                                }
                                if (_drs[j]["STATE"].ToString() == "待装")
                                    intZh2++;
                            }
                            else
                            {
                                _dr["装卸"] = "卸";
                                intXh1++;
                                if (_drs[j]["STATE"].ToString() == "正在卸" || (_drs[j]["STATE"].ToString() == "卸完" && _drs[j]["GXCBZ"].ToString() != "1"))
                                {
                                    intXh3++;
                                }
                                if (_drs[j]["STATE"].ToString() == "待卸")
                                    intXh2++;
                            }
                            _dr["车号"] = _drs[j]["CH"];
                            _dr["车种"] = _drs[j]["CZ"];
                            _dr["七甲时间"] = _drs[j]["QJRQ"];
                            _dr["发站名"] = _drs[j]["FZM"];
                            _dr["到站名"] = _drs[j]["DZM"];
                            _dr["收货人"] = _drs[j]["SHR"];
                            _dr["品名"] = _drs[j]["PM"];
                            _dr["重量"] = _drs[j]["ZAZ"];
                            _dr["品类"] = _drs[j]["PLDM"];
                            _dr["到达时间"] = _drs[j]["DDSJ"];
                            _dr["调入时间"] = _drs[j]["DRSJ"];
                            _dr["开始时间"] = _drs[j]["ZYKSSJ"];
                            _dr["结束时间"] = _drs[j]["ZYJSSJ"];
                            _dr["调出时间"] = _drs[j]["DCSJ"];
                            _dr["出发时间"] = _drs[j]["DCSJ"];
                            // Only the record grid has this column; the plan grid's column list
                            // leaves it out.
                            _dr["统计标志"] = _drs[j]["TJBZ"];
                            _dr["主键"] = _drs[j]["PK"];
                             _dr["状态"] = _drs[j]["STATE"];
                             _dr["种类"] = _drs[j]["ZXZL"];
                             _dr["车态"] = _drs[j]["GXCBZ"];

                            _dtEntry.Rows.Add(_dr);
                        }
                        _Ctrl_LbBtmZ.Text = "装：" + intZh1.ToString();
                        _Ctrl_LbBtmZz.Text = "待：" + intZh2.ToString() + " 在：" + intZh3.ToString();
                        _Ctrl_LbBtmX.Text = "卸：" + intXh1.ToString();
                        _Ctrl_LbBtmXx.Text = "待：" + intXh2.ToString() + " 在：" + intXh3.ToString();
                        break;
                }
                _DbGrid.DataSource = _dtEntry;
                for (int i = 0; i < _DbGrid.Splits[0].DisplayColumns.Count; i++)
                {
                    _DbGrid.Splits[0].DisplayColumns[i].AutoSize();
                }
                // Display column 3 is 车号, which is frozen in both grids.
                _DbGrid.Splits[0].DisplayColumns[3].Frozen = true;

                if (_p.Contains("√"))
                {
                    // The three value items map stored 0, 1 and 2 to unchecked, checked and
                    // indeterminate. CycleOnClick lets a click step a cell through them, and the
                    // select buttons read the same values back.
                    C1.Win.C1TrueDBGrid.ValueItems _ValueItems = _DbGrid.Columns["√"].ValueItems;
                    _ValueItems.Translate = true;
                    _ValueItems.CycleOnClick = true;
                    _ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
                    _ValueItems.Values.Clear();
                    _ValueItems.Values.Add(new C1.Win.C1TrueDBGrid.ValueItem("0", false));
                    _ValueItems.Values.Add(new C1.Win.C1TrueDBGrid.ValueItem("1", true));
                    _ValueItems.Values.Add(new C1.Win.C1TrueDBGrid.ValueItem("2", "INDETERMINATE"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //添加文本框及控件
        //统计控件添加方法
        private void FPageAddCtls(string _p)
        {
            // Adds controls only to the page whose Name equals _p, then returns; if no page has
            // that name, nothing is added.
            for (int i = 0; i < _Ctrl_tbC.TabPages.Count; i++)//窗体页
            {
                if (_Ctrl_tbC.TabPages[i].Name == _p)
                {
                    DataRow[] _drs = _dtZw.Select("TCODE='" + _p + "'");
                    // There is one box per entry row for the report, in the order Select returns
                    // them.
                    _Ctrl_tBoxRpt = new TextBoxD[_drs.Length];
                    Button _btn = new Button();
                    Panel _pnl = new Panel();
                    _pnl.AutoScroll = true;
                    _pnl.Dock = DockStyle.Fill;
                    for (int j = 0; j < _drs.Length; j++)//计算报表个数数
                    {
                        _Ctrl_tBoxRpt[j] = new TextBoxD();
                        // Numbers are padded to three digits, so j 0 gives "XB1_ENTRY001" and j 11
                        // gives "XB1_ENTRY012". FSepStr later takes part [1], such as "ENTRY001",
                        // as the _dtData column name.
                        string _s = Convert.ToString(j + 1);//得到序号 自动添加0
                        if (_s.Length == 1)
                        {
                            _Ctrl_tBoxRpt[j].Name = _p + "_ENTRY00" + _s;
                        }
                        if (_s.Length == 2)
                        {
                            _Ctrl_tBoxRpt[j].Name = _p + "_ENTRY0" + _s;
                        }
                        if (_s.Length == 3)
                        {
                            _Ctrl_tBoxRpt[j].Name = _p + "_ENTRY" + _s;
                        }
                        // The box caption is XH and PROMPT joined by a dot.
                        _Ctrl_tBoxRpt[j].ColumnName = _drs[j]["XH"].ToString() + "." + _drs[j]["PROMPT"].ToString();//序号+"."+提示。
                        _LtbDs.Add(_Ctrl_tBoxRpt[j]);//List<TextBoxD> 添加 _Ctrl_tBoxRpt
                    }
                    if (_Ctrl_tBoxRpt.Length > 0)
                    {
                        for (int ii = 0; ii < _Ctrl_tBoxRpt.Length; ii++)
                        {
                            // Boxes sit in columns of 20, 180 px apart, with rows 21 px apart. Box
                            // 25 (ii 24) lands at (180, 84), and boxes past 140 keep their default
                            // location.
                            if (ii + 1 <= 20)
                            {
                                _Ctrl_tBoxRpt[ii].Location = new Point(0, ii * 21);
                            }
                            if (ii + 1 > 20 && ii + 1 <= 40)
                            {
                                _Ctrl_tBoxRpt[ii].Location = new Point(180, (ii - 20) * 21);
                            }
                            if (ii + 1 > 40 && ii + 1 <= 60)
                            {
                                _Ctrl_tBoxRpt[ii].Location = new Point(360, (ii - 40) * 21);
                            }
                            if (ii + 1 > 60 && ii + 1 <= 80)
                            {
                                _Ctrl_tBoxRpt[ii].Location = new Point(540, (ii - 60) * 21);
                            }
                            if (ii + 1 > 80 && ii + 1 <= 100)
                            {
                                _Ctrl_tBoxRpt[ii].Location = new Point(720, (ii - 80) * 21);
                            }
                            if (ii + 1 > 100 && ii + 1 <= 120)
                            {
                                _Ctrl_tBoxRpt[ii].Location = new Point(900, (ii - 100) * 21);
                            }
                            if (ii + 1 > 120 && ii + 1 <= 140)
                            {
                                _Ctrl_tBoxRpt[ii].Location = new Point(1080, (ii - 120) * 21);
                            }
                        }
                    }
                    _btn.Name = "btn" + _p + "_Save";
                    _btn.Text = "确认修改";
                    // The button goes one row below the last box, aligned to that box's right
                    // edge. At least one entry row is needed, since with none the index Length - 1
                    // is -1.
                    _btn.Location = new Point((_Ctrl_tBoxRpt[_Ctrl_tBoxRpt.Length - 1].Location.X + _Ctrl_tBoxRpt[_Ctrl_tBoxRpt.Length - 1].Width -
                        _btn.Width), (_Ctrl_tBoxRpt[_Ctrl_tBoxRpt.Length - 1].Location.Y + 21));
                    _btn.Click += new EventHandler(_Ctrl_btn修改_Click);
                    _pnl.Controls.AddRange(_Ctrl_tBoxRpt);
                    _pnl.Controls.Add(_btn);
                    _Ctrl_tbC.TabPages[i].Controls.Add(_pnl);
                    return;
                }
            }
        }

        private void _Ctrl_btn修改_Click(object sender, EventArgs e)
        {
            if (_dtData != null)
            {
                if (MessageBox.Show("数据将被提交，请确认。", "修改确认", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    try
                    {
                        for (int i = 0; i < _Ctrl_tbC.TabPages.Count; i++)//根据TabPage的数量找到TabPage中存在的panel
                        {//tabPage->panel->TextBoxD
                            // Controls[0] of each page is the panel built by FPageAddCtls; its
                            // save button also passes through here but matches no box name.
                            for (int j = 0; j < _Ctrl_tbC.TabPages[i].Controls[0].Controls.Count; j++)
                            {//得到某个TabPage中某个文本框的名称
                                string[] sEntryName = FSepStr(_Ctrl_tbC.TabPages[i].Controls[0].Controls[j].Name);
                                // The page name must match exactly one REPORT_NAME in _dtData;
                                // _dr[0] throws if there is none.
                                DataRow[] _dr = _dtData.Select("REPORT_NAME='" + _Ctrl_tbC.TabPages[i].Name + "'");
                                for (int h = 0; h < _LtbDs.Count; h++)
                                {//找到相同名称的TextBox
                                    if (_LtbDs[h].Name == _Ctrl_tbC.TabPages[i].Controls[0].Controls[j].Name)
                                    {
                                        // Empty boxes are stored as 0, which mirrors FDataView
                                        // showing 0 as empty.
                                        if (_LtbDs[h].ColumnResult == "" || _LtbDs[h].ColumnResult == null)
                                        {
                                            _dr[0][sEntryName[1]] = 0;
                                        }
                                        else
                                        {
                                            _dr[0][sEntryName[1]] = _LtbDs[h].ColumnResult;
                                        }
                                    }
                                }
                            }
                        }
                        // Only the changed rows are sent, and the server's message is shown
                        // whatever the outcome.
                        _rs = PresentationService.Srv.bcf.Save("EighteenTJViewMgr", Srv.OnlineUser.StationCode, "data_date", _dtData.GetChanges());
                        MessageBox.Show(_rs.Text);
                    }
                    catch (Exception ep)
                    {
                        MessageBox.Show(ep.Message);
                    }
                }
            }
            else
            {
                MessageBox.Show("请在统计或者查询以后进行修改!");
            }
        }

        private string[] FSepStr(string p)
        {
            // Each separator character splits, so consecutive separators produce empty parts; see
            // the worked example in the selection handler.
            return p.Split(new char[] { ' ', '.', '*', '-', '_' });
        }

        /// <summary>
        /// Turns a date into the 18:00 window ending on it, and the input's time of day is dropped.
        /// For 2015-09-25 with _Day 1, this gives 2015-09-24 18:00:00 and 2015-09-25 18:00:00.
        /// </summary>
        private DateTime[] FConvertTime(DateTime _dateTime, int _Day)
        {
            DateTime _dtp = _dateTime;
            TimeSpan _tsp = new TimeSpan(_Day, 0, 0, 0);
            DateTime _dt = _dtp - _tsp;//多少天前
            string _strs = new DateTime(_dt.Year, _dt.Month, _dt.Day, 18, 0, 0).ToString("yyyy-MM-dd HH:mm:ss");
            string _stre = new DateTime(_dtp.Year, _dtp.Month, _dtp.Day, 18, 0, 0).ToString("yyyy-MM-dd HH:mm:ss");
            DateTime[] _rTms = new DateTime[] { Convert.ToDateTime(_strs), Convert.ToDateTime(_stre) };
            return _rTms;
        }

        private void FDataView(DataTable dataTable)
        {
            for (int i = 0; i < _Ctrl_tbC.TabPages.Count; i++)//根据TabPage的数量找到TabPage中存在的panel
            {
                DataRow[] dr = dataTable.Select("REPORT_NAME='" + _Ctrl_tbC.TabPages[i].Name + "'");
                // Exactly one row per page is required; zero rows or more than one both show the
                // message, and the page's boxes keep their old values.
                if (dr.Length != 1)
                {
                    MessageBox.Show("[" + _Ctrl_tbC.TabPages[i].Name + "]未统计.", "[:D]");
                }
                else
                {
                    for (int j = 0; j < _Ctrl_tbC.TabPages[i].Controls[0].Controls.Count; j++)
                    {//得到某个TabPage中某个文本框的名称
                        string[] sEntryName = FSepStr(_Ctrl_tbC.TabPages[i].Controls[0].Controls[j].Name);
                        for (int h = 0; h < _LtbDs.Count; h++)
                        {//找到相同名称的TextBox
                            if (_LtbDs[h].Name == _Ctrl_tbC.TabPages[i].Controls[0].Controls[j].Name)
                            {
                                // A stored "0" is shown as an empty box.
                                _LtbDs[h].ColumnResult = dr[0][sEntryName[1]].ToString() == "0" ? "" : dr[0][sEntryName[1]].ToString();
                            }
                        }
                    }
                }
            }
        }

        private void FWriteData(List<string> _Msg)
        {
            // The file name is station code + "HY" + MMdd of the data's day (_tms) + ".DAT". For a
            // station "ABC" on 09-25 this gives "ABCHY0925.DAT". The same day in another year
            // overwrites the same file.
            _FilNm = Srv.OnlineUser.StationCode + "HY" + _tms[1].ToString("MMdd") + ".DAT";
            FWriteData(_FilNm, _Msg);
        }
        //写文件   
        private void FWriteData(string _FileName, List<string> _Msg)
        {
            if (!System.IO.Directory.Exists("C:\\TxtFiles\\HYSBFiles\\"))//如果不存在就创建file文件夹
            {
                System.IO.Directory.CreateDirectory("C:\\TxtFiles\\HYSBFiles\\");//创建该文件夹
            }
            System.IO.FileInfo _fileinfo = new System.IO.FileInfo("C:\\TxtFiles\\HYSBFiles\\" + _FileName);
            try
            {
                System.IO.FileStream _fs = null;
                System.IO.StreamWriter _sw = null;
                if (_fileinfo.Exists)
                {
                    // The old file is deleted first, so opening with Append then starts an empty
                    // file.
                    _fileinfo.Delete();
                    _fs = new System.IO.FileStream("C:\\TxtFiles\\HYSBFiles\\" + _FileName, System.IO.FileMode.Append);
                    _sw = new System.IO.StreamWriter(_fs, System.Text.Encoding.GetEncoding("GB2312"));
                    try
                    {
                        foreach (string s in _Msg)
                        {
                            _sw.WriteLine(s);
                            // Each line is flushed as it is written, so an error partway through
                            // leaves the earlier lines in the file.
                            _sw.Flush();
                        }
                    }
                    catch (Exception ea)
                    {
                        MessageBox.Show("数据文件写入信息失败:" + ea.Message.ToString());
                    }
                    finally
                    {
                        _sw.Close();
                        _sw = null;
                        _fs.Close();
                        _fs = null;
                    }
                }
                else
                {
                    // Create, as Append, starts a new file; it also empties one that Mono's FileInfo does not see at a C:\ path.
                    _fs = new System.IO.FileStream("C:\\TxtFiles\\HYSBFiles\\" + _FileName, System.IO.FileMode.Create);
                    _sw = new System.IO.StreamWriter(_fs, System.Text.Encoding.GetEncoding("GB2312"));
                    try
                    {
                        foreach (string s in _Msg)
                        {
                            _sw.WriteLine(s);
                            _sw.Flush();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("数据文件写入信息失败:" + ex.Message.ToString());
                    }
                    finally
                    {
                        _sw.Close();
                        _sw = null;
                        _fs.Close();
                        _fs = null;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据文件未能打开，详细信息如下:" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Rebuilds both grids from the current _dtJh and _dtRk. The column order here fixes the
        /// indexes 1, 18 and 19 that the select, 确定 and 取消 handlers use.
        /// </summary>
        private void FCrtDBGrid()
        {
            FBindSource("Jh√", _dtJh, _Ctrl_DBGridUp,
                new List<object[]>()
                {
                    new object[]{"序号","System.Int32"},
                    new object[]{"√","System.Int32"},
                    new object[]{"装卸","System.String"},
                    new object[]{"车号","System.String"},
                    new object[]{"七甲时间","System.String"},
                    new object[]{"车种","System.String"},
                    new object[]{"发站名","System.String"},
                    new object[]{"到站名","System.String"},
                    new object[]{"收货人","System.String"},
                    new object[]{"品名","System.String"},
                    new object[]{"重量","System.String"},
                    new object[]{"品类","System.String"},
                    new object[]{"到达时间","System.String"},
                    new object[]{"调入时间","System.String"},
                    new object[]{"开始时间","System.String"},
                    new object[]{"结束时间","System.String"},
                    new object[]{"调出时间","System.String"},
                    new object[]{"出发时间","System.String"},
                    new object[]{"主键","System.String"},
                    new object[]{"状态","System.String"},
                    new object[]{"种类","System.String"},
                    new object[]{"车态","System.String"}
                });
            FBindSource("Rk√", _dtRk, _Ctrl_DBGridBottom,
                new List<object[]>()
                {
                    new object[]{"序号","System.Int32"},
                    new object[]{"√","System.Int32"},
                    new object[]{"装卸","System.String"},
                    new object[]{"车号","System.String"},
                    new object[]{"七甲时间","System.String"},
                    new object[]{"车种","System.String"},
                    new object[]{"发站名","System.String"},
                    new object[]{"到站名","System.String"},
                    new object[]{"收货人","System.String"},
                    new object[]{"品名","System.String"},
                    new object[]{"重量","System.String"},
                    new object[]{"品类","System.String"},
                    new object[]{"到达时间","System.String"},
                    new object[]{"调入时间","System.String"},
                    new object[]{"开始时间","System.String"},
                    new object[]{"结束时间","System.String"},
                    new object[]{"调出时间","System.String"},
                    new object[]{"出发时间","System.String"},
                    new object[]{"统计标志","System.String"},
                    new object[]{"主键","System.String"},
                    new object[]{"状态","System.String"},
                    new object[]{"种类","System.String"},
                    new object[]{"车态","System.String"}
                });
        }
        #endregion
         
        private void HY_TjAndGb_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after the form has closed. Answering Yes closes this form when it has no host,
            // or the host's parent form when it has one.
            if (MessageBox.Show("程序即将关闭，是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                if(_Form==null)
                {
                    Close();
                }
                else
                {
                    _Form.ParentForm.Close();
                }
            }
        }

        private void _Ctrl_LbTitle_Click(object sender, EventArgs e)
        {
           
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes of the designer's component container, if there is one, and then lets the base
        /// Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The left splitter panel holds the plan grid above the record grid with
        /// their count labels and select buttons, and the right panel holds the report combo,
        /// action buttons, tab pages and check result label. All the event handlers above are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HY_TjAndGb));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._Ctrl_DBGridUp = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this._Ctrl_LbUp = new System.Windows.Forms.Label();
            this._Ctrl_LbBottom = new System.Windows.Forms.Label();
            this._Ctrl_DBGridBottom = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this._Ctrl_btnOk = new System.Windows.Forms.Button();
            this._Ctrl_btnSelJh = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this._Ctrl_btnSelRk = new System.Windows.Forms.Button();
            this._Ctrl_btnCancel = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this._Ctrl_LbUpXx = new System.Windows.Forms.Label();
            this._Ctrl_LbUpX = new System.Windows.Forms.Label();
            this._Ctrl_LbUpZz = new System.Windows.Forms.Label();
            this._Ctrl_LbUpZ = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this._Ctrl_LbBtmXx = new System.Windows.Forms.Label();
            this._Ctrl_LbBtmX = new System.Windows.Forms.Label();
            this._Ctrl_LbBtmZ = new System.Windows.Forms.Label();
            this._Ctrl_LbBtmZz = new System.Windows.Forms.Label();
            this._Ctrl_sCParent = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this._Ctrl_LbTitle = new System.Windows.Forms.Label();
            this._Ctrl_dTP = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this._Ctrl_sCChild = new System.Windows.Forms.SplitContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this._Ctrl_CbRptNm = new System.Windows.Forms.ComboBox();
            this._Ctrl_btnCx = new System.Windows.Forms.Button();
            this._Ctrl_btnGb = new System.Windows.Forms.Button();
            this._Ctrl_btnRoB = new System.Windows.Forms.Button();
            this._Ctrl_btnFtp = new System.Windows.Forms.Button();
            this._Ctrl_btnTjCk = new System.Windows.Forms.Button();
            this._Ctrl_btnTj = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this._Ctrl_LbResInfo = new System.Windows.Forms.Label();
            this._Ctrl_tbC = new System.Windows.Forms.TabControl();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_DBGridUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_DBGridBottom)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this._Ctrl_sCParent.Panel1.SuspendLayout();
            this._Ctrl_sCParent.Panel2.SuspendLayout();
            this._Ctrl_sCParent.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            this._Ctrl_sCChild.Panel1.SuspendLayout();
            this._Ctrl_sCChild.Panel2.SuspendLayout();
            this._Ctrl_sCChild.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Controls.Add(this._Ctrl_DBGridUp, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this._Ctrl_LbUp, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this._Ctrl_LbBottom, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this._Ctrl_DBGridBottom, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel6, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 6, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(796, 581);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // _Ctrl_DBGridUp
            // 
            this._Ctrl_DBGridUp.CaptionHeight = 18;
            this.tableLayoutPanel1.SetColumnSpan(this._Ctrl_DBGridUp, 8);
            this._Ctrl_DBGridUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_DBGridUp.FilterBar = true;
            this._Ctrl_DBGridUp.GroupByCaption = "Drag a column header here to group by that column";
            this._Ctrl_DBGridUp.Images.Add(((System.Drawing.Image)(resources.GetObject("_Ctrl_DBGridUp.Images"))));
            this._Ctrl_DBGridUp.Location = new System.Drawing.Point(0, 31);
            this._Ctrl_DBGridUp.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this._Ctrl_DBGridUp.Name = "_Ctrl_DBGridUp";
            this._Ctrl_DBGridUp.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this._Ctrl_DBGridUp.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this._Ctrl_DBGridUp.PreviewInfo.ZoomFactor = 75D;
            this._Ctrl_DBGridUp.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("_Ctrl_DBGridUp.PrintInfo.PageSettings")));
            this._Ctrl_DBGridUp.RowHeight = 16;
            this._Ctrl_DBGridUp.Size = new System.Drawing.Size(796, 259);
            this._Ctrl_DBGridUp.TabIndex = 3;
            this._Ctrl_DBGridUp.Text = "c1TrueDBGrid1";
            this._Ctrl_DBGridUp.PropBag = resources.GetString("_Ctrl_DBGridUp.PropBag");
            // 
            // _Ctrl_LbUp
            // 
            this._Ctrl_LbUp.AutoSize = true;
            this._Ctrl_LbUp.BackColor = System.Drawing.SystemColors.Control;
            this._Ctrl_LbUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this._Ctrl_LbUp, 2);
            this._Ctrl_LbUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_LbUp.Font = new System.Drawing.Font("幼圆", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_LbUp.ForeColor = System.Drawing.Color.SteelBlue;
            this._Ctrl_LbUp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._Ctrl_LbUp.Location = new System.Drawing.Point(2, 2);
            this._Ctrl_LbUp.Margin = new System.Windows.Forms.Padding(2, 2, 1, 2);
            this._Ctrl_LbUp.Name = "_Ctrl_LbUp";
            this._Ctrl_LbUp.Size = new System.Drawing.Size(164, 26);
            this._Ctrl_LbUp.TabIndex = 1;
            this._Ctrl_LbUp.Text = "计划信息";
            this._Ctrl_LbUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ctrl_LbBottom
            // 
            this._Ctrl_LbBottom.AutoSize = true;
            this._Ctrl_LbBottom.BackColor = System.Drawing.SystemColors.Control;
            this._Ctrl_LbBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this._Ctrl_LbBottom, 2);
            this._Ctrl_LbBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_LbBottom.Font = new System.Drawing.Font("幼圆", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_LbBottom.ForeColor = System.Drawing.Color.Tomato;
            this._Ctrl_LbBottom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._Ctrl_LbBottom.Location = new System.Drawing.Point(2, 292);
            this._Ctrl_LbBottom.Margin = new System.Windows.Forms.Padding(2, 2, 1, 2);
            this._Ctrl_LbBottom.Name = "_Ctrl_LbBottom";
            this._Ctrl_LbBottom.Size = new System.Drawing.Size(164, 26);
            this._Ctrl_LbBottom.TabIndex = 2;
            this._Ctrl_LbBottom.Text = "日况信息";
            this._Ctrl_LbBottom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ctrl_DBGridBottom
            // 
            this._Ctrl_DBGridBottom.CaptionHeight = 18;
            this.tableLayoutPanel1.SetColumnSpan(this._Ctrl_DBGridBottom, 8);
            this._Ctrl_DBGridBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_DBGridBottom.FilterBar = true;
            this._Ctrl_DBGridBottom.GroupByCaption = "Drag a column header here to group by that column";
            this._Ctrl_DBGridBottom.Images.Add(((System.Drawing.Image)(resources.GetObject("_Ctrl_DBGridBottom.Images"))));
            this._Ctrl_DBGridBottom.Location = new System.Drawing.Point(0, 321);
            this._Ctrl_DBGridBottom.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this._Ctrl_DBGridBottom.Name = "_Ctrl_DBGridBottom";
            this._Ctrl_DBGridBottom.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this._Ctrl_DBGridBottom.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this._Ctrl_DBGridBottom.PreviewInfo.ZoomFactor = 75D;
            this._Ctrl_DBGridBottom.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("_Ctrl_DBGridBottom.PrintInfo.PageSettings")));
            this._Ctrl_DBGridBottom.RowHeight = 16;
            this._Ctrl_DBGridBottom.Size = new System.Drawing.Size(796, 260);
            this._Ctrl_DBGridBottom.TabIndex = 4;
            this._Ctrl_DBGridBottom.Text = "c1TrueDBGrid2";
            this._Ctrl_DBGridBottom.PropBag = resources.GetString("_Ctrl_DBGridBottom.PropBag");
            // 
            // panel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this._Ctrl_btnOk);
            this.panel1.Controls.Add(this._Ctrl_btnSelJh);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(635, 1);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(160, 28);
            this.panel1.TabIndex = 7;
            // 
            // _Ctrl_btnOk
            // 
            this._Ctrl_btnOk.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._Ctrl_btnOk.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_btnOk.Image = ((System.Drawing.Image)(Images.down1));
            this._Ctrl_btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._Ctrl_btnOk.Location = new System.Drawing.Point(96, 2);
            this._Ctrl_btnOk.Margin = new System.Windows.Forms.Padding(2);
            this._Ctrl_btnOk.Name = "_Ctrl_btnOk";
            this._Ctrl_btnOk.Size = new System.Drawing.Size(64, 24);
            this._Ctrl_btnOk.TabIndex = 5;
            this._Ctrl_btnOk.Text = "确 定";
            this._Ctrl_btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._Ctrl_btnOk.UseVisualStyleBackColor = true;
            this._Ctrl_btnOk.Click += new System.EventHandler(this._Ctrl_btnOk_Click);
            // 
            // _Ctrl_btnSelJh
            // 
            this._Ctrl_btnSelJh.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._Ctrl_btnSelJh.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_btnSelJh.Image = ((System.Drawing.Image)(Images.down1));
            this._Ctrl_btnSelJh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._Ctrl_btnSelJh.Location = new System.Drawing.Point(32, 2);
            this._Ctrl_btnSelJh.Margin = new System.Windows.Forms.Padding(2);
            this._Ctrl_btnSelJh.Name = "_Ctrl_btnSelJh";
            this._Ctrl_btnSelJh.Size = new System.Drawing.Size(64, 24);
            this._Ctrl_btnSelJh.TabIndex = 5;
            this._Ctrl_btnSelJh.Text = "全 选";
            this._Ctrl_btnSelJh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._Ctrl_btnSelJh.UseVisualStyleBackColor = true;
            this._Ctrl_btnSelJh.Click += new System.EventHandler(this._Ctrl_btnSelJh_Click);
            // 
            // panel3
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel3, 2);
            this.panel3.Controls.Add(this._Ctrl_btnSelRk);
            this.panel3.Controls.Add(this._Ctrl_btnCancel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(635, 291);
            this.panel3.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(160, 28);
            this.panel3.TabIndex = 8;
            // 
            // _Ctrl_btnSelRk
            // 
            this._Ctrl_btnSelRk.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._Ctrl_btnSelRk.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_btnSelRk.Image = ((System.Drawing.Image)(Images.up2));
            this._Ctrl_btnSelRk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._Ctrl_btnSelRk.Location = new System.Drawing.Point(31, 2);
            this._Ctrl_btnSelRk.Margin = new System.Windows.Forms.Padding(2);
            this._Ctrl_btnSelRk.Name = "_Ctrl_btnSelRk";
            this._Ctrl_btnSelRk.Size = new System.Drawing.Size(64, 24);
            this._Ctrl_btnSelRk.TabIndex = 6;
            this._Ctrl_btnSelRk.Text = "全 选";
            this._Ctrl_btnSelRk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._Ctrl_btnSelRk.UseVisualStyleBackColor = true;
            this._Ctrl_btnSelRk.Click += new System.EventHandler(this._Ctrl_btnSelRk_Click);
            // 
            // _Ctrl_btnCancel
            // 
            this._Ctrl_btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._Ctrl_btnCancel.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_btnCancel.Image = ((System.Drawing.Image)(Images.up2));
            this._Ctrl_btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._Ctrl_btnCancel.Location = new System.Drawing.Point(95, 2);
            this._Ctrl_btnCancel.Margin = new System.Windows.Forms.Padding(2);
            this._Ctrl_btnCancel.Name = "_Ctrl_btnCancel";
            this._Ctrl_btnCancel.Size = new System.Drawing.Size(64, 24);
            this._Ctrl_btnCancel.TabIndex = 6;
            this._Ctrl_btnCancel.Text = "取 消";
            this._Ctrl_btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._Ctrl_btnCancel.UseVisualStyleBackColor = true;
            this._Ctrl_btnCancel.Click += new System.EventHandler(this._Ctrl_btnCancel_Click);
            // 
            // panel5
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel5, 4);
            this.panel5.Controls.Add(this._Ctrl_LbUpXx);
            this.panel5.Controls.Add(this._Ctrl_LbUpX);
            this.panel5.Controls.Add(this._Ctrl_LbUpZz);
            this.panel5.Controls.Add(this._Ctrl_LbUpZ);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(167, 0);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(468, 30);
            this.panel5.TabIndex = 9;
            // 
            // _Ctrl_LbUpXx
            // 
            this._Ctrl_LbUpXx.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._Ctrl_LbUpXx.AutoSize = true;
            this._Ctrl_LbUpXx.Location = new System.Drawing.Point(341, 9);
            this._Ctrl_LbUpXx.Name = "_Ctrl_LbUpXx";
            this._Ctrl_LbUpXx.Size = new System.Drawing.Size(102, 17);
            this._Ctrl_LbUpXx.TabIndex = 3;
            this._Ctrl_LbUpXx.Text = "待：xxx 在：xxx";
            // 
            // _Ctrl_LbUpX
            // 
            this._Ctrl_LbUpX.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._Ctrl_LbUpX.AutoSize = true;
            this._Ctrl_LbUpX.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_LbUpX.ForeColor = System.Drawing.Color.DodgerBlue;
            this._Ctrl_LbUpX.Location = new System.Drawing.Point(266, 5);
            this._Ctrl_LbUpX.Name = "_Ctrl_LbUpX";
            this._Ctrl_LbUpX.Size = new System.Drawing.Size(69, 22);
            this._Ctrl_LbUpX.TabIndex = 2;
            this._Ctrl_LbUpX.Text = "卸：xxx";
            // 
            // _Ctrl_LbUpZz
            // 
            this._Ctrl_LbUpZz.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._Ctrl_LbUpZz.AutoSize = true;
            this._Ctrl_LbUpZz.ForeColor = System.Drawing.SystemColors.WindowText;
            this._Ctrl_LbUpZz.Location = new System.Drawing.Point(125, 9);
            this._Ctrl_LbUpZz.Margin = new System.Windows.Forms.Padding(0);
            this._Ctrl_LbUpZz.Name = "_Ctrl_LbUpZz";
            this._Ctrl_LbUpZz.Size = new System.Drawing.Size(102, 17);
            this._Ctrl_LbUpZz.TabIndex = 1;
            this._Ctrl_LbUpZz.Text = "待：xxx 在：xxx";
            // 
            // _Ctrl_LbUpZ
            // 
            this._Ctrl_LbUpZ.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._Ctrl_LbUpZ.AutoSize = true;
            this._Ctrl_LbUpZ.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_LbUpZ.ForeColor = System.Drawing.Color.DodgerBlue;
            this._Ctrl_LbUpZ.Location = new System.Drawing.Point(34, 4);
            this._Ctrl_LbUpZ.Margin = new System.Windows.Forms.Padding(0);
            this._Ctrl_LbUpZ.Name = "_Ctrl_LbUpZ";
            this._Ctrl_LbUpZ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._Ctrl_LbUpZ.Size = new System.Drawing.Size(74, 22);
            this._Ctrl_LbUpZ.TabIndex = 0;
            this._Ctrl_LbUpZ.Text = "装：xxx ";
            // 
            // panel6
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel6, 4);
            this.panel6.Controls.Add(this._Ctrl_LbBtmXx);
            this.panel6.Controls.Add(this._Ctrl_LbBtmX);
            this.panel6.Controls.Add(this._Ctrl_LbBtmZ);
            this.panel6.Controls.Add(this._Ctrl_LbBtmZz);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(167, 290);
            this.panel6.Margin = new System.Windows.Forms.Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(468, 30);
            this.panel6.TabIndex = 10;
            // 
            // _Ctrl_LbBtmXx
            // 
            this._Ctrl_LbBtmXx.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._Ctrl_LbBtmXx.AutoSize = true;
            this._Ctrl_LbBtmXx.Location = new System.Drawing.Point(354, 8);
            this._Ctrl_LbBtmXx.Name = "_Ctrl_LbBtmXx";
            this._Ctrl_LbBtmXx.Size = new System.Drawing.Size(102, 17);
            this._Ctrl_LbBtmXx.TabIndex = 3;
            this._Ctrl_LbBtmXx.Text = "待：xxx 在：xxx";
            // 
            // _Ctrl_LbBtmX
            // 
            this._Ctrl_LbBtmX.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._Ctrl_LbBtmX.AutoSize = true;
            this._Ctrl_LbBtmX.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_LbBtmX.ForeColor = System.Drawing.Color.Brown;
            this._Ctrl_LbBtmX.Location = new System.Drawing.Point(235, 4);
            this._Ctrl_LbBtmX.Name = "_Ctrl_LbBtmX";
            this._Ctrl_LbBtmX.Size = new System.Drawing.Size(69, 22);
            this._Ctrl_LbBtmX.TabIndex = 2;
            this._Ctrl_LbBtmX.Text = "卸：xxx";
            // 
            // _Ctrl_LbBtmZ
            // 
            this._Ctrl_LbBtmZ.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._Ctrl_LbBtmZ.AutoSize = true;
            this._Ctrl_LbBtmZ.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_LbBtmZ.ForeColor = System.Drawing.Color.Brown;
            this._Ctrl_LbBtmZ.Location = new System.Drawing.Point(30, 5);
            this._Ctrl_LbBtmZ.Margin = new System.Windows.Forms.Padding(0);
            this._Ctrl_LbBtmZ.Name = "_Ctrl_LbBtmZ";
            this._Ctrl_LbBtmZ.Size = new System.Drawing.Size(69, 22);
            this._Ctrl_LbBtmZ.TabIndex = 0;
            this._Ctrl_LbBtmZ.Text = "装：xxx";
            // 
            // _Ctrl_LbBtmZz
            // 
            this._Ctrl_LbBtmZz.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._Ctrl_LbBtmZz.AutoSize = true;
            this._Ctrl_LbBtmZz.ForeColor = System.Drawing.SystemColors.WindowText;
            this._Ctrl_LbBtmZz.Location = new System.Drawing.Point(104, 9);
            this._Ctrl_LbBtmZz.Margin = new System.Windows.Forms.Padding(0);
            this._Ctrl_LbBtmZz.Name = "_Ctrl_LbBtmZz";
            this._Ctrl_LbBtmZz.Size = new System.Drawing.Size(102, 17);
            this._Ctrl_LbBtmZz.TabIndex = 1;
            this._Ctrl_LbBtmZz.Text = "待：xxx 在：xxx";
            // 
            // _Ctrl_sCParent
            // 
            this._Ctrl_sCParent.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_sCParent.Location = new System.Drawing.Point(0, 0);
            this._Ctrl_sCParent.Name = "_Ctrl_sCParent";
            this._Ctrl_sCParent.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this._Ctrl_sCParent.Panel1.Controls.Add(this.tableLayoutPanel2);
            this._Ctrl_sCParent.Panel1MinSize = 30;
            this._Ctrl_sCParent.Panel2.Controls.Add(this._Ctrl_sCChild);
            this._Ctrl_sCParent.Panel2MinSize = 3;
            this._Ctrl_sCParent.Size = new System.Drawing.Size(1284, 613);
            this._Ctrl_sCParent.SplitterDistance = 31;
            this._Ctrl_sCParent.SplitterWidth = 1;
            this._Ctrl_sCParent.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1284, 31);
            this.tableLayoutPanel2.TabIndex = 6;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this._Ctrl_LbTitle);
            this.panel2.Controls.Add(this._Ctrl_dTP);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(492, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(300, 31);
            this.panel2.TabIndex = 6;
            // 
            // _Ctrl_LbTitle
            // 
            this._Ctrl_LbTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._Ctrl_LbTitle.AutoSize = true;
            this._Ctrl_LbTitle.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_LbTitle.Location = new System.Drawing.Point(15, 3);
            this._Ctrl_LbTitle.Margin = new System.Windows.Forms.Padding(3);
            this._Ctrl_LbTitle.Name = "_Ctrl_LbTitle";
            this._Ctrl_LbTitle.Size = new System.Drawing.Size(50, 26);
            this._Ctrl_LbTitle.TabIndex = 5;
            this._Ctrl_LbTitle.Text = "时间";
            this._Ctrl_LbTitle.Click += new System.EventHandler(this._Ctrl_LbTitle_Click);
            // 
            // _Ctrl_dTP
            // 
            this._Ctrl_dTP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._Ctrl_dTP.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_dTP.Location = new System.Drawing.Point(83, -1);
            this._Ctrl_dTP.Name = "_Ctrl_dTP";
            this._Ctrl_dTP.Size = new System.Drawing.Size(214, 33);
            this._Ctrl_dTP.TabIndex = 0;
            this._Ctrl_dTP.ValueChanged += new System.EventHandler(this._Ctrl_dTP_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(486, 25);
            this.label1.TabIndex = 7;
            this.label1.Text = "过          表";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(795, 3);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(486, 25);
            this.label2.TabIndex = 8;
            this.label2.Text = "统          计";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ctrl_sCChild
            // 
            this._Ctrl_sCChild.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_sCChild.Location = new System.Drawing.Point(0, 0);
            this._Ctrl_sCChild.Name = "_Ctrl_sCChild";
            this._Ctrl_sCChild.Panel1.Controls.Add(this.tableLayoutPanel1);
            this._Ctrl_sCChild.Panel2.Controls.Add(this.splitContainer1);
            this._Ctrl_sCChild.Size = new System.Drawing.Size(1284, 581);
            this._Ctrl_sCChild.SplitterDistance = 796;
            this._Ctrl_sCChild.TabIndex = 2;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this._Ctrl_CbRptNm);
            this.splitContainer1.Panel1.Controls.Add(this._Ctrl_btnCx);
            this.splitContainer1.Panel1.Controls.Add(this._Ctrl_btnGb);
            this.splitContainer1.Panel1.Controls.Add(this._Ctrl_btnRoB);
            this.splitContainer1.Panel1.Controls.Add(this._Ctrl_btnFtp);
            this.splitContainer1.Panel1.Controls.Add(this._Ctrl_btnTjCk);
            this.splitContainer1.Panel1.Controls.Add(this._Ctrl_btnTj);
            this.splitContainer1.Panel2.Controls.Add(this.panel4);
            this.splitContainer1.Panel2.Controls.Add(this._Ctrl_tbC);
            this.splitContainer1.Size = new System.Drawing.Size(484, 581);
            this.splitContainer1.SplitterDistance = 29;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 4;
            // 
            // _Ctrl_CbRptNm
            // 
            this._Ctrl_CbRptNm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._Ctrl_CbRptNm.FormattingEnabled = true;
            this._Ctrl_CbRptNm.Location = new System.Drawing.Point(1, 1);
            this._Ctrl_CbRptNm.Name = "_Ctrl_CbRptNm";
            this._Ctrl_CbRptNm.Size = new System.Drawing.Size(130, 25);
            this._Ctrl_CbRptNm.TabIndex = 1;
            this._Ctrl_CbRptNm.SelectedIndexChanged += new System.EventHandler(this._Ctrl_CbRptNm_SelectedIndexChanged);
            // 
            // _Ctrl_btnCx
            // 
            this._Ctrl_btnCx.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._Ctrl_btnCx.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_btnCx.Location = new System.Drawing.Point(131, 2);
            this._Ctrl_btnCx.Name = "_Ctrl_btnCx";
            this._Ctrl_btnCx.Size = new System.Drawing.Size(47, 23);
            this._Ctrl_btnCx.TabIndex = 3;
            this._Ctrl_btnCx.Text = "查 询";
            this._Ctrl_btnCx.UseVisualStyleBackColor = true;
            this._Ctrl_btnCx.Click += new System.EventHandler(this._Ctrl_btnCx_Click);
            // 
            // _Ctrl_btnGb
            // 
            this._Ctrl_btnGb.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._Ctrl_btnGb.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_btnGb.ForeColor = System.Drawing.Color.Black;
            this._Ctrl_btnGb.Location = new System.Drawing.Point(319, 2);
            this._Ctrl_btnGb.Name = "_Ctrl_btnGb";
            this._Ctrl_btnGb.Size = new System.Drawing.Size(47, 23);
            this._Ctrl_btnGb.TabIndex = 3;
            this._Ctrl_btnGb.Text = "过表";
            this._Ctrl_btnGb.UseVisualStyleBackColor = true;
            this._Ctrl_btnGb.Click += new System.EventHandler(this._Ctrl_btnGb_Click);
            // 
            // _Ctrl_btnRoB
            // 
            this._Ctrl_btnRoB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._Ctrl_btnRoB.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_btnRoB.ForeColor = System.Drawing.Color.Black;
            this._Ctrl_btnRoB.Location = new System.Drawing.Point(366, 2);
            this._Ctrl_btnRoB.Name = "_Ctrl_btnRoB";
            this._Ctrl_btnRoB.Size = new System.Drawing.Size(47, 23);
            this._Ctrl_btnRoB.TabIndex = 3;
            this._Ctrl_btnRoB.Text = "撤销";
            this._Ctrl_btnRoB.UseVisualStyleBackColor = true;
            this._Ctrl_btnRoB.Click += new System.EventHandler(this._Ctrl_btnRoB_Click);
            // 
            // _Ctrl_btnFtp
            // 
            this._Ctrl_btnFtp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._Ctrl_btnFtp.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_btnFtp.Location = new System.Drawing.Point(272, 2);
            this._Ctrl_btnFtp.Name = "_Ctrl_btnFtp";
            this._Ctrl_btnFtp.Size = new System.Drawing.Size(47, 23);
            this._Ctrl_btnFtp.TabIndex = 3;
            this._Ctrl_btnFtp.Text = "上 报";
            this._Ctrl_btnFtp.UseVisualStyleBackColor = true;
            this._Ctrl_btnFtp.Click += new System.EventHandler(this._Ctrl_btnFtp_Click);
            // 
            // _Ctrl_btnTjCk
            // 
            this._Ctrl_btnTjCk.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._Ctrl_btnTjCk.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_btnTjCk.Location = new System.Drawing.Point(225, 2);
            this._Ctrl_btnTjCk.Name = "_Ctrl_btnTjCk";
            this._Ctrl_btnTjCk.Size = new System.Drawing.Size(47, 23);
            this._Ctrl_btnTjCk.TabIndex = 3;
            this._Ctrl_btnTjCk.Text = "校 验";
            this._Ctrl_btnTjCk.UseVisualStyleBackColor = true;
            this._Ctrl_btnTjCk.Click += new System.EventHandler(this._Ctrl_btnTjCk_Click);
            // 
            // _Ctrl_btnTj
            // 
            this._Ctrl_btnTj.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._Ctrl_btnTj.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_btnTj.Location = new System.Drawing.Point(178, 2);
            this._Ctrl_btnTj.Name = "_Ctrl_btnTj";
            this._Ctrl_btnTj.Size = new System.Drawing.Size(47, 23);
            this._Ctrl_btnTj.TabIndex = 3;
            this._Ctrl_btnTj.Text = "统 计";
            this._Ctrl_btnTj.UseVisualStyleBackColor = true;
            this._Ctrl_btnTj.Click += new System.EventHandler(this._Ctrl_btnTj_Click);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.AutoScroll = true;
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.Controls.Add(this._Ctrl_LbResInfo);
            this.panel4.Location = new System.Drawing.Point(2, 451);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(479, 98);
            this.panel4.TabIndex = 3;
            // 
            // _Ctrl_LbResInfo
            // 
            this._Ctrl_LbResInfo.AutoSize = true;
            this._Ctrl_LbResInfo.ForeColor = System.Drawing.Color.Red;
            this._Ctrl_LbResInfo.Location = new System.Drawing.Point(3, 3);
            this._Ctrl_LbResInfo.Margin = new System.Windows.Forms.Padding(3);
            this._Ctrl_LbResInfo.Name = "_Ctrl_LbResInfo";
            this._Ctrl_LbResInfo.Size = new System.Drawing.Size(59, 17);
            this._Ctrl_LbResInfo.TabIndex = 0;
            this._Ctrl_LbResInfo.Text = "校验结果:";
            // 
            // _Ctrl_tbC
            // 
            this._Ctrl_tbC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._Ctrl_tbC.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this._Ctrl_tbC.Location = new System.Drawing.Point(0, 0);
            this._Ctrl_tbC.Name = "_Ctrl_tbC";
            this._Ctrl_tbC.SelectedIndex = 0;
            this._Ctrl_tbC.Size = new System.Drawing.Size(482, 445);
            this._Ctrl_tbC.TabIndex = 2;
            // 
            // HY_TjAndGb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 613);
            this.Controls.Add(this._Ctrl_sCParent);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "HY_TjAndGb";
            this.Text = "货运统计|货运过表";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HY_TjAndGb_FormClosed);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_DBGridUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_DBGridBottom)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this._Ctrl_sCParent.Panel1.ResumeLayout(false);
            this._Ctrl_sCParent.Panel2.ResumeLayout(false);
            this._Ctrl_sCParent.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this._Ctrl_sCChild.Panel1.ResumeLayout(false);
            this._Ctrl_sCChild.Panel2.ResumeLayout(false);
            this._Ctrl_sCChild.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label _Ctrl_LbUp;
        private System.Windows.Forms.Label _Ctrl_LbBottom;
        /// <summary>
        /// Upper grid; its column 1 is the "√" check value and column 18 is 主键, as set by
        /// FCrtDBGrid.
        /// </summary>
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid _Ctrl_DBGridUp;
        /// <summary>
        /// Lower grid; its column 1 is the check value and column 19 is 主键.
        /// </summary>
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid _Ctrl_DBGridBottom;
        private System.Windows.Forms.SplitContainer _Ctrl_sCParent;
        private System.Windows.Forms.Label _Ctrl_LbTitle;
        private System.Windows.Forms.Button _Ctrl_btnTj;
        private System.Windows.Forms.TabControl _Ctrl_tbC;
        private System.Windows.Forms.ComboBox _Ctrl_CbRptNm;
        /// <summary>
        /// The working date; changing it redraws both grids, and 过表 and 撤销 move it by one day.
        /// </summary>
        private System.Windows.Forms.DateTimePicker _Ctrl_dTP;
        private System.Windows.Forms.SplitContainer _Ctrl_sCChild;
        private System.Windows.Forms.Button _Ctrl_btnOk;
        private System.Windows.Forms.Button _Ctrl_btnCancel;
        private System.Windows.Forms.Button _Ctrl_btnSelJh;
        private System.Windows.Forms.Button _Ctrl_btnSelRk;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button _Ctrl_btnFtp;
        private System.Windows.Forms.Button _Ctrl_btnCx;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button _Ctrl_btnRoB;
        private System.Windows.Forms.Button _Ctrl_btnGb;
        private System.Windows.Forms.Button _Ctrl_btnTjCk;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label _Ctrl_LbResInfo;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label _Ctrl_LbUpXx;
        private System.Windows.Forms.Label _Ctrl_LbUpX;
        private System.Windows.Forms.Label _Ctrl_LbUpZz;
        private System.Windows.Forms.Label _Ctrl_LbUpZ;
        private System.Windows.Forms.Label _Ctrl_LbBtmXx;
        private System.Windows.Forms.Label _Ctrl_LbBtmX;
        private System.Windows.Forms.Label _Ctrl_LbBtmZ;
        private System.Windows.Forms.Label _Ctrl_LbBtmZz;

        #endregion
    }
}
