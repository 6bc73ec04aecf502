/*
 * Records loading (装车) entries in the 七甲 data. A plan number is picked from a drop-down filtered
 * by suffix, the plan's details are loaded into text boxes and fields, and one ZXQJ row per car is
 * built and saved through Srv.bcf. btLR_Click depends on values stored by cobJHH_Leave: the car
 * limit zccs, the count already entered (yycs) and the codes dzh, dj, fzh, pmdm and pldm. The plan
 * box must therefore be left before the entry button runs. Both save paths take a server-side lock
 * with addLock and release it with unLock. doMessage answers incoming messages by running the
 * toolStripButton9 handler on the UI thread.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using Ixvonix.Client.PresentationService;


using Smis.Common;
using Ixvonix.Client.Controls;

#endregion

namespace Ixvonix.Client.CalraLio
{
    public partial class HD_Zxzy : Form
    {
        #region 自定义方法

        #region 装车按日期取数据

        /// <summary>
        /// Enter with the list closed and at most 7 characters typed fetches the plan table with
        /// "%" as the plan argument. It lists the plans whose pzycfh ends with the typed text. An
        /// empty box lists every row, because a zero-length suffix always matches. Example: typing
        /// 123 keeps plan 2024123, since Substring(4, 3) is 123. Enter with the list open, or with
        /// longer text, closes the list and moves focus to cbXGD.
        /// </summary>
        private void cobJHH_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return && !cobJHH.DroppedDown &&
                cobJHH.Text.Length <= 7)
            {
                cobJHH.Items.Clear();
                dtHY_YH5 =
                    (DataTable) Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", "%", hd_qjrq, "3").Data;
                foreach (DataRow row in dtHY_YH5.Rows)
                {
                    // The length check stops Substring from getting a negative start when a plan
                    // number is shorter than the typed text.
                    if (cobJHH.Text.Length<=7          //计划号长度小于7的全部添加
                        && row["pzycfh"].ToString().Length >= cobJHH.Text.Length)
                    if (row["pzycfh"].ToString().Substring(row["pzycfh"].ToString().Length - cobJHH.Text.Length, cobJHH.Text.Length) == cobJHH.Text)
                    {
                        if(row["QQLX"].ToString().Trim()=="1")
                        {
                            // A QQLX of "1" is shown with 补, anything else with 日, and the row key
                            // is appended. cobJHH_Leave cuts the text back to the plan number.
                            cobJHH.Items.Add(row["pzycfh"] + "补"+row["PK"]);
                        }
                        else
                        {
                            cobJHH.Items.Add(row["pzycfh"] + "日"+row["PK"]);
                        }
                    } 
                }
                // With the list open, the next Enter takes the else branch below.
                cobJHH.DroppedDown = true;
            }
            else if (e.KeyData == Keys.Return)
            {
                cobJHH.DroppedDown = false;
                cbXGD.Focus();
            }
        }

        private void cobJHH_Leave(object sender, EventArgs e)
        {
            // Cuts a chosen item back to the plan number: 2024123补55 becomes 2024123. Text typed
            // without a marker is kept whole, and the plan table is then fetched for that exact
            // number.
            cobJHH.Text = cobJHH.Text.Trim().Split('补', '日')[0];
            dtHY_YH5 =
                    (DataTable)Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", cobJHH.Text.Trim(), hd_qjrq,  "3").Data;
            // If no plan matches, the boxes, the stored codes and zccs keep whatever an earlier
            // plan left in them.
            if (dtHY_YH5.Rows.Count > 0)
            {
                tbPZCS.Text = dtHY_YH5.Rows[0]["PZCS"].ToString();
                tbPZCZ.Text = dtHY_YH5.Rows[0]["PZCZ"].ToString();
                tbPZDS.Text = dtHY_YH5.Rows[0]["PZDS"].ToString();
                tbFZ.Text = dtHY_YH5.Rows[0]["FZHZZM"].ToString();
                tbDZ.Text = dtHY_YH5.Rows[0]["DZHZZM"].ToString();
                tbFHR.Text = dtHY_YH5.Rows[0]["FHDWMC"].ToString();
                tbSHR.Text = dtHY_YH5.Rows[0]["SHDWMC"].ToString();
                tbPM.Text = dtHY_YH5.Rows[0]["HZPM"].ToString();
                dzh = dtHY_YH5.Rows[0]["DZ"].ToString();
                dj = dtHY_YH5.Rows[0]["DJHZ"].ToString();
                fzh = dtHY_YH5.Rows[0]["FZ"].ToString();
                pmdm = dtHY_YH5.Rows[0]["PM"].ToString();
                // pldm is the first two characters of pmdm, or its only character. An empty pmdm
                // leaves pldm unchanged.
                if (pmdm.Length > 1)
                {
                    pldm = pmdm.Substring(0, 2);
                }
                else if (pmdm.Length > 0)
                {
                    pldm = pmdm.Substring(0, 1);
                }


                // yycs is reset before counting, so a plan with no existing ZXQJ rows starts from
                // 0.
                yycs = 0;
                // ZXQJZJHH is queried with the plan number. The row count of the first returned
                // table is taken as the number of cars already entered, and the label is set only
                // when that count is above zero.
                List<DataTable> propLists =
                    (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "ZXQJZJHH",
                                      cobJHH.Text.Trim()).Data;
                if (propLists.Count > 0)
                {
                    DataTable tbLog = propLists[0];
                    if(tbLog.Rows.Count>0)
                    {
                        yycs = tbLog.Rows.Count;
                        lbEorrText.Text = "该计划装七甲里已有" + yycs.ToString()+"个车";
                    }
                }
                // zccs is the number of cars still allowed. With PZCS 10 and 3 existing rows it is
                // 7, and the same figure is preset in tbCS. Convert.ToInt32 throws if PZCS is not
                // a whole number.
                zccs = Convert.ToInt32(tbPZCS.Text) - yycs;
                tbCS.Text = (Convert.ToInt32(tbPZCS.Text) - yycs).ToString();
            }

        }

        /// <summary>
        /// Validates the plan and car count, then builds tbCS.Text ZXQJ rows that share the plan's
        /// fields and sends them in one Save call. Each early return calls unLock itself before
        /// leaving.
        /// </summary>
        private void btLR_Click(object sender, EventArgs e)
        {
            // A lock is taken here and released on every path, as tsmiYH5ZC_Click does.
            if (addLock())
            {
                if (cobJHH.Text.Trim() == "")
                {
                    MessageBox.Show("请选择计划号");
                    cobJHH.Focus();
                    unLock();
                    return;
                }
                if (tbCS.Text.Trim() == "")
                {
                    MessageBox.Show("请输入车数");
                    tbCS.Focus();
                    unLock();
                    return;
                }
                // Rejects counts above zccs: with PZCS 10 and yycs 3, entering 8 is refused. A
                // count of 0 passes but adds no rows, so nothing is saved.
                if (Convert.ToInt32(tbCS.Text) > zccs)
                {
                    MessageBox.Show("录入车数不能超过批准车数" + tbPZCS.Text.Trim() + "和装七甲该计划已有车数" + yycs + "之差" + zccs);
                    tbCS.Focus();
                    unLock();
                    return;
                }
                DataTable propLogDT = new DataTable();
                // The ZXQJ query supplies the table whose columns the new rows use. If it returns
                // no tables, propLogDT stays empty and the save below is skipped.
                List<DataTable> propLists =
                    (List<DataTable>)
                    Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "ZXQJ").Data;
                if (propLists.Count > 0)
                {
                    propLogDT = propLists[0];
                    for (int i = 0; i < Convert.ToInt32(tbCS.Text); i++)
                    {
                        DataRow rowLog = propLogDT.NewRow();
                        rowLog["QJRQ"] = hd_qjrq;
                        rowLog["ZXBZ"] = 'Z';
                        rowLog["ZMLM"] = hd_zmlm;
                        rowLog["JHH"] = cobJHH.Text.Trim();
                        // Each row's key is hd_zmlm and hd_qjrq followed by a value fetched from
                        // the service on every pass, so N cars make N extra calls.
                        rowLog["PK"] = hd_zmlm + hd_qjrq +
                                       Srv.bcf.Remove("Tjhqj", "", "").Data.ToString();
                        rowLog["CZ"] = tbPZCZ.Text;
                        rowLog["GDDM"] = cbXGD.Text;
                        rowLog["FZH"] = fzh;
                        rowLog["FZM"] = tbFZ.Text;
                        rowLog["DZH"] = dzh;
                        rowLog["DZM"] = tbDZ.Text;
                        rowLog["DJ"] = dj;
                        rowLog["PM"] = tbPM.Text;
                        rowLog["PMDM"] = pmdm;
                        rowLog["PLDM"] = pldm;
                        rowLog["FHR"] = tbFHR.Text;
                        rowLog["SHR"] = tbSHR.Text;
                        rowLog["ZAZ"] = 0;
                        rowLog["ZJS"] = 0;
                        rowLog["BC"] = Srv.OnlineUser.bb;
                        rowLog["ZBR"] = Srv.OnlineUser.UserName;
                        // STATE follows the load/unload toggle. With neither button checked it is
                        // not assigned.
                        if (FLtoolStripButtonZC.Checked)                 //当前选择的是装车
                        {
                            rowLog["STATE"] = "待装";
                        }
                        else if (FLtoolStripButtonXC.Checked)            //当前选择的是卸车
                        {
                            rowLog["STATE"] = "待卸";
                        }
                        // ZXZL is 装车 in both modes.
                        rowLog["ZXZL"] = "装车";
                        propLogDT.Rows.Add(rowLog);
                    }
                }
                if (propLogDT.Rows.Count > 0)
                {
                    DataTable[] tables = new DataTable[] { propLogDT };
                    // All rows go to the server in a single Save. On success ZXQJ_show('Z') is
                    // called; on failure the server's text is shown.
                    Result rest = Srv.bcf.Save("zdMgr", Srv.OnlineUser.StationCode, "", tables);
                    if (rest.Status)
                    {
                        MessageBox.Show("装七甲添加成功！");
                        ZXQJ_show('Z');
                    }
                    else
                    {
                        MessageBox.Show("装七甲添加失败！\r\n" + rest.Text);
                    }
                }
                // The stored codes are cleared after the save attempt, so another entry needs the
                // plan box left again to refill them.
                dzh = "";
                fzh = "";
                dj = "";
                pmdm = "";
                pldm = "";
                unLock();
            }
            else
            {
                // When the lock is not granted, the user is asked to wait and the toolStripButton9
                // handler runs. That is the same handler message-driven refreshes reach through
                // initSX.
                MessageBox.Show("有人正在操作七甲数据,请稍后!");
                toolStripButton9_Click(sender, e);
            }
        }
        #endregion

        #endregion

        #region 事件
        /// <summary>
        /// Adds ZXQJ rows for every selected row of dataGridView4, LRCS rows each. The plan fields
        /// come from the grid cells instead of the text boxes. The build and save run inside
        /// try/finally, so unLock runs even when a conversion throws.
        /// </summary>
        private void tsmiYH5ZC_Click(object sender, EventArgs e)
        {
          

            if (addLock())
            {
                try
                {
                    // EndEdit commits a cell still being edited, so an LRCS value typed just
                    // before the click is counted.
                    dataGridView4.EndEdit();
                    if (dataGridView4.SelectedRows.Count > 0)
                    {
                        DataTable propLogDT = new DataTable();
                        List<DataTable> propLists =
                            (List<DataTable>)
                            Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "ZXQJ").Data;
                        // If no table comes back, propLogDT has no columns and the first column
                        // assignment on rowLog throws. The catch shows that message and nothing is
                        // saved.
                        if (propLists.Count > 0)
                            propLogDT = propLists[0];
                        foreach (DataGridViewRow row in dataGridView4.SelectedRows)
                        {
                            // An LRCS of 0 adds no rows for that grid row. A non-numeric value
                            // makes Convert.ToInt32 throw, which ends the whole operation in the
                            // catch.
                            for (int i = 0; i < Convert.ToInt32(row.Cells["LRCS"].Value); i++)
                            {
                                DataRow rowLog = propLogDT.NewRow();
                                rowLog["QJRQ"] = hd_qjrq;
                                rowLog["ZXBZ"] = 'Z';
                                rowLog["ZMLM"] = hd_zmlm;
                                rowLog["JHH"] = row.Cells["JHH2"].Value;
                                rowLog["JHID"] = row.Cells["PK3"].Value;
                                rowLog["PK"] = hd_zmlm + hd_qjrq +
                                               Srv.bcf.Remove("Tjhqj", "", "").Data.ToString();
                                rowLog["GDDM"] = row.Cells["ZX"].Value;
                                rowLog["FZH"] = row.Cells["fz2"].Value;
                                rowLog["FZM"] = row.Cells["FZ"].Value;
                                rowLog["DZH"] = row.Cells["dz1"].Value;
                                rowLog["DZM"] = row.Cells["DZ"].Value;
                                rowLog["DJ"] = row.Cells["djhz"].Value;
                                rowLog["PM"] = row.Cells["PM3"].Value;
                                rowLog["PMDM"] = row.Cells["pm4"].Value;
                                // pmdm and pldm are recomputed for each grid row. When a row's
                                // code is empty, pldm keeps the previous row's value, and neither
                                // is cleared afterwards.
                                pmdm = rowLog["PMDM"].ToString();
                                if (pmdm.Length > 1)
                                {
                                    pldm = pmdm.Substring(0, 2);
                                }
                                else if (pmdm.Length > 0)
                                {
                                    pldm = pmdm.Substring(0, 1);
                                }
                                rowLog["PLDM"] = pldm;
                                rowLog["FHR"] = row.Cells["FHR2"].Value;
                                rowLog["SHR"] = row.Cells["SHR2"].Value;
                                rowLog["ZAZ"] = 0;
                                rowLog["ZJS"] = 0;
                                rowLog["BC"] = Srv.OnlineUser.bb;
                                rowLog["ZBR"] = Srv.OnlineUser.UserName;
                                if (FLtoolStripButtonZC.Checked)                 //当前选择的是装车
                                {
                                    rowLog["STATE"] = "待装";
                                }
                                else if (FLtoolStripButtonXC.Checked)            //当前选择的是卸车
                                {
                                    rowLog["STATE"] = "待卸";
                                }
                                rowLog["ZXZL"] = "装车";
                                propLogDT.Rows.Add(rowLog);
                            }
                        }
                        if (propLogDT.Rows.Count > 0)
                        {
                            DataTable[] tables = new DataTable[] { propLogDT };
                            Result rest = Srv.bcf.Save("zdMgr", Srv.OnlineUser.StationCode, "", tables);
                            if (rest.Status)
                            {
                                MessageBox.Show("装七甲添加成功！");
                                ZXQJ_show('Z');
                            }
                            else
                            {
                                MessageBox.Show("装七甲添加失败！\r\n" + rest.Text);
                            }
                        }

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
        }
        //车数校验
        private void tbCS_Validating(object sender, CancelEventArgs e)
        {
            // An empty box passes. Any other text must parse as an int, including staying inside
            // the int range. Otherwise the label shows the error and e.Cancel keeps focus in tbCS.
            if (tbCS.Text.Trim() != "")
            {
                try
                {
                    Convert.ToInt32(tbCS.Text.Trim());
                    lbEorrText.Text = "";

                }
                catch
                {
                    lbEorrText.Text = "车数只能填数字";
                    e.Cancel = true;
                    return;
                }
            }
        }

        #region 锁
        /// <summary>
        /// Asks GJHLockMgr for the fixed "lock" entry under hd_zmlm, this session and the user's
        /// Gwmc. The result's Status is returned, so false means the lock was not granted.
        /// </summary>
        private  bool addLock()
        {
            Result rest = Srv.bcf.Save("GJHLockMgr", hd_zmlm, "HD", Srv.OnlineUser.SessionID, Srv.OnlineUser.Gwmc, "lock", "HD");
            if (rest.Status)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Releases that entry. The service result is not read and true is always returned.
        /// </summary>
        private  bool unLock()
        {
            Srv.bcf.Remove("GJHLockMgr", hd_zmlm, "HD", Srv.OnlineUser.SessionID, "lock", "HD");
            return true;
        }
        /// <summary>
        /// Same request as addLock, with pk1 as the key in place of "lock".
        /// </summary>
        private  bool addLockPK(string pk1)
        {
            Result rest = Srv.bcf.Save("GJHLockMgr", hd_zmlm, "HD", Srv.OnlineUser.SessionID, Srv.OnlineUser.Gwmc, pk1, "HD");
            if (rest.Status)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Releases the pk1 entry; always returns true.
        /// </summary>
        private  bool unLockPK(string pk1)
        {
            Srv.bcf.Remove("GJHLockMgr", hd_zmlm, "HD", Srv.OnlineUser.SessionID, pk1, "HD");
            return true;
        }
        #endregion

        #region SendMsg
        /// <summary>
        /// Looks up the QJSX receivers for hd_zmlm and the user's Gwmc, and sends only when at
        /// least one is returned.
        /// </summary>
        private void SendMsg()
        { 
            string[] receive = GetMsgRcv.getRcv(hd_zmlm, Srv.OnlineUser.Gwmc, "QJSX");
            if (receive.Length > 0)
            {
                Srv.SendData("QJSX", "123", receive);
            }
        }
        /// <summary>
        /// ZXPB and JJC first pass their payload to the Interface service and refresh only if that
        /// call succeeds. The payload must be an object[] or the cast throws. ZXPB sends hd_qjrq
        /// with the payload and JJC sends the literal JJC. Any other message refreshes at once.
        /// </summary>
        public void doMessage(string msg, object obj)           //收到消息后自动刷新 
        {
            if (msg == "ZXPB")
            {
                object[] parms = (object[])obj;
                Result rest = Srv.bcf.Get("Interface", Srv.OnlineUser.StationCode, hd_qjrq, parms);
                if (rest.Status)
                {
                    REFRESH();
                }
                else
                {
                    MessageBox.Show(rest.Text);
                }
            }
            else if(msg=="JJC")
            {
                object[] parms = (object[])obj;
                Result rest = Srv.bcf.Get("Interface", Srv.OnlineUser.StationCode, "JJC", parms);
                if (rest.Status)
                {
                    REFRESH();
                }
                else
                {
                    MessageBox.Show(rest.Text);
                }
            }
            else
            {
                REFRESH();
            }
        }
        delegate void UNExcute();
        /// <summary>
        /// InvokeRequired shows the call can come from another thread. In that case initSX is
        /// marshalled with Invoke, which waits for it to finish; on the UI thread it runs directly.
        /// </summary>
        private void REFRESH()
        {
            if (this.InvokeRequired)
            {
                UNExcute unexcute = new UNExcute(initSX);
                this.Invoke(unexcute, new object[] { });
            }
            else
                initSX();
        }
        /// <summary>
        /// Clicks toolStripButton9 in code, so that button's handler does the refresh.
        /// </summary>
        private void initSX()
        {
            toolStripButton9.PerformClick();
        }
        #endregion

        #region 判断字母和数字
        /// <summary>
        /// Only ASCII letters count; accented or full-width letters return false.
        /// </summary>
        private bool isLetter(char aChar)
        {
            if ((aChar >= 'a' && aChar <= 'z') || (aChar >= 'A' && aChar <= 'Z'))
                return true; ;
            return false;
        }
        /// <summary>
        /// Only ASCII 0 to 9 count; other Unicode digits return false.
        /// </summary>
        private bool isNum(char aChar)
        {
            if (aChar >= '0' && aChar <= '9')
                return true;
            return false;
        }
        #endregion

        #region 编辑

        private void tbCH1_Leave(object sender, EventArgs e)
        {
            // Picks the first dtxCZZD row that has both bounds, a QSCH of the same length as the
            // number, and QSCH ≤ number ≤ ZZCH. Its DM goes to tbCZ1 and its JM to czjm. Example:
            // 4512345 matches 4500000 to 4599999. With no match tbCZ1 is cleared and czjm stays
            // empty.
            if (tbCH1.Text.Trim() != "")
            {
                czjm = "";
                bool flag = false;
                int i;
                for (i = 0; i < dtxCZZD.Rows.Count; i++)
                {
                    if (dtxCZZD.Rows[i]["QSCH"].ToString() != "" && dtxCZZD.Rows[i]["ZZCH"].ToString() != "")
                    {
                        // A bound or number that does not parse, or overflows int, throws. The
                        // empty catch skips just that row.
                        try
                        {
                            // The length test keeps 150 from matching a range 0100 to 0199, even
                            // though 150 lies between the parsed values 100 and 199.
                            if (dtxCZZD.Rows[i]["QSCH"].ToString().Length == tbCH1.Text.Trim().Length)
                            {
                                if ((tbCH1.Text.Trim() == "" ? 0 : Convert.ToInt32(tbCH1.Text.Trim())) >= Convert.ToInt32(dtxCZZD.Rows[i]["QSCH"]) &&
                                    Convert.ToInt32(dtxCZZD.Rows[i]["ZZCH"]) >= (tbCH1.Text.Trim() == "" ? 0 : Convert.ToInt32(tbCH1.Text.Trim())))
                                {
                                    flag = true;
                                    break;
                                }
                            }
                        }
                        catch { }
                    }
                }
                // i is still the matching row's index because the loop broke on it.
                if (flag)
                {
                    tbCZ1.Text = dtxCZZD.Rows[i]["DM"].ToString();
                    czjm = dtxCZZD.Rows[i]["JM"].ToString();
                }
                else
                {
                    tbCZ1.Text = "";
                }

            }
        }

        #endregion

        /// <summary>
        /// Enter first asks canNewZCJH for plans matching the typed text with a % prefix. If
        /// exactly one comes back, its details are filled in and the box gets plan, marker and key.
        /// Focus then moves to tbCH1 without opening the list. Otherwise control falls through to
        /// the same suffix list as cobJHH_KeyUp.
        /// </summary>
        private void cbJHH1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                //条编码查询
                List<DataTable> CPMlist =
                          (List<DataTable>)Ixvonix.Client.PresentationService.Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "canNewZCJH",
                                               "%" + cbJHH1.Text.Trim(), hd_qjrq).Data;
                if (CPMlist.Count > 0)
                {
                    if (CPMlist[0].Rows.Count == 1)
                    {
                        DataTable dt0 = CPMlist[0];
                        tbFZ1.Text = dt0.Rows[0]["FZHZZM"].ToString();
                        tbDZ1.Text = dt0.Rows[0]["DZHZZM"].ToString();
                        tbFHR1.Text = dt0.Rows[0]["FHDWMC"].ToString();
                        tbSHR1.Text = dt0.Rows[0]["SHDWMC"].ToString();
                        tbPM1.Text = dt0.Rows[0]["HZPM"].ToString();

                        dzh = dt0.Rows[0]["DZ"].ToString();
                        dj = dt0.Rows[0]["DJHZ"].ToString();
                        fzh = dt0.Rows[0]["FZ"].ToString();
                        pmdm = dt0.Rows[0]["PM"].ToString();
                        if (pmdm.Length > 1)
                        {
                            pldm = pmdm.Substring(0, 2);
                        }
                        else if (pmdm.Length > 0)
                        {
                            pldm = pmdm.Substring(0, 1);
                        }
                        // The marker follows the same QQLX rule as the list items.
                        if (dt0.Rows[0]["QQLX"].ToString().Trim() == "1")
                        {
                            cbJHH1.Text = dt0.Rows[0]["pzycfh"] + "补" + dt0.Rows[0]["PK"];
                        }
                        else
                        {
                            cbJHH1.Text = dt0.Rows[0]["pzycfh"] + "日" + dt0.Rows[0]["PK"];
                        }
                        tbCH1.Focus();
                        return;
                    }
                }
            }
            // Reached when the lookup found none or several plans; any key other than Enter does
            // nothing here.
            if (e.KeyData == Keys.Return && !cbJHH1.DroppedDown &&
                cbJHH1.Text.Length <= 7)
            {
                cbJHH1.Items.Clear();
                dtHY_YH5 =
                    (DataTable)Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", "%", hd_qjrq, "3").Data;
                foreach (DataRow row in dtHY_YH5.Rows)
                {
                    if (cbJHH1.Text.Length <= 7          //计划号长度小于7的全部添加
                        && row["pzycfh"].ToString().Length >= cbJHH1.Text.Length)
                        if (row["pzycfh"].ToString().Substring(row["pzycfh"].ToString().Length - cbJHH1.Text.Length, cbJHH1.Text.Length) == cbJHH1.Text)
                        {
                            if (row["QQLX"].ToString().Trim() == "1")
                            {
                                cbJHH1.Items.Add(row["pzycfh"] + "补" + row["PK"]);
                            }
                            else
                            {
                                cbJHH1.Items.Add(row["pzycfh"] + "日" + row["PK"]);
                            }
                        }
                }
                cbJHH1.DroppedDown = true;
            }
            else if (e.KeyData == Keys.Return)
            {
                cbJHH1.DroppedDown = false;
                tbCH1.Focus();
            }
        }
        /// <summary>
        /// In unload mode nothing is checked. Otherwise the first 11 characters are the plan lookup
        /// and the text from index 12 on is the key, as in 12345678901补987. Text shorter than 11 is
        /// looked up with a % prefix. Text shorter than 12 stops after the lookup, since it holds
        /// no key.
        /// </summary>
        private void cbJHH1_Leave(object sender, EventArgs e)
        {
            if(FLtoolStripButtonXC.Checked)
            {
                return;
            }
            dtHY_YH5 =
                    (DataTable)Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", cbJHH1.Text.Length< 11?"%"+cbJHH1.Text.Trim():cbJHH1.Text.Substring(0, 11).Trim(), hd_qjrq, "3").Data;
            if (dtHY_YH5.Rows.Count > 0)
            {
                yycs = 0;
                if (cbJHH1.Text.Length < 12) return;
                // Here ZXQJZJHH gets the key, not the plan number as in cobJHH_Leave. Its row
                // count becomes yycs.
                List<DataTable> propLists =
                    (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "ZXQJZJHH",
                                      cbJHH1.Text.Substring(12, cbJHH1.Text.Length - 12).Trim()).Data;
                if (propLists.Count > 0)
                {
                    DataTable tbLog = propLists[0];
                    if (tbLog.Rows.Count > 0)
                    {
                        yycs = tbLog.Rows.Count;
                    }

                }
                // Only the row whose PK equals the key is used. With PZCS 5 and yycs 5 the box is
                // cleared with a message. With yycs below PZCS the details are filled in. With
                // yycs above PZCS nothing changes.
                for (int i = 0; i < dtHY_YH5.Rows.Count; i++)
                {
                    if (dtHY_YH5.Rows[i]["PK"].ToString() == cbJHH1.Text.Substring(12, cbJHH1.Text.Length - 12).Trim())
                    {
                        if (yycs == System.Convert.ToInt32(dtHY_YH5.Rows[i]["PZCS"]))
                        {
                            MessageBox.Show("七甲里已有该计划批准的" + dtHY_YH5.Rows[i]["PZCS"].ToString() + "条记录，请重新选择计划号");
                            cbJHH1.Text = "";
                            cbJHH1.Focus();
                        }
                        else if (yycs < System.Convert.ToInt32(dtHY_YH5.Rows[i]["PZCS"]))
                        {
                            tbFZ1.Text = dtHY_YH5.Rows[i]["FZHZZM"].ToString();
                            tbDZ1.Text = dtHY_YH5.Rows[i]["DZHZZM"].ToString();
                            tbFHR1.Text = dtHY_YH5.Rows[i]["FHDWMC"].ToString();
                            tbSHR1.Text = dtHY_YH5.Rows[i]["SHDWMC"].ToString();
                            tbPM1.Text = dtHY_YH5.Rows[i]["HZPM"].ToString();
                            dzh = dtHY_YH5.Rows[i]["DZ"].ToString();
                            dj = dtHY_YH5.Rows[i]["DJHZ"].ToString();
                            fzh = dtHY_YH5.Rows[i]["FZ"].ToString();
                            pmdm = dtHY_YH5.Rows[i]["PM"].ToString();
                            if (pmdm.Length > 1)
                            {
                                pldm = pmdm.Substring(0, 2);
                            }
                            else if (pmdm.Length > 0)
                            {
                                pldm = pmdm.Substring(0, 1);
                            }
                        }
                    }

                }
            }
        }
        #endregion
    }
}
