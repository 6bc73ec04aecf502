/*
 * Loads a list of reports for the logged-in station and lets the user run, view and edit their
 * statistics. Each day's statistics cover the window from 18:00 on the day before the picked date
 * to 18:00 on the picked date. Checking one report in day mode builds a panel of numbered label
 * and text box pairs from that report's field definitions and fills them with stored values; Save
 * writes the boxes back. Statistics clears and regenerates stored rows for the checked reports,
 * and Search shows stored rows in a DataGridView; in month mode the grid also gets a total row,
 * header sorting and live re-summing. flag_MutiSelect tells ShowData which view to fill, flag_btn
 * keeps bulk check changes from rebuilding the panel, and Panel2 holds either the editor controls
 * or the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using System.Drawing;

using Ixvonix.Common;
using Ixvonix.Client.PresentationService;
using C1.Win.C1TrueDBGrid;
using System.Drawing.Drawing2D;

namespace Ixvonix.Client.CalraLio
{
    public partial class HD_TJ : Form
    {
        /// <summary>
        /// Tables returned by the service when the form is built: index 0 is the report list and
        /// index 1 holds the field definitions of every report.
        /// </summary>
        List<DataTable> dts = new List<DataTable>();
        /// <summary>
        /// Report codes collected from the checked items; each handler that queries the service
        /// clears and refills this list.
        /// </summary>
        List<string> ReportNames = new List<string>();
        
        //生成页面控件
        #region
        public HD_TJ()
        {
            InitializeComponent();
            // With CheckOnClick set, one click both selects an item and toggles its check.
            // CLB_ReportNM_ItemCheck reads the selected item, so it depends on this.
            CLB_ReportNM.CheckOnClick = true; //获取报表名的清单
            // Fetches the report list and the field definitions in one call. The code below
            // indexes the result at 0 and 1.
            dts = Srv.bcf.Get("Tjhqj", Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode, "", "H", "", "77", "").Data as List<DataTable>;

            dt_bbml = dts[0];
            dt_bbzw = dts[1];

            // Each list item reads "code --- short name". Splitting on spaces and hyphens gives
            // the code back at w[0]; for example, "A01 --- X" splits to "A01", several empty parts
            // and then "X".
            foreach (DataRow dr in dt_bbml.Rows)
            {
                CLB_ReportNM.Items.Add(dr["TCODE"].ToString() + " --- " + dr["BBJC"].ToString());
            }

        }
        private void btn_SelAll_Click(object sender, EventArgs e)
        {
            // Setting flag_btn to "Y" makes CLB_ReportNM_ItemCheck skip its work. Otherwise each
            // SetItemCheckState call would fire ItemCheck and rebuild the editor once per item.
            flag_btn = "Y";
            for(int i=0;i<CLB_ReportNM.Items.Count;i++)//循环找出选中的报表名
            {
                CLB_ReportNM.SetItemCheckState(i, CheckState.Checked);
            }

            // Clearing the flag after the loop lets later mouse clicks build the editor again.
            flag_btn = "N";
        }
        private void btn_ReSel_Click(object sender, EventArgs e)
        {
            // Same guard as in select-all. Unchecking never builds an editor anyway, but the flag
            // also keeps each call from hiding the grid.
            flag_btn = "Y";
            for (int i = 0; i < CLB_ReportNM.Items.Count; i++)//循环找出选中的报表名
            {
                CLB_ReportNM.SetItemCheckState(i, CheckState.Unchecked);
            }

            flag_btn = "N";
        }

        //开始统计
        private void btn_StartTJ_Click(object sender, EventArgs e)
        {//统计的时段自动为昨天18点到今天18点
            char[] delimiterChars = { ' ', '-' };
            string Str_reportName = "";
            string[] w = null;
            DateTime selectDate = dateTimePicker1.Value;
            // The window runs from 18:00 the day before to 18:00 on the picked day; the picker's
            // time of day is dropped. For a picked day 1, subtracting the TimeSpan rolls back to
            // the last day of the previous month, so month edges are handled.
            TimeSpan tps = new TimeSpan(1, 0, 0, 0); //一天
            DateTime YestodayDate = selectDate - tps;
            DateTime countStar = new DateTime(YestodayDate.Year, YestodayDate.Month, YestodayDate.Day, 18, 0, 0);
            DateTime counrEnd = new DateTime(selectDate.Year, selectDate.Month, selectDate.Day, 18, 0, 0);

            if (CLB_ReportNM.CheckedItems.Count == 0)//如果未选择要统计的报表
            {
                MessageBox.Show("请选择需要统计的报表!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Rebuilds the code list from the current checks so that earlier runs leave nothing
            // behind.
            ReportNames.Clear();
            for (int i = 0; i < CLB_ReportNM.Items.Count; i++)//循环找出选中的报表名
            {
                if (CLB_ReportNM.GetItemCheckState(i).ToString() == "Checked")
                {
                    Str_reportName = CLB_ReportNM.Items[i].ToString();
                    w = Str_reportName.Split(delimiterChars);
                    ReportNames.Add(w[0]);
                }
            }
            
            //多个报表选择
            if (ReportNames.Count > 1)
            {
                // With several reports checked, results are shown in the grid. With one,
                // SelectCheckedReport first makes sure the field editor shows that report before
                // its values are loaded.
                flag_MutiSelect = "MutiSelect";
            }
            else//单个报表选择
            {
                flag_MutiSelect = "SingleSelect";
                SelectCheckedReport();
            }
            // Gets the stored rows of the checked reports in the window so they can be removed
            // before regenerating, which keeps a day's statistics from being stored twice.
            List<DataTable> dt_All = Srv.bcf.Find("EighteenFormDataMgr", Srv.OnlineUser.StationCode, "Reports_Time", ReportNames, countStar, counrEnd).Data as List<DataTable>;
            DataTable dt_allRecords = dt_All[0];

            foreach (System.Data.DataRow row in dt_allRecords.Rows)
            {  //删除选中统计时间段内，统计过的所有记录防止，出现重复纪录行
                // Delete flags each fetched row; the Save call that follows passes these deletions
                // to the service.
                row.Delete();
            }
            Result save = Srv.bcf.Save("EighteenFormDataMgr", Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode, "", dt_allRecords);

            // Asks the service to create the statistics for the same reports and window. Its
            // result text is shown to the user as is.
            Result re = Srv.bcf.Get("EighteenTJCreateMgr", Srv.OnlineUser.StationCode, "", countStar, counrEnd, ReportNames);

            MessageBox.Show(re.Text.ToString());
            if (flag_MutiSelect == "SingleSelect")
            {
                // A single report is reloaded by its code; w still holds the split text of the
                // last checked item, which here is the only one.
                List<DataTable> dt_allReportForm = Srv.bcf.Find("EighteenFormDataMgr", Srv.OnlineUser.StationCode, "ReportSearch", w[0], countStar, counrEnd).Data as List<DataTable>;
                dt_datadate = dt_allReportForm[0];
            }
            if (flag_MutiSelect == "MutiSelect")
            {
                // In multi mode the query is by time alone, so the grid shows every report stored
                // in the window, not only the checked ones.
                List<DataTable> dt_allReportForm = Srv.bcf.Find("EighteenFormDataMgr", Srv.OnlineUser.StationCode, "TimeSearch", countStar, counrEnd).Data as List<DataTable>;
                dt_datadate = dt_allReportForm[0];
            }
            ShowData(dt_datadate);

        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        //鼠标选中报表
        #region
        private void CLB_ReportNM_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            char[] delimiterChars = { ' ', '-' };
            // Skips everything while the select-all or clear buttons change checks in bulk.
            if (flag_btn != "Y")
            {
                // Hides the grid so that ShowData's multi path puts it back in Panel2 after the
                // panel is cleared below.
                Grid_ViewResult.Visible = false;

                DateTime selectDate = dateTimePicker1.Value;
                TimeSpan tps = new TimeSpan(1, 0, 0, 0); //一天
                DateTime YestodayDate = selectDate - tps;
                DateTime countStar = new DateTime(YestodayDate.Year, YestodayDate.Month, YestodayDate.Day, 18, 0, 0);
                DateTime counrEnd = new DateTime(selectDate.Year, selectDate.Month, selectDate.Day, 18, 0, 0);

                // Builds an editor only when an item becomes checked in day mode. Unchecking, or
                // checking in month mode, leaves Panel2 empty.
                if (e.NewValue == System.Windows.Forms.CheckState.Checked && rb_day.Checked)
                {
                    // Takes the code from SelectedItem and not from e.Index. A mouse click or
                    // SelectCheckedReport makes the item being checked the selected one.
                    string Str_reportName = CLB_ReportNM.SelectedItem.ToString();
                    string[] w = Str_reportName.Split(delimiterChars);
                    reportName = w[0];

                    // Clears the previous editor, or the grid, out of Panel2 before building the
                    // new one.
                    splitContainer1.Panel2.Controls.Clear();
                    coltitle = new List<string[]>();
                    // Gathers the field number (XH) and prompt of each definition row that belongs
                    // to this report, in table order. This order fixes which text box matches
                    // which stored column.
                    foreach (System.Data.DataRow dr in dt_bbzw.Rows)
                    {
                        string[] s = new string[2];
                        if (dr["TCODE"].ToString() == reportName)
                        {
                            s[0] = dr["XH"].ToString();
                            s[1] = dr["PROMPT"].ToString();
                            coltitle.Add(s);
                        }
                    }
                    // Label i and text box i belong to field i. ShowData and btn_save_Click look
                    // the boxes up by this index.
                    col_lb = new Label[coltitle.Count];
                    col_tb = new TextBox[coltitle.Count];
                    for (int i = 0; i < coltitle.Count; i++)
                    {
                        col_lb[i] = new Label();
                        col_tb[i] = new TextBox();
                        col_lb[i].Text = coltitle[i][0].ToString() + "." + coltitle[i][1].ToString();
                        col_lb[i].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        col_tb[i].TextAlign = HorizontalAlignment.Center;
                        col_tb[i].Multiline = true;
                        col_lb[i].Size = new System.Drawing.Size(100, 18);
                        col_tb[i].Size = new System.Drawing.Size(50, 18);
                        col_lb[i].BackColor = System.Drawing.Color.LightBlue;
                        col_tb[i].BackColor = System.Drawing.Color.LightSalmon;
                    }
                    splitContainer1.Panel2.Controls.AddRange(col_lb);
                    splitContainer1.Panel2.Controls.AddRange(col_tb);
                    // Places the fields in columns of 30, each column 200 px wide, with rows 20 px
                    // apart. The text box sits 102 px right of its label. For example, i = 45
                    // falls in the 31 to 60 block: the label goes to (200, 300) and the box to
                    // (302, 300).
                    for (int i = 0; i < col_lb.Length; i++)
                    {
                        if (i + 1 <= 30)
                        {
                            col_lb[i].Location = new System.Drawing.Point(0, i * 20);
                            col_tb[i].Location = new System.Drawing.Point(102, i * 20);
                        }
                        if (i + 1 > 30 && i + 1 <= 60)
                        {
                            col_lb[i].Location = new System.Drawing.Point(200, (i - 30) * 20);
                            col_tb[i].Location = new System.Drawing.Point(302, (i - 30) * 20);
                        }
                        if (i + 1 > 60 && i + 1 <= 90)
                        {
                            col_lb[i].Location = new System.Drawing.Point(400, (i - 60) * 20);
                            col_tb[i].Location = new System.Drawing.Point(502, (i - 60) * 20);
                        }
                        if (i + 1 > 90 && i + 1 <= 120)
                        {
                            col_lb[i].Location = new System.Drawing.Point(600, (i - 90) * 20);
                            col_tb[i].Location = new System.Drawing.Point(702, (i - 90) * 20);
                        }
                        if (i + 1 > 120 && i + 1 <= 150)
                        {
                            col_lb[i].Location = new System.Drawing.Point(800, (i - 120) * 20);
                            col_tb[i].Location = new System.Drawing.Point(902, (i - 120) * 20);
                        }
                    }
                    // Loads any values already stored for this report in the window. The boxes are
                    // filled only when a row exists, so with no stored row they stay blank.
                    List<DataTable> dt_All = Srv.bcf.Find("EighteenFormDataMgr", Srv.OnlineUser.StationCode, "ReportSearch", reportName, countStar, counrEnd).Data as List<DataTable>;
                    dt_datadate = dt_All[0];

                    if (dt_datadate.Rows.Count > 0)
                    {
                        flag_MutiSelect = "SingleSelect";
                        ShowData(dt_datadate);
                    }

                }
            }
        }
        #endregion
        
        //datagrid控件的BUG和ABC事件
        #region
        #region ----函数用于显示datagrid控件汇总值
        /// <summary>
        /// 对一个DataGridView的内容进行计算总和并作为一行加入到数据源中
        /// 会将合计行加到DataGridView中的最后一行
        /// </summary>
        /// <param name="dgv"></param>
        private void SumDataGridView(DataGridView dgv)
        {
            // Needs a DataTable bound as the data source and at least one row; otherwise no total
            // row is added.
            if (dgv.DataSource == null) return;
            DataTable tbl = (DataTable)dgv.DataSource;
            if (tbl.Rows.Count < 1) return;

            decimal[] sum = new decimal[tbl.Columns.Count];
            DataRow rowSum = tbl.NewRow();
            String stringCol = "";
            // Adds up every value-type column by parsing each cell's text as decimal. Blank and
            // unparsable cells, such as dates, are skipped by the empty check or the catch. For
            // example, cells 3, blank and 4.5 give 7.5.
            foreach (DataRow dr in tbl.Rows)
            {
                int j = 0;
                foreach (DataColumn dc in tbl.Columns)
                {
                    //记录第一个String类型的列在哪里，合计用
                    if (stringCol == "" && dc.DataType.Name.ToUpper().IndexOf("STRING") >= 0)
                        stringCol = dc.ColumnName;
                    if (dc.DataType.IsValueType)
                    {
                        String s = dr[dc.ColumnName].ToString();
                        try
                        {
                            if (s != string.Empty)
                                sum[j] += decimal.Parse(s);
                        }
                        catch (Exception) { }
                    }
                    j++;
                }
            }
            rowSum.BeginEdit();
            for (int i = 0; i < tbl.Columns.Count; i++)
            {
                // Only nonzero sums are written, so columns whose total is zero or that cannot be
                // summed stay empty in the total row.
                if (sum[i] != 0) rowSum[i] = sum[i];
            }
            // Column 1 holds the "[合计]" marker, which dataGridView_DataSourceChanged looks for to
            // recognise the total row. Column 2 holds the station name.
            rowSum[1] = "[合计]";
            rowSum[2] = Ixvonix.Client.PresentationService.Srv.OnlineUser.StationName;
            rowSum.EndEdit();
            tbl.Rows.Add(rowSum);
            // Row colour is set through the grid after Add, since the new total row is the grid's
            // last row.
            dgv.Rows[dgv.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 210);
            //让非序号列啥消排序
            if (dgv.Tag == null)
            {
                foreach (DataGridViewColumn column in dgv.Columns)
                {
                    column.SortMode = DataGridViewColumnSortMode.Programmatic;
                }
            }
            // Tag keeps the current total row. The sort handler moves it, and a non-null Tag marks
            // the grid as summed for CellValueChanged.
            dgv.Tag = rowSum;
        }

        /// <summary>
        /// 列标题被单击时，进行排序
        /// 本函数会记录列之前的排序，第一次排序后是递减，再点击为递增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // AccessibleDescription stores the last direction, 1 for descending and 0 for
            // ascending. The first click gives 1, then clicks alternate 0, 1, 0 and so on.
            int i = 0;
            if (dgv.AccessibleDescription == null) i = 1;
            else
            {
                i = int.Parse(dgv.AccessibleDescription);
                i = i == 0 ? 1 : 0;
            }
            dgv.AccessibleDescription = i.ToString();
            DataGridViewColumn cln = dgv.Columns[e.ColumnIndex];
            //没有绑定的列就不排序
            if (cln.DataPropertyName == string.Empty)
                return;
            if (cln != null)
            {
                // dgv.Sort on a bound grid sorts the table's DefaultView. The steps below make the
                // table's real row order follow this view.
                dgv.Sort(cln, i == 0 ? System.ComponentModel.ListSortDirection.Ascending
                     : System.ComponentModel.ListSortDirection.Descending);
            }
            //删除已有的总和行
            DataRow rowSum = (DataRow)dgv.Tag;
            DataTable tbl = (DataTable)dgv.DataSource;
            // Copies the total row's values before removing it, so the total stays out of the sort
            // and can be added back at the end.
            DataRow dr = tbl.NewRow();
            dr.BeginEdit();
            for (int j = 0; j < tbl.Columns.Count; j++)
            {
                dr[j] = rowSum[j];
            }
            tbl.Rows.Remove(rowSum);
            int order = 1;
            for (int j = 0; j < dgv.Rows.Count; j++)
            {
                DataGridViewRow dg = dgv.Rows[j];
                DataRowView dv = (DataRowView)dg.DataBoundItem;
                DataRow dataRow = dv.Row;
                dataRow.BeginEdit();
                order++;
                dataRow.EndEdit();
            }
            // Takes the rows in view order, clears the view sort and re-imports them into the same
            // table. The table now stores the sorted order, so a row appended after it comes last.
            DataTable sortedTbl = tbl.DefaultView.ToTable();
            tbl.DefaultView.Sort = string.Empty;
            tbl.Rows.Clear();
            foreach (DataRow sortedRow in sortedTbl.Rows)
            {
                tbl.ImportRow(sortedRow);
            }
            dgv.Refresh();
            dgv.RefreshEdit();
            //加入总和行
            dr.EndEdit();
            // Appends the copied total row as the new last row and points Tag at it so the next
            // click finds it.
            tbl.Rows.Add(dr);
            dgv.Tag = dr;
            cln.HeaderCell.SortGlyphDirection = (i == 0 ? System.Windows.Forms.SortOrder.Ascending : System.Windows.Forms.SortOrder.Descending);
            dgv.Rows[dgv.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 210);
        }

        /// <summary>
        /// 控件绑定的数据源发生变化时，重新计算汇总值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_DataSourceChanged(object sender, EventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // When the last row carries the "[合计]" marker, it is removed before summing again so
            // that only one total row remains. The check reads column 1 of the last row.
            if (dgv == null) return;
            // Looks for the "[合计]" marker in column 1 of the last row when the grid has rows. It
            // assumes that this cell is not null.
            if (dgv.Rows.Count > 0 && dgv.Rows[dgv.Rows.Count - 1].Cells[1].Value.ToString() == "[合计]")
            {
                dgv.Rows.RemoveAt(dgv.Rows.Count - 1);
                //重新计算总和
                DataTable dt = (DataTable)dgv.DataSource;
                if (dt == null)
                {
                    return;
                }
                SumDataGridView(dgv);
            }
            else
            {
                DataTable dt = (DataTable)dgv.DataSource;
                if (dt == null)
                {
                    return;
                }
                SumDataGridView(dgv);
            }
        }

        /// <summary>
        /// 单元格修改时，重新计算列的汇总值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            //没有绑定数据源的控件，不进行处理
            if (dgv.Tag == null || e.RowIndex < 0 || e.RowIndex == dgv.Rows.Count - 1)
                return;
            //被修改的DataTable中的列是值类型进行重新统计
            string s = dgv.Columns[e.ColumnIndex].DataPropertyName;
            if (s == string.Empty)
                return;
            // Re-sums only when the column bound behind the edited cell holds a value type.
            if (((DataRowView)dgv.Rows[e.RowIndex].DataBoundItem).Row.Table.
                Columns[s].DataType.IsValueType)
            {
                decimal sum = 0;
                // Adds the edited column over every row except the last, using TryParse so that
                // blank or text cells count as nothing.
                foreach (DataGridViewRow dr in dgv.Rows)
                {
                    if (dr.Index == dgv.Rows.Count - 1)
                        continue;
                    String s2 = dr.Cells[e.ColumnIndex].Value.ToString();
                    decimal v2;
                    if (s2 != string.Empty && decimal.TryParse(s2, out v2))
                        sum += v2;
                }
                // A zero total is written as DBNull, so the cell is left blank in the same way
                // SumDataGridView leaves zero sums empty.
                if (sum == 0)
                    dgv[e.ColumnIndex, dgv.Rows.Count - 1].Value = System.DBNull.Value;
                else
                    dgv[e.ColumnIndex, dgv.Rows.Count - 1].Value = sum;
            }
        }
        #endregion
        #endregion
        #region---自定义函数：数据显示
        /// <summary>
        /// 数据显示：行数
        /// </summary>
        /// <param name="dt_datadate"></param>
        private void ShowData(DataTable dt_datadate)
        {
            // The single path fills the editor boxes and needs them built; col_tb stays null until
            // a report's editor has been created.
            if (flag_MutiSelect == "SingleSelect" && col_tb != null)
            {
                int intra1 = 0;
                char[] delimiterChars = { ' ', '-' };
                string Str_reportName = CLB_ReportNM.SelectedItem.ToString();
                string[] w = Str_reportName.Split(delimiterChars);
                reportName = w[0];
                // Counts this report's field definitions; the same count sized col_tb when the
                // editor was built.
                foreach (System.Data.DataRow dr in dt_bbzw.Rows)
                {
                    if (dr["TCODE"].ToString() == reportName)
                    {
                        intra1++;
                    }
                }
                for (int i = 0; i < intra1; i++)
                {
                    // Field i is read from column i + 3 of the first row, because the first three
                    // columns are the date, report name and unit named in the grid view below.
                    col_tb[i].Text = dt_datadate.Rows[0][i + 3].ToString();
                }
            }
            if (flag_MutiSelect == "MutiSelect")
            {
                // Puts the grid back into Panel2 when the editor has replaced it, filling the
                // whole panel.
                if (Grid_ViewResult.Visible == false)
                {
                    splitContainer1.Panel2.Controls.Clear();
                    Grid_ViewResult.Visible = true;
                    splitContainer1.Panel2.Controls.Add(Grid_ViewResult);
                    Grid_ViewResult.Dock = DockStyle.Fill;
                }
                Grid_ViewResult.DataSource = dt_datadate;
                Grid_ViewResult.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                Grid_ViewResult.Columns["D18_DATE"].HeaderText = "统计日期";
                Grid_ViewResult.Columns["REPORT_NAME"].HeaderText = "报表名称";
                Grid_ViewResult.Columns["UNIT"].HeaderText = "站名";
                // Data columns get plain numbers as headers: column index 3 shows "1", index 4
                // shows "2", and so on.
                for (int i = 3; i < dt_datadate.Columns.Count; i++)
                {//表栏自动生成数字1、2、3、4……
                    Grid_ViewResult.Columns[i].HeaderText = Convert.ToString(i - 2);
                }
            }
        }
        #endregion

        private void btn_search_Click(object sender, EventArgs e)
        {
            // Search always shows its results in the grid, so ShowData takes the multi path.
            flag_MutiSelect = "MutiSelect";
            char[] delimiterChars = { ' ', '-' };
            string[] w=null;
            DateTime selectDate = dateTimePicker1.Value;
            TimeSpan tps = new TimeSpan(1, 0, 0, 0); //一天
            DateTime YestodayDate = selectDate - tps;
            DateTime countStar = new DateTime(YestodayDate.Year, YestodayDate.Month, YestodayDate.Day, 18, 0, 0);
            DateTime counrEnd = new DateTime(selectDate.Year, selectDate.Month, selectDate.Day, 18, 0, 0);

            try
            {
                //~~~~~~统计日报时执行的代码
                if (rb_day.Checked)
                {
                    // In day mode with nothing checked, every report stored in the window is
                    // shown. Otherwise only the checked codes are queried.
                    if (CLB_ReportNM.CheckedItems.Count == 0)//所有报表
                    {
                        List<DataTable> dt_All = Srv.bcf.Find("EighteenFormDataMgr", Srv.OnlineUser.StationCode, "TimeSearch", countStar, counrEnd).Data as List<DataTable>;
                        dt_datadate = dt_All[0];
                        ShowData(dt_datadate);
                    }
                    else//选中选中报表统计
                    {
                        ReportNames.Clear();
                        for (int i = 0; i < CLB_ReportNM.Items.Count; i++)//循环找出选中的报表名
                        {
                            if (CLB_ReportNM.GetItemCheckState(i).ToString() == "Checked")
                            {
                                string Str_reportName = CLB_ReportNM.Items[i].ToString();
                                w = Str_reportName.Split(delimiterChars);
                                ReportNames.Add(w[0]);
                            }
                        }
                        List<DataTable> dt_All = Srv.bcf.Find("EighteenFormDataMgr", Srv.OnlineUser.StationCode, "Reports_Time", ReportNames, countStar, counrEnd).Data as List<DataTable>;
                        DataTable AdoptReports = dt_All[0];
                        ShowData(AdoptReports);  //显示查询内容
                    }
                }
                //~~~~~~统计月报时执行的代码
                if (rb_month.Checked)
                {
                    // Month mode runs only when at least one report is checked; with none checked,
                    // Search shows nothing new.
                    if (CLB_ReportNM.CheckedItems.Count > 0)
                    {
                        ReportNames.Clear();
                        for (int i = 0; i < CLB_ReportNM.Items.Count; i++)//循环找出选中的报表名
                        {
                            if (CLB_ReportNM.GetItemCheckState(i).ToString() == "Checked")
                            {
                                string Str_reportName = CLB_ReportNM.Items[i].ToString();
                                w = Str_reportName.Split(delimiterChars);
                                ReportNames.Add(w[0]);
                            }
                        }

                        List<DataTable> dt_All = new List<DataTable>();
                        
                        DateTime date1 = dateTimePicker1.Value;
                        // The month window runs from 18:00 on day 1 to 18:00 on the month's last
                        // day. DaysInMonth gives 28 to 31; for example, February in a leap year
                        // ends on day 29.
                        DateTime start18 = new DateTime(date1.Year, date1.Month, 1, 18, 0, 0);
                        DateTime end18 = new DateTime(date1.Year, date1.Month, System.DateTime.DaysInMonth(date1.Year, date1.Month), 18, 0, 0);
                        dt_All = Srv.bcf.Find("EighteenFormDataMgr", Srv.OnlineUser.StationCode, "Reports_Month", ReportNames, start18, end18).Data as List<DataTable>;

                        ShowData_ForMonthView(dt_All[0]);
                    }
                }

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
        #region
        private void ShowData_ForMonthView(DataTable dataTable)
        {
            DataTable dt_ReportResult = new DataTable();

            // Save is disabled while monthly rows are shown.
            btn_save.Enabled = false;
            dt_ReportResult = dataTable;
            if (Grid_ViewResult.Visible == false)
            {
                splitContainer1.Panel2.Controls.Clear();
                Grid_ViewResult.Visible = true;
                splitContainer1.Panel2.Controls.Add(Grid_ViewResult);
                Grid_ViewResult.Dock = DockStyle.Fill;
            }
            //DataGridView设置显示总和行
            Grid_ViewResult.DataSourceChanged -= new EventHandler(dataGridView_DataSourceChanged);
            Grid_ViewResult.DataSourceChanged += new EventHandler(dataGridView_DataSourceChanged);
            //DataGridView设置列上可单击进行排序
            //列上点击触发的事件，如果是数值列可按数值方式排序，若只有一个字符串列也可以进行排序
            Grid_ViewResult.ColumnHeaderMouseClick -= new DataGridViewCellMouseEventHandler(dataGridView_ColumnHeaderMouseClick);
            Grid_ViewResult.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dataGridView_ColumnHeaderMouseClick);

            //设置行可改变――行修改触发事件，无绑定数据源的不处理，非数值的行不处理，数值的进行重新求和
            Grid_ViewResult.CellValueChanged -= new DataGridViewCellEventHandler(dataGridView_CellValueChanged);
            Grid_ViewResult.CellValueChanged += new DataGridViewCellEventHandler(dataGridView_CellValueChanged);




            // No new-row placeholder is allowed, because the total row logic treats the grid's
            // last row as the total.
            Grid_ViewResult.AllowUserToAddRows = false;
            // The handlers are attached before binding, so setting DataSource fires
            // DataSourceChanged, which appends the total row.
            Grid_ViewResult.DataSource = dt_ReportResult;
            Grid_ViewResult.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Grid_ViewResult.Columns["D18_DATE"].HeaderText = "统计日期";
            Grid_ViewResult.Columns["REPORT_NAME"].HeaderText = "报表名称";
            Grid_ViewResult.Columns["UNIT"].HeaderText = "站名";
            for (int i = 3; i < dt_ReportResult.Columns.Count; i++)
            {//表栏自动生成数字1、2、3、4……
                Grid_ViewResult.Columns[i].HeaderText = Convert.ToString(i - 2);
            }
        }
        #endregion

        /// <summary>
        /// Selects the only checked report and builds its editor where the selection is another
        /// report (checked and unchecked after it); answers whether it did.
        /// </summary>
        private bool SelectCheckedReport()
        {
            // Uses the first checked item; callers call this when exactly one item is checked.
            int i = CLB_ReportNM.CheckedIndices[0];
            // When the checked item is already selected, its editor is taken as already shown and
            // nothing is rebuilt.
            if (CLB_ReportNM.SelectedIndex == i) return false;
            CLB_ReportNM.SelectedIndex = i;
            // Calls the ItemCheck handler directly with a Checked state to build the editor and
            // load stored values. It only has an effect in day mode while flag_btn is not "Y".
            CLB_ReportNM_ItemCheck(CLB_ReportNM, new ItemCheckEventArgs(i, CheckState.Checked, CheckState.Checked));
            return true;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (rb_day.Checked)
            {//单个报表统计结果的修改保存
                // Saves only when exactly one report is checked, in day mode. The report is taken
                // from SelectedItem, which is the checked one.
                if (CLB_ReportNM.CheckedItems.Count == 1)
                {
                    // An editor of another report is not saved: the checked report's is shown.
                    if (SelectCheckedReport()) return;
                    DateTime selectDate = dateTimePicker1.Value;
                    TimeSpan tps = new TimeSpan(1, 0, 0, 0); //一天
                    DateTime YestodayDate = selectDate - tps;
                    DateTime countStar = new DateTime(YestodayDate.Year, YestodayDate.Month, YestodayDate.Day, 18, 0, 0);
                    DateTime counrEnd = new DateTime(selectDate.Year, selectDate.Month, selectDate.Day, 18, 0, 0);

                    char[] delimiterChars = { ' ', '-' };
                    string Str_reportName = null;
                    string[] w = null;
                    Str_reportName = CLB_ReportNM.SelectedItem.ToString();
                    w = Str_reportName.Split(delimiterChars);
                    // Fetches the stored row of the checked report for the window. The boxes'
                    // values are written into its first row.
                    DataTable dt_UpdateData = new DataTable();

                    List<DataTable> dt_All = Srv.bcf.Find("EighteenFormDataMgr", Srv.OnlineUser.StationCode, "ReportSearch", w[0], countStar, counrEnd).Data as List<DataTable>;
                    dt_UpdateData = dt_All[0];

                    try
                    {
                    for (int i = 0; i < col_tb.Length; i++)
                    {//写入数据库
                        string entry = "";
                        // Builds the column name from the box's 1-based index padded to three
                        // digits: i = 0 gives ENTRY001, i = 11 gives ENTRY012 and i = 99 gives
                        // ENTRY100.
                        if (Convert.ToString((i + 1)).Length == 1)
                        {
                            entry = "ENTRY00" + Convert.ToString(i + 1);
                        }
                        if (Convert.ToString((i + 1)).Length == 2)
                        {
                            entry = "ENTRY0" + Convert.ToString(i + 1);
                        }
                        if (Convert.ToString((i + 1)).Length == 3)
                        {
                            entry = "ENTRY" + Convert.ToString(i + 1);
                        }
                        // An empty box is stored as 0 and not left blank.
                        if (col_tb[i].Text != "")
                        {
                            dt_UpdateData.Rows[0][entry] = col_tb[i].Text;
                        }
                        else
                        {
                            dt_UpdateData.Rows[0][entry] = 0;
                        }

                    }
                        // Sends the changed table back. Errors from the loop or the save appear in
                        // a message box and stop the save.
                        Result save = Srv.bcf.Save("EighteenFormDataMgr", Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode, "", dt_UpdateData);
                        MessageBox.Show(save.Text);
                    }
                    catch (Exception SQLerr)
                    {
                        MessageBox.Show(SQLerr.Message.ToString(), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                    }
                }
            }
        }
    }
}
