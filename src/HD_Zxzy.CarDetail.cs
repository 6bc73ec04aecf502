/*
 * Edits the records listed in dataGridView1 through the detail panel panel2. Double-clicking a row
 * header marks that record by its PK and reloads the plan combo list. It then copies the cached
 * row drqj into the panel's inputs. Submitting takes a form-wide lock, checks the five
 * date-and-time pairs, then either builds and saves a new row (xzqj true) or writes the inputs
 * back into drqj, sets STATE and a status code, and calls toolStripButton13_Click. Closing
 * releases the PK mark and hides the panel, and Enter key handlers move focus from field to field,
 * opening lookup forms when an entry starts with a letter. The handlers share pk, drqj, xzqj and
 * the cached lookup values dj, dzh, fzh, pmdm, pldm and czjm.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

using Ixvonix.Client.PresentationService;
using Smis.Common;
namespace Ixvonix.Client.CalraLio
{
    public partial class HD_Zxzy : Form
    {
        /// <summary>
        /// Opens the selected row in the detail panel for editing, but only when addLockPK accepts
        /// the row's PK; if it does not, the panel stays closed and a message is shown. The PK is
        /// kept in pk so btnTC_Click can release it later.
        /// </summary>
        private void dataGridView1_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                //如果可做修改且给记录添加标记成功
                pk = dataGridView1.SelectedRows[0].Cells["PK"].Value.ToString();
                // pk is assigned before the lock attempt, so it holds the row's key even when the
                // lock fails.
                if (addLockPK(pk))
                {
                    // Clearing xzqj sends a later btnTJ_Click down the edit branch, which writes
                    // into drqj, instead of the new-row branch.
                    xzqj = false;
                    panel2.Location = new Point(1, 0);
                    panel2.Visible = true; //打开明细窗体
                    DataRow dr;
                    
                    // Both branches run the same reload, so the plan list is rebuilt from the
                    // service whatever its current item count.
                    if (cbJHH1.Items.Count != 1)
                    {
                        dtHY_YH5 = (DataTable)(Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", "%", hd_qjrq, "3").Data);  //更新计划数据列表
                        cbJHH1.Items.Clear();
                        foreach (DataRow item in dtHY_YH5.Rows)
                        {
                            dr = item as DataRow;
                            // Each item is PZYCFH, a one-character marker ("补" when QQLX is "1",
                            // otherwise "日"), then PK. btnTJ_Click later cuts this text by
                            // position: the first 11 characters become JHH and everything from
                            // index 12 becomes JHID, which matches this layout when PZYCFH is 11
                            // characters long.
                            if (dr["QQLX"].ToString().Trim() == "1")
                            {
                                cbJHH1.Items.Add(dr["PZYCFH"] + "补" + dr["PK"]);
                            }
                            else
                            {
                                cbJHH1.Items.Add(dr["PZYCFH"] + "日" + dr["PK"]);
                            }

                        }
                    }
                    else if (cbJHH1.Items.Count == 1)
                    {
                        dtHY_YH5 = (DataTable)(Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", "%", hd_qjrq, "3").Data);  //更新计划数据列表
                        cbJHH1.Items.Clear();
                        foreach (DataRow item in dtHY_YH5.Rows)
                        {
                            dr = item as DataRow;
                            if (dr["QQLX"].ToString().Trim() == "1")
                            {
                                cbJHH1.Items.Add(dr["PZYCFH"] + "补" + dr["PK"]);
                            }
                            else
                            {
                                cbJHH1.Items.Add(dr["PZYCFH"] + "日" + dr["PK"]);
                            }
                        }
                        
                    }
                    
                    // The refresh handler runs first, so the Select below reads whatever dt holds
                    // after it.
                    toolStripButton9_Click(sender, e);
                    // Finds the record by both PK and the current station code. If no row matches,
                    // indexing [0] throws here, after the PK mark has already been taken.
                    drqj = dt.Select("PK = '" + pk + "' and ZMLM = '" + Srv.OnlineUser.StationCode + "'", "")[0];


                    tbQJRQ1.Text = drqj["QJRQ"].ToString();
                    cbJHH1.Text = drqj["JHH"].ToString();
                    tbCH1.Text = drqj["CH"].ToString();
                    tbCZ1.Text = drqj["CZ"].ToString();
                    tbYZ1.Text = drqj["YZ"].ToString();
                    tbPM1.Text = drqj["PM"].ToString();
                    tbFZ1.Text = drqj["FZM"].ToString();
                    tbDZ1.Text = drqj["DZM"].ToString();
                    tbFHR1.Text = drqj["FHR"].ToString();
                    tbSHR1.Text = drqj["SHR"].ToString();
                    tbHPH1.Text = drqj["HPH"].ToString();
                    tbJS1.Text = drqj["ZJS"].ToString();
                    tbZL1.Text = drqj["ZAZ"].ToString();
                    tbJSL1.Text = drqj["BZ"].ToString();
                    tbHC1.Text = drqj["ZXZL"].ToString();
                    cbGD1.Text = drqj["GDDM"].ToString();
                    tbHW1.Text = drqj["HWDM"].ToString();
                    tbSFPBH1.Text = drqj["SFPBH"].ToString();
                    // DBNull.ToString() gives "", so null times take the else branch. In that case
                    // only the date box is set to today and the time mask keeps its current text,
                    // which btnTC_Click leaves empty. A non-empty value that DateTime.Parse cannot
                    // read throws.
                    if (drqj["DRSJ"].ToString() != "")
                    {
                        // Each stored timestamp is split into a date for the date box
                        // ("yyyy-MM-dd") and an hour:minute for the masked time box ("HH:mm"). For
                        // example, 2015-03-04 14:25 becomes "2015-03-04" and "14:25".
                        dtDRRQ.Text = DateTime.Parse(drqj["DRSJ"].ToString()).ToString("yyyy-MM-dd");
                        mtbDRSJ1.Text = DateTime.Parse(drqj["DRSJ"].ToString()).ToString("HH:mm");
                    }
                    else 
                    {
                        dtDRRQ.Text = DateTime.Today.ToString("yyyy-MM-dd");
                    }
                    if (drqj["ZYKSSJ"].ToString() != "")
                    {
                        dtKSRQ.Text = DateTime.Parse(drqj["ZYKSSJ"].ToString()).ToString("yyyy-MM-dd");
                        mtbZYKSSJ1.Text = DateTime.Parse(drqj["ZYKSSJ"].ToString()).ToString("HH:mm");
                    }
                    else
                    {
                        dtKSRQ.Text = DateTime.Today.ToString("yyyy-MM-dd");
                    }
                    if (drqj["ZYJSSJ"].ToString() != "")
                    {
                        dtJSRQ.Text = DateTime.Parse(drqj["ZYJSSJ"].ToString()).ToString("yyyy-MM-dd");
                        mtbZYJSSJ1.Text = DateTime.Parse(drqj["ZYJSSJ"].ToString()).ToString("HH:mm");
                    }
                    else
                    {
                        dtJSRQ.Text = DateTime.Today.ToString("yyyy-MM-dd");
                    }
                    if (drqj["DCSJ"].ToString() != "")
                    {
                        dtDCRQ.Text = DateTime.Parse(drqj["DCSJ"].ToString()).ToString("yyyy-MM-dd");
                        mtbDCSJ1.Text = DateTime.Parse(drqj["DCSJ"].ToString()).ToString("HH:mm");
                    }
                    else
                    {
                        dtDCRQ.Text = DateTime.Today.ToString("yyyy-MM-dd");
                    }
                    if (drqj["ZYPBSJ"].ToString() != "")
                    {
                        dtPBRQ.Text = DateTime.Parse(drqj["ZYPBSJ"].ToString()).ToString("yyyy-MM-dd");
                        mtbPBSJ1.Text = DateTime.Parse(drqj["ZYPBSJ"].ToString()).ToString("HH:mm");
                    }
                    else
                    {
                        dtPBRQ.Text = DateTime.Today.ToString("yyyy-MM-dd");
                    }
                    tbZXBZ1.Text = drqj["ZYZXBZ"].ToString();

                    // tbZZFAH is only overwritten when the row has a value; otherwise it keeps
                    // whatever it already shows.
                    if (drqj["ZZFZH"].ToString() != "")
                    {
                        tbZZFAH.Text = drqj["ZZFZH"].ToString();
                    }
                    else
                    {
                    }
                }
                else
                {
                    MessageBox.Show("该记录正被修改，请稍后尝试修改");
                }
            }

        }
        /// <summary>
        /// When focus leaves the arrival-station box, this looks up dj for the entered station, and
        /// dj is written to the DJ column on save. dj is cleared first, so it stays "" when the
        /// lookup returns no rows.
        /// </summary>
        private void tbDZ1_Leave(object sender, EventArgs e)
        {
            dj = "";
            DataTable dt = new DataTable();
            // Single quotes in the typed station are doubled before the text is embedded in the
            // statement string passed to the service.
            dt = (System.Data.DataTable)(Srv.bcf.Remove("ZMzdwh", Srv.OnlineUser.StationCode, "", "pg_jm", "select ljjc from pg_jm where ljdm=(select ljdm from pg_zm where zm='" + tbDZ1.Text.Replace("'", "''") + "')", "").Data);
            if (dt.Rows.Count > 0)
            {
                dj = dt.Rows[0][0].ToString();
            }
        }

        /// <summary>
        /// Saves the detail panel, but only when addLock() succeeds. On success, unLock() always
        /// runs in the finally block. Early returns inside the try skip the closing steps at the
        /// end, so the panel stays open for correction. Any other exception, such as a non-numeric
        /// weight, is shown as a message, and the panel is then closed.
        /// </summary>
        private void btnTJ_Click(object sender, EventArgs e)
        {
            if (addLock())
            {
                try
                {
                    // tsts records which time field is being checked. Only the first failing
                    // conversion throws, so the catch block can focus that field. For example, if
                    // DRSJ parses but the start time does not, tsts is "kssj" and mtbZYKSSJ1 gets
                    // focus.
                    string tsts = "";
                    try
                    {
                        // "  :" is treated as the unfilled mask. Empty time boxes are skipped here
                        // and are left null or unset when the values are written below.
                        if (mtbDRSJ1.Text != "  :")
                        {
                            tsts = "drsj";
                            Convert.ToDateTime(dtDRRQ.Text + ' ' + mtbDRSJ1.Text);
                        }
                        if (mtbZYKSSJ1.Text != "  :")
                        {
                            tsts = "kssj";
                            Convert.ToDateTime(dtKSRQ.Text + ' ' + mtbZYKSSJ1.Text);
                        }
                        if (mtbZYJSSJ1.Text != "  :")
                        {
                            tsts = "jssj";
                            Convert.ToDateTime(dtJSRQ.Text + ' ' + mtbZYJSSJ1.Text);
                        }
                        if (mtbDCSJ1.Text != "  :")
                        {
                            tsts = "dcsj";
                            Convert.ToDateTime(dtDCRQ.Text + ' ' + mtbDCSJ1.Text);
                        }
                        if (mtbPBSJ1.Text != "  :")
                        {
                            tsts = "pbsj";
                            Convert.ToDateTime(dtPBRQ.Text + ' ' + mtbPBSJ1.Text);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("请正确填入时间");
                        if (tsts == "drsj")
                        {
                            mtbDRSJ1.Focus();
                            mtbDRSJ1.SelectAll();
                        }
                        else if (tsts == "kssj")
                        {
                            mtbZYKSSJ1.Focus();
                            mtbZYKSSJ1.SelectAll();
                        }
                        else if (tsts == "jssj")
                        {
                            mtbZYJSSJ1.Focus();
                            mtbZYJSSJ1.SelectAll();
                        }
                        else if (tsts == "dcsj")
                        {
                            mtbDCSJ1.Focus();
                            mtbDCSJ1.SelectAll();
                        }
                        else if (tsts == "pbsj")
                        {
                            mtbPBSJ1.Focus();
                            mtbPBSJ1.SelectAll();
                        }

                        // Returning here leaves the panel open; unLock still runs through the
                        // finally block.
                        return;
                    }
                    // ct is set only on the edit branch, where it becomes the status code stored
                    // in dicct.
                    ct = "";
                    // xzqj true means a new record; otherwise the edit branch below updates the
                    // cached row drqj in place.
                    if (xzqj)
                    {//如果是新建修改的话
                        DataTable dtNew = new DataTable();
                        // The first table returned by this call is used only as a template for a
                        // new row. If no table comes back, nothing is added and nothing is saved.
                        List<DataTable> Tbls = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode,
                            "ZXQJ").Data; //加入新增数据列表
                        if (Tbls.Count > 0)
                        {
                            dtNew = Tbls[0];
                            DataRow dr = dtNew.NewRow();

                            dr["QJRQ"] = tbQJRQ1.Text;
                            dr["ZXBZ"] = zxbz; 
                            dr["ZMLM"] = hd_zmlm;                    
                            if (FLtoolStripButtonZC.Checked) 
                            {
                                // With load mode checked, the plan text must have at least 11
                                // characters. The first 11 go to JHH, and anything past index 12
                                // goes to JHID. For example, "12345678901补ABC" gives JHH
                                // "12345678901" and JHID "ABC". Index 11 is skipped.
                                if (cbJHH1.Text.Length < 11)
                                {
                                    MessageBox.Show("计划号必须填11位");
                                    return;
                                }
                                dr["JHH"] = cbJHH1.Text.Substring(0, 11);

                                if (cbJHH1.Text.Length > 12)
                                {
                                    dr["JHID"] = cbJHH1.Text.Substring(12, cbJHH1.Text.Length - 12);
                                }; 
                            }
                            dr["CH"] = tbCH1.Text;
                            // The new PK joins hd_zmlm, the QJRQ text and the string returned by
                            // the service call.
                            dr["PK"] = hd_zmlm + tbQJRQ1.Text + Srv.bcf.Remove("Tjhqj", "", "").Data.ToString();
                            dr["CZ"] = tbCZ1.Text;
                            dr["YZ"] = tbYZ1.Text;
                            dr["CZJM"] = czjm;
                            dr["GDDM"] = cbGD1.Text;
                            dr["FZM"] = tbFZ1.Text;
                            dr["DZM"] = tbDZ1.Text;
                            dr["DJ"] = dj;
                            dr["PM"] = tbPM1.Text;
                            dr["FHR"] = tbFHR1.Text;
                            dr["SHR"] = tbSHR1.Text;
                            // An empty box counts as 0. Any other non-integer text throws and is
                            // reported by the outer catch block.
                            dr["ZAZ"] = Convert.ToInt32(tbZL1.Text == "" ?"0" : tbZL1.Text );
                            dr["ZJS"] = Convert.ToInt32(tbJS1.Text == "" ? "0" : tbJS1.Text);
                            dr["SFPBH"] = tbSFPBH1.Text;
                            // SFPBS counts the comma-separated entries: "A,B,C" gives 3. An empty
                            // box still gives 1, because Split returns one empty element.
                            string[] a = tbSFPBH1.Text.Split(',');
                            dr["SFPBS"] = a.Length;

                            dr["HPH"] = tbHPH1.Text;
                            dr["BC"] = Srv.OnlineUser.bb;
                            dr["ZBR"] = Srv.OnlineUser.UserName;
                            dr["BZ"] = tbJSL1.Text;

                            dr["ZZFZH"] = tbZZFAH.Text;
                            // STATE follows the times. A start time gives the in-progress state,
                            // no start time gives the waiting state, and an end time then replaces
                            // either with the finished state. Load or unload mode picks which set
                            // of words is used.
                            if (mtbDRSJ1.Text != "  :")
                            {
                                dr["DRSJ"] = DateTime.Parse(dtDRRQ.Text + ' ' + mtbDRSJ1.Text);
                            }
                            if (mtbZYKSSJ1.Text != "  :")
                            {
                                dr["ZYKSSJ"] = DateTime.Parse(dtKSRQ.Text + ' ' + mtbZYKSSJ1.Text);
                                if (FLtoolStripButtonZC.Checked)
                                {
                                    dr["STATE"] = "正在装";
                                }
                                else if (FLtoolStripButtonXC.Checked)
                                {
                                    dr["STATE"] = "正在卸";
                                }
                            }
                            else
                            {
                                // On the new-row path, drqj is the row from the last double-click,
                                // if any. Its start time is cleared here when the new row has no
                                // start time.
                                if (drqj != null)
                                {
                                    drqj["ZYKSSJ"] = System.DBNull.Value;
                                }
                                if (FLtoolStripButtonZC.Checked)
                                 {
                                     dr["STATE"] = "待装";
                                 }
                                 else if (FLtoolStripButtonXC.Checked)
                                 {
                                     dr["STATE"] = "待卸";
                                 }
                             }
                            if (mtbZYJSSJ1.Text != "  :")
                            {
                                dr["ZYJSSJ"] = DateTime.Parse(dtJSRQ.Text + ' ' + mtbZYJSSJ1.Text);
                                if (FLtoolStripButtonZC.Checked)
                                {
                                    dr["STATE"] = "装完";
                                }
                                else if (FLtoolStripButtonXC.Checked)
                                {
                                    dr["STATE"] = "卸完";
                                }
                            }
                            if (mtbDCSJ1.Text != "  :")
                            {
                                dr["DCSJ"] = DateTime.Parse(dtDCRQ.Text + ' ' + mtbDCSJ1.Text);
                            }
                            if (mtbPBSJ1.Text != "  :")
                            {
                                dr["ZYPBSJ"] = DateTime.Parse(dtPBRQ.Text + ' ' + mtbPBSJ1.Text);
                            }
                            // A value typed in the box takes priority over the cached lookup
                            // value. If both are empty, the column is left unset.
                            if (tbDZH.Text != "")
                            {
                                dr["DZH"] = tbDZH.Text;
                            }
                            else if (dzh != "")
                            { 
                                dr["DZH"] = dzh;
                            }
                            if (tbFZH.Text != "")
                            {
                                dr["FZH"] = tbFZH.Text;
                            }
                            else if (fzh != "")
                            { 
                                dr["FZH"] = fzh;
                            }
                            if (cbPL1.Text != "")
                            {
                                dr["PMDM"] = cbPL1.Text;
                            }
                            else if (pmdm != "")
                            { 
                                dr["PMDM"] = pmdm;
                            }
                            // PLDM takes the first two characters of the category text, or the
                            // single character when only one is entered.
                            if (cbPL1.Text != "")
                            {
                                if (cbPL1.Text.Length > 1)
                                {
                                    dr["PLDM"] = cbPL1.Text.Substring(0,2);
                                }
                                else
                                {
                                    dr["PLDM"] = cbPL1.Text.Substring(0, 1);
                                }
                            }
                            else if (pldm != "")
                            { 
                            dr["PLDM"] = pldm;
                            }
                            // zxbz chooses the ZXZL text. Any value other than 'Z' or 'X' leaves
                            // ZXZL unset.
                            if (zxbz == 'Z')
                            {
                                dr["ZXZL"] = "装车";
                            }
                            else if (zxbz == 'X')
                            {
                                dr["ZXZL"] = "卸车";
                            }
                            dtNew.Rows.Add(dr);
                        }

                        // Rows.Count is 0 only when the service returned no template table, and in
                        // that case nothing is saved.
                        if (dtNew.Rows.Count > 0)
                        {
                            DataTable[] tbs = new DataTable[] { dtNew };                  //加入新增数据列表
                            Result rs = Srv.bcf.Save("zdMgr", Srv.OnlineUser.StationCode, "", tbs);
                            // After a successful save, the cached lookup values and their boxes
                            // are cleared so they cannot carry over into the next record. The list
                            // is then refreshed through toolStripButton9.
                            if (rs.Status)
                            {
                                dzh = "";
                                fzh = "";
                                dj = "";
                                pmdm = "";
                                pldm = "";
                                czjm = "";
                                tbDZH.Text = "";
                                tbFZH.Text = "";
                                cbPL1.Text = "";
                                MessageBox.Show(zxbz + "七甲添加成功！");
                                toolStripButton9.PerformClick();
                                
                            }
                            else
                            {
                                MessageBox.Show("添加失败！\r\n" + rs.Text);
                            }
                        }
                    }
                    else
                    { //修改保存到数据库
                        // A non-blank car number is used to fetch a CID. drqj["CID"] is changed
                        // only when the result has at least one table with at least one row.
                        if (tbCH1.Text.Trim() != "")
                        {
                            List<DataTable> tbls = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "CLK_CH", tbCH1.Text.Trim()).Data;//通过车号获取CID
                            if (tbls.Count > 0)
                            {
                                if (tbls[0].Rows.Count > 0)
                                { 
                                    drqj["CID"] = tbls[0].Rows[0]["CID"].ToString();
                                }
                                
                                
                            }
                            
                             
                        }

                        // The edit branch writes straight into drqj, the row selected from dt on
                        // double-click. Unlike the new-row branch, empty time boxes set their
                        // columns to DBNull here.
                        drqj["QJRQ"] = tbQJRQ1.Text;
                        if (FLtoolStripButtonZC.Checked)
                        {
                            if (cbJHH1.Text.Length < 11)
                            {
                                MessageBox.Show("计划号必须填11位");
                                return;
                            }
                            drqj["JHH"] = cbJHH1.Text.Substring(0, 11);
                            if (cbJHH1.Text.Length > 12)
                            {
                                drqj["JHID"] = cbJHH1.Text.Substring(12, cbJHH1.Text.Length - 12);
                            }
                        }                      
                        drqj["CH"] = tbCH1.Text;
                        drqj["CZ"] = tbCZ1.Text;
                        drqj["YZ"] = tbYZ1.Text;
                        drqj["PM"] = tbPM1.Text;
                        drqj["FZM"] = tbFZ1.Text;
                        drqj["DZM"] = tbDZ1.Text;
                        drqj["FHR"] = tbFHR1.Text;
                        drqj["SHR"] = tbSHR1.Text;
                        drqj["HPH"] = tbHPH1.Text;
                        drqj["ZJS"] = Convert.ToInt32(tbJS1.Text == "" ? "0" : tbJS1.Text);
                        drqj["ZAZ"] = Convert.ToInt32(tbZL1.Text == "" ? "0" : tbZL1.Text);
                        drqj["BZ"] = tbJSL1.Text;
                        drqj["ZXZL"] = tbHC1.Text;
                        drqj["GDDM"] = cbGD1.Text;
                        drqj["HWDM"] = tbHW1.Text;
                        drqj["SFPBH"] = tbSFPBH1.Text;
                        string[] a = tbSFPBH1.Text.Split(',');
                        drqj["SFPBS"] = a.Length;
                        if (mtbDRSJ1.Text != "  :")
                        {
                            drqj["DRSJ"] = DateTime.Parse(dtDRRQ.Text + ' ' + mtbDRSJ1.Text);
                            
                        }
                        else 
                        {      
                            drqj["DRSJ"] = System.DBNull.Value;
                        }
                        // ct pairs a status code with each STATE: 40 to load, 50 loading, 60
                        // loaded, 10 to unload, 20 unloading, 30 unloaded. If neither mode button
                        // is checked, ct stays "" and STATE is unchanged.
                        if (mtbZYKSSJ1.Text != "  :")
                        {
                            drqj["ZYKSSJ"] = DateTime.Parse(dtKSRQ.Text + ' ' + mtbZYKSSJ1.Text);
                            if (FLtoolStripButtonZC.Checked)
                            {
                                ct = "50";
                                drqj["STATE"] = "正在装";
                            }
                            else if (FLtoolStripButtonXC.Checked)
                            {
                                 ct = "20";
                                drqj["STATE"] = "正在卸";
                            }
                        }
                        else {
                            drqj["ZYKSSJ"] = System.DBNull.Value;
                            if (FLtoolStripButtonZC.Checked)
                            {
                                ct = "40";
                                drqj["STATE"] = "待装";
                            }
                            else if (FLtoolStripButtonXC.Checked)
                            {
                                ct = "10";
                                drqj["STATE"] = "待卸";
                            }
                        }
                        // The end time decides the final code. If it is set, the state is finished
                        // (60 or 30). If it is empty, the start time is checked again, so a load
                        // with a start of 08:00 and no end ends with ct "50".
                        if (mtbZYJSSJ1.Text != "  :")
                        {
                            drqj["ZYJSSJ"] =DateTime.Parse(dtJSRQ.Text + ' ' + mtbZYJSSJ1.Text);
                            if (FLtoolStripButtonZC.Checked)
                            {
                                ct = "60";
                                drqj["STATE"] = "装完";
                            }
                            else if (FLtoolStripButtonXC.Checked)
                            {
                                ct = "30";
                                drqj["STATE"] = "卸完";
                            }
                        }
                        else
                        {
                            drqj["ZYJSSJ"] = System.DBNull.Value;
                            if (FLtoolStripButtonZC.Checked)
                            {
                                if (mtbZYKSSJ1.Text != "  :")
                                {
                                    ct = "50";
                                    drqj["STATE"] = "正在装";
                                }
                                else
                                {
                                    ct = "40";
                                    drqj["STATE"] = "待装";
                                }
                                
                            }
                            else if (FLtoolStripButtonXC.Checked)
                            {
                                if (mtbZYKSSJ1.Text != "  :")
                                {
                                    ct = "20";
                                    drqj["STATE"] = "正在卸";
                                }
                                else 
                                {
                                    ct = "10";
                                    drqj["STATE"] = "待卸"; 
                                }
                                 
                            }
                        }
                        if (mtbDCSJ1.Text != "  :")
                        {
                            drqj["DCSJ"] = DateTime.Parse(dtDCRQ.Text + ' ' + mtbDCSJ1.Text);
                        }
                        else
                        {
                            drqj["DCSJ"] = System.DBNull.Value;
                        }
                        if (mtbPBSJ1.Text != "  :")
                        {
                            drqj["ZYPBSJ"] = DateTime.Parse(dtPBRQ.Text + ' ' + mtbPBSJ1.Text);
                        }
                        else
                        {
                            drqj["ZYPBSJ"] = System.DBNull.Value;
                        }
                        drqj["ZYZXBZ"] = tbZXBZ1.Text;
                        // Unlike the new-row branch, CZJM and DJ are only overwritten when a
                        // cached value exists, so blanks keep the stored values.
                        if (czjm != "")
                        {
                            drqj["CZJM"] = czjm;
                        }
                        if (dj != "")
                        {
                            drqj["DJ"] = dj;
                        }
                        if (tbDZH.Text != "")
                        {
                            drqj["DZH"] = tbDZH.Text;
                        }
                        else if (dzh != "")
                        { 
                            drqj["DZH"] = dzh;
                        }
                        if (tbFZH.Text != "")
                        {
                            drqj["FZH"] = tbFZH.Text;
                        }
                        else if (fzh != "")
                        { 
                            drqj["FZH"] = fzh;
                        }
                        if (cbPL1.Text != "")
                        {
                            drqj["PMDM"] = cbPL1.Text;
                        }
                        else if (pmdm != "")
                        { 
                            drqj["PMDM"] = pmdm;
                        }
                        if (cbPL1.Text != "")
                        {
                            if (cbPL1.Text.Length > 1)
                            {
                                drqj["PLDM"] = cbPL1.Text.Substring(0, 2);
                            }
                            else
                            {
                                drqj["PLDM"] = cbPL1.Text.Substring(0, 1);
                            }
                        }
                        else if (pldm != "")
                        { 
                            drqj["PLDM"] = pldm;
                        }
                        // A code is recorded only when a status was chosen and the row has a
                        // non-blank CID. An existing entry for that CID is never replaced, so the
                        // first code recorded for a car is the one kept.
                        if (ct != "" && drqj["CID"] != null && drqj["CID"].ToString().Trim() != "")
                        {
                            if (!dicct.ContainsKey(drqj["CID"].ToString().Trim()))
                            {
                                dicct.Add(drqj["CID"].ToString(), ct);
                            }
                        }
                        // This runs after drqj has been updated, and the cached lookup values are
                        // then cleared for the next record.
                        toolStripButton13_Click(sender, e);
                        dzh = "";
                        fzh = "";
                        dj = "";
                        pmdm = "";
                        pldm = "";
                        czjm = "";
                        tbDZH.Text = "";
                        tbFZH.Text = "";
                        cbPL1.Text = "";
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    unLock();
                }
            }
            else
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
                toolStripButton9_Click(sender, e);
            }
            // This also resets the flag set for a new record and closes the panel through
            // btnTC_Click, which releases the PK mark.
            xzqj = false;
            btnTC_Click(sender, e);
        }

        /// <summary>
        /// Closes the detail panel. When a record is held, this first releases its PK mark through
        /// unLockPK and empties pk, so the same key is not released twice.
        /// </summary>
        private void btnTC_Click(object sender, EventArgs e)
        {
            if (pk != "")
            {
                unLockPK(pk);
                pk = "";
            }
            tbQJRQ1.Text = ""; cbJHH1.Text =  "";tbCH1.Text = ""; tbCZ1.Text = "";
            tbPM1.Text = ""; tbFZ1.Text = ""; tbDZ1.Text = ""; tbFHR1.Text = ""; tbSHR1.Text = "";
            tbHPH1.Text = ""; tbJS1.Text = ""; tbZL1.Text = ""; tbJSL1.Text = ""; tbHC1.Text = "";
            cbGD1.Text = ""; tbHW1.Text = ""; tbSFPBH1.Text = "";
            mtbDRSJ1.Text = ""; mtbZYKSSJ1.Text = ""; mtbZYJSSJ1.Text = "";
            mtbDCSJ1.Text = ""; mtbPBSJ1.Text = ""; tbZXBZ1.Text = "";
            panel2.Visible = false;
        }

        //响应回车键填写车辆明细
        private void tbPM1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on a goods name that starts with a letter opens the HD_pmcs lookup with the
            // name and category boxes, and focus stays here. Other non-empty text moves to the
            // departure station and selects it, and an empty box only moves focus.
            if (e.KeyChar == '\r' && tbPM1.Text.Length > 0)
            {
                if (isLetter(tbPM1.Text[0]))
                {

                    HD_pmcs iForm = new HD_pmcs(tbPM1, cbPL1);
                    iForm.Owner = this;
                    iForm.Show();
                }
                else
                {
                    tbFZ1.Focus(); tbFZ1.SelectAll();
                }
            }
            else if (e.KeyChar == '\r') tbFZ1.Focus();
        }

        /// <summary>
        /// Enter moves through a fixed order: car number, CZ, goods name, departure and arrival
        /// stations, FHR, SHR, HPH, piece count, weight, JSL, HC, GD, HW, SFPBH, then the five time
        /// boxes and finally tbZXBZ1.
        /// </summary>
        private void tbCH1_KeyPress(object sender, KeyPressEventArgs e)         //响应回车键填写车辆明细
        {
            if (e.KeyChar == '\r')
            {
                tbCZ1.Focus(); tbCZ1.SelectAll();
            }
        }

        private void tbCZ1_KeyPress(object sender, KeyPressEventArgs e)         //响应回车键填写车辆明细
        {
            if (e.KeyChar == '\r')
            {
                tbPM1.Focus();
            }
        }

        /// <summary>
        /// A departure station that starts with a letter opens HD_zmxz with tbFZH as its second
        /// box. Other input moves on to the arrival station.
        /// </summary>
        private void tbFZ1_KeyPress(object sender, KeyPressEventArgs e)         //响应回车键填写车辆明细
        {
            if (e.KeyChar == '\r' && tbFZ1.Text.Length > 0)
            {
                if (isLetter(tbFZ1.Text[0]))
                {
                    HD_zmxz iForm = new HD_zmxz(tbFZ1,tbFZH);
                    iForm.Owner = this;
                    iForm.Show();
                }
                else tbDZ1.Focus();
            }
            else if (e.KeyChar == '\r') tbDZ1.Focus();
        }

        /// <summary>
        /// Emptiness is checked on the trimmed text, but the letter test looks at the untrimmed
        /// first character.
        /// </summary>
        private void tbDZ1_KeyPress(object sender, KeyPressEventArgs e)         //响应回车键填写车辆明细
        {
            if (e.KeyChar == '\r' && tbDZ1.Text.Trim().Length > 0)
            {
                if (isLetter(tbDZ1.Text[0]))
                {
                    HD_zmxz iForm = new HD_zmxz(tbDZ1,tbDZH);
                    iForm.Owner = this;
                    iForm.Show();
                }
                else tbFHR1.Focus();
            }
            else if (e.KeyChar == '\r') tbFHR1.Focus();
        }

        /// <summary>
        /// Unlike the station boxes, a leading digit also opens the HD_sfhrzd lookup here. Any
        /// other first character moves on to tbSHR1.
        /// </summary>
        private void tbFHR1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && tbFHR1.Text.Trim().Length > 0)
            {
                if (isLetter(tbFHR1.Text[0]) || isNum(tbFHR1.Text[0]))
                {
                    HD_sfhrzd iForm = new HD_sfhrzd(tbFHR1);
                    iForm.Owner = this;
                    iForm.Show();
                }
                else tbSHR1.Focus();
            }
            else if (e.KeyChar == '\r') tbSHR1.Focus();
        }

        /// <summary>
        /// The same rule as tbFHR1_KeyPress, but an untrimmed length check decides whether the box
        /// counts as empty.
        /// </summary>
        private void tbSHR1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && tbSHR1.Text.Length > 0)
            {
                if (isLetter(tbSHR1.Text[0]) || isNum(tbSHR1.Text[0]))
                {
                    HD_sfhrzd iForm = new HD_sfhrzd(tbSHR1);
                    iForm.Owner = this;
                    iForm.Show();
                }
                else tbHPH1.Focus();
            }
            else if (e.KeyChar == '\r') tbHPH1.Focus();
        }
        /// <summary>
        /// Enter goes to the piece count tbJS1 next; the weight box tbZL1 follows after
        /// tbJS1_KeyPress.
        /// </summary>
        private void tbHPH1_KeyPress(object sender, KeyPressEventArgs e)         //响应回车键填写车辆明细
        {
            if (e.KeyChar == '\r')
            {
                tbJS1.Focus();
            }
        }

        private void tbZL1_KeyPress(object sender, KeyPressEventArgs e)         //响应回车键填写车辆明细
        {
            if (e.KeyChar == '\r')
            {
                tbJSL1.Focus();
            }
        }
        private void tbJS1_KeyPress(object sender, KeyPressEventArgs e)         //响应回车键填写车辆明细
        {
            if (e.KeyChar == '\r')
            {
                tbZL1.Focus();
            }
        }

        private void tbJSL1_KeyPress(object sender, KeyPressEventArgs e)         //响应回车键填写车辆明细
        {
            if (e.KeyChar == '\r')
            {
                tbHC1.Focus();
            }
        }
        private void tbHC1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cbGD1.Focus();
            }
        }
        private void cbGD1_KeyPress(object sender, KeyPressEventArgs e)         //响应回车键填写车辆明细
        {
            if (e.KeyChar == '\r')
            {  
                tbHW1.Focus();
            }
        }

        private void tbHW1_KeyPress(object sender, KeyPressEventArgs e)         //响应回车键填写车辆明细
        {
            if (e.KeyChar == '\r')
            {
                tbSFPBH1.Focus();
            }
        }

        private void tbSFPBH1_KeyPress(object sender, KeyPressEventArgs e)         //响应回车键填写车辆明细
        {
            if (e.KeyChar == '\r')
            {
                // Entering a time box selects its whole mask, so typing replaces the old value.
                mtbDRSJ1.Focus(); mtbDRSJ1.SelectAll();
            }
        }

        private void mtbDRSJ1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                mtbZYKSSJ1.Focus(); mtbZYKSSJ1.SelectAll();
            }
        }
        private void mtbZYKSSJ1_KeyPress(object sender, KeyPressEventArgs e)         //响应回车键填写车辆明细
        {
            if (e.KeyChar == '\r')
            {
                mtbZYJSSJ1.Focus(); mtbZYJSSJ1.SelectAll();
            }
        }

        private void mtbZYJSSJ1_KeyPress(object sender, KeyPressEventArgs e)         //响应回车键填写车辆明细
        {
            if (e.KeyChar == '\r')
            {
                mtbDCSJ1.Focus(); mtbDCSJ1.SelectAll();
            }
        }

        private void mtbDCSJ1_KeyPress(object sender, KeyPressEventArgs e)         //响应回车键填写车辆明细
        {
            if (e.KeyChar == '\r')
            {
                mtbPBSJ1.Focus(); mtbPBSJ1.SelectAll();
            }
        }
        private void mtbPBSJ1_KeyPress(object sender, KeyPressEventArgs e)         //响应回车键填写车辆明细
        {
            if (e.KeyChar == '\r')
            {
                // tbZXBZ1 is the last stop in the chain and has no Enter handler here.
                tbZXBZ1.Focus();
            }
        }
        /// <summary>
        /// Narrows the grid view with the condition stored in tll.Tag, appended with " and ".
        /// Repeated clicks stack conditions: a filter "A='1'" with a Tag of "B='2'" becomes "A='1'
        /// and B='2'". With no Tag, this falls back to clearing through tltbQK_Click.
        /// </summary>
        private void tltbCX_Click(object sender, EventArgs e)
        {
            if (tll.Tag == null)
            {
                tltbQK_Click(sender, e);
            }
            else
            {
                dv.RowFilter += " and " + tll.Tag.ToString();
                // The condition pickers are reset after the filter is applied, so each new
                // condition starts from an empty choice.
                tlcbTJ.SelectedItem = null; tlcbZ.SelectedItem = null;
            }

        }
        /// <summary>
        /// Clears the stored condition text and Tag and both pickers, then reloads the list through
        /// toolStripButton9_Click. The cleared Tag makes the next tltbCX_Click clear again instead
        /// of narrowing.
        /// </summary>
        private void tltbQK_Click(object sender, EventArgs e)
        {
            tll.Text = "";
            tll.Tag = null;

            tlcbTJ.SelectedItem = null;
            tlcbZ.SelectedItem = null;

            toolStripButton9_Click(sender, e);

        }
    }
}
