/*
 * Shows one station's unloading records for the configured date and builds a per-period summary
 * from them. The constructor reads the date from configuration, loads the date's unloading rows
 * into the top grid, then calls FGetXInfo to load the saved pending-car and daily-unloading tables
 * into the two tab grids. The summary button marks every saved row in those two tables deleted,
 * rebuilds them from grouped server queries, saves both in one call and reloads through FGetXInfo.
 * The Excel button fills a worksheet from a separate query, and FSqlStr escapes every value placed
 * inside the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Smis.Common;
using Ixvonix.Client.PresentationService;
using Excel = Microsoft.Office.Interop.Excel;

namespace Ixvonix.Client.CalraLio
{
    public partial class HD_RXC : Form
    {
        /// <summary>
        /// Date string for the configured station; every query and generated key in this form uses
        /// it.
        /// </summary>
        private string _Qjrq;
        private string _Sql;
        /// <summary>
        /// Raw unloading rows for the date, loaded once in the constructor and shown in the top
        /// grid.
        /// </summary>
        private DataTable _dtQj;
        /// <summary>
        /// Pending-car table loaded by FGetXInfo; the summary button deletes and refills it before
        /// saving.
        /// </summary>
        private DataTable _dtDxc;
        /// <summary>
        /// Daily-unloading table loaded by FGetXInfo; the summary button deletes and refills it,
        /// and the "XCRJH" grid mode reads it directly.
        /// </summary>
        private DataTable _dtXcrb;
        /// <summary>
        /// Scratch results of the most recent server query, overwritten by each call.
        /// </summary>
        private DataTable _dtRs;
        /// <summary>
        /// Reused for every server call.
        /// </summary>
        private Result _rs;
        /// <summary>
        /// Excel objects held in fields so the opened workbook stays reachable after the Excel
        /// button handler returns.
        /// </summary>
        private Excel.Application ExApp;
        private Excel.Workbook ExWbook;
        private Excel.Worksheet ExSheet;
        private Excel.Range ExRange;

        public HD_RXC()
        {
            InitializeComponent();

            _Qjrq = Srv.Configuration[Srv.OnlineUser.StationCode + ".QJRQ"];
            // The configured value must have at least eight characters: characters 0–3, 4–5 and
            // 6–7 are joined with hyphens before conversion. A shorter value makes Substring
            // throw, and a missing key makes this line fail before the form is shown.
            _Ctrl_dTP.Value = Convert.ToDateTime(_Qjrq.Substring(0, 4) + "-" + _Qjrq.Substring(4, 2) + "-" + _Qjrq.Substring(6, 2));

            // Unloading rows (ZXBZ='X') for this date and station that are not yet marked in TJBZ,
            // ordered by date.
            _Sql = "SELECT * FROM HY_ZXQJ WHERE QJRQ='" + FSqlStr(_Qjrq) + "' AND ZMLM='" + FSqlStr(Srv.OnlineUser.StationCode) + "' AND ZXBZ='X' AND TJBZ IS NULL ORDER BY QJRQ";
            _rs = Srv.bcf.Find("EighteenTJViewMgr", Srv.OnlineUser.StationCode, "LoadTempTable", 0, "HY_ZXQJ", _Sql);
            _dtQj = ((List<DataTable>)_rs.Data)[0];

            FCrtFGrid("7J", _Ctrl_FGridUp, _dtQj);

            // Must run after _Qjrq is set, because its filters are built from it.
            FGetXInfo();
        }

        /// <summary>
        /// 显示FGrid
        /// </summary>
        private void FCrtFGrid(string _p, C1.Win.C1FlexGrid.C1FlexGrid _FGrid, DataTable _Table)
        {
            // Any failure, such as a missing source column, is shown in a message box, and the
            // grid keeps whatever it had.
            try
            {
                DataTable _dt = new DataTable();
                List<object[]> _r = new List<object[]>();

                // "7J" and "DXC" build a DataTable of string columns and bind it to the grid.
                // "XCRJH" writes cells straight into the grid. Any other mode binds an empty table
                // with no columns.
                switch (_p)
                {
                    case "7J":
                        _r.Add(new object[] { "时间", "System.String" });
                        _r.Add(new object[] { "到站号", "System.String" });
                        _r.Add(new object[] { "到站名", "System.String" });
                        _r.Add(new object[] { "车种", "System.String" });
                        _r.Add(new object[] { "品名", "System.String" });
                        _r.Add(new object[] { "收货人", "System.String" });
                        _r.Add(new object[] { "件数", "System.String" });
                        _r.Add(new object[] { "调入时间", "System.String" });
                        _r.Add(new object[] { "开始时间", "System.String" });
                        _r.Add(new object[] { "结束时间", "System.String" });
                        _r.Add(new object[] { "调出时间", "System.String" });
                        _r.Add(new object[] { "载重", "System.String" });
                        _r.Add(new object[] { "股道", "System.String" });
                        _r.Add(new object[] { "货票号", "System.String" });
                        _r.Add(new object[] { "装卸种类", "System.String" });

                        for (int _i = 0; _i < _r.Count; ++_i)
                        {
                            DataColumn col = new DataColumn();
                            col.ColumnName = _r[_i][0].ToString();
                            col.DataType = System.Type.GetType(_r[_i][1].ToString());
                            _dt.Columns.Add(col);
                        }

                        // Column names on the right are fields of the HY_ZXQJ query, so that query
                        // must return all of them.
                        for (int _i = 0; _i < _Table.Rows.Count; ++_i)
                        {
                            DataRow _Row = _dt.NewRow();

                            _Row["时间"] = _Table.Rows[_i]["QJRQ"];
                            _Row["到站号"] = _Table.Rows[_i]["DZH"];
                            _Row["到站名"] = _Table.Rows[_i]["DZM"];
                            _Row["车种"] = _Table.Rows[_i]["CZ"];
                            _Row["品名"] = _Table.Rows[_i]["PM"];
                            _Row["收货人"] = _Table.Rows[_i]["SHR"];
                            _Row["件数"] = _Table.Rows[_i]["ZJS"];
                            _Row["调入时间"] = _Table.Rows[_i]["DRSJ"];
                            _Row["开始时间"] = _Table.Rows[_i]["ZYKSSJ"];
                            _Row["结束时间"] = _Table.Rows[_i]["ZYJSSJ"];
                            _Row["调出时间"] = _Table.Rows[_i]["DCSJ"];
                            _Row["载重"] = _Table.Rows[_i]["ZAZ"];
                            _Row["股道"] = _Table.Rows[_i]["GDDM"];
                            _Row["货票号"] = _Table.Rows[_i]["HPH"];
                            _Row["装卸种类"] = _Table.Rows[_i]["ZXZL"];
                            _dt.Rows.Add(_Row);
                        }
                        break;
                    case "DXC":
                        _r.Add(new object[] { "时间", "System.String" });
                        _r.Add(new object[] { "到站名", "System.String" });
                        _r.Add(new object[] { "收货人", "System.String" });
                        _r.Add(new object[] { "品名", "System.String" });
                        _r.Add(new object[] { "车种", "System.String" });
                        _r.Add(new object[] { "车数", "System.String" });
                        _r.Add(new object[] { "吨数", "System.String" });
                        _r.Add(new object[] { "阶段", "System.String" });
                        _r.Add(new object[] { "待卸原因", "System.String" });

                        for (int _i = 0; _i < _r.Count; ++_i)
                        {
                            DataColumn col = new DataColumn();
                            col.ColumnName = _r[_i][0].ToString();
                            col.DataType = System.Type.GetType(_r[_i][1].ToString());
                            _dt.Columns.Add(col);
                        }

                        for (int _i = 0; _i < _Table.Rows.Count; ++_i)
                        {
                            DataRow _Row = _dt.NewRow();

                            _Row["时间"] = _Table.Rows[_i]["DXRQ"];
                            _Row["到站名"] = _Table.Rows[_i]["CZHZ"];
                            _Row["收货人"] = _Table.Rows[_i]["SHDWMC"];
                            _Row["品名"] = _Table.Rows[_i]["PMHZ"];
                            _Row["车种"] = _Table.Rows[_i]["CZ"];
                            _Row["车数"] = _Table.Rows[_i]["DXCS"];
                            _Row["吨数"] = _Table.Rows[_i]["DXDS"];
                            _Row["阶段"] = _Table.Rows[_i]["JDBS"];
                            _Row["待卸原因"] = _Table.Rows[_i]["DXYYHZ"];
                            _dt.Rows.Add(_Row);
                        }
                        break;
                    case "XCRJH":
                        // Resetting to the two fixed header rows drops any data rows from an
                        // earlier fill, so repeated reloads do not stack rows.
                        _FGrid.Rows.Count = 2;
                        // The first four columns and both header rows merge, so equal texts
                        // stacked in rows 0 and 1, or repeated across a row, show as one cell.
                        _FGrid.Cols[0].AllowMerging = _FGrid.Cols[1].AllowMerging = _FGrid.Cols[2].AllowMerging = _FGrid.Cols[3].AllowMerging =
                            _FGrid.Rows[0].AllowMerging = _FGrid.Rows[1].AllowMerging = true;
                        _FGrid[0, 0] = _FGrid[1, 0] = " ";
                        _FGrid[0, 1] = _FGrid[1, 1] = "日期";
                        _FGrid[0, 2] = _FGrid[1, 2] = "卸车站";
                        _FGrid[0, 3] = _FGrid[1, 3] = "车种";
                        // Columns 4–15 form four groups of three, one group per period hour; each
                        // group holds unloaded count, expected count and pending count in that
                        // order.
                        _FGrid[0, 4] = _FGrid[0, 5] = _FGrid[0, 6] = "0点卸车";
                        _FGrid[0, 7] = _FGrid[0, 8] = _FGrid[0, 9] = "6点卸车";
                        _FGrid[0, 10] = _FGrid[0, 11] = _FGrid[0, 12] = "12点卸车";
                        _FGrid[0, 13] = _FGrid[0, 14] = _FGrid[0, 15] = "18点卸车";
                        _FGrid[1, 4] = _FGrid[1, 7] = _FGrid[1, 10] = _FGrid[1, 13] = "车数";
                        _FGrid[1, 5] = _FGrid[1, 8] = _FGrid[1, 11] = _FGrid[1, 14] = "预计";
                        _FGrid[1, 6] = _FGrid[1, 9] = _FGrid[1, 12] = _FGrid[1, 15] = "待卸";

                        // Data starts at grid row 2, below the two header rows, and this reads
                        // _dtXcrb instead of _Table, so callers must pass _dtXcrb for this mode.
                        for (int _i = 2; _i < _dtXcrb.Rows.Count + 2; ++_i)
                        {
                            _FGrid.Rows.Add();
                            _FGrid[_i, 1] = _dtXcrb.Rows[_i - 2]["XCRQ"];
                            _FGrid[_i, 2] = _dtXcrb.Rows[_i - 2]["XCZDM"];
                            _FGrid[_i, 3] = _dtXcrb.Rows[_i - 2]["XCCZ"];
                            _FGrid[_i, 4] = _dtXcrb.Rows[_i - 2]["XCCS0"];
                            _FGrid[_i, 5] = _dtXcrb.Rows[_i - 2]["YJXCCS0"];
                            _FGrid[_i, 6] = _dtXcrb.Rows[_i - 2]["DXCCS0"];
                            _FGrid[_i, 7] = _dtXcrb.Rows[_i - 2]["XCCS6"];
                            _FGrid[_i, 8] = _dtXcrb.Rows[_i - 2]["YJXCCS6"];
                            _FGrid[_i, 9] = _dtXcrb.Rows[_i - 2]["DXCCS6"];
                            _FGrid[_i, 10] = _dtXcrb.Rows[_i - 2]["XCCS12"];
                            _FGrid[_i, 11] = _dtXcrb.Rows[_i - 2]["YJXCCS12"];
                            _FGrid[_i, 12] = _dtXcrb.Rows[_i - 2]["DXCCS12"];
                            _FGrid[_i, 13] = _dtXcrb.Rows[_i - 2]["XCCS18"];
                            _FGrid[_i, 14] = _dtXcrb.Rows[_i - 2]["YJXCCS18"];
                            _FGrid[_i, 15] = _dtXcrb.Rows[_i - 2]["DXCCS18"];
                        }
                        break;
                }

                // Bound grids keep one header row, so numbering starts at grid row 1 and writes 1,
                // 2, 3 into column 0.
                if (_p != "XCRJH")
                {
                    _FGrid.DataSource = _dt;

                    for (int _i = 1; _i < _FGrid.Rows.Count; ++_i)
                    {
                        _FGrid.Rows[_i][0] = _i;
                    }
                }
                else
                {
                    // Numbering uses _Table's row count against grid rows from 2; this matches
                    // only because _Table is _dtXcrb here.
                    for (int _i = 0; _i < _Table.Rows.Count; ++_i)
                    {
                        _FGrid.Rows[_i + 2][0] = _i + 1;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region 控件事件
        private void _Ctrl_BtnHz_Click(object sender, EventArgs e)
        {
            //每日卸车汇总
            foreach (DataRow _Row in _dtDxc.Rows)
            {
                // Delete marks the saved rows for removal; the Save call below receives these
                // deleted rows together with the rebuilt ones.
                _Row.Delete();
            }

            foreach (DataRow _Row in _dtXcrb.Rows)
            {
                _Row.Delete();
            }

            List<string> _sqltj = new List<string>();
            Dictionary<string, List<object>> _dxcscnums = new Dictionary<string, List<object>>();//待卸车时测数和对应时间点的字段
            string _sqldg;
            int n = 0;//待卸车表时刻

            //各时段的作业结束时间条件
            _sqltj.Add("to_char(zyjssj+(0.25*1),'HH24MI')>'0000' and to_char(zyjssj+(0.25*1),'HH24MI')<'0600'");
            // Each condition adds 0.25 day (six hours) to the work end time and compares its
            // HH24MI text against windows that all start after '0000'. The windows are cumulative:
            // an end time of 03:30 becomes '0930', which fails '<0600' but passes the 1200, 1800
            // and 2400 conditions.
            _sqltj.Add("to_char(zyjssj+(0.25*1),'HH24MI')>'0000' and to_char(zyjssj+(0.25*1),'HH24MI')<'1200'");
            _sqltj.Add("to_char(zyjssj+(0.25*1),'HH24MI')>'0000' and to_char(zyjssj+(0.25*1),'HH24MI')<'1800'");
            _sqltj.Add("to_char(zyjssj+(0.25*1),'HH24MI')>'0000' and to_char(zyjssj+(0.25*1),'HH24MI')<'2400'");

            #region 处理待卸车
            // n counts the conditions in order, so condition n yields stage JDBS n+1 and period
            // hour n*6 (0, 6, 12, 18).
            foreach (string _sqls in _sqltj)
            {
                _sqldg = "select CZJM,SUM(ZAZ) AS ZAIZ,count(*) AS NUM from HY_ZXQJ where QJRQ='" + FSqlStr(_Qjrq) + "' and " + _sqls + " and zxbz='X' and state='待卸' and tjbz is null group by CZJM";
                _rs = Srv.bcf.Find("EighteenTJViewMgr", Srv.OnlineUser.StationCode, "LoadTempTable", 0, "HY_ZXQJ", _sqldg);
                _dtRs = ((List<DataTable>)_rs.Data)[0];

                //更新待卸车数据表
                if (_dtRs.Rows.Count > 0)
                {
                    foreach (DataRow _pRow in _dtRs.Rows)
                    {
                        DataRow _drDxc = _dtDxc.NewRow();
                        // Rows.Count still counts the rows marked deleted above, so the suffix
                        // keeps growing. With three old rows deleted, the first new row ends in
                        // "3".
                        _drDxc["PK"] = _Qjrq + "GZ" + _pRow["CZJM"].ToString() + _dtDxc.Rows.Count.ToString();
                        _drDxc["DXRQ"] = _Qjrq;
                        _drDxc["LBBS"] = "GZ";
                        _drDxc["JDBS"] = n + 1;
                        _drDxc["CZDM"] = Srv.OnlineUser.StationCode;
                        _drDxc["CZ"] = _pRow["CZJM"];
                        _drDxc["CZHZ"] = Srv.OnlineUser.StationName;
                        _drDxc["DXCS"] = _pRow["NUM"];
                        _drDxc["DXDS"] = _pRow["ZAIZ"];
                        _dtDxc.Rows.Add(_drDxc);

                        // The key is the car type and the value is {period hour, car count}.
                        // A car type found again in a later period keeps that later period.
                        _dxcscnums[_pRow["CZJM"].ToString()] = new List<object> { n * 6, _pRow["NUM"] };
                    }
                }

                // Advanced even when a window returns no rows, so stage and hour stay tied to the
                // condition's position.
                n += 1;
            }
            #endregion

            #region 处理日卸车数表, 差0点/6点/12点/18点的
            // One daily-unloading row per car type with any non-pending unloading on the date. A
            // car type that only has pending cars gets no row here, so its pending count appears
            // only in the pending table.
            _sqldg = "select DISTINCT(CZJM) FROM HY_ZXQJ WHERE ZXBZ='X' AND STATE<>'待卸' AND TJBZ IS NULL AND QJRQ='" + FSqlStr(_Qjrq) + "'";
            _rs = Srv.bcf.Find("EighteenTJViewMgr", Srv.OnlineUser.StationCode, "LoadTempTable", 0, "HY_ZXQJ", _sqldg);
            _dtRs = ((List<DataTable>)_rs.Data)[0];
            if (_dtRs.Rows.Count > 0)
            {
                foreach (DataRow _pRow in _dtRs.Rows)
                {
                    DataRow _drXcrb = _dtXcrb.NewRow();
                    // Key is date + station + car type, so each car type appears at most once per
                    // station and date.
                    _drXcrb["PK"] = _Qjrq + Srv.OnlineUser.StationCode + _pRow["CZJM"].ToString();
                    _drXcrb["XCRQ"] = _Qjrq;
                    _drXcrb["XCZDM"] = Srv.OnlineUser.StationCode;
                    _drXcrb["XCCZ"] = _pRow["CZJM"];
                    _drXcrb["XCZHZ"] = Srv.OnlineUser.StationName;
                    _drXcrb["XCRJH"] = DBNull.Value;
                    _drXcrb["DYBXCJH"] = DBNull.Value;
                    _drXcrb["XCCS0"] = DBNull.Value;
                    _drXcrb["DXCCS0"] = DBNull.Value;
                    _drXcrb["YJXCCS0"] = DBNull.Value;
                    _drXcrb["XCCS6"] = DBNull.Value;
                    _drXcrb["DXCCS6"] = DBNull.Value;
                    _drXcrb["YJXCCS6"] = DBNull.Value;
                    _drXcrb["TZXCCS6"] = DBNull.Value;
                    _drXcrb["YJXCCS18"] = DBNull.Value;
                    _drXcrb["XCJH12"] = DBNull.Value;
                    _drXcrb["XCCS12"] = DBNull.Value;
                    _drXcrb["DXCCS12"] = DBNull.Value;
                    _drXcrb["YJXCCS12"] = DBNull.Value;
                    _drXcrb["XCCS18"] = DBNull.Value;
                    _drXcrb["DXCCS18"] = DBNull.Value;
                    _drXcrb["YJCRXCCS"] = DBNull.Value;
                    _drXcrb["SBBZ"] = "";
                    _drXcrb["th"] = "";
                    _drXcrb["YJXC16"] = DBNull.Value;
                    _drXcrb["YJDXC16"] = DBNull.Value;
                    _drXcrb["RKSJ"] = DateTime.Now;
                    _dtXcrb.Rows.Add(_drXcrb);
                }

                //按车种查询各时段的卸车数
                foreach (DataRow _pRow in _dtXcrb.Rows)
                {
                    // Skips the rows deleted at the start. The table still holds them, and reading
                    // their fields would throw.
                    if (_pRow.RowState == DataRowState.Deleted) continue;

                    for (int i = 0; i < _sqltj.Count; ++i)
                    {
                        _sqldg = "select count(*) AS NUM from HY_ZXQJ WHERE QJRQ='" + FSqlStr(_Qjrq) + "' AND " + _sqltj[i] + " AND CZJM='" + FSqlStr(_pRow["XCCZ"].ToString()) + "' AND ZXBZ='X' and state<>'待卸' and TJBZ IS NULL GROUP BY CZJM";
                        _rs = Srv.bcf.Find("EighteenTJViewMgr", Srv.OnlineUser.StationCode, "LoadTempTable", 0, "HY_ZXQJ", _sqldg);
                        _dtRs = ((List<DataTable>)_rs.Data)[0];

                        if (_dtRs.Rows.Count > 0)
                        {
                            // Condition i fills XCCS0, XCCS6, XCCS12 or XCCS18. When no row
                            // matches, the query returns nothing and the field stays DBNull
                            // instead of 0.
                            _pRow["XCCS" + Convert.ToString(i * 6)] = _dtRs.Rows[0]["NUM"];
                        }
                    }

                    //待卸的赋值
                    if (_dxcscnums.ContainsKey(_pRow["XCCZ"].ToString()))
                    {
                        // Only the single period recorded in the dictionary gets a pending count,
                        // stored as text, e.g. the entry {18, 4} sets DXCCS18 to "4".
                        _pRow["DXCCS" + _dxcscnums[_pRow["XCCZ"].ToString()][0].ToString()] = _dxcscnums[_pRow["XCCZ"].ToString()][1].ToString();
                    }
                }
            }
            #endregion

            //保存
            _rs = Srv.bcf.Save("Tjhqj", Srv.OnlineUser.StationCode, "YD", _dtDxc, _dtXcrb);

            // Reloads both tables from the server and redraws both tab grids, so the grids show
            // what was stored and not the in-memory rows.
            FGetXInfo();
        }

        private void _Ctrl_BtnSb_Click(object sender, EventArgs e)
        {
        }

        private void _Ctrl_BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //生成在卸车统计表
        private void _Ctrl_BtnExcel_Click(object sender, EventArgs e)
        {
            // DECODE labels pending rows '待卸' and every other matched state '正在卸'. Finished rows
            // count only while GXCBZ is null, and sorting STATE descending groups the rows by
            // state.
            string _strSql = "SELECT DZM,DECODE(STATE,'待卸','待卸','正在卸') AS ZT,CH,CZ,GDDM,DDCC,DDSJ,DRSJ,ZYKSSJ,ZYJSSJ FROM HY_ZXQJ WHERE QJRQ='"
                + FSqlStr(_Qjrq) + "' AND ((STATE='正在卸' OR (STATE='卸完' AND GXCBZ is null)) OR STATE='待卸') AND TJBZ IS NULL ORDER BY STATE DESC";
            _rs = Srv.bcf.Find("EighteenTJViewMgr", Srv.OnlineUser.StationCode, "LoadTempTable", 0, "HY_ZXQJ", _strSql);
            _dtRs = ((List<DataTable>)_rs.Data)[0];
            try
            {
                // Excel is shown and left open for the user; this handler never closes the
                // workbook or the application.
                ExApp = new Excel.ApplicationClass();
                ExApp.Visible = true;

                ExWbook = ExApp.Workbooks.Open("C:\\TxtFiles\\广汉在卸车、待卸车追踪表.xls", System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);

                ExSheet = (Excel.Worksheet)ExWbook.Worksheets[1];

                //填充日期
                ExRange = ExSheet.get_Range("K2", System.Reflection.Missing.Value);
                // K2 receives the current time, not _Qjrq.
                ExRange.Value2 = DateTime.Now;

                ExRange = ExSheet.get_Range("A4", System.Reflection.Missing.Value);

                // Fourteen columns: column 0 is the 1-based sequence number, the query's ten
                // fields fill columns 1–10, and the rest stay empty.
                object[,] a = new object[_dtRs.Rows.Count, 14];
                for (int i = 0; i < _dtRs.Rows.Count; ++i)
                {
                    a[i, 0] = i + 1;
                    for (int j = 0; j < _dtRs.Columns.Count; ++j)
                    {
                        a[i, j + 1] = _dtRs.Rows[i][j];
                    }
                }

                ExRange = ExRange.Resize[_dtRs.Rows.Count, 14];
                // Writing the whole array in one assignment fills the block from A4 in a single
                // interop call.
                ExRange.Value2 = a;

                //填制表人和电话
                ExRange = ExSheet.get_Range("K" + Convert.ToString(5 + _dtRs.Rows.Count), System.Reflection.Missing.Value);
                ExRange.Value2 = "制表人:" + Srv.OnlineUser.UserName;
                ExRange = ExSheet.get_Range("L" + Convert.ToString(5 + _dtRs.Rows.Count), System.Reflection.Missing.Value);
                ExRange.Value2 = "电话:";
                ExRange = ExSheet.get_Range("M" + Convert.ToString(5 + _dtRs.Rows.Count), System.Reflection.Missing.Value);
                ExRange.Value2 = "00000";
                // Autofits the columns of the last cell written, column M.
                ExRange.EntireColumn.AutoFit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Loads the pending-car and daily-unloading tables for this station and date in one call.
        /// The two results come back in request order, index 0 then index 1, and each is drawn into
        /// its tab grid.
        /// </summary>
        private void FGetXInfo()
        {
            List<string[]> _pl = new List<string[]>();
            _pl.Add(new string[] { "X_DXC", "CZDM='" + FSqlStr(Srv.OnlineUser.StationCode) + "' AND DXRQ='" + FSqlStr(_Qjrq) + "'", "" });
            _pl.Add(new string[] { "X_XCRBJH", "XCZDM='" + FSqlStr(Srv.OnlineUser.StationCode) + "' AND XCRQ='" + FSqlStr(_Qjrq) + "'", "" });
            _rs = Srv.bcf.Find("EighteenTJViewMgr", Srv.OnlineUser.StationCode, "LoadTable", 2, _pl);

            _dtDxc = ((List<DataTable>)_rs.Data)[0];
            FCrtFGrid("DXC", _Ctrl_FGridDx, _dtDxc);

            _dtXcrb = ((List<DataTable>)_rs.Data)[1];
            FCrtFGrid("XCRJH", _Ctrl_FGridRxc, _dtXcrb);
        }

        /// <summary>
        /// SQL字符串值中的单引号转义
        /// </summary>
        private static string FSqlStr(string _s)
        {
            // Doubles each single quote so a value cannot end its SQL literal early: O'B becomes
            // O''B. A null stays null, which concatenation turns into an empty literal.
            return _s == null ? null : _s.Replace("'", "''");
        }
    }
}
