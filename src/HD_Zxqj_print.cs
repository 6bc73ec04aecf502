/*
 * Shows one station's loading ("Z") or unloading records for a chosen day, submits and prints
 * them, and exports them or a monthly summary to Excel. The mode given to the constructor steers
 * disPlayGrid, which queries the day's rows into dt, chooses which columns of dataGridView1 show,
 * and sets the window title and the template names that print_Click later uses. Changing the date
 * or loading the form runs disPlayGrid again, so dt follows the picker. button2 fills dtview and
 * the lower grid with a monthly summary filtered by track prefix, and button3 exports whatever
 * dtview then holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixvonix.Common;
using Ixvonix.Client.PresentationService;
using Ixvonix.Client.Controls;
using TrueDBGrid = C1.Win.C1TrueDBGrid.C1TrueDBGrid;
using C1.Win.C1TrueDBGrid;
using Ixvonix.Client.AppControls;


namespace Ixvonix.Client.CalraLio
{
    public partial class HD_Zxqj_print : Form
    {
        /// <summary>
        /// Mode flag: "Z" selects the loading layout in disPlayGrid, and any other value, null
        /// included, falls to the unloading layout; button1_Click also tests for "X".
        /// </summary>
        private string zxbz;
        /// <summary>
        /// Template names for print_Click; they are assigned only inside disPlayGrid, so they
        /// follow the mode of the last query, not a later setZxbz call.
        /// </summary>
        private string print_xml;
        private string print_xlt;
        //定义dt、dtview用于存放装车七甲和卸车七甲的数据
        public DataTable dt = new DataTable();
        /// <summary>
        /// Monthly summary bound to c1TrueDBGrid1; it stays the empty table from this initializer
        /// until button2_Click replaces it, and button3_Click exports it.
        /// </summary>
        public DataTable dtview = new DataTable();
        /// <summary>
        /// Static initializer, so the station code is read once when the type initializes and is
        /// shared by every instance; print_Click and the Excel exports read
        /// Srv.OnlineUser.StationCode directly instead.
        /// </summary>
        public static string hd_zmlm = Srv.OnlineUser.StationCode;
        /// <summary>
        /// 初始化参数，根据接收到的用于标记装卸的参数来决定打开的窗口的样子
        /// </summary>
        /// <param name="_zxbz"></param>
        public HD_Zxqj_print(string _zxbz)
        {
            InitializeComponent();
            // zxbz is assigned before the date so that any reload raised through
            // dtp_qjrq_ValueChanged already queries in the right mode.
            zxbz = _zxbz;
            dtp_qjrq.Value = DateTime.Now;
            
            // Loading here sets the template names and columns at construction, before Load runs.
            disPlayGrid();
        }
        //窗口装载以及初始化数据集合
        public void disPlayGrid()
        {
            //装车七甲和卸车七甲查询表头不同
            string[] con = { zxbz, dtp_qjrq.Value.ToString("yyyyMMdd"),"1"};
            // The query key is the mode, the date as yyyyMMdd and a fixed "1"; for 4 Aug 2007 in
            // loading mode con is {"Z", "20070804", "1"}. The returned Data replaces dt, which
            // button1_Click exports as it stands.
            dt = (DataTable)Srv.bcf.Get("Tjhqj",hd_zmlm, "", con).Data;
            dataGridView1.DataSource = dt;
            for (int i = 0; i < dataGridView1.Columns.Count;i++)
            {
                // Every column is hidden first, so only the columns named in the chosen branch
                // below show; any other column the query returns stays hidden.
                dataGridView1.Columns[i].Visible = false;
            }
            //判断装卸车标记来初始化不同的参数
            if (zxbz == "Z")
            {
                // In this branch every name below, FZM included, must be a column of the query
                // result, or the lookups fail.
                this.Text = "装七甲价表打印";

                // Loading template pair that print_Click passes to Print.Save.
                print_xlt = "zqjprint.xlt";
                print_xml = "zqjprint.xml";
                //设置装卸表项参数
                dataGridView1.Columns["JHH"].HeaderText = "计划号";
                dataGridView1.Columns["CH"].HeaderText = "车号";
                dataGridView1.Columns["CZ"].HeaderText = "车种";
                dataGridView1.Columns["PM"].HeaderText = "品  名";
                dataGridView1.Columns["DZM"].HeaderText = "到 站";
                dataGridView1.Columns["ZAZ"].HeaderText = "重 量";
                dataGridView1.Columns["HPH"].HeaderText = "货票号";
                dataGridView1.Columns["GDDM"].HeaderText = "装线";
                dataGridView1.Columns["PBS"].HeaderText = "篷布数";
                dataGridView1.Columns["FHR"].HeaderText = "发货人";
                dataGridView1.Columns["DRSJ"].HeaderText = "调入日期";
                dataGridView1.Columns["ZCSJ"].HeaderText = "开装日期";
                dataGridView1.Columns["ZWSJ"].HeaderText = "装完日期";
                dataGridView1.Columns["DCSJ"].HeaderText = "调出日期";
                dataGridView1.Columns["ZBR"].HeaderText = "货运员";
                dataGridView1.Columns["BC"].HeaderText = "作业工班";
                dataGridView1.Columns["YZ"].HeaderText = "油种";
                dataGridView1.Columns["BZ"].HeaderText = "备    注";
                //设置装卸表项修改权限
                dataGridView1.Columns["JHH"].ReadOnly = true;
                dataGridView1.Columns["CH"].ReadOnly = true;
                dataGridView1.Columns["CZ"].ReadOnly = true;
                dataGridView1.Columns["PM"].ReadOnly = true;
                dataGridView1.Columns["DZM"].ReadOnly = true;
                dataGridView1.Columns["ZAZ"].ReadOnly = true;
                dataGridView1.Columns["HPH"].ReadOnly = true;
                dataGridView1.Columns["GDDM"].ReadOnly = true;
                dataGridView1.Columns["PBS"].ReadOnly = true;
                dataGridView1.Columns["FHR"].ReadOnly = true;
                dataGridView1.Columns["DRSJ"].ReadOnly = true;
                dataGridView1.Columns["ZCSJ"].ReadOnly = true;
                dataGridView1.Columns["ZWSJ"].ReadOnly = true;
                dataGridView1.Columns["DCSJ"].ReadOnly = true;
                dataGridView1.Columns["ZBR"].ReadOnly = true;
                dataGridView1.Columns["BC"].ReadOnly = true;
                dataGridView1.Columns["YZ"].ReadOnly = true;
                dataGridView1.Columns["BZ"].ReadOnly = true;
                //设置装卸车表项可见属性
                dataGridView1.Columns["JHH"].Visible = true;
                dataGridView1.Columns["CH"].Visible = true;
                dataGridView1.Columns["CZ"].Visible = true;
                dataGridView1.Columns["PM"].Visible = true;
                dataGridView1.Columns["DZM"].Visible = true;
                dataGridView1.Columns["ZAZ"].Visible = true;
                dataGridView1.Columns["HPH"].Visible = true;
                dataGridView1.Columns["GDDM"].Visible = true;
                dataGridView1.Columns["PBS"].Visible = true;
                dataGridView1.Columns["FHR"].Visible = true;
                dataGridView1.Columns["DRSJ"].Visible = true;
                dataGridView1.Columns["ZCSJ"].Visible = true;
                dataGridView1.Columns["ZWSJ"].Visible = true;
                dataGridView1.Columns["DCSJ"].Visible = true;
                dataGridView1.Columns["ZBR"].Visible = true;
                dataGridView1.Columns["BC"].Visible = true;
                dataGridView1.Columns["YZ"].Visible = true;
                dataGridView1.Columns["BZ"].Visible = true;
                //设置装卸车表项显示顺序
                dataGridView1.Columns["JHH"].DisplayIndex = 1;
                dataGridView1.Columns["CH"].DisplayIndex = 2;
                dataGridView1.Columns["CZ"].DisplayIndex = 3;
                dataGridView1.Columns["PM"].DisplayIndex = 4;
                dataGridView1.Columns["DZM"].DisplayIndex = 5;
                dataGridView1.Columns["ZAZ"].DisplayIndex = 6;
                dataGridView1.Columns["HPH"].DisplayIndex = 7;
                dataGridView1.Columns["GDDM"].DisplayIndex = 8;
                dataGridView1.Columns["PBS"].DisplayIndex = 9;
                dataGridView1.Columns["FHR"].DisplayIndex = 10;
                dataGridView1.Columns["DRSJ"].DisplayIndex = 11;
                dataGridView1.Columns["ZCSJ"].DisplayIndex = 12;
                dataGridView1.Columns["ZWSJ"].DisplayIndex = 13;
                dataGridView1.Columns["DCSJ"].DisplayIndex = 14;
                dataGridView1.Columns["ZBR"].DisplayIndex = 15;
                dataGridView1.Columns["BC"].DisplayIndex = 16;
                dataGridView1.Columns["YZ"].DisplayIndex = 17;
                dataGridView1.Columns["BZ"].DisplayIndex = 18;

                // Widths are in pixels; columns not listed keep their automatic width.
                dataGridView1.Columns["CH"].Width = 60;
                dataGridView1.Columns["CZ"].Width = 60;
                dataGridView1.Columns["FZM"].Width = 50;
                dataGridView1.Columns["PM"].Width = 70;
                dataGridView1.Columns["ZAZ"].Width=50;
                dataGridView1.Columns["GDDM"].Width = 60;
                dataGridView1.Columns["YZ"].Width = 50;

            }
            else
            {
                // Any mode other than "Z" reaches this branch and takes the unloading template
                // pair and columns.
                this.Text = "卸七甲价表打印";
                print_xlt = "xqjprint.xlt";
                print_xml = "xqjprint.xml";
                //设置装卸表项参数
                dataGridView1.Columns["DDSJ"].HeaderText = "到达时间";
                dataGridView1.Columns["DDCC"].HeaderText = "到达车次";
                dataGridView1.Columns["CZ"].HeaderText = "车种";
                dataGridView1.Columns["CH"].HeaderText = "车号";
                dataGridView1.Columns["FZM"].HeaderText = "发站";
                dataGridView1.Columns["PM"].HeaderText = "品   名";
                dataGridView1.Columns["ZAZ"].HeaderText = "重  量";
                dataGridView1.Columns["HPH"].HeaderText = "货票号";
                dataGridView1.Columns["ZBR"].HeaderText = "货运员";
                dataGridView1.Columns["SHR"].HeaderText = "收货人";
                dataGridView1.Columns["GDDM"].HeaderText = "卸  线";
                dataGridView1.Columns["BC"].HeaderText = "班  组";
                dataGridView1.Columns["YZ"].HeaderText = "油  种";
                dataGridView1.Columns["DRSJ"].HeaderText = "调入日期";
                dataGridView1.Columns["KXSJ"].HeaderText = "开卸日期";
                dataGridView1.Columns["XWSJ"].HeaderText = "卸完日期";
                dataGridView1.Columns["DCSJ"].HeaderText = "调出日期";
                dataGridView1.Columns["BZ"].HeaderText = "备    注";

                //设置装卸表项修改权限
                dataGridView1.Columns["DDSJ"].ReadOnly = true;
                dataGridView1.Columns["DDCC"].ReadOnly = true;
                dataGridView1.Columns["CZ"].ReadOnly = true;
                dataGridView1.Columns["CH"].ReadOnly = true;
                dataGridView1.Columns["FZM"].ReadOnly = true;
                dataGridView1.Columns["PM"].ReadOnly = true;
                dataGridView1.Columns["ZAZ"].ReadOnly = true;
                dataGridView1.Columns["HPH"].ReadOnly = true;
                dataGridView1.Columns["SHR"].ReadOnly = true;
                dataGridView1.Columns["GDDM"].ReadOnly = true;
                dataGridView1.Columns["YZ"].ReadOnly = true;
                dataGridView1.Columns["DRSJ"].ReadOnly = true;
                dataGridView1.Columns["KXSJ"].ReadOnly = true;
                dataGridView1.Columns["XWSJ"].ReadOnly = true;
                dataGridView1.Columns["DCSJ"].ReadOnly = true;
                dataGridView1.Columns["ZBR"].ReadOnly = true;
                dataGridView1.Columns["BC"].ReadOnly = true;
                dataGridView1.Columns["BZ"].ReadOnly = true;
                //设置装卸表项可见属性
                dataGridView1.Columns["DDSJ"].Visible = true;
                dataGridView1.Columns["DDCC"].Visible = true;
                dataGridView1.Columns["CZ"].Visible = true;
                dataGridView1.Columns["CH"].Visible = true;
                dataGridView1.Columns["FZM"].Visible = true;
                dataGridView1.Columns["PM"].Visible = true;
                dataGridView1.Columns["ZAZ"].Visible = true;
                dataGridView1.Columns["HPH"].Visible = true;
                dataGridView1.Columns["SHR"].Visible = true;
                dataGridView1.Columns["GDDM"].Visible = true;
                dataGridView1.Columns["YZ"].Visible = true;
                dataGridView1.Columns["DRSJ"].Visible = true;
                dataGridView1.Columns["KXSJ"].Visible = true;
                dataGridView1.Columns["XWSJ"].Visible = true;
                dataGridView1.Columns["DCSJ"].Visible = true;
                dataGridView1.Columns["ZBR"].Visible = true;
                dataGridView1.Columns["BC"].Visible = true;
                dataGridView1.Columns["BZ"].Visible = true;
                //设置装卸车表项显示顺序
                dataGridView1.Columns["DDSJ"].DisplayIndex = 0;
                dataGridView1.Columns["DDCC"].DisplayIndex = 1;
                dataGridView1.Columns["CZ"].DisplayIndex = 2;
                dataGridView1.Columns["CH"].DisplayIndex = 3;
                dataGridView1.Columns["FZM"].DisplayIndex = 4;
                dataGridView1.Columns["PM"].DisplayIndex = 5;
                dataGridView1.Columns["ZAZ"].DisplayIndex = 6;
                dataGridView1.Columns["HPH"].DisplayIndex = 7;
                dataGridView1.Columns["SHR"].DisplayIndex = 8;
                dataGridView1.Columns["GDDM"].DisplayIndex = 9;
                dataGridView1.Columns["YZ"].DisplayIndex = 10;
                dataGridView1.Columns["DRSJ"].DisplayIndex = 11;
                dataGridView1.Columns["KXSJ"].DisplayIndex = 12;
                dataGridView1.Columns["XWSJ"].DisplayIndex = 13;
                dataGridView1.Columns["DCSJ"].DisplayIndex = 14;
                dataGridView1.Columns["ZBR"].DisplayIndex = 15;
                dataGridView1.Columns["BC"].DisplayIndex = 16;
                dataGridView1.Columns["BZ"].DisplayIndex = 17;
                //设置列宽
                dataGridView1.Columns["CH"].Width = 50;
                dataGridView1.Columns["CZ"].Width = 50;
                dataGridView1.Columns["FZM"].Width = 50;
                dataGridView1.Columns["PM"].Width = 70;
                dataGridView1.Columns["ZAZ"].Width = 50;
                dataGridView1.Columns["GDDM"].Width = 50;
                dataGridView1.Columns["YZ"].Width = 50;
                dataGridView1.Columns["DDCC"].Width = 80;
            }
        }

        /// <summary>
        /// Load queries once more, with the same mode and date as the constructor's own load.
        /// </summary>
        private void HD_Zxqj_print_Load(object sender, EventArgs e)
        {
            //根据查询日期来确定查询的数据集
            disPlayGrid();
        }

        /// <summary>
        /// 设置装卸车标记
        /// </summary>
        /// <param name="_zxbz"></param>
        public void setZxbz(string _zxbz)
        {
            // Only stores the flag; the grid, title and template names change at the next
            // disPlayGrid, through a date change or Load.
            zxbz = _zxbz;
        }

        /// <summary>
        /// 获得装卸车标记
        /// </summary>
        /// <returns></returns>
        public string getZxbz()
        {
            return zxbz;
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancle_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 打印按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void print_Click(object sender, EventArgs e)
        {
            //打印前先进行提交
            string qjrq = dtp_qjrq.Value.ToString("yyyyMMdd");
            // The record for the date and mode is submitted before printing. A failed submit is
            // shown and nothing is printed.
            Result result = Srv.bcf.Save("HD_GB", hd_zmlm, "", new Object[]{ qjrq, zxbz });
            if (!result.Status) { MessageBox.Show(result.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            // Order is template XML, template XLT, then the date, with the names left by the last
            // disPlayGrid.
            string[] pArr = { print_xml, print_xlt, qjrq };
            //执行打印
            result = Print.Save(Srv.OnlineUser.StationCode, qjrq + "," + zxbz, pArr);
            // The print key joins date and mode, e.g. "20070804,Z"; its result text is shown as
            // information whatever its status, and the form then closes.
            MessageBox.Show(result.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void dtp_qjrq_ValueChanged(object sender, EventArgs e)
        {
            // Each date change re-queries, replacing dt and resetting column visibility, title and
            // template names for the new day.
            disPlayGrid();

        }

        private void button1_Click(object sender, EventArgs e)
        {
            //定义保存打印参数的对象
            Result value = new Result();
            // title, attr and length are parallel: entry i gives the heading, field name and width
            // of export column i, so all three must keep the same count (15 here) and order.
            List<string> title = new List<string>();
            List<string> attr = new List<string>();
            List<int> length = new List<int>();
            // With a mode that is neither "X" nor "Z", this combined title stays and all three
            // lists stay empty.
            string Title = "装  卸  七  甲";
            if (zxbz == "X")
            {
                Title = "  卸  七  甲";
                title.AddRange(new string[] { "车号", "车种", "装线", "调入日期", "调出日期", "开卸日期", "卸完日期", "备注", "发货人", "到站", "品名", "重量", "计划号", "货运员", "类型" });
                attr.AddRange(new string[] { "ch", "cz", "gddm", "drsj", "dcsj", "kxsj", "xwsj", "bz", "fhr", "dzm", "pm", "zaz", "jhh", "zbr", "xcbz" });
                length.AddRange(new int[] { 10, 5, 8, 16, 12, 16, 16, 5, 18, 8, 10, 4, 12, 8, 5 });
            }
            if (zxbz == "Z")
            {
                Title = "  装  七  甲";
                title.AddRange(new string[] { "车号", "车种", "装线", "调入日期", "调出日期", "开装日期", "装完日期", "备注", "发货人", "到站", "品名", "重量", "计划号", "货运员", "类型" });
                attr.AddRange(new string[] { "ch", "cz", "gddm", "drsj", "dcsj", "zcsj", "zwsj", "bz", "fhr", "dzm", "pm", "zaz", "jhh", "zbr", "zcbz" });
                length.AddRange(new int[] { 10, 5, 8, 16, 12, 16, 16, 5, 18, 8, 10, 4, 12, 8, 5 });
            }

            // Sub-title carries the picked day, e.g. " 日期:20070804".
            string str = " 日期:" + dtp_qjrq.Value.ToString("yyyyMMdd");

            //执行打印
            value = Print_clk.Find_qj(Srv.OnlineUser.StationCode, Title, str, new Object[] { title, attr, dt, length, dtp_qjrq.Value.ToString("yyyyMMdd") });
            // Find_qj receives dt as last loaded by disPlayGrid, not a fresh query, with the date
            // as fifth argument; its result text is shown whatever the outcome.
            MessageBox.Show(value.Text.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            //sender 即为DataGridView对象。
            Color color = dataGridView1.RowHeadersDefaultCellStyle.ForeColor;
            // Draws a 1-based row number in each row header, 20 by 6 pixels in from the row's
            // top-left, in the header text colour; the using block disposes the brush after each
            // row.
            using (SolidBrush brush = new SolidBrush(color))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, brush, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 6);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // con holds the base query, the filtered query and the key column "zmlm". Single
            // quotes in station, mode and track text are doubled before they go into the literals.
            // The filter takes the station, the month of the picked date (August gives mm='08'),
            // the mode and tracks whose gddm starts with the combo box text; empty text gives LIKE
            // '%', which matches any non-null gddm.
            string[] con = { "select * from qj_tj_1", "select * from qj_tj_1 where zmlm='" + (hd_zmlm ?? "").Replace("'", "''") + "' and mm='" + dtp_qjrq.Value.ToString("MM") + "' and zxbz='" + (zxbz ?? "").Replace("'", "''") + "' and gddm like '" + comboBox1.Text.ToString().Replace("'", "''") + "%'", "zmlm" };
            // The result's Data replaces dtview, which button3_Click exports.
            dtview = (DataTable)Srv.bcf.Remove("ZMzdwh", Srv.OnlineUser.StationCode, "", con).Data;
            this.c1TrueDBGrid1.DataSource = this.dtview;
            for (int i = 0; i < dtview.Columns.Count; i++)
            {
                // Each display column of split 0 gets 40 pixels; the loop counts dtview's columns,
                // so it relies on the bound grid having one display column per table column.
                this.c1TrueDBGrid1.Splits[0].DisplayColumns[i].Width = 40;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            //定义保存打印参数的对象
            Result value = new Result();
            // Export columns mirror c1TrueDBGrid1: caption as heading, DataField as field name and
            // a fixed width of 6, which keeps the three lists parallel.
            List<string> title = new List<string>();
            List<string> attr = new List<string>();
            List<int> length = new List<int>();


            for (int i = 0; i < this.c1TrueDBGrid1.Columns.Count; i++)
            {
                title.Add(this.c1TrueDBGrid1.Columns[i].Caption);
                attr.Add(this.c1TrueDBGrid1.Columns[i].DataField);
                length.Add(6);
            }
            // The sub-title is the combo box text as it is now, which may differ from the prefix
            // used by the last summary query.
            string Title = "卸车月报统计表";
            string str = this.comboBox1.Text.ToString();

            //执行打印
            if (Title != "")
            {
                // Exports dtview as left by button2_Click; before any summary query it is still
                // the empty initial table.
                value = Print_clk.Find(Srv.OnlineUser.StationCode, Title, str, new Object[] { title, attr, dtview, length });
                MessageBox.Show(value.Text.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

    }
}
