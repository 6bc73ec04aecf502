/*
 * Lets the user pick one of the station's reports, builds that report's multi-row header in the
 * flex grid, then loads daily rows for a chosen date span and writes column totals under the
 * header. The constructor loads the report list and its column rows once, keeping a code-to-title
 * map. Choosing a report sets _key and rebuilds the header. Clicking query turns the date mode
 * into two yyyyMMdd bounds, clears old data rows, fetches matching rows for _key and passes them
 * to FGetSum. With no report chosen, _key is null and the query runs with an empty report name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Smis.Common;
using Ixvonix.Client.PresentationService;
using Ixvonix.Client.Controls;

namespace Ixvonix.Client.CalraLio
{
    public partial class FreightSum : Form
    {
        /// <summary>
        /// Header cell entries keyed "0", "1", ..., each holding text at [0], a one-based row at
        /// [1] and a comma list of column indexes at [2]; filled on report selection and read by
        /// FGridView.
        /// </summary>
        private Dictionary<string, List<string>> _dicInfo = new Dictionary<string, List<string>>();
        private DataTable _dtMl;
        /// <summary>
        /// Column rows of every station report; only the fallback header uses it, counting rows per
        /// TCODE.
        /// </summary>
        private DataTable _dtZw;
        private DataTable _dtData;
        private Result _rs;
        /// <summary>
        /// Inclusive yyyyMMdd bounds; comparing them as strings works because both sides are
        /// fixed-width digits.
        /// </summary>
        private string _strDate1;
        private string _strDate2;
        private string _key;
        /// <summary>
        /// Maps report code to title; Add throws if the catalog returns a duplicate TCODE.
        /// </summary>
        private Dictionary<string, string> _dicNm;

        public FreightSum()
        {
            InitializeComponent();
            _dicNm = new Dictionary<string, string>();
            _Ctrl_dTPSt.Format = DateTimePickerFormat.Custom;
            _Ctrl_dTPEd.Format = DateTimePickerFormat.Custom;
            _Ctrl_lbMidLine.Visible = false;
            _Ctrl_dTPEd.Visible = false;
            // Single quotes are doubled because the code is pasted straight into the SQL text.
            string stationCode = (Srv.OnlineUser.StationCode ?? "").Replace("'", "''");
            List<string[]> ls = new List<string[]>();
            ls.Add(new string[] { "TJ_BBWHML", "SELECT * FROM TJ_BBWHML WHERE SBBZ='H' AND ZMLM='" + stationCode + "'" });
            ls.Add(new string[] { "TJ_BBWHZW", "SELECT * FROM TJ_BBWHZW WHERE TCODE IN (SELECT TCODE FROM TJ_BBWHML WHERE SBBZ='H' AND ZMLM='" + stationCode + "')" });
            // Both queries go in one call; the code reads table 0 as the catalog and table 1 as
            // the column rows, in the order they were added to ls.
            _rs = Srv.bcf.Find("EighteenTJViewMgr", Srv.OnlineUser.StationCode, "LoadTempTable", new object[] { 2, ls });
            _dtMl = (_rs.Data as List<DataTable>)[0];
            _dtZw = (_rs.Data as List<DataTable>)[1];

            foreach (DataRow dr in _dtMl.Rows)
            {
                _dicNm.Add(dr["TCODE"].ToString(), dr["TITLE"].ToString());
                // The combo box holds titles only, so FGetRptCode has to map the chosen title back
                // to its code.
                _Ctrl_cBoxRpt.Items.Add(dr["TITLE"].ToString());
            }
        }

        private void _Ctrl_rBtnDay_CheckedChanged(object sender, EventArgs e)
        {
            // Only day mode shows the end picker, since it is the only mode that reads an end
            // date.
            _Ctrl_lbMidLine.Visible = true;
            _Ctrl_dTPEd.Visible = true;
            _Ctrl_dTPSt.CustomFormat = "yyyy年MM月dd日";
            _Ctrl_dTPEd.CustomFormat = "yyyy年MM月dd日";
        }

        private void _Ctrl_rBtnMon_CheckedChanged(object sender, EventArgs e)
        {
            _Ctrl_lbMidLine.Visible = false;
            _Ctrl_dTPEd.Visible = false;
            _Ctrl_dTPSt.CustomFormat = "yyyy年MM月";
        }

        /// <summary>
        /// Shows a month picker, but the query widens the chosen month to its whole quarter.
        /// </summary>
        private void _Ctrl_rBtn3Mon_CheckedChanged(object sender, EventArgs e)
        {
            _Ctrl_lbMidLine.Visible = false;
            _Ctrl_dTPEd.Visible = false;
            _Ctrl_dTPSt.CustomFormat = "yyyy年MM月";
        }

        private void _Ctrl_rBtnYear_CheckedChanged(object sender, EventArgs e)
        {
            _Ctrl_lbMidLine.Visible = false;
            _Ctrl_dTPEd.Visible = false;
            _Ctrl_dTPSt.CustomFormat = "yyyy年";
        }

        private void _Ctrl_cBoxRpt_SelectedIndexChanged(object sender, EventArgs e)
        {
            _Ctrl_FGrid.Clear();
            _key = FGetRptCode(_Ctrl_cBoxRpt.Text);
            _Ctrl_LbRptCode.Text = "简码：" + _key;
            Dictionary<string, List<string>> dicInfo = new Dictionary<string, List<string>>();
            try
            {
                dicInfo = FGridMgr.FGetTitle(_key);

                if (dicInfo.ContainsKey("ERROR"))
                {
                    // Fallback header: one grid column per column row of this code, plus the label
                    // column; for example, 5 rows give 6 columns headed "1" to "5".
                    int i = _dtZw.Select("TCODE='" + _key.Replace("'", "''") + "'").Length;
                    _Ctrl_FGrid.Rows.Count = _Ctrl_FGrid.Rows.Fixed = 2;
                    _Ctrl_FGrid.Cols.Count = i + 1;
                    for (int j = 1; j < _Ctrl_FGrid.Cols.Count; j++)
                    {
                        _Ctrl_FGrid.Cols[j].Width = 60;
                        _Ctrl_FGrid[0, j] = j.ToString();
                    }
                    _Ctrl_FGrid.Cols[0].Width = 140;
                    _Ctrl_FGrid[0, 0] = "项   --   数";
                    _Ctrl_FGrid[1, 0] = "日期\\合计";
                    _Ctrl_FGrid.Cols.Frozen = 1;
                }
                else
                {
                    // Header rows plus two: RptRow 3 gives 5 fixed rows, with titles in rows 0-2,
                    // column numbers in row 3 and totals in row 4.
                    _Ctrl_FGrid.Rows.Count = _Ctrl_FGrid.Rows.Fixed = Convert.ToInt32(dicInfo["RptRow"][0]) + 2;
                    _Ctrl_FGrid.Cols.Count = Convert.ToInt32(dicInfo["RptCol"][0]);

                    _dicInfo.Clear();

                    // Entries "1".."n-2" are copied to "0".."n-3"; for example, Count 5 copies
                    // "1","2","3". This relies on the result holding exactly two other keys
                    // besides the numbered ones.
                    for (int i = 3; i < dicInfo.Count; i++)
                    {
                        _dicInfo.Add(Convert.ToString(i - 3), dicInfo[Convert.ToString(i - 2)]);
                    }

                    for (int i = 0; i < _Ctrl_FGrid.Cols.Count; i++)
                        _Ctrl_FGrid.Cols[i].Width = 60;
                    _Ctrl_FGrid.Cols[0].Width = 140;
                    FGridView();
                    _Ctrl_FGrid.Cols.Frozen = 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void _Ctrl_btnSt_Click(object sender, EventArgs e)
        {
            int _intYear = _Ctrl_dTPSt.Value.Year;
            int _intMon = _Ctrl_dTPSt.Value.Month;

            if (_Ctrl_rBtnDay.Checked)
            {
                _strDate1 = _Ctrl_dTPSt.Value.ToString("yyyyMMdd");
                _strDate2 = _Ctrl_dTPEd.Value.ToString("yyyyMMdd");
            }
            else if (_Ctrl_rBtnMon.Checked)
            {
                // For February 2024 this gives 20240201 to 20240229, because DaysInMonth accounts
                // for leap years.
                _strDate1 = new DateTime(_intYear, _intMon, 1).ToString("yyyyMMdd");
                _strDate2 = new DateTime(_intYear, _intMon, DateTime.DaysInMonth(_intYear, _intMon)).ToString("yyyyMMdd");
            }
            else if (_Ctrl_rBtn3Mon.Checked)
            {
                // This is a substring test. Months 10-12 can't match "1,2,3" because of the
                // commas, so month 5 gives the range April 1 to June 30.
                if ("1,2,3".Contains(_intMon.ToString()))
                {
                    _strDate1 = new DateTime(_intYear, 1, 1).ToString("yyyyMMdd");
                    _strDate2 = new DateTime(_intYear, 3, DateTime.DaysInMonth(_intYear, 3)).ToString("yyyyMMdd");
                }
                else if ("4,5,6".Contains(_intMon.ToString()))
                {
                    _strDate1 = new DateTime(_intYear, 4, 1).ToString("yyyyMMdd");
                    _strDate2 = new DateTime(_intYear, 6, DateTime.DaysInMonth(_intYear, 6)).ToString("yyyyMMdd");
                }
                else if ("7,8,9".Contains(_intMon.ToString()))
                {
                    _strDate1 = new DateTime(_intYear, 7, 1).ToString("yyyyMMdd");
                    _strDate2 = new DateTime(_intYear, 9, DateTime.DaysInMonth(_intYear, 9)).ToString("yyyyMMdd");
                }
                else if ("10,11,12".Contains(_intMon.ToString()))
                {
                    _strDate1 = new DateTime(_intYear, 10, 1).ToString("yyyyMMdd");
                    _strDate2 = new DateTime(_intYear, 12, DateTime.DaysInMonth(_intYear, 12)).ToString("yyyyMMdd");
                }
            }
            else if (_Ctrl_rBtnYear.Checked)
            {
                _strDate1 = new DateTime(_intYear, 1, 1).ToString("yyyyMMdd");
                _strDate2 = new DateTime(_intYear, 12, DateTime.DaysInMonth(_intYear, 12)).ToString("yyyyMMdd");
            }

            // 删除非固定行
            int iCount = _Ctrl_FGrid.Rows.Count - _Ctrl_FGrid.Rows.Fixed;
            // Always removing at index Fixed works because the rows below shift up after each
            // removal.
            for (int i = 0; i < iCount; i++)
                _Ctrl_FGrid.Rows.Remove(_Ctrl_FGrid.Rows.Fixed);

            string sql = "SELECT * FROM DATA_DATE WHERE REPORT_NAME='" + (_key ?? "").Replace("'", "''") + "' " +
                 "AND TO_CHAR(D18_DATE,'yyyyMMdd')>='" + _strDate1 + "' " +
                  "AND TO_CHAR(D18_DATE,'yyyyMMdd')<='" + _strDate2 + "' ORDER BY D18_DATE";
            // In this call form the result's first table holds the rows of the single query.
            _rs = Srv.bcf.Find("EighteenTJViewMgr", Srv.OnlineUser.StationCode, "LoadTempTable", new object[] { 0, "TABLE", sql });
            _dtData = (_rs.Data as List<DataTable>)[0];

            FGetSum(_dtData);
        }

        private void _Ctrl_btnEt_Click(object sender, EventArgs e)
        {
            Close();
        }

        private string FGetRptCode(string p)
        {
            // The parameter is not used; it compares against the combo box text and returns the
            // first code whose title matches, or "" if none does.
            foreach (string i in _dicNm.Keys)
            {
                if (_Ctrl_cBoxRpt.Text == _dicNm[i])
                {
                    return i;
                }
            }
            return "";
        }

        private void FGridView()
        {
            // 设置fgrid可合并
            for (int row = 0; row < _Ctrl_FGrid.Cols.Count; row++)
            {
                // Marks every column and every row except the last as mergeable, using the grid's
                // merge mode set in the designer.
                _Ctrl_FGrid.Cols[row].AllowMerging = true;
            }
            for (int col = 0; col<_Ctrl_FGrid.Rows.Count - 1; col++)
            {
                _Ctrl_FGrid.Rows[col].AllowMerging = true;
            }
            

            // 初始化FGrid
            for (int row = 0; row < _Ctrl_FGrid.Rows.Count; row++)
            {
                // Blanks every cell so header text from a previously chosen report doesn't stay
                // behind.
                for (int col = 0; col < _Ctrl_FGrid.Cols.Count; col++)
                {
                    _Ctrl_FGrid[row, col] = "";
                }
            }

            // 表头赋值
            foreach (string key in _dicInfo.Keys)
            {
                string[] newRows = _dicInfo[key][2].ToString().Split(new char[] { ',' });
                for (int i = 0; i < newRows.Length; i++)
                {
                    // The title goes into row [1]-1 at each listed column; for example, row "1"
                    // with columns "2,3" fills cells (0,2) and (0,3).
                    _Ctrl_FGrid[Convert.ToInt32(_dicInfo[key][1]) - 1, Convert.ToInt32(newRows[i])] = _dicInfo[key][0];
                }
            }
            for (int col = 1; col < _Ctrl_FGrid.Cols.Count; col++)
            {
                // The second-to-last fixed row numbers the columns, and the last fixed row is left
                // for the totals FGetSum writes.
                _Ctrl_FGrid[_Ctrl_FGrid.Rows.Fixed - 2, col] = col.ToString();
            }
            _Ctrl_FGrid[_Ctrl_FGrid.Rows.Fixed - 2, 0] = "项   --   数";
            _Ctrl_FGrid[_Ctrl_FGrid.Rows.Fixed - 1, 0] = "日期\\合计";
        }

        private void FGetSum(DataTable dt)
        {
            try
            {
                int startRow = _Ctrl_FGrid.Rows.Fixed;
                int cRow = startRow;

                // 插入数据

                for (int rw = 0; rw < dt.Rows.Count; rw++)
                {
                    // Rows.Add appends at the end, and startRow follows it because the data rows
                    // begin right after the fixed rows.
                    _Ctrl_FGrid.Rows.Add();
                    _Ctrl_FGrid[startRow, 0] = Convert.ToDateTime(dt.Rows[rw]["D18_DATE"]).ToString("yyyy年MM月dd日");

                    for (int i = 1; i < _Ctrl_FGrid.Cols.Count; i++)
                    {
                        // Grid column i reads DataTable column i+2, so the first two result
                        // columns are skipped; a value of "0" is shown blank.
                        _Ctrl_FGrid[startRow, i] = dt.Rows[rw][i + 2].ToString() == "0" ? "" : dt.Rows[rw][i + 2];
                    }
                    startRow++;
                }

                // 计算列合计
                for (int col = 1; col < _Ctrl_FGrid.Cols.Count; col++)
                {
                    int count = 0;
                    // Blank cells count as 0, so "3", "" and "5" add up to 8; a non-integer value
                    // throws, and the catch shows its message.
                    for (int row = cRow; row < _Ctrl_FGrid.Rows.Count; row++)
                        count = count + Convert.ToInt32(_Ctrl_FGrid[row, col].ToString() == "" ? "0" : _Ctrl_FGrid[row, col]);
                    // cRow-1 is the last fixed row, which FGridView labelled as the totals row.
                    _Ctrl_FGrid[cRow - 1, col] = count;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
    }
}
