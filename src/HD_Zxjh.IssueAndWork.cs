/*
 * Three menu and toolbar handlers move selected plan rows of dtZXQJ through issue, work start and
 * work end, and update the matching car rows as they go. Each handler runs the same steps. It
 * checks every selected grid row, lets the user skip or abort on a failing row, and takes the
 * HD_Common.addLock lock. It then locks each car through GJHLockMgr, edits the car rows from
 * GetCar and the plan rows, and copies them into schema clones of dtCLK and dtZXQJ for one HyzyMgr
 * save. In finally, it releases the car locks and the lock, then either calls ZXQJ_Refresh and
 * shows the error, or calls AcceptChanges and SendMsg.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Ixvonix.Common;
using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.CalraLio
{
    public partial class HD_Zxjh : Form
    {

        /// <summary>
        /// Issue handler: for each accepted row it stamps XDSJ with server time, sets STATE to
        /// "01", writes the row's GDDM into the car's XGD, and saves cars and plan rows together.
        /// </summary>
        private void toolStripButtonJHXD_Click(object sender, EventArgs e)
        {
            // Works only on the grid's selected rows; with none selected it shows a prompt and
            // returns.
            if (dgvZXQJ.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选中下达的计划行！");
                return;
            }
            // Button2 (No) is the default button, so pressing Enter cancels the whole action.
            if (MessageBox.Show("计划下达将装卸配线通知运转，确定要下达吗？", "重要提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            List<DataRow> czList = new List<DataRow>();
            string strError = "";
            // hasError stays true while the run may go on. It turns false when the user stops at a
            // failing row, and later when a car lock fails.
            bool hasError = true;
            foreach (DataGridViewRow dr in dgvZXQJ.SelectedRows)
            {
                // Each grid row is matched to its dtZXQJ row through the cPK cell. Zero or several
                // matches skip the row without any message.
                DataRow[] rr = dtZXQJ.Select("pk='" + dr.Cells["cPK"].Value.ToString() + "'");
                if (rr.Length != 1) continue;
                strError = "";
                // The checks run in order and only the first failure is reported: already issued,
                // no track code, then minimum lengths (FZH and DZH at least 3 characters, PMDM at
                // least 7, station and product names non-empty).
                if (rr[0]["XDSJ"].ToString().Length > 0) strError = "计划已下达";
                else if (rr[0]["GDDM"].ToString().Length < 1) strError = "无装卸股道";
                else if (rr[0]["FZH"].ToString().Length < 3 || rr[0]["FZM"].ToString().Length < 1) strError = "发站为空";
                else if (rr[0]["DZH"].ToString().Length < 3 || rr[0]["DZM"].ToString().Length < 1) strError = "到站为空";
                else if (rr[0]["PMDM"].ToString().Length < 7 || rr[0]["PM"].ToString().Length < 1) strError = "品名为空";
                if (strError.Length > 0)
                {
                    // Yes skips only this row and continues; No stops the whole run. Example: if
                    // three rows are selected and the second has no GDDM, Yes saves rows one and
                    // three, while No saves nothing.
                    if (MessageBox.Show("第" + (dr.Index + 1).ToString() + "条" + dr.Cells["cCH"].Value.ToString() + ":" + strError + "!\r忽略错误继续执行下达计划点吗？"
                        ,"错误信息"
                        , MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        continue;
                    }
                    hasError = false;
                    break;
                }
                czList.Add(rr[0]);
            }
            // No lock is held yet, so returning here needs no cleanup.
            if (!hasError || czList.Count < 1) return;
            // This lock is taken before any per-car lock and is released by unLock in finally.
            if (!HD_Common.addLock())
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后再试!", "错误信息:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            List<string> carLock = new List<string>();
            // Clone copies only the schema, so dtcar and dtqj carry just the rows changed in this
            // run.
            DataTable dtcar = dtCLK.Clone();
            DataTable dtqj = dtZXQJ.Clone();
            // One server timestamp is read once, so every row issued in this run gets the same
            // XDSJ.
            DateTime now = HD_Common.GetSeverNow();
            hasError = true;
            strError = "";
            try
            {
                //加锁
                for (int i = 0; i < czList.Count; i++)
                {
                    // The car is read again after the lock is taken. A car that no longer exists
                    // is skipped: it is not locked, edited or saved.
                    DataRow drcar = HD_Common.GetCar("CID", czList[i]["CID"].ToString());
                    if (drcar == null) continue;//车已不存在
                    // The per-car lock is keyed by station, session and CID. The first failure
                    // ends the loop and blocks the save, and finally still releases the locks
                    // already taken.
                    Result rt = Srv.bcf.Save("GJHLockMgr", Srv.OnlineUser.StationCode
                        , "CHCH", Srv.OnlineUser.SessionID, Srv.OnlineUser.Gwmc, czList[i]["CID"].ToString(), "CH");
                    if (!rt.Status)
                    {
                        strError = czList[i]["CH"].ToString() + "加锁失败！";
                        hasError = false;
                        break;
                    }
                    // The CID is recorded right after the lock succeeds, so finally releases
                    // exactly the locks this run holds.
                    carLock.Add(czList[i]["CID"].ToString());

                    drcar["XGD"] = czList[i]["GDDM"].ToString();
                    // ImportRow copies the edited row, with its values and row state, into the
                    // cloned table. The edit also stays on the row GetCar returned.
                    dtcar.ImportRow(drcar);
                    czList[i]["XDSJ"] = now;
                    czList[i]["STATE"] = "01";
                    dtqj.ImportRow(czList[i]);
                }
                if (hasError)
                {
                    // Cars and plan rows go to HyzyMgr in a single call. A failed Result puts its
                    // text into strError, which sends finally down the error path.
                    Result rt = Srv.bcf.Save("HyzyMgr", hd_zmlm, "", dtcar, dtqj);
                    if (!rt.Status) strError = rt.Text;
                }
            }
            catch (Exception er)
            {
                // An exception is turned into strError, so finally reports it the same way as a
                // failed save.
                strError = er.Message;
            }
            finally
            {
                // Car locks are released first and the HD_Common lock after them; this runs on
                // success, on failure and on exceptions.
                for (int i = 0; i < carLock.Count; i++)
                    Srv.bcf.Remove("GJHLockMgr", Srv.OnlineUser.StationCode, "CH", Srv.OnlineUser.SessionID, carLock[i], "CH");
                HD_Common.unLock();
                //刷新
                if (strError.Length > 0)
                {
                    // On any error AcceptChanges is skipped and ZXQJ_Refresh is called, because
                    // the in-memory plan rows were already edited before the save was tried.
                    ZXQJ_Refresh();
                    MessageBox.Show(strError,"错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // The dtZXQJ edits are accepted only after a successful save, and then SendMsg
                    // is called.
                    dtZXQJ.AcceptChanges();
                    SendMsg();
                }
            }
        }

        /// <summary>
        /// 作业开始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ZYKStoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Work start: only rows with STATE "00" or "01" qualify. Depending on ZXBZ, the car's
            // CT and the plan STATE are then changed.
            if (dgvZXQJ.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选中七甲计划行！");
                return;
            }
            if (MessageBox.Show("开始作业报点引起现在车状态更改！确定作业开始报点吗？", "重要提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            List<DataRow> czList = new List<DataRow>();
            string strError = "";
            bool hasError = true;
            DateTime dt = HD_Common.GetSeverNow();
            foreach (DataGridViewRow dr in dgvZXQJ.SelectedRows)
            {
                DataRow[] r = dtZXQJ.Select("pk='" + dr.Cells["cPK"].Value.ToString() + "'");
                if (r.Length != 1) continue;
                strError = "";
                // Work start accepts only rows whose STATE is exactly "00" or "01".
                if (r[0]["STATE"].ToString() != "00" && r[0]["STATE"].ToString() != "01") strError = "已报过点!";
                else if (r[0]["CID"].ToString().Trim().Length < 1) strError = "无车辆CID!";
                else if (r[0]["DRSJ"].ToString().Length<1 || r[0]["ZYKSSJ"].ToString().Length < 1)
                    strError = "调入、开始时间不全";
                else if (r[0]["FZH"].ToString().Length < 3 || r[0]["FZM"].ToString().Length < 1) strError = "发站为空";
                else if (r[0]["DZH"].ToString().Length < 3 || r[0]["DZM"].ToString().Length < 1) strError = "到站为空";
                else if (r[0]["PMDM"].ToString().Length < 7 || r[0]["PM"].ToString().Length < 1) strError = "品名为空";
                else if (r[0]["ZXBZ"].ToString() == "Z")//装车
                {
                    // A loading (Z) row is refused while the same CID still has an unloading (X)
                    // row with no BDSJ, so the unloading must be reported first.
                    DataRow[] xx = dtZXQJ.Select("ZXBZ='X' and cid ='" + r[0]["Cid"].ToString() + "' and BDSJ is null");
                    if (xx.Length > 0) strError = "属于二次作业车，应先报卸车，再报装车";        
                }
                if (strError.Length < 1)
                {
                    // The car's presence is checked only after every field check has passed.
                    DataRow drcar = HD_Common.GetCar("CID", r[0]["CID"].ToString());
                    if (drcar == null) strError = " 不在现车场";
                }
                if (strError.Length > 0)
                {
                    if (MessageBox.Show("第" + (dr.Index + 1).ToString() + "条" + dr.Cells["cCH"].Value.ToString() + ":" + strError + "!\r忽略错误继续执行作业开始报点吗？"
                        , "错误信息"
                        , MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        continue;
                    }
                    hasError = false;
                    break;
                }
                czList.Add(r[0]);
            }
            // Same exit rule as the issue handler: a stop at a failing row, or no accepted rows,
            // returns with nothing locked.
            if (!hasError || czList.Count < 1) return;
            if (!HD_Common.addLock())
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后再试!", "错误信息:"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            List<string> carLock = new List<string>();
            DataTable dtcar = dtCLK.Clone();
            DataTable dtqj = dtZXQJ.Clone();
            hasError = true;
            strError = "";
            try
            {
                for (int i = 0; i < czList.Count; i++)
                {
                    // A car that has disappeared since validation is skipped here without a lock.
                    DataRow drcar = HD_Common.GetCar("CID", czList[i]["CID"].ToString());
                    if (drcar == null) continue;//车已不存在
                    Result rt = Srv.bcf.Save("GJHLockMgr", Srv.OnlineUser.StationCode
                        , "CHCH", Srv.OnlineUser.SessionID,Srv.OnlineUser.Gwmc, czList[i]["CID"].ToString(), "CH");
                    // A lock failure names the car by CH and stops the loop. The save is skipped,
                    // but the locks already taken are released in finally.
                    if (!rt.Status)
                    {
                        strError = czList[i]["CH"].ToString() + "加锁失败！";
                        hasError = false;
                        break;
                    }
                    carLock.Add(czList[i]["CID"].ToString());
                    //改车辆表
                    if (czList[i]["ZXBZ"].ToString() == "Z")
                    {
                        // Loading sets CT "50" and STATE "02"; unloading sets CT "20" and STATE
                        // "04". Any other ZXBZ leaves both values as they are, yet the rows are
                        // still imported and saved.
                        drcar["CT"] = "50";
                        czList[i]["STATE"] = "02";
                    }
                    else if (czList[i]["ZXBZ"].ToString() == "X")
                    {
                        drcar["CT"] = "20";
                        czList[i]["STATE"] = "04";
                    }
                    dtcar.ImportRow(drcar);

                    //装卸通知单
                    dtqj.ImportRow(czList[i]);
                }
                if (hasError)
                {
                    // Only car and plan rows are sent here; no HY_CLZK rows are involved in work
                    // start.
                    Result rt = Srv.bcf.Save("HyzyMgr", hd_zmlm, "", dtcar, dtqj);
                    if (!rt.Status) strError = rt.Text;
                }
            }
            catch (Exception er)
            {
                strError = er.Message;
            }
            finally
            {
                for (int i = 0; i < carLock.Count; i++)
                    Srv.bcf.Remove("GJHLockMgr", Srv.OnlineUser.StationCode, "CH", Srv.OnlineUser.SessionID, carLock[i], "CH");
                HD_Common.unLock();
                // On error ZXQJ_Refresh is called and no changes are accepted; otherwise the
                // changes are accepted and SendMsg is called.
                if (strError.Length > 0)
                {
                    ZXQJ_Refresh();
                    MessageBox.Show(strError,"错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    dtZXQJ.AcceptChanges();
                    SendMsg();
                }
            }
        }

        /// <summary>
        /// 作业结束
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ZYJStoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Work end: it writes the cargo data onto the car, stamps BDSJ, and saves a HY_CLZK
            // copy of each car as it was before the report.
            if (dgvZXQJ.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选中下达的计划行！");
                return;
            }
            if (MessageBox.Show("空重报点引起现在车信息更改！确定作业结束报点吗？", "重要提示"
                , MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            List<DataRow> czList = new List<DataRow>();
            string strError = "";
            bool hasError = true;
            DateTime dt = HD_Common.GetSeverNow();
            foreach (DataGridViewRow dr in dgvZXQJ.SelectedRows)
            {
                DataRow[] r = dtZXQJ.Select("pk='" + dr.Cells["cPK"].Value.ToString() + "'");
                if (r.Length != 1) continue;
                strError = "";
                // Only a STATE whose first character is "0" passes. Otherwise the message shown is
                // the hzstate entry for the full STATE value. A row that already has BDSJ counts
                // as reported.
                if (r[0]["STATE"].ToString().Substring(0, 1) != "0") strError = hzstate[r[0]["STATE"].ToString()];
                else if (r[0]["BDSJ"].ToString().Length > 0) strError = "已报过点";
                else if (r[0]["CID"].ToString().Trim().Length < 1) strError = "无车辆CID";
                else if (r[0]["DRSJ"].ToString().Length < 1 || r[0]["ZYKSSJ"].ToString().Length < 1 || r[0]["ZYJSSJ"].ToString().Length<1)
                    strError = "调入、开始、结束时间不全";
                else if (r[0]["FZH"].ToString().Length < 3 || r[0]["FZM"].ToString().Length < 1) strError = "发站为空";
                else if (r[0]["DZH"].ToString().Length < 3 || r[0]["DZM"].ToString().Length < 1) strError = "到站为空";
                else if (r[0]["PMDM"].ToString().Length < 7 || r[0]["PM"].ToString().Length < 1) strError = "品名为空";
                else if (HD_Common.getDOU(r[0]["ZAZ"].ToString()) < 1) strError = "重量为空";
                else if (r[0]["ZXBZ"].ToString() == "Z")//装车
                {
                    DataRow[] xx = dtZXQJ.Select("ZXBZ='X' and cid ='" + r[0]["Cid"].ToString() + "' and BDSJ is null");
                    if (xx.Length > 0) strError = "属于二次作业车，应先报卸车，再报装车";
                }
                if (strError.Length < 1)
                {
                    DataRow drcar = HD_Common.GetCar("CID", r[0]["CID"].ToString());
                    if (drcar == null) strError = " 不在现场";
                }
                if (strError.Length > 0)
                {
                    if (MessageBox.Show("第" + (dr.Index + 1).ToString() + "条" + dr.Cells["cCH"].Value.ToString() + ":" + strError + "!\r忽略错误继续执行空重报点吗？"
                        , "错误信息"
                        , MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        continue;
                    }
                    hasError = false;
                    break;
                }
                czList.Add(r[0]);
            }
            if (!hasError || czList.Count < 1) return;
            // The "1=2" condition returns no rows, so dtzk is an empty table with HY_CLZK's
            // columns for new rows. It is fetched before any lock is taken, so a failure here just
            // returns.
            Result rr = Srv.bcf.Get("HyzyMgr", hd_zmlm, "SQL", "HY_CLZK", "select * from HY_CLZK where 1=2");
            if (!rr.Status)
            {
                MessageBox.Show(rr.Text,"错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataTable dtzk = (DataTable)rr.Data;
            if (!HD_Common.addLock())
            {
                MessageBox.Show("有人正在操作七甲数据,请稍后再试!", "错误信息:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            List<string> carLock = new List<string>();
            DataTable dtcar = dtCLK.Clone();
            DataTable dtqj = dtZXQJ.Clone();
            hasError = true;
            strError = "";
            try
            {
                //加锁
                for (int i = 0; i < czList.Count; i++)
                {
                    DataRow drcar = HD_Common.GetCar("CID", czList[i]["CID"].ToString());
                    if (drcar == null) continue;//车已不存在
                    Result rt = Srv.bcf.Save("GJHLockMgr", Srv.OnlineUser.StationCode
                        , "CHCH", Srv.OnlineUser.SessionID,Srv.OnlineUser.Gwmc, czList[i]["CID"].ToString(), "CH");
                    if (!rt.Status)
                    {
                        strError = czList[i]["CH"].ToString() + "加锁失败！";
                        hasError = false;
                        break;
                    }

                    // The HY_CLZK row takes the plan PK as ZYID and copies every other column by
                    // name from the car row. Because this happens before the edits below, it
                    // records the car as it was before this report.
                    DataRow dr = dtzk.NewRow();
                    dr["ZYID"] = czList[i]["PK"].ToString();
                    for (int j = 0; j < dtzk.Columns.Count; j++)
                    {
                        string mm = dtzk.Columns[j].ColumnName;
                        if (mm == "ZYID") continue;
                        dr[mm] = drcar[mm];
                    }
                    carLock.Add(czList[i]["CID"].ToString());

                    //改车辆表
                    if (czList[i]["ZXBZ"].ToString() == "Z")
                    {
                        // Loading copies the stations, weight, parties and DJ from the plan row.
                        // KZBZ is "1" when getNUM of ZAZ is positive, otherwise "0". DFJ is
                        // cleared.
                        drcar["FZH"] = czList[i]["FZH"];
                        drcar["FZM"] = czList[i]["FZM"];
                        drcar["ZAIZ"] = HD_Common.getNUM(czList[i]["ZAZ"].ToString());
                        drcar["SHR"] = czList[i]["SHR"];
                        drcar["FHR"] = czList[i]["FHR"];
                        drcar["KZBZ"] = HD_Common.getNUM(czList[i]["ZAZ"].ToString()) > 0 ? "1" : "0";
                        drcar["DZH"] = czList[i]["DZH"];
                        drcar["DZM"] = czList[i]["DZM"];
                        drcar["DJ"] = czList[i]["DJ"];
                        drcar["DFJ"] = "";
                        // The Data of this call is read as a table looked up by the destination
                        // DZH. Its first row supplies FXH (trimmed) and FXH2, and an empty table
                        // leaves both unchanged.
                        DataTable xfxdt = (DataTable)Srv.bcf.Remove("jfzmpym", Srv.OnlineUser.StationCode, drcar["DZH"].ToString(), new object[0]).Data;
                        if (xfxdt.Rows.Count > 0)
                        {
                            drcar["FXH"] = xfxdt.Rows[0]["fxh"].ToString().Trim();//fxh1 fxh
                            drcar["FXH2"] = xfxdt.Rows[0]["fxh1"].ToString();
                        }
                        
                        // ZDZH and ZDZM repeat the destination. PB comes from SFPBS, XGD is
                        // cleared, and CT becomes "60" with plan STATE "03".
                        drcar["ZDZH"] = czList[i]["DZH"];
                        drcar["ZDZM"] = czList[i]["DZM"];
                        drcar["PB"] = HD_Common.getNUM(czList[i]["SFPBS"].ToString());
                        drcar["PM"] = czList[i]["PM"];
                        drcar["PMDM"] = czList[i]["PMDM"];
                        drcar["XGD"] = "";
                        drcar["CT"] = "60";
                        //装卸通知单
                        czList[i]["STATE"] = "03";
                    }
                    else if (czList[i]["ZXBZ"].ToString() == "X")
                    {
                        // Unloading clears the stations, parties, price and code fields, sets ZAIZ
                        // and PB to zero, sets PM to a fixed text, and sets CT to "30" with plan
                        // STATE "05".
                        drcar["FZH"] = "";
                        drcar["FZM"] = "";
                        drcar["ZAIZ"] = 0;
                        drcar["SHR"] = "";
                        drcar["FHR"] = "";
                        drcar["KZBZ"] = '0';
                        drcar["DZH"] = "";
                        drcar["DZM"] = "";
                        drcar["DJ"] = "";
                        drcar["DFJ"] = "";
                        drcar["FXH"] = "";
                        drcar["FXH2"] = "";
                        drcar["ZDZH"] = "";
                        drcar["ZDZM"] = "";
                        drcar["PB"] = 0;
                        drcar["PM"] = "空";
                        drcar["PMDM"] = "";
                        drcar["PLDM"] = "";
                        drcar["XGD"] = "";
                        drcar["CT"] = "30";
                        //装卸通知单
                        czList[i]["STATE"] = "05";
                    }
                    dtcar.ImportRow(drcar);

                    //装卸通知单
                    czList[i]["BDSJ"] = dt;
                    // BDSJ gets the server time read before validation, so every row in this run
                    // carries the same report time.
                    dtqj.ImportRow(czList[i]);

                    //装卸记录载客
                    dtzk.Rows.Add(dr);
                }
                if (hasError)
                {
                    // The HY_CLZK rows are saved in the same HyzyMgr call as the car and plan
                    // rows.
                    Result rt = Srv.bcf.Save("HyzyMgr", hd_zmlm, "", dtcar, dtqj, dtzk);
                    if (!rt.Status) strError = rt.Text;
                }
            }
            catch (Exception er)
            {
                strError = er.Message;
            }
            finally
            {
                for (int i = 0; i < carLock.Count; i++)
                    Srv.bcf.Remove("GJHLockMgr", Srv.OnlineUser.StationCode, "CH", Srv.OnlineUser.SessionID, carLock[i], "CH");
                HD_Common.unLock();
                // Same ending as the other handlers. On error the dtzk rows built so far are
                // simply dropped along with the local table.
                if (strError.Length > 0)
                {
                    ZXQJ_Refresh();
                    MessageBox.Show(strError,"错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    dtZXQJ.AcceptChanges();
                    SendMsg();
                }
            }
        }

    }
}
