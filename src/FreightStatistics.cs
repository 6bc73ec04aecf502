/*
 * A statistics window with two modes: a day view filling two fixed-layout grids, and a range view
 * that fills one grid and adds a totals row. The constructor loads a report directory from the
 * "Tjhqj" service call into _dcRpt and the range-mode combo box, then builds the day grids'
 * columns from local title files. The radio buttons switch which controls and panels are shown.
 * The query buttons turn the picker dates into 18:00 boundaries and pass them to the service.
 * Range queries depend on a combo selection, because selecting a report is what builds the range
 * grid's columns and resolves its code through _dcRpt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Text;
using Ixvonix.Client.AppPages.TJ.JDataGridView;
using Ixvonix.Client.PresentationService;
using Smis.Common;

namespace Ixvonix.Client.CalraLio
{
    public partial class FreightStatistics : Form
    {
        /// <summary>
        /// FFindRptChCode maps the combo text (index 0) to index 1, and FFindRptCode maps that back
        /// to the key. Both lookups scan this dictionary in enumeration order.
        /// </summary>
        private Dictionary<string, string[]> _dcRpt = new Dictionary<string, string[]>();   //字典集合 key = TCODE  value = new string[2]{BBJC , TITLE}
        private DataTable _dtML;    //目录
        private DataTable _dtZW;    //中文名
        /// <summary>
        /// Holds the [start, end] pair from FConvertTime. Both query buttons set it before a day
        /// query.
        /// </summary>
        private DateTime[] _tms;

        //构造函数 和 数据初始化
        public FreightStatistics()
        {
            InitializeComponent();
            // Both lines repeat the same service call and keep different tables from the returned
            // list. The constructor has no try, so a failed or too-short result stops the form
            // from being created.
            _dtML = (Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", new object[] { "H", "", "77", "" }).Data as List<DataTable>)[0];
            _dtZW = (Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", new object[] { "H", "", "77", "" }).Data as List<DataTable>)[1];

            foreach (DataRow r in _dtML.Rows)
            {
                // Dictionary.Add throws on a repeated TCODE, which would also abort construction.
                _dcRpt.Add(r["TCODE"].ToString(), new string[] { r["BBJC"].ToString(), r["TITLE"].ToString() });
            }

            foreach (string k in _dcRpt.Keys)
            {
                // The combo shows the index-0 texts in dictionary order. Whatever the user picks
                // is matched back by text, not by index.
                _Ctrl_cBRpt.Items.Add(_dcRpt[k][0]);
            }

            // Day mode is the start state because _Ctrl_rBDay is checked in the designer. Only the
            // docked, visible panel fills the lower half of the split container.
            _Ctrl_tLPDay.Dock = DockStyle.Fill;
            // The column count is passed as a string beside the path and parsed inside
            // FLoadRptTitle. XB1 gets 71 columns and XB2 gets 66.
            FLoadRptTitle(_Ctrl_jDGVHB1, new List<string> { @"C:\TxtFiles\XB1.JTLE", "71" });
            FLoadRptTitle(_Ctrl_jDGVHB2, new List<string> { @"C:\TxtFiles\XB2.JTLE", "66" });
        }

        /// <summary>
        /// This handler does not read Checked, so it reapplies the day layout whenever this
        /// button's state changes.
        /// </summary>
        private void _Ctrl_rBDay_CheckedChanged(object sender, EventArgs e)
        {
            _Ctrl_lbS.Text = "统计时间";
            _Ctrl_lbE.Visible = false;
            _Ctrl_dTPEnd.Visible = false;

            _Ctrl_lbRpt.Visible = false;
            _Ctrl_cBRpt.Visible = false;

            _Ctrl_tLPDay.Visible = true;
            _Ctrl_tLPDay.Dock = DockStyle.Fill;

            _Ctrl_tLPMon.Visible = false;
            // Undocking the hidden panel keeps it from competing with the visible one for Panel2's
            // space.
            _Ctrl_tLPMon.Dock = DockStyle.None;

            _Ctrl_btnOK.Enabled = true;
        }

        /// <summary>
        /// This handler likewise does not test Checked. It shows the end date and report picker,
        /// which only range queries use.
        /// </summary>
        private void _Ctrl_rBMonth_CheckedChanged(object sender, EventArgs e)
        {
            _Ctrl_lbS.Text = "开始时间";
            _Ctrl_lbE.Visible = true;
            _Ctrl_dTPEnd.Visible = true;

            _Ctrl_lbRpt.Visible = true;
            _Ctrl_cBRpt.Visible = true;

            _Ctrl_tLPMon.Visible = true;
            _Ctrl_tLPMon.Dock = DockStyle.Fill;

            _Ctrl_tLPDay.Visible = false;
            _Ctrl_tLPDay.Dock = DockStyle.None;

            _Ctrl_btnOK.Enabled = false;
        }

        /// <summary>
        /// A day query that first calls TJMidSourceMgr with the station code and the window's end
        /// time. The grids are reloaded only when that call reports Status true; otherwise nothing
        /// visible happens.
        /// </summary>
        private void _Ctrl_btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                //开始时间 往前推一天 
                _tms = FConvertTime(_Ctrl_dTPStart.Value, 1);

                if (Srv.bcf.Get("TJMidSourceMgr", Srv.OnlineUser.StationCode, "HB",
                    new object[] { Srv.OnlineUser.StationCode, _tms[1], "" }).Status)
                {
                    Result rs = Srv.bcf.Find("EighteenTJViewMgr", Srv.OnlineUser.StationCode, "Data_Date_HB", new object[] { _tms });
                    // Both day grids are filled from the first returned table, with rows for BX1,
                    // QX1 and ZX1 (XB-1) and BX2, QX2 and ZX2 (XB-2).
                    FLoadRptData(_Ctrl_jDGVHB1, (rs.Data as List<DataTable>)[0], new List<string> { "BX1", "QX1", "ZX1" });
                    FLoadRptData(_Ctrl_jDGVHB2, (rs.Data as List<DataTable>)[0], new List<string> { "BX2", "QX2", "ZX2" });
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a result whose Data is not a list of tables, ends up here
                // as a plain message.
                MessageBox.Show(ex.Message);
            }
            
        }

        /// <summary>
        /// In day mode this runs the same query as the OK button without the preparation call.
        /// Otherwise it runs a range query for the selected report.
        /// </summary>
        private void _Ctrl_btnSer_Click(object sender, EventArgs e)
        {
            try
            {
                _tms = FConvertTime(_Ctrl_dTPStart.Value, 1);
                if (_Ctrl_rBDay.Checked)
                {
                    Result rs = Srv.bcf.Find("EighteenTJViewMgr", Srv.OnlineUser.StationCode, "Data_Date_HB",
                        new object[] { _tms });

                    FLoadRptData(_Ctrl_jDGVHB1, (rs.Data as List<DataTable>)[0], new List<string> { "BX1", "QX1", "ZX1" });
                    FLoadRptData(_Ctrl_jDGVHB2, (rs.Data as List<DataTable>)[0], new List<string> { "BX2", "QX2", "ZX2" });
                }
                else
                {
                    // The chain maps combo text to index 1, then to the dictionary key. An
                    // unmatched text gives "" at either step, so an empty code means nothing valid
                    // is selected.
                    if (FFindRptCode(FFindRptChCode(_Ctrl_cBRpt.Text)) != "" && FFindRptCode(FFindRptChCode(_Ctrl_cBRpt.Text)) != null)
                    {
                        // Unlike day mode, neither date is shifted. Both pickers are truncated to
                        // 18:00 of their own days, and the resolved code is sent as the second
                        // argument.
                        Result rs = Srv.bcf.Find("EighteenTJViewMgr", Srv.OnlineUser.StationCode, "Data_Date_MONTH",
                            new object[] { new DateTime[]{ new DateTime(_Ctrl_dTPStart.Value.Year,
                                                                        _Ctrl_dTPStart.Value.Month,
                                                                        _Ctrl_dTPStart.Value.Day,
                                                                        18,0,0),
                                                           new DateTime(_Ctrl_dTPEnd.Value.Year,
                                                                        _Ctrl_dTPEnd.Value.Month,
                                                                        _Ctrl_dTPEnd.Value.Day,
                                                                        18,0,0)
                                                         },
                                                         FFindRptCode(FFindRptChCode(_Ctrl_cBRpt.Text)) });

                        // The grid's columns come from the last combo selection. The summation
                        // loop fills as many table columns as the grid has.
                        FSummationGrid(_Ctrl_jDGV, (rs.Data as List<DataTable>)[0]);
                    }
                    else
                    {
                        MessageBox.Show("请选择需要汇总的表");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A code containing "1" gets the 71-column XB1 layout, and any other code, including ""
        /// for no match, gets XB2. The heading captures the picker dates at selection time, so
        /// later date changes do not update it.
        /// </summary>
        private void _Ctrl_cBRpt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FFindRptCode(FFindRptChCode(_Ctrl_cBRpt.Text)).Contains("1"))
            {
                FLoadRptTitle(_Ctrl_jDGV, new List<string> { @"C:\TxtFiles\XB1.JTLE", "71" });
            }
            else
            {
                FLoadRptTitle(_Ctrl_jDGV, new List<string> { @"C:\TxtFiles\XB2.JTLE", "66" });
            }

            _Ctrl_lBMon.Text = FFindRptCode(FFindRptChCode(_Ctrl_cBRpt.Text)) + " " + _Ctrl_dTPStart.Value.ToString("yyyy-MM-dd") + "至" + _Ctrl_dTPEnd.Value.ToString("yyyy-MM-dd");
        }

        private void _Ctrl_btnE_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Writes one grid row per table row plus a totals row at the bottom. Grid column i reads
        /// table column i+3. If the table is null the grid is left alone; if it has no rows the
        /// grid is cleared.
        /// </summary>
        private void FSummationGrid(JDataGridView _jGrid, DataTable _dataTable)
        {
            try
            {
                if (_dataTable != null)
                {
                    if (_dataTable.Rows.Count > 0)
                    {
                        _jGrid.Rows.Clear();
                        _jGrid.Rows.Add(_dataTable.Rows.Count + 1);
                        // The totals row has index Rows.Count of the table. For 5 data rows, rows
                        // 0–4 hold data and row 5 holds the totals.
                        _jGrid.Rows[_dataTable.Rows.Count].HeaderCell.Value = " 合 ---- 计 ";

                        int _iRows = 0;
                        foreach (DataRow _da in _dataTable.Rows)
                        {
                            _jGrid.Rows[_iRows].HeaderCell.Value = Convert.ToDateTime(_da["D18_DATE"]).ToString("yyyyMMdd");

                            for (int _i = 0; _i < _jGrid.Columns.Count; _i++)
                            {
                                // A value of "0" is shown as blank. Other values, including
                                // DBNull, are written as they are.
                                _jGrid.Rows[_iRows].Cells[_i].Value = _dataTable.Rows[_iRows][_i + 3].ToString() == "0" ? "" : _dataTable.Rows[_iRows][_i + 3];
                                // The totals cell starts out null and is read as 0, and an empty
                                // or DBNull source value also counts as 0. For values 2, 0 and 5
                                // in one column, the cells show "2", "" and "5", and the total is
                                // 7.
                                _jGrid.Rows[_dataTable.Rows.Count].Cells[_i].Value = Convert.ToDecimal((_jGrid.Rows[_dataTable.Rows.Count].Cells[_i].Value == null ? "0" : _jGrid.Rows[_dataTable.Rows.Count].Cells[_i].Value)) + Convert.ToDecimal(_da[_i + 3].ToString() == "" ? "0" : _da[_i + 3]);
                            }
                            _iRows++;
                        }

                        foreach (DataGridViewColumn c in _jGrid.Columns)
                        {
                            // After summing, every totals cell holds a decimal. A column that sums
                            // to 0 is blanked to match the data cells.
                            _jGrid.Rows[_jGrid.Rows.Count - 1].Cells[c.Index].Value = _jGrid.Rows[_jGrid.Rows.Count - 1].Cells[c.Index].Value.ToString() == "0" ? "" : _jGrid.Rows[_jGrid.Rows.Count - 1].Cells[c.Index].Value.ToString();
                        }
                    }
                    else
                    {
                        _jGrid.Rows.Clear();
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Grid合计");
            }
        }

        /// <summary>
        /// Drops the time of day and returns [(date minus p days) at 18:00, date at 18:00]. Both
        /// query buttons pass p = 1.
        /// </summary>
        private DateTime[] FConvertTime(DateTime _dateTime, int p)
        {
            DateTime _d = _dateTime;
            TimeSpan _ts = new TimeSpan(p, 0, 0, 0);

            DateTime _ds = _d - _ts;

            DateTime _dtS = new DateTime(_ds.Year, _ds.Month, _ds.Day, 18, 0, 0);
            DateTime _dtE = new DateTime(_d.Year, _d.Month, _d.Day, 18, 0, 0);

            return new DateTime[] { _dtS, _dtE };
        }

        /// <summary>
        /// Reads every line of the file at _list[0], using the system default encoding, into
        /// TitleHeads. It then replaces all grid columns with _list[1] new columns, each 40 wide.
        /// If the file cannot be opened, the exception comes before Columns.Clear, so the previous
        /// columns stay.
        /// </summary>
        private void FLoadRptTitle(JDataGridView _jGrid, List<string> _list)
        {
            try
            {
                StreamReader _strTitle = new StreamReader(_list[0], System.Text.Encoding.Default);
                string str = _strTitle.ReadLine();
                List<string> titles = new List<string>();
                while (str != null)
                {
                    titles.Add(str);
                    str = _strTitle.ReadLine();

                }
                _strTitle.Close();

                _jGrid.Columns.Clear();

                DataGridViewTextBoxColumn[] CountCol = new DataGridViewTextBoxColumn[Convert.ToInt32(_list[1])];

                for (int i = 0; i < Convert.ToInt32(_list[1]); i++)
                {
                    CountCol[i] = new DataGridViewTextBoxColumn();
                }
                // The first column has a blank header, and the rest are numbered 1..n-1. A count
                // of 71 gives "", "1", …, "70".
                CountCol[0].HeaderText = "";
                for (int i = 1; i < Convert.ToInt32(_list[1]); i++)
                {
                    CountCol[i].HeaderText = i.ToString();
                }

                _jGrid.Columns.AddRange(CountCol);

                for (int i = 0; i < Convert.ToInt32(_list[1]); i++)
                {
                    _jGrid.Columns[i].Width = 40;
                }

                _jGrid.TitleHeads = titles;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills rows by report name from the first day table. With more than one code, the grid is
        /// reset to exactly three labelled rows. With a single code, the existing rows are kept and
        /// all of them use that code.
        /// </summary>
        private void FLoadRptData(JDataGridView _jGrid, DataTable _dataTable, List<string> _list)
        {
            try
            {
                if (_dataTable != null)
                {
                    if (_list.Count > 1)
                    {
                        _jGrid.Rows.Clear();
                        _jGrid.Rows.Add(3);
                        _jGrid.Rows[0].HeaderCell.Value = "部";
                        _jGrid.Rows[1].HeaderCell.Value = "企";
                        _jGrid.Rows[2].HeaderCell.Value = "综";
                    }

                    foreach (DataGridViewRow r in _jGrid.Rows)
                    {
                        // Row i uses code i, so with BX1, QX1 and ZX1, row 1 looks up QX1. Rows
                        // beyond the list fall back to the first code.
                        string _code = r.Index < _list.Count ? _list[r.Index] : _list[0];
                        DataRow[] _rows = _dataTable.Select("REPORT_NAME ='" + _code + "' AND REPORT_NAME LIKE '" + _code.Substring(0, 1) + "%'");
                        // Only a single matching table row fills the grid row. No match, or
                        // several matches, leaves its cells as they were after the reset.
                        if (_rows.Length == 1)
                        {
                            for (int _i = 0; _i < _jGrid.Columns.Count; _i++)
                            {
                                r.Cells[_i].Value = _rows[0][_i + 3].ToString() == "0" ? "" : _rows[0][_i + 3];
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns the first key whose index-1 text equals _p, or "" when nothing matches. Callers
        /// compare against "" to detect a missing selection.
        /// </summary>
        private string FFindRptCode(string _p)
        {
            //Key = TCODE  ;  value == TITLE  return TCODE
            foreach (var k in _dcRpt.Keys)
            {
                if (_dcRpt[k][1] == _p)
                {
                    return k;
                }
            }

            return "";
        }

        /// <summary>
        /// Returns the index-1 text of the first entry whose index-0 text equals _p, or "" when
        /// none does. If display texts repeat, the first one in dictionary order wins.
        /// </summary>
        private string FFindRptChCode(string _p)
        {
            //Key = TCODE  ;  value == BBJC  return TITLE
            foreach (var k in _dcRpt.Keys)
            {
                if (_dcRpt[k][0] == _p)
                {
                    return _dcRpt[k][1];
                }
            }

            return "";
        }
  
    }
}
