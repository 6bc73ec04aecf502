/*
 * Quarterly summary form for freight statistics. The constructor loads a report catalog from the
 * service and fills the report combo. It limits the year spinner and checks the radio for the
 * current quarter. Each quarter handler stores a start and end time in _tms and rewrites the grid
 * heading. Choosing a report rebuilds the grid's columns from a title file. The query button sends
 * _tms and the report code to the service, and FSummationGrid fills one row per returned record
 * plus a totals row. Combo text becomes a report code in two steps, FFindRptChCode then
 * FFindRptCode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Text;
using JProgressBar;
using Ixvonix.Client.PresentationService;
using Smis.Common;
using Ixvonix.Client.AppPages.TJ.JDataGridView;

namespace Ixvonix.Client.CalraLio
{
    public partial class FreightSQua : Form
    {
        /// <summary>
        /// Maps each catalog TCODE to a pair: index 0 is the BBJC text shown in the combo, index 1
        /// is the TITLE used to find the code again.
        /// </summary>
        private Dictionary<string, string[]> _dcRpt = new Dictionary<string, string[]>();
        DataTable _dtML;
        DataTable _dtZW;
        DateTime[] _tms;
        JDefaultBar _jBar;

        public FreightSQua()
        {
            InitializeComponent();

            // Only the first returned table feeds the catalog; the second is stored in _dtZW.
            _dtML = ((List<DataTable>)Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", new object[] { "H", "", "77", "" }).Data)[0];
            _dtZW = ((List<DataTable>)Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", new object[] { "H", "", "77", "" }).Data)[1];

            foreach (DataRow dr in _dtML.Rows)
            {
                // Dictionary.Add throws on a repeated TCODE, so a catalog with duplicate codes
                // makes the constructor fail.
                _dcRpt.Add(dr["TCODE"].ToString(), new string[] { dr["BBJC"].ToString(), dr["TITLE"].ToString() });
            }

            foreach (string key in _dcRpt.Keys)
            {
                _Ctrl_cBRpt.Items.Add(_dcRpt[key][0]);
            }
            // Stays null until a quarter radio's handler runs; the checks below run a handler, so
            // _tms is set before the form is shown.
            _tms = null;
            // Setting Minimum and Value raises ValueChanged, but no radio is checked yet, so that
            // handler does nothing here.
            _Ctrl_nUpDown.Minimum = DateTime.Now.Year - 10;
            _Ctrl_nUpDown.Maximum = DateTime.Now.Year + 10;
            _Ctrl_nUpDown.Value = DateTime.Now.Year;
            _Ctrl_tLPMon.Dock = DockStyle.Fill;

            // Picks the quarter from the current month: May (5) is at most 6 but above 3, so rB2;
            // November (11) is above 9, so rB4.
            if (DateTime.Now.Month <= 6)
            {
                if (DateTime.Now.Month <= 3)
                {
                    _Ctrl_rB1.Checked = true;
                }
                else
                {
                    _Ctrl_rB2.Checked = true;
                }
            }
            else
            {
                if (DateTime.Now.Month > 9)
                {
                    _Ctrl_rB4.Checked = true;
                }
                else
                {
                    _Ctrl_rB3.Checked = true;
                }
            }
        }

        private void _Ctrl_cBRpt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Contains is a substring test, so any report code with a "1" anywhere gets the
            // 63-column layout from XB1; all others get 66 columns from XB2.
            if (FFindRptCode(FFindRptChCode(_Ctrl_cBRpt.Text)).Contains("1"))
            {
                FLoadRptTitle(_Ctrl_jDGV, new List<string>() { @"C:\TxtFiles\XB1.JTLE", "63" });
            }
            else
            {
                FLoadRptTitle(_Ctrl_jDGV, new List<string>() { @"C:\TxtFiles\XB2.JTLE", "66" });
            }
        }

        private void _Ctrl_rB1_CheckedChanged(object sender, EventArgs e)
        {
            // Quarter 1 runs from 1 January 18:00 to the last day of March 18:00; DaysInMonth
            // supplies the end day (for 2024 that is 31).
            _tms = new DateTime[2];
            _tms[0] = new DateTime(Convert.ToInt32(_Ctrl_nUpDown.Value), 1, 1, 18, 0, 0);
            _tms[1] = new DateTime(Convert.ToInt32(_Ctrl_nUpDown.Value), 3, DateTime.DaysInMonth(Convert.ToInt32(_Ctrl_nUpDown.Value), 3), 18, 0, 0);
            // The heading shows the report code, not its title, and it is empty when the combo
            // text matches no catalog entry.
            _Ctrl_lBMon.Text = FFindRptCode(FFindRptChCode(_Ctrl_cBRpt.Text)) + " " + _Ctrl_nUpDown.Value.ToString() + "年 " + _Ctrl_rB1.Text + "汇总";
        }

        private void _Ctrl_rB2_CheckedChanged(object sender, EventArgs e)
        {
            _tms = new DateTime[2];
            _tms[0] = new DateTime(Convert.ToInt32(_Ctrl_nUpDown.Value), 4, 1, 18, 0, 0);
            _tms[1] = new DateTime(Convert.ToInt32(_Ctrl_nUpDown.Value), 6, DateTime.DaysInMonth(Convert.ToInt32(_Ctrl_nUpDown.Value), 6), 18, 0, 0);
            _Ctrl_lBMon.Text = FFindRptCode(FFindRptChCode(_Ctrl_cBRpt.Text)) + " " + _Ctrl_nUpDown.Value.ToString() + "年 " + _Ctrl_rB2.Text + "汇总";
        }

        private void _Ctrl_rB3_CheckedChanged(object sender, EventArgs e)
        {
            _tms = new DateTime[2];
            _tms[0] = new DateTime(Convert.ToInt32(_Ctrl_nUpDown.Value), 7, 1, 18, 0, 0);
            _tms[1] = new DateTime(Convert.ToInt32(_Ctrl_nUpDown.Value), 9, DateTime.DaysInMonth(Convert.ToInt32(_Ctrl_nUpDown.Value), 9), 18, 0, 0);
            _Ctrl_lBMon.Text = FFindRptCode(FFindRptChCode(_Ctrl_cBRpt.Text)) + " " + _Ctrl_nUpDown.Value.ToString() + "年 " + _Ctrl_rB3.Text + "汇总";
        }

        private void _Ctrl_rB4_CheckedChanged(object sender, EventArgs e)
        {
            _tms = new DateTime[2];
            _tms[0] = new DateTime(Convert.ToInt32(_Ctrl_nUpDown.Value), 10, 1, 18, 0, 0);
            _tms[1] = new DateTime(Convert.ToInt32(_Ctrl_nUpDown.Value), 12, DateTime.DaysInMonth(Convert.ToInt32(_Ctrl_nUpDown.Value), 12), 18, 0, 0);
            _Ctrl_lBMon.Text = FFindRptCode(FFindRptChCode(_Ctrl_cBRpt.Text)) + " " + _Ctrl_nUpDown.Value.ToString() + "年 " + _Ctrl_rB4.Text + "汇总";
        }

        private void _Ctrl_nUpDown_ValueChanged(object sender, EventArgs e)
        {
            // A new year sets the checked quarter's range and heading again.
            if (_Ctrl_rB1.Checked) _Ctrl_rB1_CheckedChanged(sender, e);
            if (_Ctrl_rB2.Checked) _Ctrl_rB2_CheckedChanged(sender, e);
            if (_Ctrl_rB3.Checked) _Ctrl_rB3_CheckedChanged(sender, e);
            if (_Ctrl_rB4.Checked) _Ctrl_rB4_CheckedChanged(sender, e);
        }

        private void _Ctrl_btn_Click(object sender, EventArgs e)
        {
            // FFindRptCode returns "" when nothing matches, so an empty or unknown combo text
            // leads to the message below.
            if (FFindRptCode(FFindRptChCode(_Ctrl_cBRpt.Text)) != "" && FFindRptCode(FFindRptChCode(_Ctrl_cBRpt.Text)) != null)
            {
                // The first table of the result holds the data; _tms carries the quarter bounds
                // chosen above.
                Result _rs = Srv.bcf.Find("EighteenTJViewMgr", Srv.OnlineUser.StationCode, "Data_Date_MONTH", new object[] { _tms, FFindRptCode(FFindRptChCode(_Ctrl_cBRpt.Text)) });
                _jBar = new JDefaultBar();
                FSummationGrid(_Ctrl_jDGV, ((List<DataTable>)_rs.Data)[0]);
            }
            else
            {
                MessageBox.Show("请选择需要汇总的表");
            }
        }

        private void _Ctrl_btnE_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes one grid row per data row and one extra totals row at the end. Grid column p
        /// reads table column p+3, so the first three table columns are never shown. A zero shows
        /// as a blank cell. Any error, such as the table having fewer than column count + 3
        /// columns, is shown in a message box.
        /// </summary>
        private void FSummationGrid(JDataGridView _jGrid, DataTable _dataTable)
        {
            try
            {
                if (_dataTable != null)
                {
                    if (_dataTable.Rows.Count > 0)
                    {
                        _jBar.FStart();
                        _jGrid.Rows.Clear();

                        // Row index Rows.Count of the table is the totals row, one past the last
                        // data row.
                        _jGrid.Rows.Add(_dataTable.Rows.Count + 1);
                        _jGrid.Rows[_dataTable.Rows.Count].HeaderCell.Value = " 合 ---- 计 ";
                        Int32 _k = 0;
                        foreach (DataRow dr in _dataTable.Rows)
                        {
                            _jBar.FUpdateVal(_dataTable.Rows.Count, _k, "正在更新 " + Convert.ToDateTime(dr["D18_DATE"]).ToString("MM-dd"), 10);
                            _jGrid.Rows[_k].HeaderCell.Value = Convert.ToDateTime(dr["D18_DATE"]).ToString("yyyyMMdd");
                            for (int _p = 0; _p < _jGrid.Columns.Count; _p++)
                            {
                                _jGrid.Rows[_k].Cells[_p].Value = _dataTable.Rows[_k][_p + 3].ToString() == "0" ? "" : _dataTable.Rows[_k][_p + 3];
                                // Accumulates the column total in the totals row: a null cell
                                // starts at 0 and an empty value adds 0, so values 5 and 7 give
                                // 12.
                                _jGrid.Rows[_dataTable.Rows.Count].Cells[_p].Value = Convert.ToDecimal(_jGrid.Rows[_dataTable.Rows.Count].Cells[_p].Value == null ? "0" : _jGrid.Rows[_dataTable.Rows.Count].Cells[_p].Value) + Convert.ToDecimal(dr[_p + 3].ToString() == "" ? "0" : dr[_p + 3]);
                            }
                            _k += 1;
                        }
                        foreach (DataGridViewColumn cm in _jGrid.Columns)
                        {
                            // Turns totals of exactly "0" into blanks, matching how zero data
                            // cells are shown.
                            _jGrid.Rows[_jGrid.Rows.Count - 1].Cells[cm.Index].Value = _jGrid.Rows[_jGrid.Rows.Count - 1].Cells[cm.Index].Value.ToString() == "0" ? "" : _jGrid.Rows[_jGrid.Rows.Count - 1].Cells[cm.Index].Value.ToString();
                        }
                        _jBar.FClose();
                    }
                    else
                    {
                        _jGrid.Rows.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Grid合计");
            }
        }

        /// <summary>
        /// _list[0] is the title file path and _list[1] is the column count. Each line of the file
        /// becomes one entry of TitleHeads. Column 0 has an empty header and the others are
        /// numbered 1 to count-1.
        /// </summary>
        private void FLoadRptTitle(JDataGridView _jGrid, List<string> _list)
        {
            try
            {
                // Encoding.Default reads the file in the system's default code page.
                StreamReader sReader = new StreamReader(_list[0], System.Text.Encoding.Default);
                string strTmp = sReader.ReadLine();
                List<string> lstRowHead = new List<string>();
                DataGridViewTextBoxColumn[] _dtgvColumn = new DataGridViewTextBoxColumn[Convert.ToInt32(_list[1])];
                for (int i = 0; i < Convert.ToInt32(_list[1]); i++)
                {
                    _dtgvColumn[i] = new DataGridViewTextBoxColumn();
                }
                _dtgvColumn[0].HeaderText = "";
                for (int i = 1; i < Convert.ToInt32(_list[1]); i++)
                {
                    _dtgvColumn[i].HeaderText = i.ToString();
                }
                while (strTmp != null)
                {
                    lstRowHead.Add(strTmp);
                    strTmp = sReader.ReadLine();
                }
                sReader.Close();

                // Columns are replaced only after the whole file has been read, so a read error
                // leaves the previous columns in place.
                _jGrid.Columns.Clear();
                _jGrid.Columns.AddRange(_dtgvColumn);
                for (int i = 0; i < Convert.ToInt32(_list[1]); i++)
                {
                    _jGrid.Columns[i].Width = 40;
                }
                _jGrid.TitleHeads = lstRowHead;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns the TCODE of the first entry whose TITLE equals _p, or "" if none does.
        /// </summary>
        string FFindRptCode(string _p)
        {
            foreach (var keyValue in _dcRpt)
            {
                if (keyValue.Value[1] == _p)
                {
                    return keyValue.Key;
                }
            }
            return "";
        }

        /// <summary>
        /// Returns the TITLE of the first entry whose combo text equals _p, or "" if none does;
        /// FFindRptCode then turns that title into a code.
        /// </summary>
        string FFindRptChCode(string _p)
        {
            foreach (var keyValue in _dcRpt)
            {
                if (keyValue.Value[0] == _p)
                {
                    return keyValue.Value[1];
                }
            }
            return "";
        }
    }
}
