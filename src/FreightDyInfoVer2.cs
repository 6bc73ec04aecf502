/*
 * Builds a vehicle distribution screen from CfgVehicleDyc.xml. The constructor reads one Cfg node
 * of chart settings into _Dcfg. Each other node runs its SQL through Srv.bcf, adds a summary tile
 * to the left panel and stores the result in _Dts under the node name. _key names the selected
 * node: the grid shows its table, and FCrtChart turns its rows into a 3D ring pie using the
 * settings named by _CType. Clicking a slice filters the grid, a timer spins the pie, and a second
 * timer refreshes the clock label.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using C1.Win.C1Chart;
using Ixvonix.Common;
using Ixvonix.Client.PresentationService;
using Ixvonix.Client.CalraLio.HD_DP;

namespace Ixvonix.Client.CalraLio
{
    public partial class FreightDyInfoVer2 : Form
    {
        /// <summary>
        /// Loaded once in the constructor from the application's startup folder; its root's
        /// children drive everything else.
        /// </summary>
        private XmlDocument _XDoc = new XmlDocument();

        //自动旋转方向
        private int _LOrR = 0;
        //自动旋转向左
        private bool _BLOrR = true;
        //自动旋转
        private bool _BRotate = true;
        //图表窗口
        private FreightPicCtrl[] _Fpctrl;
        //数据集
        private Result _rs;
        /// <summary>
        /// Keyed by data node name; each value is { result DataTable, comma-separated column
        /// captions, _Dcfg key for the chart }.
        /// </summary>
        private Dictionary<string, object[]> _Dts;
        //图表配置集
        private Dictionary<string, object[]> _Dcfg;
        //当前选中
        private string _key;
        //当前图表配置对应类型
        private string _CType;

        public FreightDyInfoVer2()
        {
            // Controls must exist before the tiles are added to _Ctrl_PanelLeftInner and the grid
            // and chart are filled.
            InitializeComponent();
            _rs = new Result();
            // Initial selection; a data node named ZCC must exist, or the _Dts lookup below
            // throws.
            _key = "ZCC";
            _CType = "";
            _XDoc.Load(Application.StartupPath + "\\CfgVehicleDyc.xml");
            XmlElement _Xe = _XDoc.DocumentElement;
            _Dts = new Dictionary<string, object[]>();
            _Dcfg = new Dictionary<string, object[]>();
            if (_Xe.HasChildNodes)
            {
                // Sized one less than the root's child count, which leaves room for every node
                // except the single Cfg node.
                _Fpctrl = new FreightPicCtrl[_Xe.ChildNodes.Count - 1];
                int i = 0;
                string _Cpre, _Cdtype, _Cpath, _Csql;
                foreach (XmlNode _Xn in _Xe.ChildNodes)
                {
                    if (_Xn.Name == "Cfg")
                    {
                        foreach (XmlNode _Xn0 in _Xn.ChildNodes)
                        {
                            _Cpre = _Xn0.Name;
                            string _Csf = "";
                            // Also stores the first child's values under the prefix with an empty
                            // suffix, so a path such as "Chart_" resolves to that first setting.
                            // Values are { first attribute (legend title), second attribute
                            // (column to match), inner text (comma-separated categories) }.
                            _Dcfg.Add(_Cpre + "_" + _Csf, new object[] { _Xn0.ChildNodes[0].Attributes[0].Value, _Xn0.ChildNodes[0].Attributes[1].Value, _Xn0.ChildNodes[0].InnerText });
                            foreach (XmlNode _Xn1 in _Xn0.ChildNodes)
                            {
                                _Csf = _Xn1.Name;
                                _Dcfg.Add(_Cpre + "_" + _Csf, new object[] { _Xn1.Attributes[0].Value, _Xn1.Attributes[1].Value, _Xn1.InnerText });
                            }
                        }
                    }
                    else
                    {
                        // Child 0 is not read; child 1 holds grid captions, child 2 the SQL and
                        // child 3 the _Dcfg key.
                        _Cdtype = _Xn.ChildNodes[1].InnerText;
                        _Csql = _Xn.ChildNodes[2].InnerText;
                        _Cpath = _Xn.ChildNodes[3].InnerText;
                        // Each data node triggers its own query, and only the first DataTable of
                        // the returned list is used.
                        _rs = Srv.bcf.Find("EighteenTJViewMgr", Srv.OnlineUser.StationCode, "LoadTempTable", new object[] { 0, "TABLE", _Csql });
                        _Fpctrl[i] = new FreightPicCtrl();
                        _Fpctrl[i].Tag = _Xn.Name;
                        _Fpctrl[i]._Ctrl_Title.Text = _Xn.Attributes[0].Value;
                        // The tile and its title and view labels all carry the node name in Tag,
                        // so PicCtrl_Click gets the same key whichever part has focus.
                        _Fpctrl[i]._Ctrl_Title.Tag = _Xn.Name;
                        _Fpctrl[i]._Ctrl_View.Text = ((List<DataTable>)_rs.Data)[0].Rows.Count.ToString() + "辆";
                        _Fpctrl[i]._Ctrl_View.Tag = _Xn.Name;
                        // Stacks tiles vertically: tile 2 with height 60 sits at y = 120.
                        _Fpctrl[i].Location = new Point(0, i * _Fpctrl[i].Size.Height);
                        _Fpctrl[i].Click += new EventHandler(PicCtrl_Click);
                        _Ctrl_PanelLeftInner.Controls.Add(_Fpctrl[i]);
                        i++;
                        _Dts.Add(_Xn.Name, new object[] { ((List<DataTable>)_rs.Data)[0], _Cdtype, _Cpath });
                    }
                }
                // Widens the left pane to fit the tiles with a 20-pixel margin.
                _Ctrl_sC.SplitterDistance = _Fpctrl[0].Width + 20;
                FCrtDBGrid(_key, (DataTable)_Dts[_key][0]);
                FCrtChart(_key);
            }
        }
        //选中项发生变化
        void PicCtrl_Click(object sender, EventArgs e)
        {
            // The key comes from the Tag of the split container's active control, which is set on
            // each tile and its title and view labels.
            _key = _Ctrl_sC.ActiveControl.Tag.ToString();
            FCrtDBGrid(_key, _Dts[_key][0] as DataTable);
            FCrtChart(_key);
        }
        //创建图表
        private void FCrtChart(string _key)
        {
            // Element 2 of the _Dts entry is the _Dcfg key, such as "Chart_GD".
            _CType = (string)_Dts[_key][2];
            Dictionary<string, int> _dic1 = new Dictionary<string, int>();

            int i = 0;
            string _Stitle = (string)_Dcfg[_CType][0];
            string _Sattributes1 = (string)_Dcfg[_CType][1];
            string _Sattributes2 = (string)_Dcfg[_CType][2];
            string[] _Strs = _Sattributes2.Split(',');
            // 标题
            Title _title = this._Ctrl_c1Chart.Header;
            _title.Text = "Pie Chart Stuff";
            _title.Style.Font = new Font("微软雅黑", 16);
            _title.Style.BackColor = Color.Tan;
            _title.Style.Border.BorderStyle = BorderStyleEnum.Inset;
            _title.Style.Border.Thickness = 4;
            // 标签
            Title _foot = this._Ctrl_c1Chart.Footer;
            _foot.Text = "Nowhere";
            _foot.Style.Font = new Font("微软雅黑", 12, FontStyle.Bold);
            _foot.LocationDefault = new Point(10, -1);

            // 图例
            Legend _legend = this._Ctrl_c1Chart.Legend;
            _legend.Compass = CompassEnum.East;
            _legend.Style.Border.BorderStyle = BorderStyleEnum.Inset;
            _legend.Style.Border.Color = Color.CadetBlue;
            _legend.Style.Border.Thickness = 2;
            _legend.Style.HorizontalAlignment = AlignHorzEnum.Center;
            _legend.Text = "【" + _Stitle + "】图示说明";
            _legend.Visible = true;

            //绘图区
            Area _cArea = this._Ctrl_c1Chart.ChartArea;
            _cArea.Style.Border.BorderStyle = BorderStyleEnum.Inset;
            _cArea.Style.Border.Thickness = 4;

            //说明标签
            _Ctrl_c1Chart.ChartLabels.DefaultLabelStyle.BackColor = SystemColors.Info;
            _Ctrl_c1Chart.ChartLabels.DefaultLabelStyle.Border.BorderStyle = BorderStyleEnum.Thin;

            ChartGroup _cgroup = this._Ctrl_c1Chart.ChartGroups[0];
            _cgroup.ChartType = Chart2DTypeEnum.Pie;
            _cgroup.Pie.OtherOffset = 0;
            _cgroup.Pie.Start = int.Parse("100");
            // These view settings are reset on every rebuild, and the track bars are set to match
            // so they show the current values.
            _cgroup.Pie.InnerRadius = 30;
            // 三维效果
            View3D _v3d = this._Ctrl_c1Chart.ChartArea.PlotArea.View3D;
            _v3d.Depth = 10; //厚度
            _v3d.Elevation = 45; // 俯视角度
            this._Ctrl_tbarDepth.Value = 10;
            this._Ctrl_tbarElevation.Value = 45;
            this._Ctrl_tbarHoleRadius.Value = 30;

            //高亮
            _cgroup.ChartData.HighLight.Activation = HighlightActivationEnum.SingleClick;
            //数据
            ChartData _cdata = _cgroup.ChartData;
            // Series and labels are cleared so a rebuild for another key does not keep old slices.
            _cdata.SeriesList.Clear();
            _Ctrl_c1Chart.ChartLabels.LabelsCollection.Clear();
            switch (_CType)
            {
                // Counts rows whose configured column contains each category. With categories
                // "东,西", the dictionary gets two entries, each holding the number of rows matched
                // by LIKE '%东%' or LIKE '%西%'. Quotes are doubled so the category fits inside the
                // filter string.
                case "Chart_GD":
                    for (int j = 0; j < _Strs.Length; j++)
                    {
                        _dic1.Add(_Strs[j], ((DataTable)_Dts[_key][0]).Select(_Sattributes1 + " LIKE '%" + _Strs[j].Replace("'", "''") + "%'").Length);
                    }
                    break;
                case "Chart_FX":
                    for (int j = 0; j < _Strs.Length; j++)
                    {
                        _dic1.Add(_Strs[j], ((DataTable)_Dts[_key][0]).Select(_Sattributes1 + " LIKE '%" + _Strs[j].Replace("'", "''") + "%'").Length);
                    }
                    break;
                // Any other chart type leaves the dictionary empty, so the pie has no slices.
                default:
                    break;
            }
            // Each category becomes its own one-point series, so series index i is also the slice
            // index used by the label and by the mouse handler.
            foreach (string _str in _dic1.Keys)
            {
                ChartDataSeries _cdser = _cdata.SeriesList.AddNewSeries();
                _cdser.FillStyle.Alpha = 150;
                _cdser.PointData.Length = 1;//赋值前数组长度要足够
                // A zero count leaves the point unset rather than adding an empty slice.
                if (_dic1[_str] > 0)
                {
                    _cdser.PointData[0] = new PointF(0, _dic1[_str]);
                }
                _cdser.Tag = _str;
                // For "A" with 5 rows, this builds "A:  5   辆", padding the name to 4 characters
                // and the count to 3.
                _cdser.Label = (_str + ":").PadRight(4) + (_dic1[_str]).ToString().PadRight(3) + " 辆";

                //为每一个饼块添加一个Label
                C1.Win.C1Chart.Label _label = this._Ctrl_c1Chart.ChartLabels.LabelsCollection.AddNewLabel();
                _label.AttachMethod = AttachMethodEnum.DataIndex;
                AttachMethodData _amd = _label.AttachMethodData;
                _amd.GroupIndex = 0;
                _amd.PointIndex = 0;
                _amd.SeriesIndex = i;
                _label.Text = _str + " [" + _dic1[_str].ToString() + "]辆";
                _label.Compass = LabelCompassEnum.West;
                _label.Connected = true;
                _label.Offset = 10;
                _label.Visible = true;
                i++;
            }
        }
        //创建表格
        private void FCrtDBGrid(string _key, DataTable _dataTable)
        {
            // Binding happens first so the grid's columns exist before captions are applied.
            this._Ctrl_c1TrueDB.DataSource = _dataTable;
            string _Stitle = (string)_Dts[_key][1];
            string[] _Strs;
            _Strs = _Stitle.Split(',');
            for (int i = 0; i < _Strs.Length; i++)
            {
                // Captions are assigned by position, so the caption list must not be longer than
                // the table's column count.
                this._Ctrl_c1TrueDB.Columns[i].Caption = _Strs[i];
            }
        }
        // 动态高亮
        private void _Ctrl_c1Chart_MouseUp(object sender, MouseEventArgs e)
        {
            C1Chart _c = (C1Chart)sender;
            if (e.Button.Equals(MouseButtons.Left))
            {
                int si = -1;
                int group = -1;
                int pi = -1;
                int i = -1;
                ChartGroup _cgroup = _c.ChartGroups[0];
                ChartDataSeries _cseries = null;
                ChartRegionEnum _region = _c.ChartRegionFromCoord(e.X, e.Y);
                if (_region.Equals(ChartRegionEnum.Legend))
                {
                    // A click on a legend entry toggles only that series' visibility; the data and
                    // grid stay the same.
                    if (_c.Legend.SeriesFromCoord(e.X, e.Y, ref si, ref group))
                    {
                        _cseries = _cgroup.ChartData.SeriesList[si];
                        if (_cseries.Display.Equals(SeriesDisplayEnum.Show))
                        {
                            _cseries.Display = SeriesDisplayEnum.Hide;
                        }
                        else
                        {
                            _cseries.Display = SeriesDisplayEnum.Show;
                        }
                    }
                }
                else if (_cgroup.CoordToDataIndex(e.X, e.Y, CoordinateFocusEnum.PieTips, ref group, ref pi, ref i))
                {
                    // group is used as the series index and i as the distance, so only a click
                    // directly on a slice (distance 0) filters.
                    if (i == 0 && group >= 0 && pi >= 0)
                    {
                        _cseries = _cgroup.ChartData.SeriesList[group];
                        // Clone copies only the schema. Rows whose configured column contains the
                        // slice's Tag are imported, matching the substring rule used to count that
                        // slice.
                        DataTable _DTbl = (_Dts[_key][0] as DataTable).Clone();
                        foreach (DataRow dr in (_Dts[_key][0] as DataTable).Rows)
                        {
                            if (dr[(string)_Dcfg[_CType][1]].ToString().Contains(_cseries.Tag.ToString()))
                            {
                                _DTbl.ImportRow(dr);
                            }
                        }
                        // Only the grid is rebuilt, so the chart keeps all slices while the grid
                        // shows one category.
                        FCrtDBGrid(_key, _DTbl);
                    }
                }
            }
        }
        //深度
        private void _Ctrl_tbarDepth_Scroll(object sender, EventArgs e)
        {
            _Ctrl_c1Chart.ChartArea.PlotArea.View3D.Depth = _Ctrl_tbarDepth.Value;           
        }
        //角度
        private void _Ctrl_tbarElevation_Scroll(object sender, EventArgs e)
        {
            _Ctrl_c1Chart.ChartArea.PlotArea.View3D.Elevation = _Ctrl_tbarElevation.Value;
        }
        //半径
        private void _Ctrl_tbarHoleRadius_Scroll(object sender, EventArgs e)
        {
            _Ctrl_c1Chart.ChartGroups.Group0.Pie.InnerRadius = _Ctrl_tbarHoleRadius.Value;
        }
        //向左旋转
        private void _Ctrl_bRotateLeft_Click(object sender, EventArgs e)
        {
            // _LOrR counts clicks on both buttons. An even count stops auto rotation, and an odd
            // count restarts it in this button's direction. For example, the first click stops the
            // spin and the second makes it spin left.
            if (_LOrR % 2 == 0)
            {
                this._BRotate = false;
            }
            else
            {
                this._BRotate = true;
                this._BLOrR = true;
            }
            _LOrR++;
            Pie _pie = this._Ctrl_c1Chart.ChartGroups.Group0.Pie;
            // Each click also steps the pie by 10 degrees.
            _pie.Start = (_pie.Start + 10) % 360;
        }
        //向右旋转
        private void _Ctrl_bRotateRight_Click(object sender, EventArgs e)
        {
            if (_LOrR % 2 == 0)
            {
                this._BRotate = false;
            }
            else
            {
                this._BRotate = true;
                this._BLOrR = false;
            }
            _LOrR++;
            Pie _pie = this._Ctrl_c1Chart.ChartGroups.Group0.Pie;
            // Adding 350 modulo 360 turns the pie back 10 degrees: a Start of 5 becomes 355.
            _pie.Start = (_pie.Start + 350) % 360;
        }
        //自动旋转
        private void _Ctrl_timer_Tick(object sender, EventArgs e)
        {
            // Runs every 800 ms. It steps the pie 10 degrees in the direction chosen by the rotate
            // buttons, or does nothing while rotation is off.
            if (this._BRotate && this._BLOrR)
            {
                Pie _pie = this._Ctrl_c1Chart.ChartGroups.Group0.Pie;
                _pie.Start = (_pie.Start + 10) % 360;
            }
            if (this._BRotate && !this._BLOrR)
            {
                Pie _pie = this._Ctrl_c1Chart.ChartGroups.Group0.Pie;
                _pie.Start = (_pie.Start + 350) % 360;
            }
        }
        private void _Ctrl_Time_Tick(object sender, EventArgs e)
        {
            // Driven by a timer with the default interval, so the date and time text is rebuilt
            // many times per second.
            _Ctrl_LbTime.Text = System.DateTime.Now.ToLongDateString() + System.DateTime.Now.ToLongTimeString();
        }
    }
}
