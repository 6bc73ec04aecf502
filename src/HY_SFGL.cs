/*
 * Manages freight seal numbers for the user's station with two tables from the service: seal
 * records and the in/out lists that group them. The constructor and the refresh button load both
 * tables. FBindSource copies each table into a new display table for its grid. Add, delete and the
 * grid popup change the source tables in memory, using grid column indexes to find the matching
 * rows. Each change rebinds the grids and recounts the statuses. Save sends both tables back.
 * FNumMgr checks seal numbers and sets the shared fields _Abt, _qsh, _zzh and _idxNm, which Add
 * reads later, so the number boxes must be checked before Add is pressed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing.Printing;
using System.Data;
using Ixvonix.Common;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using Ixvonix.Client.PresentationService;
using C1.Win.C1TrueDBGrid;

namespace Ixvonix.Client.CalraLio
{
    public partial class HY_SFGL : Form
    {
        public HY_SFGL()
        {
            InitializeComponent();

            // _Abt starts empty, so Add treats range numbers as having no letter prefix until
            // FNumMgr finds one.
            _Abt = "";
            // When the permission setting reads 普通, the whole edit panel is disabled and the user
            // can only view the grids.
            if (Srv.Configuration["施封号权限配置"].ToString () == "普通")
            {
               _Ctrl_palEdit.Enabled = false;
            }
            // Get with empty filter arguments loads the station's data. Data is a list of two
            // tables: seals at index 0 and in/out lists at index 1. Every load in this class
            // relies on that order.
            this._rs = Srv.bcf.Get("HYSfhMgr", Srv.OnlineUser.StationCode, "", "");
            _dtSfgl = ((List<DataTable>)_rs.Data)[0];
            _dtSfjcd = ((List<DataTable>)_rs.Data)[1];

            // These are the status choices in the popup list that opens from the status cell
            // button. The empty first entry lets a status be blanked.
            _Ctrl_Lb.Items.AddRange(new string[] { "", "正常", "损坏","使用" });
            _Ctrl_c1DBGridJcd.FilterBar = true;
            _Ctrl_c1DBGridSfh.FilterBar = true;

            // The header order sets the list grid's column indexes. Column 0 is the checkbox and
            // column 9 is the list number, and the delete and click handlers read both by index.
            List<string[]> listJcd = new List<string[]>();
            listJcd.Add(new string[] { "√", "System.Int32" });
            listJcd.Add(new string[] { "标志", "System.String" });
            listJcd.Add(new string[] { "起始号码", "System.String" });
            listJcd.Add(new string[] { "终止号码", "System.String" });
            listJcd.Add(new string[] { "数量", "System.String" });
            listJcd.Add(new string[] { "使用数量", "System.String" });
            listJcd.Add(new string[] { "办理人", "System.String" });
            listJcd.Add(new string[] { "办理岗位", "System.String" });
            listJcd.Add(new string[] { "进出日期", "System.String" });
            listJcd.Add(new string[] { "进出单号", "System.String" });
            FBindSource("Jcd√", _dtSfjcd, _Ctrl_c1DBGridJcd, listJcd);

            // In the seal grid, column 1 is the seal number, 3 the status, 12 the list number and
            // 13 the key. Handlers read these by index, so the order must stay as it is.
            List<string[]> listSf = new List<string[]>();
            listSf.Add(new string[] { "√", "System.Int32" });
            listSf.Add(new string[] { "封号", "System.String" });
            listSf.Add(new string[] { "类型", "System.String" });
            listSf.Add(new string[] { "封号状态", "System.String" });
            listSf.Add(new string[] { "入库岗位", "System.String" });
            listSf.Add(new string[] { "入库日期", "System.String" });
            listSf.Add(new string[] { "出库岗位", "System.String" });
            listSf.Add(new string[] { "出库日期", "System.String" });
            listSf.Add(new string[] { "请领人", "System.String" });
            listSf.Add(new string[] { "使用日期", "System.String" });
            listSf.Add(new string[] { "使用人", "System.String" });
            listSf.Add(new string[] { "车号", "System.String" });
            listSf.Add(new string[] { "进出单号", "System.String" });
            listSf.Add(new string[] { "主键", "System.String" });

            FBindSource("Sfgl√", _dtSfgl, _Ctrl_c1DBGridSfh, listSf);
            FInfoView(this._dtSfgl);
        }

        #region  INIT
        /// <summary>
        /// Refresh reloads with the same arguments as the constructor. Any added, edited or deleted
        /// rows that were not saved are replaced.
        /// </summary>
        private void _Ctrl_btnRfh_Click(object sender, EventArgs e)
        {
            this._rs = Srv.bcf.Get("HYSfhMgr", Srv.OnlineUser.StationCode, "", "");
            _dtSfgl = ((List<DataTable>)_rs.Data)[0];
            _dtSfjcd = ((List<DataTable>)_rs.Data)[1];

            List<string[]> listJcd = new List<string[]>();
            listJcd.Add(new string[] { "√", "System.Int32" });
            listJcd.Add(new string[] { "标志", "System.String" });
            listJcd.Add(new string[] { "起始号码", "System.String" });
            listJcd.Add(new string[] { "终止号码", "System.String" });
            listJcd.Add(new string[] { "数量", "System.String" });
            listJcd.Add(new string[] { "使用数量", "System.String" });
            listJcd.Add(new string[] { "办理人", "System.String" });
            listJcd.Add(new string[] { "办理岗位", "System.String" });
            listJcd.Add(new string[] { "进出日期", "System.String" });
            listJcd.Add(new string[] { "进出单号", "System.String" });
            FBindSource("Jcd√", _dtSfjcd, _Ctrl_c1DBGridJcd, listJcd);

            List<string[]> listSfh = new List<string[]>();
            listSfh.Add(new string[] { "√", "System.Int32" });
            listSfh.Add(new string[] { "封号", "System.String" });
            listSfh.Add(new string[] { "类型", "System.String" });
            listSfh.Add(new string[] { "封号状态", "System.String" });
            listSfh.Add(new string[] { "入库岗位", "System.String" });
            listSfh.Add(new string[] { "入库日期", "System.String" });
            listSfh.Add(new string[] { "出库岗位", "System.String" });
            listSfh.Add(new string[] { "出库日期", "System.String" });
            listSfh.Add(new string[] { "请领人", "System.String" });
            listSfh.Add(new string[] { "使用日期", "System.String" });
            listSfh.Add(new string[] { "使用人", "System.String" });
            listSfh.Add(new string[] { "车号", "System.String" });
            listSfh.Add(new string[] { "进出单号", "System.String" });
            listSfh.Add(new string[] { "主键", "System.String" });
            FBindSource("Sfgl√", _dtSfgl, _Ctrl_c1DBGridSfh, listSfh);
            FInfoView(this._dtSfgl);
        }
        #endregion

        #region  ADD
        private void _Ctrl_btnAdd_Click(object sender, EventArgs e)
        {
            // One timestamp is shared by every row this click creates, so the list and seal dates
            // match exactly.
            DateTime _Ra = DateTime.Now;
            string _PK = "";

            #region 入库
            if (_Ctrl_rBtnIn.Checked)
            {
                // 进出单标志
                _PK = Srv.OnlineUser.StationCode + _Ra.ToString("yyyyMMddHHmmssffff");
                // Any type text other than 到达 takes the range branch below, including the empty
                // text the In option leaves in the combo.
                if (this._Ctrl_cBLx.Text == "到达")
                {
                    #region 进出单
                    // This branch uses the field _PK, set when the combo switched to arrival, and
                    // not the local key built above. So each single add after one switch finds the
                    // same list record: the first add creates it with SL 1 and the second raises
                    // SL to 2.
                    DataRow[] _arrJcRows = _dtSfjcd.Select("PK='" + this._PK + "'");
                    if (_arrJcRows.Length > 0)
                    {
                        _arrJcRows[0]["SL"] = Convert.ToInt32(_arrJcRows[0]["SL"]) + 1;
                    }
                    else
                    {
                        DataRow _Jc = _dtSfjcd.NewRow();
                        _Jc["JCBZ"] = "到达";
                        _Jc["SL"] = 1;
                        _Jc["SYSL"] = 0;
                        _Jc["BLR"] = Srv.OnlineUser.UserName;
                        _Jc["BLGW"] = Srv.OnlineUser.Gwmc;
                        _Jc["JCRQ"] = _Ra;
                        _Jc["PK"] = this._PK;
                        _Jc["ZMLM"] = Srv.OnlineUser.StationCode;
                        _dtSfjcd.Rows.Add(_Jc);
                    }
                    #endregion

                    #region 施封管理
                    // An arrival seal stores the number exactly as typed, together with the car
                    // number. Its key is the station code followed by that text.
                    DataRow _Sf = _dtSfgl.NewRow();
                    _Sf["FH"] = _Ctrl_tBQshm.Text;
                    _Sf["FHLX"] = "到达";
                    _Sf["RKGW"] = Srv.OnlineUser.Gwmc;
                    _Sf["RKRQ"] = _Ra;
                    _Sf["ZT"] = "正常";
                    _Sf["CH"] = _Ctrl_tBChEdt.Text;
                    _Sf["ZMLM"] = Srv.OnlineUser.StationCode;
                    _Sf["PK"] = Srv.OnlineUser.StationCode + _Ctrl_tBQshm.Text;
                    _Sf["JCDID"] = this._PK;
                    _dtSfgl.Rows.Add(_Sf);
                    #endregion
                }
                else
                {
                    #region 进出单
                    // A range list record keeps both end numbers. Its count is the difference plus
                    // one, so 100 to 105 gives 6.
                    DataRow _Jc = _dtSfjcd.NewRow();
                    _Jc["JCBZ"] = "进";
                    _Jc["QSHM"] = _Ctrl_tBQshm.Text;
                    _Jc["ZZHM"] = _Ctrl_tBZzhm.Text;
                    _Jc["SL"] = (decimal)FNumMgr(_Ctrl_tBQshm.Text, _Ctrl_tBZzhm.Text) + 1;
                    _Jc["SYSL"] = 0;
                    _Jc["BLR"] = Srv.OnlineUser.UserName;
                    _Jc["BLGW"] = Srv.OnlineUser.Gwmc;
                    _Jc["JCRQ"] = _Ra;
                    _Jc["PK"] = _PK;
                    _Jc["ZMLM"] = Srv.OnlineUser.StationCode;
                    _dtSfjcd.Rows.Add(_Jc);
                    #endregion

                    #region 施封管理
                    // The loop runs from 0 up to the difference, inclusive. FNumMgr is called
                    // again on each pass and resets _qsh and _zzh to the same values. With start
                    // AB100, end AB105 and _Abt "AB", it creates AB100 through AB105.
                    for (int i = 0; i <= Convert.ToInt32(FNumMgr(_Ctrl_tBQshm.Text, _Ctrl_tBZzhm.Text)); i++)
                    {
                        DataRow _Sf = _dtSfgl.NewRow();
                        // _Abt holds the prefix from the most recent single-number check, normally
                        // the end box's Leave. Numbers are rebuilt from the decimal start, so
                        // leading zeros are not kept: 00100 becomes 100.
                        if (_Abt != "")
                        {
                            _Sf["FH"] = _Abt + (_qsh + i).ToString();
                        }
                        else
                        {
                            _Sf["FH"] = _qsh + i;
                        }
                        _Sf["RKGW"] = Srv.OnlineUser.Gwmc;
                        _Sf["FHLX"] = "出发";
                        _Sf["RKRQ"] = _Ra;
                        _Sf["ZT"] = "正常";
                        _Sf["ZMLM"] = Srv.OnlineUser.StationCode;
                        // The key is the station code plus the seal number with its prefix.
                        _Sf["PK"] = Srv.OnlineUser.StationCode + _Sf["FH"].ToString();
                        _Sf["JCDID"] = _PK;
                        _dtSfgl.Rows.Add(_Sf);
                    }
                    #endregion
                }
            }
            #endregion

            #region 领出
            // Out works on seals checked in the grid. The grid holds a copy, so each change is
            // written back by finding the seal's row by number.
            if (_Ctrl_rBtn0ut.Checked)
            {
                Dictionary<string, int> _sl = new Dictionary<string, int>();
                for (int i = 0; i < _Ctrl_c1DBGridSfh.RowCount; i++)
                {
                    // The checkbox column is typed Int32, so the value unboxes to int, and 1 means
                    // ticked.
                    if ((int)_Ctrl_c1DBGridSfh[i, 0] == 1)
                    {
                        // Column 12 is the list number in the seal grid layout. Each checked seal
                        // is counted against its own list record.
                        string _pk = _Ctrl_c1DBGridSfh[i, 12].ToString();
                        _sl[_pk] = (_sl.ContainsKey(_pk) ? _sl[_pk] : 0) + 1;
                        // Only the first row with this number is updated.
                        DataRow[] _arrFhRows = _dtSfgl.Select("FH='" + _Ctrl_c1DBGridSfh[i, 1].ToString() + "'");
                        if (_arrFhRows.Length > 0)
                        {
                            _arrFhRows[0]["CKGW"] = Srv.OnlineUser.Gwmc;
                            _arrFhRows[0]["CKRQ"] = _Ra;
                            _arrFhRows[0]["QLR"] = Srv.OnlineUser.UserName;
                            // The status comes from grid column 3, which the popup list may have
                            // changed since the last bind.
                            _arrFhRows[0]["ZT"] = _Ctrl_c1DBGridSfh[i, 3].ToString();
                        }
                    }
                }
                // When nothing is checked, no list record is changed.
                foreach (string _jcPk in _sl.Keys)
                {
                    DataRow[] _jcRows = _dtSfjcd.Select("PK='" + _jcPk + "'");
                    if (_jcRows.Length > 0)
                    {
                        // The used count replaces the stored value and is not added to it. Three
                        // checked seals from one list give "3".
                        _jcRows[0]["JCBZ"] = "出";
                        _jcRows[0]["JCRQ"] = _Ra;
                        _jcRows[0]["SYSL"] = _sl[_jcPk].ToString ();
                    }
                }
            }
            #endregion

            #region 使用
            // With the use option selected, no data changes; Add only rebinds the grids and
            // recounts below.
            if (_Ctrl_rBtnUse.Checked)
            {
            }
            #endregion

            // Rebinding both grids from the tables shows the new rows and clears every checkbox.
            List<string[]> listJcd = new List<string[]>();
            listJcd.Add(new string[] { "√", "System.Int32" });
            listJcd.Add(new string[] { "标志", "System.String" });
            listJcd.Add(new string[] { "起始号码", "System.String" });
            listJcd.Add(new string[] { "终止号码", "System.String" });
            listJcd.Add(new string[] { "数量", "System.String" });
            listJcd.Add(new string[] { "使用数量", "System.String" });
            listJcd.Add(new string[] { "办理人", "System.String" });
            listJcd.Add(new string[] { "办理岗位", "System.String" });
            listJcd.Add(new string[] { "进出日期", "System.String" });
            listJcd.Add(new string[] { "进出单号", "System.String" });
            FBindSource("Jcd√", _dtSfjcd, _Ctrl_c1DBGridJcd, listJcd);

            List<string[]> listSf = new List<string[]>();
            listSf.Add(new string[] { "√", "System.Int32" });
            listSf.Add(new string[] { "封号", "System.String" });
            listSf.Add(new string[] { "类型", "System.String" });
            listSf.Add(new string[] { "封号状态", "System.String" });
            listSf.Add(new string[] { "入库岗位", "System.String" });
            listSf.Add(new string[] { "入库日期", "System.String" });
            listSf.Add(new string[] { "出库岗位", "System.String" });
            listSf.Add(new string[] { "出库日期", "System.String" });
            listSf.Add(new string[] { "请领人", "System.String" });
            listSf.Add(new string[] { "使用日期", "System.String" });
            listSf.Add(new string[] { "使用人", "System.String" });
            listSf.Add(new string[] { "车号", "System.String" });
            listSf.Add(new string[] { "进出单号", "System.String" });
            listSf.Add(new string[] { "主键", "System.String" });

            FBindSource("Sfgl√", _dtSfgl, _Ctrl_c1DBGridSfh, listSf);
            FInfoView(this._dtSfgl);
        }
        #endregion

        #region  Chect Box
        private void _Ctrl_cBLx_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Arrival mode takes one seal at a time with a car number, so the end box is disabled
            // and the start label is renamed.
            if (this._Ctrl_cBLx.Text == "到达")
            {
                this._Ctrl_LbCh.Visible = true;
                this._Ctrl_tBChEdt.Visible = true;

                this._Ctrl_LbZzhm.Enabled = false;
                this._Ctrl_tBZzhm.Enabled = false;
                this._Ctrl_LbQshm.Text = "封      号：";
                // Each switch into arrival creates a fresh list key from the station code and the
                // time to a ten-thousandth of a second. Arrival seals added after that switch are
                // grouped under it.
                this._PK = Srv.OnlineUser.StationCode + DateTime.Now.ToString("yyyyMMddHHmmssffff");
            }
            else
            {
                // Any other choice restores range entry with start and end numbers.
                this._Ctrl_LbCh.Visible = false;
                this._Ctrl_tBChEdt.Visible = false;

                this._Ctrl_LbZzhm.Enabled = true;
                this._Ctrl_tBZzhm.Enabled = true;
                this._Ctrl_LbQshm.Text = "起始封号：";
            }
        }
        #endregion
        
        #region  DELETE
        private void _Ctrl_btnDel_Click(object sender, EventArgs e)
        {
            DataRow[] _arrRows = null;
            // Each ticked list row is found by its number in column 9. Deleting a list record
            // leaves its seals in the seal table.
            for (int i = 0; i < _Ctrl_c1DBGridJcd.RowCount; i++)
            {
                if ((int)_Ctrl_c1DBGridJcd[i, 0] == 1)
                {
                    _arrRows = _dtSfjcd.Select("PK='" + _Ctrl_c1DBGridJcd[i, 9].ToString() + "'");
                    if (_arrRows.Length > 0)
                    {
                        if (_arrRows[0].RowState != DataRowState.Deleted)
                        {
                            // A row loaded from the service is marked Deleted, and FBindSource and
                            // FInfoView then skip it. A row added since the last load is removed
                            // from the table at once.
                            _arrRows[0].Delete();
                        }
                    }
                }
            }
            for (int i = 0; i < _Ctrl_c1DBGridSfh.RowCount; i++)
            {
                if ((int)_Ctrl_c1DBGridSfh[i, 0] == 1)
                {
                    // Seal rows are matched by the key in column 13.
                    _arrRows = _dtSfgl.Select("PK='" + _Ctrl_c1DBGridSfh[i, 13] + "'");
                    if (_arrRows.Length > 0)
                    {
                        if (_arrRows[0].RowState != DataRowState.Deleted)
                        {
                            _arrRows[0].Delete();
                        }
                    }
                }
            }

            // Rebinding drops the deleted rows from view and clears the checkboxes.
            List<string[]> listJcd = new List<string[]>();
            listJcd.Add(new string[] { "√", "System.Int32" });
            listJcd.Add(new string[] { "标志", "System.String" });
            listJcd.Add(new string[] { "起始号码", "System.String" });
            listJcd.Add(new string[] { "终止号码", "System.String" });
            listJcd.Add(new string[] { "数量", "System.String" });
            listJcd.Add(new string[] { "使用数量", "System.String" });
            listJcd.Add(new string[] { "办理人", "System.String" });
            listJcd.Add(new string[] { "办理岗位", "System.String" });
            listJcd.Add(new string[] { "进出日期", "System.String" });
            listJcd.Add(new string[] { "进出单号", "System.String" });
            FBindSource("Jcd√", _dtSfjcd, _Ctrl_c1DBGridJcd, listJcd);

            List<string[]> listSfh = new List<string[]>();
            listSfh.Add(new string[] { "√", "System.Int32" });
            listSfh.Add(new string[] { "封号", "System.String" });
            listSfh.Add(new string[] { "类型", "System.String" });
            listSfh.Add(new string[] { "封号状态", "System.String" });
            listSfh.Add(new string[] { "入库岗位", "System.String" });
            listSfh.Add(new string[] { "入库日期", "System.String" });
            listSfh.Add(new string[] { "出库岗位", "System.String" });
            listSfh.Add(new string[] { "出库日期", "System.String" });
            listSfh.Add(new string[] { "请领人", "System.String" });
            listSfh.Add(new string[] { "使用日期", "System.String" });
            listSfh.Add(new string[] { "使用人", "System.String" });
            listSfh.Add(new string[] { "车号", "System.String" });
            listSfh.Add(new string[] { "进出单号", "System.String" });
            listSfh.Add(new string[] { "主键", "System.String" });
            FBindSource("Sfgl√", _dtSfgl, _Ctrl_c1DBGridSfh, listSfh);
            FInfoView(this._dtSfgl);
        }
        #endregion

        #region  SAVE
        private void _Ctrl_btnSave_Click(object sender, EventArgs e)
        {
            // Both whole tables, with their row states, are passed with the station code. The
            // returned text is shown, and the tables are not reloaded afterwards.
            this._rs=Srv.bcf.Save("HYSfhMgr", Srv.OnlineUser.StationCode,"",_dtSfgl,_dtSfjcd);
            MessageBox.Show(this._rs.Text);
        }
        #endregion

        #region  TEXT BOX 
        private void _Ctrl_tBQshm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Callers treat a result whose text contains "E" as an error message and show that
                // text. The second call repeats the check and resets _Abt again.
                if (FNumMgr(_Ctrl_tBQshm.Text, "").ToString().Contains("E"))
                {
                    MessageBox.Show(FNumMgr(_Ctrl_tBQshm.Text, "").ToString());
                    _Ctrl_tBQshm.SelectAll();
                    return;
                }
                else {
                    // Doubling apostrophes keeps a typed quote from breaking the filter
                    // expression. A duplicate only produces a warning: focus still moves to the
                    // end box, and Add is not blocked.
                    DataRow[] _arrRows = _dtSfgl.Select("FH='" + _Ctrl_tBQshm.Text.Trim().Replace("'", "''") + "'");
                    if (_arrRows.Length > 0)
                    {
                        MessageBox.Show("封号: " + _Ctrl_tBQshm.Text.Trim() + " 已经存在。");
                    }
                    _Ctrl_tBZzhm.Select();
                }
            }
        }

        /// <summary>
        /// Enter in the end box runs the same checks and then moves focus to the Add button.
        /// </summary>
        private void _Ctrl_tBZzhm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (FNumMgr(_Ctrl_tBZzhm.Text, "").ToString().Contains("E"))
                {
                    MessageBox.Show(FNumMgr(_Ctrl_tBZzhm.Text, "").ToString());
                    _Ctrl_tBZzhm.SelectAll();
                    return;
                }
                else
                {
                    DataRow[] _arrRows = _dtSfgl.Select("FH='" + _Ctrl_tBZzhm.Text.Trim().Replace("'", "''") + "'");
                    if (_arrRows.Length > 0)
                    {
                        MessageBox.Show("封号: " + _Ctrl_tBZzhm.Text.Trim() + " 已经存在。");
                    }
                    _Ctrl_btnAdd.Select();
                }
            }
        }

        /// <summary>
        /// Enter moves focus away, which fires this Leave handler, so the same check runs again and
        /// a duplicate warning can appear twice.
        /// </summary>
        private void _Ctrl_tBQshm_Leave(object sender, EventArgs e)
        {
            if (FNumMgr(_Ctrl_tBQshm.Text, "").ToString().Contains("E"))
            {
                MessageBox.Show(FNumMgr(_Ctrl_tBQshm.Text, "").ToString());
                _Ctrl_tBQshm.SelectAll();
                return;
            }
            else
            {
                DataRow[] _arrRows = _dtSfgl.Select("FH='" + _Ctrl_tBQshm.Text.Trim().Replace("'", "''") + "'");
                if (_arrRows.Length > 0)
                {
                    MessageBox.Show("封号: " + _Ctrl_tBQshm.Text.Trim() + " 已经存在。");
                }
            }
        }

        /// <summary>
        /// In the usual order this check runs last, so the prefix it leaves in _Abt is the one Add
        /// uses for range numbers.
        /// </summary>
        private void _Ctrl_tBZzhm_Leave(object sender, EventArgs e)
        {
            if (FNumMgr(_Ctrl_tBZzhm.Text, "").ToString().Contains("E"))
            {
                MessageBox.Show(FNumMgr(_Ctrl_tBZzhm.Text, "").ToString());
                _Ctrl_tBZzhm.SelectAll();
                return;
            }
            else
            {
                DataRow[] _arrRows = _dtSfgl.Select("FH='" + _Ctrl_tBZzhm.Text.Trim().Replace("'", "''") + "'");
                if (_arrRows.Length > 0)
                {
                    MessageBox.Show("封号: " + _Ctrl_tBZzhm.Text.Trim() + " 已经存在。");
                }
            }
        }
        #endregion

        #region  DATA GRID VIEW
        /// <summary>
        /// This reloads both tables from the service, using the clicked row's column 9, the list
        /// key, as the filter argument. Only the seal grid is rebuilt, so the list grid keeps its
        /// old binding, and any unsaved changes are replaced.
        /// </summary>
        private void _Ctrl_c1DBGridJcd_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int _row; int _col;
            if (this._Ctrl_c1DBGridJcd.CellContaining(e.X, e.Y, out _row, out _col))
            {
                this._rs = Srv.bcf.Get("HYSfhMgr", Srv.OnlineUser.StationCode, this._Ctrl_c1DBGridJcd[_row, 9].ToString(), "");
                _dtSfgl = ((List<DataTable>)_rs.Data)[0];
                _dtSfjcd = ((List<DataTable>)_rs.Data)[1];

                List<string[]> listSfh = new List<string[]>();
                listSfh.Add(new string[] { "√", "System.Int32" });
                listSfh.Add(new string[] { "封号", "System.String" });
                listSfh.Add(new string[] { "类型", "System.String" });
                listSfh.Add(new string[] { "封号状态", "System.String" });
                listSfh.Add(new string[] { "入库岗位", "System.String" });
                listSfh.Add(new string[] { "入库日期", "System.String" });
                listSfh.Add(new string[] { "出库岗位", "System.String" });
                listSfh.Add(new string[] { "出库日期", "System.String" });
                listSfh.Add(new string[] { "请领人", "System.String" });
                listSfh.Add(new string[] { "使用日期", "System.String" });
                listSfh.Add(new string[] { "使用人", "System.String" });
                listSfh.Add(new string[] { "车号", "System.String" });
                listSfh.Add(new string[] { "进出单号", "System.String" });
                listSfh.Add(new string[] { "主键", "System.String" });

                FBindSource("Sfgl√", _dtSfgl, _Ctrl_c1DBGridSfh, listSfh);
            }
        }

        /// <summary>
        /// Same reload as the double-click, but only when the click lands in checkbox column 0.
        /// Ticking a list row therefore reloads the seals filtered by it. FInfoView is not called,
        /// so the count label keeps its old numbers.
        /// </summary>
        private void _Ctrl_c1DBGridJcd_MouseClick(object sender, MouseEventArgs e)
        {
            int _row; int _col;
            if (this._Ctrl_c1DBGridJcd.CellContaining(e.X, e.Y, out _row, out _col))
            {
                if (_col == 0)
                {
                    this._rs = Srv.bcf.Get("HYSfhMgr", Srv.OnlineUser.StationCode, this._Ctrl_c1DBGridJcd[_row, 9].ToString(), "");
                    _dtSfgl = ((List<DataTable>)_rs.Data)[0];
                    _dtSfjcd = ((List<DataTable>)_rs.Data)[1];

                    List<string[]> listSfh = new List<string[]>();
                    listSfh.Add(new string[] { "√", "System.Int32" });
                    listSfh.Add(new string[] { "封号", "System.String" });
                    listSfh.Add(new string[] { "类型", "System.String" });
                    listSfh.Add(new string[] { "封号状态", "System.String" });
                    listSfh.Add(new string[] { "入库岗位", "System.String" });
                    listSfh.Add(new string[] { "入库日期", "System.String" });
                    listSfh.Add(new string[] { "出库岗位", "System.String" });
                    listSfh.Add(new string[] { "出库日期", "System.String" });
                    listSfh.Add(new string[] { "请领人", "System.String" });
                    listSfh.Add(new string[] { "使用日期", "System.String" });
                    listSfh.Add(new string[] { "使用人", "System.String" });
                    listSfh.Add(new string[] { "车号", "System.String" });
                    listSfh.Add(new string[] { "进出单号", "System.String" });
                    listSfh.Add(new string[] { "主键", "System.String" });

                    FBindSource("Sfgl√", _dtSfgl, _Ctrl_c1DBGridSfh, listSfh);
                }
            }

        }
        #endregion

        private void _Ctrl_btnSearch_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// CheckedChanged fires both when this option is checked and when it is cleared, and none
        /// of these handlers tests Checked. Clearing the type text puts Add into range mode.
        /// </summary>
        private void _Ctrl_rBtnIn_CheckedChanged(object sender, EventArgs e)
        {
            this._Ctrl_btnAdd.Text = "添加";
            this._Ctrl_tBQshm.Enabled = true;
            this._Ctrl_tBZzhm.Enabled = true;
            this._Ctrl_cBLx.Enabled = true;
            this._Ctrl_cBLx.Text = "";
            this._Ctrl_LbZzhm.Enabled = true;
        }

        /// <summary>
        /// Out edits seals already loaded, so number entry and the type are locked and the car
        /// number fields are hidden.
        /// </summary>
        private void _Ctrl_rBtn0ut_CheckedChanged(object sender, EventArgs e)
        {
            this._Ctrl_btnAdd.Text = "修改";
            this._Ctrl_LbQshm.Text = "起始封号：";
            this._Ctrl_tBQshm.Enabled = false;
            this._Ctrl_LbZzhm.Text = "终止封号：";
            this._Ctrl_tBZzhm.Enabled = false;
            this._Ctrl_cBLx.Enabled = false;
            this._Ctrl_LbCh.Visible = false;
            this._Ctrl_tBChEdt.Visible = false;
            this._Ctrl_LbZzhm.Enabled = true;
        }

        /// <summary>
        /// Use also locks the number boxes but leaves the type combo and labels as they were.
        /// </summary>
        private void _Ctrl_rBtnUse_CheckedChanged(object sender, EventArgs e)
        {
            this._Ctrl_btnAdd.Text = "修改";
            this._Ctrl_tBQshm.Enabled = false;
            this._Ctrl_tBZzhm.Enabled = false;
        }



        #region 自定义方法
        private object FNumMgr(string _Qsh, string _Zzh)
        {
            // _idxNm is set again only on the E0002 path, so it is reset on every call.
            _idxNm = 0;
            string _p = Srv.Configuration["施封号字母长度配置"];
            // When exactly one argument is filled, that text is checked as a single seal number,
            // and the result may change _Abt.
            if (_Qsh != "" && _Zzh == "" || (_Qsh == "" && _Zzh != ""))
            {
                string _s = _Qsh == "" ? _Zzh : _Qsh;
                // _RexAll is anchored only at the start, so "A-1" passes this test.
                if (_RexAll.IsMatch(_s))
                {
                    // An all-digit number has no prefix. It returns R0001 and clears _Abt of any
                    // earlier check.
                    if (_RexNum.IsMatch(_s))
                    {
                        _Abt = "";
                        return MessageMgr.InfoTbox.R0001;
                    }
                    else
                    {
                        // The first character must be a letter here; "1A" returns E0001.
                        if (_RexAbt.IsMatch(_s.Substring(0, 1)))
                        {
                            _Abt = _s.Substring(0, 1);
                            // The prefix grows while each further position is a letter, up to the
                            // configured length or the end of a shorter number. For "ABC123" with a
                            // length of 4, the prefix becomes "ABC".
                            for (int i = 1; i < Convert.ToInt32(_p) && i < _s.Length; i++)
                            {
                                if (_RexAbt.IsMatch(_s.Substring(i, 1)))
                                {
                                    _Abt = _s.Substring(0, i + 1);
                                }
                                // A digit followed later by a non-digit returns E0002 and records
                                // its position. For "A1B2" with a length of 4, at i = 1 the rest
                                // "1B2" is not all digits and '1' is a digit, so _idxNm becomes 1.
                                if (!_RexNum.IsMatch(_s.Substring(i, _s.Length - i)))
                                {
                                    if (_RexNum.IsMatch(_s.Substring(i, 1)))
                                    {
                                        _idxNm = i;
                                        return MessageMgr.InfoTbox.E0002;
                                    }
                                }
                            }
                            // Characters past the configured length are not examined. With a
                            // length of 2, "AB1C" returns R0000 with the prefix "AB".
                            return MessageMgr.InfoTbox.R0000;
                        }
                        else
                        {
                            return MessageMgr.InfoTbox.E0001;
                        }
                    }
                }
                else
                {
                    // This is reached when the text does not start with a letter or digit, for
                    // example "-1".
                    return MessageMgr.InfoTbox.ErNul;
                }
            }
            else if (_Qsh != "" && _Zzh != "")
            {
                // Everything except digits and dots is stripped, so "AB100" gives 100 and the
                // prefixes are never compared. A value with no digits leaves an empty string,
                // which int.Parse rejects with a FormatException.
                _qsh = int.Parse(Regex.Replace(_Qsh, @"[^\d.\d]", ""));
                _zzh = int.Parse(Regex.Replace(_Zzh, @"[^\d.\d]", ""));
                // The result is negative when the end is below the start. Add then stores a count
                // below one and creates no seals.
                return _zzh - _qsh;
            }
            else if (_Qsh == "" && _Zzh == "")
            {
                // Both boxes empty returns a fixed text rather than a message code.
                return "校验位置同时为空.";
            }
            else return MessageMgr.InfoTbox.ErNul;
        }
        /// <summary>
        /// 绑定数据到表格
        /// </summary>
        /// <param name="_p">表格名称，对应数据与表头匹配</param>
        /// <param name="_dt">绑定的数据表</param>
        /// <param name="_DbGrid">绑定的表格控件</param>
        /// <param name="_list">表格控件标题设置</param>
        private void FBindSource(string _p, DataTable _dt, C1TrueDBGrid _DbGrid, List<string[]> _list)
        {
            try
            {
                // The grid is bound to a new copy, so edits in the grid never reach the source
                // table. Handlers map back by the key columns instead.
                DataTable _dx = new DataTable();
                DataColumn _dc;
                DataRow _dr;
                for (int i = 0; i < _list.Count; i++)
                {
                    _dc = new DataColumn();
                    _dc.ColumnName = _list[i][0];
                    // Type.GetType resolves each header's type name; the shown lists use only
                    // System.Int32 and System.String.
                    _dc.DataType = System.Type.GetType(_list[i][1]);
                    _dx.Columns.Add(_dc);
                }
                // _p selects the field mapping. Any other name leaves a table with headers and no
                // rows.
                switch (_p)
                {
                    case "Jcd√":
                        for (int i = 0; i < _dt.Rows.Count; i++)
                        {
                            // Deleted rows are skipped because reading their fields throws, and
                            // they should not appear.
                            if (_dt.Rows[i].RowState != DataRowState.Deleted)
                            {
                                _dr = _dx.NewRow();
                                // Every rebind starts with all boxes unticked.
                                _dr["√"] = 0;
                                _dr["标志"] = _dt.Rows[i]["JCBZ"];
                                _dr["起始号码"] = _dt.Rows[i]["QSHM"];
                                _dr["终止号码"] = _dt.Rows[i]["ZZHM"];
                                _dr["数量"] = _dt.Rows[i]["SL"];
                                _dr["使用数量"] = _dt.Rows[i]["SYSL"];
                                _dr["办理人"] = _dt.Rows[i]["BLR"];
                                _dr["办理岗位"] = _dt.Rows[i]["BLGW"];
                                _dr["进出日期"] = _dt.Rows[i]["JCRQ"];
                                _dr["进出单号"] = _dt.Rows[i]["PK"];
                                _dx.Rows.Add(_dr);
                            }
                        }

                        break;

                    case "Sfgl√":
                        for (int i = 0; i < _dt.Rows.Count; i++)
                        {
                            if (_dt.Rows[i].RowState != DataRowState.Deleted)
                            {
                                _dr = _dx.NewRow();
                                _dr["√"] = 0;
                                _dr["封号"] = _dt.Rows[i]["FH"];
                                _dr["类型"] = _dt.Rows[i]["FHLX"];
                                _dr["封号状态"] = _dt.Rows[i]["ZT"];
                                _dr["入库岗位"] = _dt.Rows[i]["RKGW"];
                                _dr["入库日期"] = _dt.Rows[i]["RKRQ"];
                                _dr["出库岗位"] = _dt.Rows[i]["CKGW"];
                                _dr["出库日期"] = _dt.Rows[i]["CKRQ"];
                                _dr["请领人"] = _dt.Rows[i]["QLR"];
                                _dr["使用日期"] = _dt.Rows[i]["SYRQ"];
                                _dr["使用人"] = _dt.Rows[i]["SYR"];
                                _dr["车号"] = _dt.Rows[i]["CH"];
                                _dr["进出单号"] = _dt.Rows[i]["JCDID"];
                                _dr["主键"] = _dt.Rows[i]["PK"];
                                _dx.Rows.Add(_dr);
                            }
                        }
                        break;
                }
                // Setting the new source drops grid-only edits, such as popup status changes that
                // Out has not written back yet.
                _DbGrid.DataSource = _dx;

                for (int i = 0; i < _DbGrid.Splits[0].DisplayColumns.Count; i++)
                {
                    _DbGrid.Splits[0].DisplayColumns[i].AutoSize();
                }
                // Both names passed by the shown callers contain √, so the checkbox setup always
                // runs for them.
                if (_p.Contains("√"))
                {
                    ValueItems _vi1 = _DbGrid.Columns["√"].ValueItems;
                    _vi1.Translate = true;
                    _vi1.CycleOnClick = true;
                    _vi1.Presentation = PresentationEnum.CheckBox;
                    _vi1.Values.Clear();
                    // The values 0 and 1 are shown as a cleared and a ticked box, and CycleOnClick
                    // toggles between them on a click.
                    _vi1.Values.Add(new ValueItem("0", false));
                    _vi1.Values.Add(new ValueItem("1", true));
                }
                if (_DbGrid == _Ctrl_c1DBGridSfh)
                {
                    // The status column gets a cell button, which raises ButtonClick and opens the
                    // popup status list.
                    this._Ctrl_c1DBGridSfh.Splits[0].DisplayColumns["封号状态"].Button = true;
                }

            }
            catch (Exception ex)
            {
                // Any error while building or binding is shown as a message. The grid may then
                // keep its previous or a partly set source.
                MessageBox.Show(ex.Message);
            }
        }

        private void FInfoView(DataTable _dt)
        {
            // For non-deleted rows with statuses 正常, 使用 and 损坏, the label reads total 3, used 1,
            // unused 1, unusable 1.
            this._All = 0;
            int _sy = 0; int _zc = 0; int _hr = 0;
            foreach (DataRow _r in _dt.Rows)
            {
                // Comparing the state names as strings gives the same result as comparing the enum
                // values.
                if (_r.RowState.ToString() != DataRowState.Deleted.ToString())
                {
                    this._All += 1;
                    if (_r["ZT"].ToString() == "损坏")
                    {
                        _hr += 1;
                    }
                    else if (_r["ZT"].ToString() == "使用")
                    {
                        _sy += 1;
                    }
                    else
                    {
                        // 正常, an empty status or any other value is counted as unused.
                        _zc += 1;
                    }
                }
            }
            this._Ctrl_LabInfo.Text = "现有施封号:" + this._All + "     已使用:" + _sy + "     未使用:" + _zc + "     无法使用:" + _hr;
        }

        /// <summary>
        /// Like FBindSource, but it handles only the seal mapping, ticks every row and copies rows
        /// without filtering out deleted ones.
        /// </summary>
        private void FUpDateSource(string _p, DataTable _dt, C1TrueDBGrid _DbGrid, List<string[]> _list)
        {
            try
            {
                DataTable _dx = new DataTable();
                DataColumn _dc;
                DataRow _dr;
                for (int i = 0; i < _list.Count; i++)
                {
                    _dc = new DataColumn();
                    _dc.ColumnName = _list[i][0];
                    _dc.DataType = System.Type.GetType(_list[i][1]);
                    _dx.Columns.Add(_dc);
                }
                switch (_p)
                {
                    case "Sfgl√":
                        for (int i = 0; i < _dt.Rows.Count; i++)
                        {
                            _dr = _dx.NewRow();
                            _dr["√"] = 1;
                            _dr["封号"] = _dt.Rows[i]["FH"];
                            _dr["类型"] = _dt.Rows[i]["FHLX"];
                            _dr["封号状态"] = _dt.Rows[i]["ZT"];
                            _dr["入库岗位"] = _dt.Rows[i]["RKGW"];
                            _dr["入库日期"] = _dt.Rows[i]["RKRQ"];
                            _dr["出库岗位"] = _dt.Rows[i]["CKGW"];
                            _dr["出库日期"] = _dt.Rows[i]["CKRQ"];
                            _dr["请领人"] = _dt.Rows[i]["QLR"];
                            _dr["使用日期"] = _dt.Rows[i]["SYRQ"];
                            _dr["使用人"] = _dt.Rows[i]["SYR"];
                            _dr["车号"] = _dt.Rows[i]["CH"];
                            _dr["进出单号"] = _dt.Rows[i]["JCDID"];
                            _dr["主键"] = _dt.Rows[i]["PK"];
                            _dx.Rows.Add(_dr);
                        }
                        break;
                }
                _DbGrid.DataSource = _dx;

                for (int i = 0; i < _DbGrid.Splits[0].DisplayColumns.Count; i++)
                {
                    _DbGrid.Splits[0].DisplayColumns[i].AutoSize();
                }
                if (_p.Contains("√"))
                {
                    ValueItems _vi1 = _DbGrid.Columns["√"].ValueItems;
                    _vi1.Translate = true;
                    _vi1.CycleOnClick = true;
                    _vi1.Presentation = PresentationEnum.CheckBox;
                    _vi1.Values.Clear();
                    _vi1.Values.Add(new ValueItem("0", false));
                    _vi1.Values.Add(new ValueItem("1", true));
                }
                if (_DbGrid == _Ctrl_c1DBGridSfh)
                {
                    this._Ctrl_c1DBGridSfh.Splits[0].DisplayColumns["封号状态"].Button = true;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region 变量
        /// <summary>
        /// Seal records, table 0 of each load. The grid click handlers replace it, along with
        /// _dtSfjcd.
        /// </summary>
        private DataTable _dtSfgl;
        /// <summary>
        /// In/out list records, table 1 of each load.
        /// </summary>
        private DataTable _dtSfjcd;
        /// <summary>
        /// The last service result; Save shows its Text.
        /// </summary>
        private Ixvonix.Common.Result _rs;
        /// <summary>
        /// The total of non-deleted seals from the last FInfoView.
        /// </summary>
        private int _All;
        /// <summary>
        /// Position of the first digit found in a bad place by the last FNumMgr check; otherwise 0.
        /// </summary>
        private int _idxNm = 0;
        /// <summary>
        /// Matches any text that begins with a letter or digit.
        /// </summary>
        private Regex _RexAll = new Regex(@"^[A-Za-z0-9]+");//全部匹配(数字,字母)
        /// <summary>
        /// Matches text made only of letters.
        /// </summary>
        private Regex _RexAbt = new Regex(@"^[A-Za-z]+$");//匹配字母
        /// <summary>
        /// Matches one or more digits and nothing else.
        /// </summary>
        private Regex _RexNum = new Regex(@"^[0-9]*[0-9][0-9]*$");//匹配数字
        /// <summary>
        /// The numeric start and end from the last two-number FNumMgr call. Add builds the seal
        /// numbers from _qsh.
        /// </summary>
        private decimal _qsh;
        private decimal _zzh;
        /// <summary>
        /// The arrival list key, created each time the type combo switches to 到达.
        /// </summary>
        private string _PK;
        /// <summary>
        /// The letter prefix from the last single-number check; empty for all-digit numbers.
        /// </summary>
        private string _Abt;
        

        #endregion

        private void _Ctrl_Lb_DoubleClick(object sender, EventArgs e)
        {
            // The chosen status goes into column 3 of the grid's current row in the display copy.
            // It reaches _dtSfgl only through the Out branch of Add.
            this._Ctrl_c1DBGridSfh.Columns[3].Text = this._Ctrl_Lb.Text;
            this._Ctrl_Lb.Visible = false;
        }

        private void _Ctrl_Lb_Leave(object sender, EventArgs e)
        {
            // The popup list hides when focus leaves it, such as a click elsewhere.
            this._Ctrl_Lb.Visible = false;
        }

        private void _Ctrl_c1DBGridSfh_ButtonClick(object sender, ColEventArgs e)
        // Handle the click on the cell button.
        {
            // The list is placed at the right edge of status column 3: the grid's left edge plus
            // the record selector and the widths of columns 0 to 3. With a selector of 15 and
            // widths of 30, 80, 60 and 70, it sits 255 pixels right of the grid. Both controls
            // share panel1, so their coordinates match.
            this._Ctrl_Lb.Left = this._Ctrl_c1DBGridSfh.Left + this._Ctrl_c1DBGridSfh.RecordSelectorWidth
                + this._Ctrl_c1DBGridSfh.Splits[0].DisplayColumns[0].Width
                + this._Ctrl_c1DBGridSfh.Splits[0].DisplayColumns[1].Width
                + this._Ctrl_c1DBGridSfh.Splits[0].DisplayColumns[2].Width
                + this._Ctrl_c1DBGridSfh.Splits[0].DisplayColumns[3].Width;
            // RowTop gives the current row's offset inside the grid, so the list opens level with
            // the clicked row.
            this._Ctrl_Lb.Top = this._Ctrl_c1DBGridSfh.Top + this._Ctrl_c1DBGridSfh.RowTop(this._Ctrl_c1DBGridSfh.Row);
            this._Ctrl_Lb.Visible = true;
            // Focusing the list lets its Leave handler hide it once the user clicks away.
            this._Ctrl_Lb.Select();
        }

        private void _Ctrl_c1DBGridSfh_UnboundColumnFetch(object sender, UnboundColumnFetchEventArgs e)
        {
        }
    }
}
