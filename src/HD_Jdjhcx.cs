/*
 * Shows and prints one station's stage plan for a chosen date and stage. button1 fetches a single
 * table from the service and splits it by the DFB column: D rows go to the left grid, F rows to
 * the right grid, and the first Z row's zdsy fills the read-only notes box. button4 is enabled
 * only after such a query; it resets the page counters and starts printDocument, whose PrintPage
 * handler redraws the heading, both lists side by side, the column rules and the notes on each
 * page. The handlers share state through the form fields: the split tables, plus dpages, fpages
 * and morePages, which carry paging progress from one PrintPage call to the next. comboBox2
 * chooses between a compact layout with fixed 30-row pages and a larger layout that fits rows to
 * the paper height.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.CalraLio
{
    public partial class HD_Jdjhcx : Form
    {
        #region 变量


        /// <summary>
        /// Date picked in dateTimePicker2 as eight digits, year then month then day; it is set on
        /// each query and passed to the service as its date argument.
        /// </summary>
        public string qjrq2 = "";

        public DataTable dt = new DataTable();

        /// <summary>
        /// Whole result of the last query; its schema is cloned for the three split tables below,
        /// so they share its column names.
        /// </summary>
        public DataTable zRbjh = new DataTable();
        /// <summary>
        /// Rows with DFB = 'D', sorted by SWH; bound to dataGridView1 and drawn in the left half of
        /// the printout.
        /// </summary>
        public DataTable ddrt = new DataTable();
        /// <summary>
        /// Rows with DFB = 'F', sorted by SWH; bound to dataGridView2 and drawn in the right half
        /// of the printout.
        /// </summary>
        public DataTable dfrt = new DataTable();
        /// <summary>
        /// Rows with DFB = 'Z'; only the zdsy of its first row is used, for textBox1 and for the
        /// notes under the printed table.
        /// </summary>
        public DataTable dzdt = new DataTable();

        /// <summary>
        /// Compact-layout paging flags, one for ddrt (dpages) and one for dfrt (fpages): 0 while
        /// that list is on its first page, 1 once its rows from index 30 on are to be printed.
        /// </summary>
        public int dpages = 0;
        public int fpages = 0;
        /// <summary>
        /// Used by both layouts: the compact one sets it to 1 once a second page has been
        /// requested, and the large one counts the pages already printed and multiplies that by
        /// rows per page to find how many rows to skip. All three flags must be 0 before Print
        /// starts.
        /// </summary>
        public int morePages = 0;

        #endregion

        /// <summary>
        /// Builds the designer controls only; the grids stay empty and printing stays disabled
        /// until button1 runs a query.
        /// </summary>
        public HD_Jdjhcx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the query for the chosen date and stage, splits the result, binds the grids and
        /// lays out their columns. It must run before printing, because the print handler reads the
        /// split tables.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Printing becomes possible once a query has filled ddrt, dfrt and dzdt; button4
            // starts disabled in the designer.
            button4.Enabled = true;


            qjrq2 = dateTimePicker2.Value.ToString("yyyyMMdd");

            // Stage as typed or chosen in comboBox1 (the list offers 1 to 9); it is passed on as
            // text without any check.
            string jdsj = comboBox1.Text;

            ddrt.Clear();

            // The service result's Data is cast straight to DataTable, so a result of another type
            // throws InvalidCastException here. A null Data leads to a NullReferenceException at
            // Clone.
            zRbjh = (DataTable)Srv.bcf.Get("HDjdjh", Srv.OnlineUser.StationCode, "", "", qjrq2, jdsj).Data;

            // Clone copies only the columns, so each split table starts empty with the same
            // schema, ready for ImportRow.
            ddrt = zRbjh.Clone();
            dfrt = zRbjh.Clone();
            dzdt = zRbjh.Clone();

            DataRow[] rows;
            // Select filters on DFB and orders by SWH, so each grid and each printed list runs in
            // SWH order. Rows with any DFB value other than D, F or Z appear nowhere.
            rows = zRbjh.Select("DFB = 'D'", "SWH");
            foreach (DataRow row in rows)
            {
                ddrt.ImportRow(row);
            }

            DataRow[] rows2;
            rows2 = zRbjh.Select("DFB = 'F'", "SWH");
            foreach (DataRow row in rows2)
            {
                dfrt.ImportRow(row);
            }


            DataRow[] rows3;
            rows3 = zRbjh.Select("DFB = 'Z'", "SWH");
            foreach (DataRow row in rows3)
            {
                dzdt.ImportRow(row);
            }

            // Assigning a new DataSource makes each grid generate its columns from the table
            // again, which is why all the column settings below are reapplied after every query.
            dataGridView1.DataSource = ddrt;

            dataGridView2.DataSource = dfrt;

            // If there is no Z row, the text box is cleared.
            if (dzdt.Rows.Count > 0)
            {
                // DataRow column lookup falls back to a case-insensitive match, so zdsy finds the
                // column the grids address as ZDSY.
                textBox1.Text = dzdt.Rows[0]["zdsy"].ToString();
            }
            else
            {
                textBox1.Text = "";
            }

            //隐藏多余列
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                // Every generated column is first hidden, made read-only and made unsortable; the
                // named columns below are then shown again, so any other column in the result,
                // such as DFB, stays hidden.
                dataGridView1.Columns[i].Visible = false;
                dataGridView1.Columns[i].ReadOnly = true;
                dataGridView1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            for (int i = 0; i < dataGridView2.Columns.Count; i++)
            {
                dataGridView2.Columns[i].Visible = false;
                dataGridView2.Columns[i].ReadOnly = true;
                dataGridView2.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Columns are looked up by name, and the collection returns null for a missing name. A
            // result without any of these columns therefore makes this handler throw a
            // NullReferenceException.
            dataGridView1.Columns["SWH"].HeaderText = "顺号";
            dataGridView1.Columns["CC"].HeaderText = "到达车次";
            // SWH and CC stay in place when the grid scrolls sideways; dataGridView2 freezes no
            // column.
            dataGridView1.Columns["CC"].Frozen = true;
            dataGridView1.Columns["SWH"].Frozen = true;


            dataGridView1.Columns["JCXH"].HeaderText = "机车型号";
            dataGridView1.Columns["SJ"].HeaderText = "时间";
            dataGridView1.Columns["GD"].HeaderText = "股道";
            dataGridView1.Columns["CS"].HeaderText = "车数";
            dataGridView1.Columns["CLLY"].HeaderText = "列车性质";
            dataGridView1.Columns["BZNR"].HeaderText = "编组内容";
            dataGridView1.Columns["ZDSY"].HeaderText = "注意事项";

            //设置可见列
            dataGridView1.Columns["SWH"].ReadOnly = true;
            dataGridView1.Columns["SWH"].Visible = true;
            dataGridView1.Columns["CC"].Visible = true;
            dataGridView1.Columns["JCXH"].Visible = true;
            dataGridView1.Columns["SJ"].Visible = true;
            dataGridView1.Columns["GD"].Visible = true;
            dataGridView1.Columns["CS"].Visible = true;
            dataGridView1.Columns["CLLY"].Visible = true;
            dataGridView1.Columns["BZNR"].Visible = true;
            dataGridView1.Columns["ZDSY"].Visible = true;

            // Display order is set explicitly, so the visible columns appear in this order
            // whatever their order in the table.
            dataGridView1.Columns["SWH"].DisplayIndex = 0;
            dataGridView1.Columns["CC"].DisplayIndex = 1;
            dataGridView1.Columns["JCXH"].DisplayIndex = 2;
            dataGridView1.Columns["SJ"].DisplayIndex = 3;
            dataGridView1.Columns["GD"].DisplayIndex = 4;
            dataGridView1.Columns["CS"].DisplayIndex = 5;
            dataGridView1.Columns["CLLY"].DisplayIndex = 6;
            dataGridView1.Columns["BZNR"].DisplayIndex = 7;
            dataGridView1.Columns["ZDSY"].DisplayIndex = 8;

            // dataGridView2 shows the same fields, but CLLY and BZNR get different captions from
            // those in dataGridView1, matching the captions printed above the departure half.
            dataGridView2.Columns["SWH"].HeaderText = "顺号";
            dataGridView2.Columns["CC"].HeaderText = "出发车次";
            dataGridView2.Columns["JCXH"].HeaderText = "机车型号";
            dataGridView2.Columns["SJ"].HeaderText = "时间";
            dataGridView2.Columns["GD"].HeaderText = "股道";
            dataGridView2.Columns["CS"].HeaderText = "车数";
            dataGridView2.Columns["CLLY"].HeaderText = "车流来源";
            dataGridView2.Columns["BZNR"].HeaderText = "列车性质";
            dataGridView2.Columns["ZDSY"].HeaderText = "注意事项";

            //设置可见列
            dataGridView2.Columns["SWH"].ReadOnly = true;
            dataGridView2.Columns["SWH"].Visible = true;
            dataGridView2.Columns["CC"].Visible = true;
            dataGridView2.Columns["JCXH"].Visible = true;
            dataGridView2.Columns["SJ"].Visible = true;
            dataGridView2.Columns["GD"].Visible = true;
            dataGridView2.Columns["CS"].Visible = true;
            dataGridView2.Columns["CLLY"].Visible = true;
            dataGridView2.Columns["BZNR"].Visible = true;
            dataGridView2.Columns["ZDSY"].Visible = true;

            dataGridView2.Columns["SWH"].DisplayIndex = 0;
            dataGridView2.Columns["CC"].DisplayIndex = 1;
            dataGridView2.Columns["JCXH"].DisplayIndex = 2;
            dataGridView2.Columns["SJ"].DisplayIndex = 3;
            dataGridView2.Columns["GD"].DisplayIndex = 4;
            dataGridView2.Columns["CS"].DisplayIndex = 5;
            dataGridView2.Columns["CLLY"].DisplayIndex = 6;
            dataGridView2.Columns["BZNR"].DisplayIndex = 7;
            dataGridView2.Columns["ZDSY"].DisplayIndex = 8;

            // Mono leaves the AllCells columns narrower than their values: sized to them here.
            dataGridView1.AutoResizeColumns();
            dataGridView2.AutoResizeColumns();
        }

        /// <summary>
        /// Prints the current split tables; every page is drawn by printDocument_PrintPage.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                printDocument.DocumentName = "现在车统计报表";

                // The paging fields carry state between PrintPage calls, so they are reset before
                // each job. Otherwise a second print would start where the previous one ended, for
                // example with only the compact layout's second-page rows.
                dpages = 0;
                fpages = 0;
                morePages = 0;

                // Print raises PrintPage once per page and returns after the last one. Any
                // exception from it or from the page handler is shown in a message box.
                printDocument.Print();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Called once per page. Each call redraws title, stage, date, headers, rows, rules and
        /// notes, and the chosen layout uses the paging fields to decide which rows belong on this
        /// page and whether to ask for another.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Mono places text in points but lines in the page unit (1/100 inch): both in points,
            // scaled to 1/100 inch (set, not multiplied, as the pages share one Graphics).
            e.Graphics.PageUnit = GraphicsUnit.Point;
            e.Graphics.Transform = new System.Drawing.Drawing2D.Matrix(0.72f, 0, 0, 0.72f, 0, 0);
            // Exactly "小" selects the compact layout: fixed 30-row pages and at most two pages.
            // Any other text, including "大" or text typed into the box, selects the large layout.
            if (comboBox2.Text == "小")
            {
                Graphics g = e.Graphics; //绘制图形图像对象//

                Brush b = Brushes.Black;      //画刷           //先创建画刷和画笔 

                Pen p = Pens.Black;           //画笔

                // Title, stage and date are drawn on every call, so a continued page carries the
                // same heading as the first.
                g.DrawString("示例站阶段计划 ", new Font("宋体", 22), b, new PointF(200, 20));

                g.DrawString("阶段（" + comboBox1.Text + "）", new Font("宋体", 14), b, new PointF(450, 30));

                g.DrawString(dateTimePicker2.Text, new Font("宋体", 14), b, new PointF(600, 30));

                string[] tmp = new string[] { "车次", "机 型", "时间", "股道", "车数", "列车性质", "编组内容", "注意事项", "车次", "机 型", "时间", "股道", "车数", "车流来源", "列车性质", "注意事项" };

                // Num is the row index within the list being drawn. myzdz is the body font size,
                // 9, lowered by 2 around some columns and raised back straight after them.
                int Num=0;
                int myzdz = 9;

                // mymaxh tracks the top of the last row drawn; 90 is the value left when a list
                // draws nothing.
                int mymaxh = 90;
                
                // Horizontal rules span x 15 to 765 (the 750 offset is subtracted from both ends):
                // one at y 70 above the group headers and one at 95 below them.
                g.DrawLine(p, new PointF(765 - 750, 70), new PointF(1515 - 750, 70));
                g.DrawLine(p, new PointF(765 - 750, 95), new PointF(1515 - 750, 95));
               
                g.DrawString("到    达 ", new Font("宋体", (float)18), b, new PointF(175, 70));
                g.DrawString("出    发 ", new Font("宋体", (float)18), b, new PointF(525, 70));


                // Header x positions line up with the row values drawn below and with the vertical
                // rules drawn after the rows.
                g.DrawString(tmp[0], new Font("宋体", (float)myzdz), b, new PointF(17, 105));
                g.DrawString(tmp[1], new Font("宋体", (float)myzdz), b, new PointF(67, 105));
                g.DrawString(tmp[2], new Font("宋体", (float)myzdz), b, new PointF(112, 105));
                g.DrawString(tmp[3], new Font("宋体", (float)myzdz), b, new PointF(142, 105));
                g.DrawString(tmp[4], new Font("宋体", (float)myzdz), b, new PointF(172, 105));
                g.DrawString(tmp[5], new Font("宋体", (float)myzdz), b, new PointF(199, 105));
                g.DrawString(tmp[6], new Font("宋体", (float)myzdz), b, new PointF(262, 105));
                g.DrawString(tmp[7], new Font("宋体", (float)myzdz), b, new PointF(322, 105));
                g.DrawString(tmp[8], new Font("宋体", (float)myzdz), b, new PointF(382, 105));
                g.DrawString(tmp[9], new Font("宋体", (float)myzdz), b, new PointF(427, 105));
                g.DrawString(tmp[10], new Font("宋体", (float)myzdz), b, new PointF(472, 105));
                g.DrawString(tmp[11], new Font("宋体", (float)myzdz), b, new PointF(517, 105));
                g.DrawString(tmp[12], new Font("宋体", (float)myzdz), b, new PointF(542, 105));
                g.DrawString(tmp[13], new Font("宋体", (float)myzdz), b, new PointF(577, 105));
                g.DrawString(tmp[14], new Font("宋体", (float)myzdz), b, new PointF(652, 105));
                g.DrawString(tmp[15], new Font("宋体", (float)myzdz), b, new PointF(712, 105));

                g.DrawLine(p, new PointF(765 - 750, 125), new PointF(1515 - 750, 125));//子标题线

                #region 到达
                // Keeps the last arrival row's top, so the table bottom can cover the longer of
                // the two lists after mymaxh is reset for the departures.
                int currenHight = 0;

                int topShiftNum = 0;
                foreach (DataRow dr in ddrt.Rows)
                {
                    // The first page draws indices 0 to 29 at y 145 + 30 × Num; for example, index
                    // 29 lands at 1015.
                    if (dpages == 0 && Num < 30)
                    {
                        // Deleted rows are not drawn but still use up an index, which leaves their
                        // line blank.
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            // Lower-case names such as cc resolve to CC because DataTable column
                            // lookup falls back to a case-insensitive match.
                            g.DrawString(dr["cc"].ToString(), new Font("宋体", (float)myzdz), b, new PointF(17, 120 + Num * 30 + 25));

                            g.DrawString(dr["jcxh"].ToString(), new Font("宋体", (float)myzdz), b, new PointF(62, 120 + Num * 30 + 25));

                            g.DrawString(dr["sj"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(107, 120 + Num * 30 + 25));

                            g.DrawString(dr["gd"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(144, 120 + Num * 30 + 25));

                            g.DrawString(dr["cs"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(177, 120 + Num * 30 + 25));

                            // The font drops to 7 for CLLY and BZNR and returns to 9 for ZDSY, so
                            // myzdz is 9 again at the start of the next row.
                            myzdz = myzdz - 2;
                            g.DrawString(dr["clly"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(202, 120 + Num * 30 + 25));

                            g.DrawString(dr["bznr"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(252, 120 + Num * 30 + 25));
                            myzdz = myzdz + 2;
                            g.DrawString(dr["zdsy"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(317, 120 + Num * 30 + 25));

                            mymaxh = 120 + Num * 30;
                            currenHight = mymaxh;
                        }
                    }
                    // On the second page every row from index 30 on is drawn, shifted up by 30
                    // slots so that index 30 sits at the first row position (y 145). Nothing caps
                    // the number of rows drawn on this page.
                    if (dpages == 1 && Num >= 30)
                    {
                        topShiftNum = Num - 30;
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            g.DrawString(dr["cc"].ToString(), new Font("宋体", (float)myzdz), b, new PointF(17, 120 + topShiftNum * 30 + 25));

                            g.DrawString(dr["jcxh"].ToString(), new Font("宋体", (float)myzdz), b, new PointF(62, 120 + topShiftNum * 30 + 25));

                            g.DrawString(dr["sj"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(107, 120 + topShiftNum * 30 + 25));

                            g.DrawString(dr["gd"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(144, 120 + topShiftNum * 30 + 25));

                            g.DrawString(dr["cs"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(177, 120 + topShiftNum * 30 + 25));

                            myzdz = myzdz - 2;
                            g.DrawString(dr["clly"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(202, 120 + topShiftNum * 30 + 25));

                            g.DrawString(dr["bznr"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(252, 120 + topShiftNum * 30 + 25));
                            myzdz = myzdz + 2;
                            g.DrawString(dr["zdsy"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(317, 120 + topShiftNum * 30 + 25));

                            mymaxh = 120 + topShiftNum * 30;
                            currenHight = mymaxh;
                        }
                    }
                    Num++;

                    // The break needs Num above 30, so a list of exactly 30 rows finishes on one
                    // page. With 31 rows, index 30 is passed over undrawn and the loop stops with
                    // Num at 31, setting dpages to 1 and asking for another page.
                    if (Num > 30 && dpages == 0)
                    {
                        dpages = 1;
                        e.HasMorePages = true;
                        break;
                    }
                }
                #endregion
                
                #region 出发
                // Departures restart the index and the height, but myzdz keeps its value of 9 from
                // the arrival loop.
                Num = 0;

                mymaxh = 90;

                foreach (DataRow dr in dfrt.Rows)
                {
                    // Same two-page scheme as the arrivals, drawn from x 374 in the right half.
                    // This loop sets fpages but leaves HasMorePages to the check after the notes.
                    if (fpages == 0 && Num < 30)
                    {
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            g.DrawString(dr["cc"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(374, 120 + Num * 30 + 25));

                            g.DrawString(dr["jcxh"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(422, 120 + Num * 30 + 25));

                            g.DrawString(dr["sj"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(467, 120 + Num * 30 + 25));

                            g.DrawString(dr["gd"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(517, 120 + Num * 30 + 25));

                            g.DrawString(dr["cs"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(547, 120 + Num * 30 + 25));

                            // Here only CLLY is drawn at 7; BZNR and ZDSY use 9.
                            myzdz = myzdz - 2;
                            g.DrawString(dr["clly"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(577, 120 + Num * 30 + 25));
                            myzdz = myzdz + 2;
                            g.DrawString(dr["bznr"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(647, 120 + Num * 30 + 25));

                            g.DrawString(dr["zdsy"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(707, 120 + Num * 30 + 25));

                            mymaxh = 120 + Num * 30;
                        }
                    }
                    if (fpages == 1 && Num >= 30)
                    {
                        topShiftNum = Num - 30;
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            g.DrawString(dr["cc"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(374, 120 + topShiftNum * 30 + 25));

                            g.DrawString(dr["jcxh"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(422, 120 + topShiftNum * 30 + 25));

                            g.DrawString(dr["sj"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(467, 120 + topShiftNum * 30 + 25));

                            g.DrawString(dr["gd"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(517, 120 + topShiftNum * 30 + 25));

                            g.DrawString(dr["cs"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(547, 120 + topShiftNum * 30 + 25));

                            myzdz = myzdz - 2;
                            g.DrawString(dr["clly"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(577, 120 + topShiftNum * 30 + 25));
                            myzdz = myzdz + 2;
                            g.DrawString(dr["bznr"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(647, 120 + topShiftNum * 30 + 25));

                            g.DrawString(dr["zdsy"].ToString(), new Font("Arial", (float)myzdz), b, new PointF(707, 120 + topShiftNum * 30 + 25));

                            mymaxh = 120 + topShiftNum * 30;
                        }
                    }
                    Num++;

                    if (Num > 30 && fpages == 0)
                    {
                        fpages = 1;
                        break;
                    }
                }
                #endregion 
                
                // The table bottom is 30 below the lower of the two last rows. For example, 3
                // arrivals (last top 180) and no departures (90) give 210, so the bottom rule
                // lands at 235, 30 below the last text row at 205. With both lists empty the rule
                // lands at 145.
                mymaxh = (Math.Max(mymaxh, currenHight)) + 30;

                // Outer edges and the double divider at x 373 and 375 between the two halves rise
                // to y 70. The inner column rules stop at 95, so each group header spans its whole
                // half.
                g.DrawLine(p, new PointF(765 - 750, mymaxh + 25), new PointF(765 - 750, 70));
                g.DrawLine(p, new PointF(805 - 750, mymaxh + 25), new PointF(805 - 750, 95));
                g.DrawLine(p, new PointF(855 - 750, mymaxh + 25), new PointF(855 - 750, 95));
                g.DrawLine(p, new PointF(890 - 750, mymaxh + 25), new PointF(890 - 750, 95));
                g.DrawLine(p, new PointF(925 - 750, mymaxh + 25), new PointF(925 - 750, 95));
                g.DrawLine(p, new PointF(950 - 750, mymaxh + 25), new PointF(950 - 750, 95));
                g.DrawLine(p, new PointF(1000 - 750, mymaxh + 25), new PointF(1000 - 750, 95));
                g.DrawLine(p, new PointF(1065 - 750, mymaxh + 25), new PointF(1065 - 750, 95));
                g.DrawLine(p, new PointF(1123 - 750, mymaxh + 25), new PointF(1123 - 750, 70));
                g.DrawLine(p, new PointF(1125 - 750, mymaxh + 25), new PointF(1125 - 750, 70));
                g.DrawLine(p, new PointF(1170 - 750, mymaxh + 25), new PointF(1170 - 750, 95));
                g.DrawLine(p, new PointF(1215 - 750, mymaxh + 25), new PointF(1215 - 750, 95));
                g.DrawLine(p, new PointF(1260 - 750, mymaxh + 25), new PointF(1260 - 750, 95));
                g.DrawLine(p, new PointF(1295 - 750, mymaxh + 25), new PointF(1295 - 750, 95));
                g.DrawLine(p, new PointF(1320 - 750, mymaxh + 25), new PointF(1320 - 750, 95));
                g.DrawLine(p, new PointF(1395 - 750, mymaxh + 25), new PointF(1395 - 750, 95));
                g.DrawLine(p, new PointF(1455 - 750, mymaxh + 25), new PointF(1455 - 750, 95));
                g.DrawLine(p, new PointF(1515 - 750, mymaxh + 25), new PointF(1515 - 750, 70));

                g.DrawLine(p, new PointF(765 - 750, mymaxh + 25), new PointF(1515 - 750, mymaxh + 25));

                // Key notes follow the table: the label sits at bottom + 20 and the text at bottom
                // + 25.
                g.DrawString("重点事项： ", new Font("宋体", (float)18), b, new PointF(12, mymaxh + 25+20));
                string st2 = "";
                string st = "";
                // Only the first Z row's zdsy is printed; with no Z row the notes are empty.
                string zdsy = dzdt.Rows.Count > 0 ? dzdt.Rows[0]["zdsy"].ToString() : "";
                if (zdsy.Length >38)
                {
                    st2 = zdsy.Substring(38);
                    st = zdsy.Substring(0, 38);
                }
                else
                    st = zdsy;
                g.DrawString(st, new Font("宋体", (float)14), b, new PointF(122, mymaxh + 25 + 25));
                g.DrawString(st2, new Font("宋体", (float)14), b, new PointF(122, mymaxh + 25 + 60));
                // After the first page, if either list had rows past index 29, one more page is
                // requested and both flags are set to 1, so each list prints its rows from index
                // 30 on. Setting morePages to 1 stops the second page from asking for a third.
                if ((fpages == 1 || dpages == 1) && morePages == 0)
                {
                    e.HasMorePages = true;
                    morePages = 1;
                    dpages = 1;
                    fpages = 1;
                }
            }
            else
            {
                Graphics g = e.Graphics; //绘制图形图像对象//

                Brush b = Brushes.Black;      //画刷           //先创建画刷和画笔 

                Pen p = Pens.Black;           //画笔

                g.DrawString("示例站阶段计划 ", new Font("宋体", 22), b, new PointF(200, 20));

                g.DrawString("阶段（" + comboBox1.Text + "）", new Font("宋体", 14), b, new PointF(450, 30));

                g.DrawString(dateTimePicker2.Text, new Font("宋体", 14), b, new PointF(600, 30));

                // The large layout uses full captions and 12-point text, with wider columns
                // spanning x 8 to 1160 (the 1182 offset is subtracted from each end).
                string[] tmp = new string[] { "车次", "机车型号", "时间", "股道", "车数", "列车性质", "编组内容", "注意事项", "车次", "机车型号", "时间", "股道", "车数", "车流来源", "列车性质", "注意事项" };

                int Num = 0;

                int mymaxh = 90;

                g.DrawLine(p, new PointF(1190 - 1182, 70), new PointF(2342 - 1182, 70));
                g.DrawLine(p, new PointF(1190 - 1182, 120), new PointF(2342 - 1182, 120));

                g.DrawString("到    达 ", new Font("宋体", (float)20), b, new PointF(200, 90));
                g.DrawString("出    发 ", new Font("宋体", (float)20), b, new PointF(650, 90));

                g.DrawString(tmp[0], new Font("宋体", (float)12), b, new PointF(17, 130));
                g.DrawString(tmp[1], new Font("宋体", (float)12), b, new PointF(68, 130));
                g.DrawString(tmp[2], new Font("宋体", (float)12), b, new PointF(160, 130));
                g.DrawString(tmp[3], new Font("宋体", (float)12), b, new PointF(206, 130));
                g.DrawString(tmp[4], new Font("宋体", (float)12), b, new PointF(252, 130));
                g.DrawString(tmp[5], new Font("宋体", (float)12), b, new PointF(295, 130));
                g.DrawString(tmp[6], new Font("宋体", (float)12), b, new PointF(390, 130));
                g.DrawString(tmp[7], new Font("宋体", (float)12), b, new PointF(482, 130));
                g.DrawString(tmp[8], new Font("宋体", (float)12), b, new PointF(574, 130));
                g.DrawString(tmp[9], new Font("宋体", (float)12), b, new PointF(620, 130));
                g.DrawString(tmp[10], new Font("宋体", (float)12), b, new PointF(712, 130));
                g.DrawString(tmp[11], new Font("宋体", (float)12), b, new PointF(766, 130));
                g.DrawString(tmp[12], new Font("宋体", (float)12), b, new PointF(817, 130));
                g.DrawString(tmp[13], new Font("宋体", (float)12), b, new PointF(873, 130));
                g.DrawString(tmp[14], new Font("宋体", (float)12), b, new PointF(988, 130));
                g.DrawString(tmp[15], new Font("宋体", (float)12), b, new PointF(1080, 130));

                g.DrawLine(p, new PointF(1190 - 1182, 160), new PointF(2345 - 1182, 160));//子标题线

                int currenHight = 0;

                // The large layout draws as many rows of each list as fit above the key notes on
                // the paper; morePages counts the pages printed, whose rows are skipped, and the
                // rest go on the next page.
                int rows = (e.PageBounds.Height - 300) / 30;
                // Worked numbers: a page 1169 high gives rows = (1169 - 300) / 30 = 28 by integer
                // division, and the third page (morePages 2) skips the first 56 rows of each list.
                int skip = morePages * rows;
                foreach (DataRow dr in ddrt.Rows)
                {
                    // skip is decremented on every row it passes, so exactly that many rows are
                    // left out before drawing starts.
                    if (skip-- > 0) continue;
                    // This check runs before drawing, so another page is requested only when a row
                    // remains after a full page. With 28 rows per page, 28 rows fit on one page,
                    // and a 29th sends the rest to the next.
                    if (Num == rows) { e.HasMorePages = true; break; }
                    // Rows start at y 170 (120 + 50) and step down by 30.
                    g.DrawString(dr["cc"].ToString(), new Font("宋体", (float)12), b, new PointF(12, 120 + Num * 30 + 50));

                    g.DrawString(dr["jcxh"].ToString(), new Font("宋体", (float)12), b, new PointF(78, 120 + Num * 30 + 50));

                    g.DrawString(dr["sj"].ToString(), new Font("Arial", (float)12), b, new PointF(150, 120 + Num * 30 + 50));

                    g.DrawString(dr["gd"].ToString(), new Font("Arial", (float)12), b, new PointF(206, 120 + Num * 30 + 50));

                    g.DrawString(dr["cs"].ToString(), new Font("Arial", (float)12), b, new PointF(252, 120 + Num * 30 + 50));

                    g.DrawString(dr["clly"].ToString(), new Font("Arial", (float)12), b, new PointF(298, 120 + Num * 30 + 50));

                    g.DrawString(dr["bznr"].ToString(), new Font("Arial", (float)12), b, new PointF(375, 120 + Num * 30 + 50));

                    g.DrawString(dr["zdsy"].ToString(), new Font("Arial", (float)12), b, new PointF(482, 120 + Num * 30 + 50));

                    mymaxh = 120 + Num * 30;
                    currenHight = mymaxh;

                    Num++;
                }
                Num = 0;

                mymaxh = 90;

                // Departures use the same skip, so each page shows the same slice of both lists.
                // When one list is shorter, its half stays empty on the later pages.
                skip = morePages * rows;
                foreach (DataRow dr in dfrt.Rows)
                {
                    if (skip-- > 0) continue;
                    if (Num == rows) { e.HasMorePages = true; break; }
                    g.DrawString(dr["cc"].ToString(), new Font("Arial", (float)12), b, new PointF(564, 120 + Num * 30 + 50));

                    g.DrawString(dr["jcxh"].ToString(), new Font("Arial", (float)12), b, new PointF(630, 120 + Num * 30 + 50));

                    g.DrawString(dr["sj"].ToString(), new Font("Arial", (float)12), b, new PointF(702, 120 + Num * 30 + 50));

                    g.DrawString(dr["gd"].ToString(), new Font("Arial", (float)12), b, new PointF(771, 120 + Num * 30 + 50));

                    g.DrawString(dr["cs"].ToString(), new Font("Arial", (float)12), b, new PointF(817, 120 + Num * 30 + 50));

                    g.DrawString(dr["clly"].ToString(), new Font("Arial", (float)12), b, new PointF(873, 120 + Num * 30 + 50));

                    g.DrawString(dr["bznr"].ToString(), new Font("Arial", (float)12), b, new PointF(978, 120 + Num * 30 + 50));

                    g.DrawString(dr["zdsy"].ToString(), new Font("Arial", (float)12), b, new PointF(1070, 120 + Num * 30 + 50));

                    mymaxh = 120 + Num * 30;

                    Num++;
                }

                // Same bottom rule as in the compact layout, with the rule and notes drawn 50
                // below mymaxh instead of 25.
                mymaxh = (Math.Max(mymaxh, currenHight)) + 30;

                // Outer edges at x 8 and 1160 and the double divider at 560 and 562 rise to y 70;
                // the other column rules stop at the header rule at 120.
                g.DrawLine(p, new PointF(1190 - 1182, mymaxh + 50), new PointF(1190 - 1182, 70));
                g.DrawLine(p, new PointF(1248 - 1182, mymaxh + 50), new PointF(1248 - 1182, 120));
                g.DrawLine(p, new PointF(1330 - 1182, mymaxh + 50), new PointF(1330 - 1182, 120));
                g.DrawLine(p, new PointF(1386 - 1182, mymaxh + 50), new PointF(1386 - 1182, 120));
                g.DrawLine(p, new PointF(1432 - 1182, mymaxh + 50), new PointF(1432 - 1182, 120));
                g.DrawLine(p, new PointF(1478 - 1182, mymaxh + 50), new PointF(1478 - 1182, 120));
                g.DrawLine(p, new PointF(1555 - 1182, mymaxh + 50), new PointF(1555 - 1182, 120));
                g.DrawLine(p, new PointF(1662 - 1182, mymaxh + 50), new PointF(1662 - 1182, 120));
                g.DrawLine(p, new PointF(1742 - 1182, mymaxh + 50), new PointF(1742 - 1182, 70));
                g.DrawLine(p, new PointF(1744 - 1182, mymaxh + 50), new PointF(1744 - 1182, 70));
                g.DrawLine(p, new PointF(1805 - 1182, mymaxh + 50), new PointF(1805 - 1182, 120));
                g.DrawLine(p, new PointF(1882 - 1182, mymaxh + 50), new PointF(1882 - 1182, 120));
                g.DrawLine(p, new PointF(1943 - 1182, mymaxh + 50), new PointF(1943 - 1182, 120));
                g.DrawLine(p, new PointF(1997 - 1182, mymaxh + 50), new PointF(1997 - 1182, 120));
                g.DrawLine(p, new PointF(2043 - 1182, mymaxh + 50), new PointF(2043 - 1182, 120));
                g.DrawLine(p, new PointF(2158 - 1182, mymaxh + 50), new PointF(2158 - 1182, 120));
                g.DrawLine(p, new PointF(2250 - 1182, mymaxh + 50), new PointF(2250 - 1182, 120));
                g.DrawLine(p, new PointF(2342 - 1182, mymaxh + 50), new PointF(2342 - 1182, 70));

                g.DrawLine(p, new PointF(1190 - 1182, mymaxh + 50), new PointF(2342 - 1182, mymaxh + 50));

                g.DrawString("重点事项： ", new Font("宋体", (float)18), b, new PointF(10, mymaxh + 50 + 20));
                string st2 = "";
                string st = "";
                string zdsy = dzdt.Rows.Count > 0 ? dzdt.Rows[0]["zdsy"].ToString() : "";
                // This layout splits the notes at 50 characters; otherwise it works as in the
                // compact layout.
                if (zdsy.Length > 50)
                {
                    st2 = zdsy.Substring(50);
                    st = zdsy.Substring(0, 50);
                }
                else
                    st = zdsy;
                g.DrawString(st, new Font("宋体", (float)14), b, new PointF(120, mymaxh + 50 + 25));
                g.DrawString(st2, new Font("宋体", (float)14), b, new PointF(120, mymaxh + 50 + 60));
                // Either loop may have asked for another page. Counting it here makes the next
                // call skip one more page's worth of rows from each list.
                if (e.HasMorePages) morePages++;
            }
            }

        /// <summary>
        /// Raised before each page. Leaving it empty keeps the document's default page settings,
        /// which supply the PageBounds that the large layout divides into rows.
        /// </summary>
        private void printDocument_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {

        }
    }
}
