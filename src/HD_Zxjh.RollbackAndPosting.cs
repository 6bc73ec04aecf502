/*
 * Handles the loading/unloading plan grid dgvZXQJ and its backing table dtZXQJ for station
 * hd_zmlm. The handlers roll back issued jobs, change plan completion states, run the 过表 (GB) step
 * and its rollback (GBHT) through server calls, move the grid selection, open report and analysis
 * windows, and fill the edit panel from the selected rows. Every write is wrapped in
 * HD_Common.addLock/unLock. After a failed save the grid is reloaded with ZXQJ_Refresh; after a
 * successful one the changes are committed locally with AcceptChanges. UpdateRefreshQJSX merges
 * the selected rows through DispFieldMargin into the shared zdvalue dictionary before copying them
 * into the panel controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Configuration;
using System.Linq;
using System.Xml.Linq;
//----------
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using Smis.Common;
using Ixvonix.Client.PresentationService;
using System.Data;

namespace Ixvonix.Client.CalraLio {
    public partial class HD_Zxjh : Form {

        #region 下作业状态调整相关
        /// <summary>
        /// Rolls back selected issued jobs in two phases. First it validates every row, letting the
        /// user skip or abort on each error. Then, under the global lock, it restores each car's
        /// fields from its HY_CLZK snapshot, deletes the snapshot, resets the plan row to "00", and
        /// saves all three tables in a single server call.
        /// </summary>
        private void ZYHTtoolStripMenuItem_Click(object sender, EventArgs e) {
            if (dgvZXQJ.SelectedRows.Count == 0) {
                MessageBox.Show("请先选中下达的计划行！");
                return;
            }

            //先获取列车作业库信息，后续处理会依据是否可以回退作业进行操作
            string sql = "select * from HY_CLZK where zyid in ( select pk from hy_zxqj where zmlm= '" + hd_zmlm + "' and  state like '0%')";
            // If the snapshot query fails, the error text is shown and the method returns before
            // the user is asked to confirm.
            Result res_tmp = Srv.bcf.Get("HyzyMgr", hd_zmlm, "SQL", "HY_CLZK", sql);
            if (res_tmp.Status != true) {
                MessageBox.Show(res_tmp.Text, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataTable clz_tmp = (DataTable)res_tmp.Data;

            // Button2 (No) is the default, so pressing Enter cancels the rollback.
            if (MessageBox.Show("作业回退引起现在车信息更改！确定撤销作业进行回退吗？", "重要提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2)
                != DialogResult.Yes) return;

            // drs collects only the rows that passed every check; isOk becomes false only when the
            // user chooses to abort.
            List<DataRow> drs = new List<DataRow>();
            string msg = "";//错误信息
            bool isOk = true;
            DateTime severNow = HD_Common.GetSeverNow();

            foreach (DataGridViewRow grvrow in dgvZXQJ.SelectedRows) {
                // Each selected grid row is mapped back to dtZXQJ through its cPK cell; a row
                // without exactly one match is skipped without a message.
                DataRow[] zyqj = dtZXQJ.Select("pk='" + grvrow.Cells["cPK"].Value.ToString() + "'");
                if (zyqj.Length != 1) continue;

                // msg is reset for each row so that an error the user chose to ignore does not
                // carry over. The checks run in order: a state whose first character is not '0'
                // takes its message from hzstate, keyed by the full state string; then a blank CID
                // is refused; then an X row is refused if a Z row for the same CID has BDSJ set.
                msg = "";
                //增加作业状态判断，09以上均不能进行回退
                if (zyqj[0]["STATE"].ToString().Substring(0, 1) != "0")
                    msg = hzstate[zyqj[0]["STATE"].ToString()];
                else  if (zyqj[0]["CID"].ToString().Trim().Length < 1)
                     msg = "无车辆CID";
                else if( zyqj[0]["ZXBZ"].ToString()=="X")
                {
                    // This matches the Z row of the same car that already has BDSJ, which means
                    // the Z job must be rolled back before the X job.
                    DataRow[] zxqj = dtZXQJ.Select("ZXBZ='Z' and cid ='" + zyqj[0]["cid"].ToString() + "' and BDSJ is not null");
                    if(zxqj.Length>0) msg = "属于二次作业车，应先回退装车,再回退卸车";

                }
                // The car and snapshot checks run only when the state checks passed. Both the
                // current car row from HD_Common.GetCar and a single snapshot in clz_tmp must
                // exist.
                if (msg.Length < 1) {
                    DataRow car = HD_Common.GetCar("CID", zyqj[0]["CID"].ToString());
                    if (car == null) msg = " 不在现场";
                    else {
                        DataRow[] clzks = clz_tmp.Select("ZYID='" + zyqj[0]["PK"].ToString() + "'");
                        if (clzks.Length != 1) msg = "对应作业车库未找到";
                    }
                }

                // Yes skips this row and moves on. No sets isOk to false and leaves the loop, so
                // nothing is saved, not even rows already accepted. The default is No.
                if (msg.Length > 0) {
                    if (MessageBox.Show("第" + (grvrow.Index + 1) + "条" + grvrow.Cells["cCH"].Value.ToString() + ":" + msg + "!\r忽略错误继续执行撤销作业进行回退吗？",
                        "错误信息", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                        continue;
                    }
                    else {
                        isOk = false; ;
                        break;
                    }
                }
                else {
                    drs.Add(zyqj[0]);
                }

            }//出错中止处理
            // Returns when the user aborted or when no row passed the checks.
            if (!isOk || drs.Count < 1) return;

            // The global lock guards the whole write phase; if it cannot be taken, only the "busy"
            // message is shown.
            if (HD_Common.addLock()) {
                List<string> locks = new List<string>();
                // Both clones have the source schema and no rows. ImportRow copies each row with
                // its values and row state, so the edited car rows and plan rows keep Modified for
                // the save call.
                DataTable dtCLZK = dtCLK.Clone();
                DataTable dtZXQJTMP = dtZXQJ.Clone();
                isOk = true;
                msg = "";
                int i;
                try {
                    //先回退装卸作业信息到车辆信息
                    for (i = 0; i < drs.Count; i++) {
                        // The car and snapshot are looked up again; rows that no longer match are
                        // skipped here without a message.
                        DataRow car = HD_Common.GetCar("CID", drs[i]["CID"].ToString());
                        if (car == null) {
                            continue;
                        }
                        DataRow[] clzks = clz_tmp.Select("ZYID='" + drs[i]["PK"].ToString() + "'");
                        if (clzks.Length != 1) {
                            continue;
                        }
                        Result res;

                        // Takes a per-car lock keyed by CID. On failure msg and isOk stop the loop
                        // and prevent the save, and the locks already taken are still released in
                        // finally.
                        res = Srv.bcf.Save("GJHLockMgr", Srv.OnlineUser.StationCode, "CHCH", Srv.OnlineUser.SessionID, Srv.OnlineUser.Gwmc, drs[i]["CID"].ToString(), "CH");
                        if (res.Status != true) {
                            msg = drs[i]["CH"].ToString() + "加锁失败！";
                            isOk = false;
                            break;
                        }
                        // A CID is added only after its lock succeeds, so finally removes exactly
                        // the locks that were acquired.
                        locks.Add(drs[i]["CID"].ToString());
                        // Copies the snapshot's cargo, destination, sender/receiver and seal
                        // columns back over the current car row, undoing the job's effect on the
                        // car.
                        car["ZAIZ"] = clzks[0]["ZAIZ"];
                        car["KZBZ"] = clzks[0]["KZBZ"];
                        car["DZH"] = clzks[0]["DZH"];
                        car["DZM"] = clzks[0]["DZM"];
                        car["DJ"] = clzks[0]["DJ"];
                        car["DFJ"] = clzks[0]["DFJ"];
                        car["FXH"] = clzks[0]["FXH"];
                        car["FXH2"] = clzks[0]["FXH2"];
                        car["PM"] = clzks[0]["PM"];
                        car["SHR"] = clzks[0]["SHR"];
                        car["FZH"] = clzks[0]["FZH"];
                        car["FZM"] = clzks[0]["FZM"];
                        car["FZM"] = clzks[0]["FZM"];
                        car["PB"] = clzks[0]["PB"];
                        car["JSL"] = clzks[0]["JSL"];

                        car["SFH"] = clzks[0]["SFH"];
                        car["PBH1"] = clzks[0]["PBH1"];
                        car["PBH2"] = clzks[0]["PBH2"];
                        car["PBH3"] = clzks[0]["PBH3"];
                        car["PBH4"] = clzks[0]["PBH4"];

                        car["PMDM"] = clzks[0]["PMDM"];
                        car["PLDM"] = clzks[0]["PLDM"];
                        car["WPDM"] = clzks[0]["WPDM"];
                        car["SHRJC"] = clzks[0]["SHRJC"];
                        car["CT"] = clzks[0]["CT"];
                        car["XGD"] = clzks[0]["XGD"];
                        car["FHR"] = clzks[0]["FHR"];
                        car["FHRJC"] = clzks[0]["FHRJC"];
                        car["HPH"] = clzks[0]["HPH"];
                        car["CT"] = clzks[0]["CT"];

                        // The snapshot is read before it is deleted, because a Deleted row's
                        // current values can no longer be read. Delete marks the row so that
                        // saving clz_tmp removes it.
                        clzks[0].Delete();
                        // The import happens after the copy so the row in dtCLZK carries the
                        // restored values.
                        dtCLZK.ImportRow(car);

                        // Clearing BDSJ and setting STATE to "00" returns the plan row to the
                        // issued-but-not-executed state that the checks above require.
                        drs[i]["BDSJ"] = DBNull.Value; ;
                        //表定要素的处量,分别进行状态重置，恢复到已下达状态；考虑到此回退主要是作业出现问题，收到引起误操作
                        drs[i]["STATE"] = "00";


                        // The plan row is imported after its edits; the original drs row in dtZXQJ
                        // is also changed in place.
                        dtZXQJTMP.ImportRow(drs[i]);
                    }


                    //数据提交

                    if (isOk) {
                        // A single save sends the restored cars, the reset plan rows and the
                        // deleted snapshots together.
                        Result res = Srv.bcf.Save("HyzyMgr", hd_zmlm, "", new DataTable[] { dtCLZK, dtZXQJTMP, clz_tmp });
                        if (res.Status != true)  msg = res.Text ;
                    }

                }
                catch (Exception err_) {
                    // An exception becomes msg and follows the same failure path as a rejected
                    // save.
                    msg =  err_.Message;
                } finally {
                    // Runs on every path: releases each per-car lock, then the global lock.
                    for (i = 0; i < locks.Count; i++) {
                        Srv.bcf.Remove("GJHLockMgr", Srv.OnlineUser.StationCode, "CH", Srv.OnlineUser.SessionID, locks[i], "CH");
                    }
                    HD_Common.unLock();
                    // On failure ZXQJ_Refresh reloads the grid, dropping the in-place edits to
                    // dtZXQJ rows. On success those edits are accepted and SendMsg is called.
                    if (msg.Length > 0) {
                        //回退计划状态
                        ZXQJ_Refresh();
                        MessageBox.Show(msg, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    } else {
                        //回退计划状态
                        dtZXQJ.AcceptChanges();
                        SendMsg();
                    }
                }

            } else MessageBox.Show("有人正在操作七甲数据,请稍后再试!", "错误信息:", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        //计划完成状态改变
        private void ZXQJ_StateChanged(string state) {

            // Sets the STATE of the selected rows to the given code. Only rows currently in "00",
            // "11", "12" or "13" change, and rows already in the target state are skipped. For
            // example, a row in "11" with target "12" is changed, while a row in "09" is left
            // alone.
            if (dgvZXQJ.SelectedRows.Count == 0) {
                MessageBox.Show("请先选中标注的计划行！");
                return;
            }
            string err = "";
            if (HD_Common.addLock()) {

                try {
                    foreach (DataGridViewRow grvrow in dgvZXQJ.SelectedRows) {
                        DataRow[] zyqj = dtZXQJ.Select("pk='" + grvrow.Cells["cPK"].Value.ToString() + "'");
                        if (zyqj.Length != 1) continue;
                        string curState = zyqj[0]["STATE"].ToString();
                        if (curState != "00" && curState != "11" && curState != "12" && curState != "13")
                            continue;
                        if (curState == state) continue;
                        zyqj[0]["STATE"] = state;


                    }

                    // GetChanges sends every pending change in dtZXQJ, not just the rows edited in
                    // this loop.
                    Result res = Srv.bcf.Save("HyzyMgr", hd_zmlm, "", dtZXQJ.GetChanges());

                    if (res.Status != true) err = res.Text;
                }
                catch (Exception err_) {
                    err = err_.Message;
                } finally {
                    HD_Common.unLock();
                    if (err.Length > 0) {
                        // A failed save reloads the grid so the local state edits are discarded.
                        ZXQJ_Refresh();
                        MessageBox.Show(err, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    } else {
                        dtZXQJ.AcceptChanges();
                    }
                }
            } else MessageBox.Show("有人正在操作七甲数据,请稍后再试!", "错误信息:", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Each of these four menu handlers passes a fixed state code to ZXQJ_StateChanged: 待卸
        /// "11", 待装 "12", 落空 "13".
        /// </summary>
        private void 待卸ToolStripMenuItem_Click(object sender, EventArgs e) {
            ZXQJ_StateChanged("11");
        }

        private void 待装ToolStripMenuItem_Click(object sender, EventArgs e) {
            ZXQJ_StateChanged("12");
        }

        private void 落空ToolStripMenuItem_Click(object sender, EventArgs e) {
            ZXQJ_StateChanged("13");
        }

        /// <summary>
        /// 取消 sets the state back to "00".
        /// </summary>
        private void 取消ToolStripMenuItem_Click(object sender, EventArgs e) {
            ZXQJ_StateChanged("00");
        }
        #endregion 下作业状态调整相关

        #region 过表与回退

        //过表
        private void toolStripButtonGB_Click(object sender, EventArgs e) {
            // The confirmation defaults to No; only Yes continues.
            if(MessageBox.Show("即将执行过表操作，确定过表操作吗？","提示",   MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button2)
                != DialogResult.Yes) {
                return ;
            }
            try {
                if (HD_Common.addLock()) {
                    // A progress window is shown around the server call and closed before the
                    // result is checked; the catch block also closes it if the call throws.
                    Srv.OpenProcessI();
                    Srv.UpdateProcessI("正在进行过表处理，请稍候......");
                    
                    //过表储存过程串，将过表计划置于作业计划表中 
                    Result res = Srv.bcf.Save("HyzyMgr", hd_zmlm, "GB", hd_qjrq);
                    // The GB save is a single server call keyed by station code and the current
                    // date hd_qjrq.
                    Srv.CloseProcessI();
                    
                    if (res.Status != true) {
                        MessageBox.Show(res.Text, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else {
                        //过表操作，重新读取车辆当前日期
                        Srv.Configuration.LoadDbConfiguration();
                        // After success, the database configuration is reloaded and the key
                        // "<hd_zmlm>.QJRQ" gives the new hd_qjrq.
                        hd_qjrq = Srv.Configuration[hd_zmlm + ".QJRQ"];

                        panelSX.Visible = false;
                        // hd_qjrq is shown as its first four characters, then characters 5–6 and
                        // 7–8, joined by hyphens; this needs at least eight characters.
                        toolStripTextBoxQJRQ.Text = hd_qjrq.Substring(0, 4) + "-" + hd_qjrq.Substring(4, 2) + "-" + hd_qjrq.Substring(6, 2);
                        ZXQJ_Refresh();
                    }
                }
                else {
                    MessageBox.Show("有人正在操作七甲数据,请稍后再试!", "错误信息:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex) {
                Srv.CloseProcessI();
                MessageBox.Show(ex.Message, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                HD_Common.unLock();
            }


        }

        //过表回退
        private void toolStripButtonHT_Click(object sender, EventArgs e) {
            if (MessageBox.Show("即将执行过表回退操作，确定回退操作吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2)
                != DialogResult.Yes) {
                return;
            }
            try {
                if (HD_Common.addLock()) {
                    // GBHT follows the same flow as GB but without the progress window, and it
                    // also reloads hd_qjrq afterwards.
                    Result res = Srv.bcf.Save("HyzyMgr", hd_zmlm, "GBHT", hd_qjrq);
                    if (res.Status != true) {
                        MessageBox.Show(res.Text, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else {
                        //回退操作，重新读取车辆当前日期
                        Srv.Configuration.LoadDbConfiguration();
                        hd_qjrq = Srv.Configuration[hd_zmlm + ".QJRQ"];

                        panelSX.Visible = false;
                        toolStripTextBoxQJRQ.Text = hd_qjrq.Substring(0, 4) + "-" + hd_qjrq.Substring(4, 2) + "-" + hd_qjrq.Substring(6, 2);
                        ZXQJ_Refresh();
                    }
                }
                else {
                    MessageBox.Show("有人正在操作七甲数据,请稍后再试!", "错误信息:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                HD_Common.unLock();
            }
        }
        #endregion 过表与回退

        #region 选中作业车移动处理

        private void toolStripButtonFirst_Click(object sender, EventArgs e) {
            // Setting CurrentCell also moves the selection to that row.
            if (dgvZXQJ.RowCount > 0) dgvZXQJ.CurrentCell = dgvZXQJ[0, 0];
        }

        private void toolStripButtonEnd_Click(object sender, EventArgs e) {
            if (dgvZXQJ.RowCount > 0) dgvZXQJ.CurrentCell = dgvZXQJ[0, dgvZXQJ.RowCount - 1];
        }

        private void toolStripButtonBefore_Click(object sender, EventArgs e) {
            // Acts only when exactly one row is selected and it is not the first row, so a
            // multi-row selection is never collapsed.
            if (dgvZXQJ.RowCount > 0 && dgvZXQJ.SelectedRows.Count == 1
                && dgvZXQJ.SelectedRows[0].Index > 0) {
                //保持当前仅选中作业表进行操作
                dgvZXQJ.CurrentCell = dgvZXQJ[0, dgvZXQJ.SelectedRows[0].Index - 1];
            }
        }

        private void toolStripButtonLast_Click(object sender, EventArgs e) {
            // Mirrors the previous handler and stops at the last row.
            if (dgvZXQJ.RowCount > 0 && dgvZXQJ.SelectedRows.Count == 1
                && dgvZXQJ.SelectedRows[0].Index < dgvZXQJ.RowCount - 1) {
                dgvZXQJ.CurrentCell = dgvZXQJ[0, dgvZXQJ.SelectedRows[0].Index + 1];
            }
        }
        #endregion 选中作业车移动处理

        //报表查看
        private void toolStripButtonPrint_Click(object sender, EventArgs e) {
            // Opens a non-modal maximized window; AddOwnedForm ties its lifetime and z-order to
            // this form.
            HD_Zxqj_print xqjd = new HD_Zxqj_print("X");
            xqjd.Show();
            xqjd.WindowState = FormWindowState.Maximized;
            this.AddOwnedForm(xqjd);
        }

        //作业分析
        private void toolStripButtonZXFX_Click(object sender, EventArgs e) {
            HD_ZXFX xqjd = new HD_ZXFX();
            xqjd.ShowDialog();
        }

        //货车统计
        private void toolStripButtonHBTJ_Click(object sender, EventArgs e) {
            HD_18Dtj dtj = new HD_18Dtj();
            // The statistics dialog reads the in-memory dtZXQJ, including any unsaved edits.
            dtj.SetDataSource(dtZXQJ);
            dtj.ShowDialog();
        }

        //调度车相关
        private void toolStripButtonDQC_Click(object sender, EventArgs e) {
            ZXQJ_Show();
        }

        //批量设置控件状态
        private void PrepareControlEnabled(string[] ctlnames, bool vl) {
            // Clears the text of every direct child of panelQJSR_ZW whose exact type name is
            // MaskedTextBox, TextBox or ComboBox. Named controls get Enabled = vl and the rest get
            // !vl. For example, {"tbJHH"} with false disables tbJHH and enables all the others.
            List<string> ctlvls = new List<string>();
            ctlvls.AddRange(ctlnames);
            string typename;
            for (int i = 0; i < panelQJSR_ZW.Controls.Count; i++) {
                typename = panelQJSR_ZW.Controls[i].GetType().Name;
                if (typename == "MaskedTextBox" || typename == "TextBox" || typename == "ComboBox") {
                    panelQJSR_ZW.Controls[i].Text = "";
                    if (ctlvls.Contains(panelQJSR_ZW.Controls[i].Name)) panelQJSR_ZW.Controls[i].Enabled = vl;
                    else panelQJSR_ZW.Controls[i].Enabled = !vl;
                }
            }
        }

        /// <summary>
        /// Merges one field across several rows. The first value is stored; a later different value
        /// replaces it with def[0], or "" when def is empty. For example, cCZ values "A" then "B"
        /// give "", and date fields with different values show the mask placeholder "    -  -".
        /// </summary>
        private void DispFieldMargin(string zdm, string value, params object[] def) {
            if (!zdvalue.ContainsKey(zdm)) zdvalue.Add(zdm, value);
            else {
                if (zdvalue[zdm] != value) {
                    zdvalue[zdm] = def.Length > 0 ? (string)def[0] : "";
                }
            }
        }

        //追加调整时
        private void AppendRefreshQJSX() {
            //1.控制不可编辑字段
            if (FLtoolStripButtonZC.Checked == false) {
                // With the toggle off, only tbJHH is disabled. With it on, the name "000" is
                // passed, so every control not named "000", including tbJHH, is enabled.
                PrepareControlEnabled(new string[] { "tbJHH" }, false);
            } else {
                PrepareControlEnabled(new string[] { "000" }, false);
            }

            //2.缺省的一些设置
            mtbQJRQ.Text = hd_qjrq;
            // New entries start with the first 装卸 type in the list.
            cbZXZL.Text = cbZXZL.Items[0].ToString();

            //3.其它无效处理
            toolStripStatusLabel1.Text = "";//升级车信息置空
            // oldvalue is cleared so change tracking starts fresh for the new entry.
            oldvalue.Clear();//数据修改记录清空

            mtbQJRQ.Focus();
        }
        //修改时
        private void UpdateRefreshQJSX() {
            // With no selection the panel is left unchanged.
            if (dgvZXQJ.SelectedRows.Count < 1) return;

            //1.控制可编辑字段
            if (dgvZXQJ.SelectedRows.Count == 1) {
                //检查是否已下达过，如只有已下达未执行可以修改
                if (dgvZXQJ.SelectedRows[0].Cells["cXDSJ"].Value.ToString().Length > 0
                    || dgvZXQJ.SelectedRows[0].Cells["cBDSJ"].Value.ToString().Length > 0)
                    tbCH.Enabled = false;
                else tbCH.Enabled = true;
                // For a single row, the car number is editable only if neither cXDSJ nor cBDSJ has
                // a value. The goods ticket and seal fields stay editable; with several rows
                // selected all three are locked.
                tbHPH.Enabled = true;
                tbSFPBH.Enabled = true;

            } else {
                tbCH.Enabled = false;
                tbHPH.Enabled = false;
                tbSFPBH.Enabled = false;
            }
            tbJHH.Enabled = (FLtoolStripButtonZC.Checked);

            //2.缺省的一些设置
            zdvalue.Clear();

            // Every selected row passes through DispFieldMargin, so a field shows its shared value
            // when all rows agree and a blank or mask placeholder when they differ.
            foreach (DataGridViewRow grvrow in dgvZXQJ.SelectedRows) {
                // The date is reformatted from yyyyMMdd to yyyy-MM-dd before merging so that it
                // fits the mtbQJRQ mask.
                DispFieldMargin("cQJRQ", grvrow.Cells["cQJRQ"].Value.ToString().Substring(0, 4) + "-" + grvrow.Cells["cQJRQ"].Value.ToString().Substring(4, 2) + "-" + grvrow.Cells["cQJRQ"].Value.ToString().Substring(6, 2));

                DispFieldMargin("cCH", grvrow.Cells["cCH"].Value.ToString());
                DispFieldMargin("cCID", grvrow.Cells["cCID"].Value.ToString());
                DispFieldMargin("cCZ", grvrow.Cells["cCZ"].Value.ToString());
                DispFieldMargin("cCZJM", grvrow.Cells["cCZJM"].Value.ToString());
                DispFieldMargin("cYZ", grvrow.Cells["cYZ"].Value.ToString());
                DispFieldMargin("cDDCC", grvrow.Cells["cDDCC"].Value.ToString());
                // Date and time parts are split with HD_Common.getDate/getTime. The defaults match
                // the masks of the date and time boxes.
                DispFieldMargin("cDDRQ", HD_Common.getDate(grvrow.Cells["cDDSJ"].Value.ToString()), "    -  -");
                DispFieldMargin("cDDSJ", HD_Common.getTime(grvrow.Cells["cDDSJ"].Value.ToString()), "  :");
                // The type is merged as "code-name", the same form the cbZXZL text uses.
                DispFieldMargin("cZXZL", grvrow.Cells["cZXDM"].Value.ToString() + "-" + grvrow.Cells["cZXZL"].Value.ToString());
                DispFieldMargin("cJHH", grvrow.Cells["cJHH"].Value.ToString());
                DispFieldMargin("cJHID", grvrow.Cells["cJHID"].Value.ToString());
                DispFieldMargin("cFZH", grvrow.Cells["cFZH"].Value.ToString());
                DispFieldMargin("cFZM", grvrow.Cells["cFZM"].Value.ToString());
                DispFieldMargin("cFJM", grvrow.Cells["cFJM"].Value.ToString());
                DispFieldMargin("cFJHZ", grvrow.Cells["cFJHZ"].Value.ToString());
                DispFieldMargin("cFFJM", grvrow.Cells["cFFJM"].Value.ToString());
                DispFieldMargin("cDZH", grvrow.Cells["cDZH"].Value.ToString());
                DispFieldMargin("cDZM", grvrow.Cells["cDZM"].Value.ToString());
                DispFieldMargin("cDJM", grvrow.Cells["cDJM"].Value.ToString());
                DispFieldMargin("cDJHZ", grvrow.Cells["cDJHZ"].Value.ToString());
                DispFieldMargin("cDFJM", grvrow.Cells["cDFJM"].Value.ToString());
                DispFieldMargin("cPMDM", grvrow.Cells["cPMDM"].Value.ToString());
                DispFieldMargin("cPM", grvrow.Cells["cPM"].Value.ToString());
                DispFieldMargin("cHZPL", grvrow.Cells["cHZPL"].Value.ToString());
                DispFieldMargin("cFHR", grvrow.Cells["cFHR"].Value.ToString());
                DispFieldMargin("cSHR", grvrow.Cells["cSHR"].Value.ToString());
                DispFieldMargin("cHPH", grvrow.Cells["cHPH"].Value.ToString());
                DispFieldMargin("cHPID", grvrow.Cells["cHPID"].Value.ToString());
                DispFieldMargin("cJS", grvrow.Cells["cJS"].Value.ToString());

                // Some keys differ from their source column: cZL comes from cZAZ, cGD from cGDDM,
                // and cJSL from cBZ.
                DispFieldMargin("cZL", grvrow.Cells["cZAZ"].Value.ToString(), "  .");
                DispFieldMargin("cSFPBS", grvrow.Cells["cSFPBS"].Value.ToString());
                DispFieldMargin("cSFPBH", grvrow.Cells["cSFPBH"].Value.ToString());
                DispFieldMargin("cGD", grvrow.Cells["cGDDM"].Value.ToString());
                DispFieldMargin("cHWDM", grvrow.Cells["cHWDM"].Value.ToString());

                DispFieldMargin("cDRRQ", HD_Common.getDate(grvrow.Cells["cDRSJ"].Value.ToString()), "    -  -");
                DispFieldMargin("cDRSJ", HD_Common.getTime(grvrow.Cells["cDRSJ"].Value.ToString()), "  :");
                DispFieldMargin("cKSRQ", HD_Common.getDate(grvrow.Cells["cZYKSSJ"].Value.ToString()), "    -  -");
                DispFieldMargin("cKSSJ", HD_Common.getTime(grvrow.Cells["cZYKSSJ"].Value.ToString()), "  :");
                DispFieldMargin("cJSRQ", HD_Common.getDate(grvrow.Cells["cZYJSSJ"].Value.ToString()), "    -  -");
                DispFieldMargin("cJSSJ", HD_Common.getTime(grvrow.Cells["cZYJSSJ"].Value.ToString()), "  :");
                DispFieldMargin("cDCRQ", HD_Common.getDate(grvrow.Cells["cDCSJ"].Value.ToString()), "    -  -");
                DispFieldMargin("cDCSJ", HD_Common.getTime(grvrow.Cells["cDCSJ"].Value.ToString()), "  :");
                DispFieldMargin("cPBRQ", HD_Common.getDate(grvrow.Cells["cZYPBSJ"].Value.ToString()), "    -  -");
                DispFieldMargin("cPBSJ", HD_Common.getTime(grvrow.Cells["cZYPBSJ"].Value.ToString()), "  :");

                DispFieldMargin("cJSL", grvrow.Cells["cBZ"].Value.ToString());
                DispFieldMargin("cZZFAH", grvrow.Cells["cZZFAH"].Value.ToString());
                DispFieldMargin("cZYZXBZ", grvrow.Cells["cZYZXBZ"].Value.ToString());

            }
            //3.刷新数据
            mtbQJRQ.Text = zdvalue["cQJRQ"];

            // Copies the merged values into the panel controls by key; each key used here was
            // filled in the loop above.
            tbCZ.Text = zdvalue["cCZ"];
            tbCH.Text = zdvalue["cCH"];
            tbCID.Text = zdvalue["cCID"];
            tbHPH.Text = zdvalue["cHPH"];
            tbHPID.Text = zdvalue["cHPID"];
            tbCZJM.Text = zdvalue["cCZJM"];
            cbYZ.Text = zdvalue["cYZ"];
            tbDDCC.Text = zdvalue["cDDCC"];
            mtbDDRQ.Text = zdvalue["cDDRQ"];
            mtbDDSJ.Text = zdvalue["cDDSJ"];
            cbZXZL.Text = zdvalue["cZXZL"];
            tbJHH.Text = zdvalue["cJHH"];
            tbJHID.Text = zdvalue["cJHID"];

            // When the merged plan ID is empty, including when the rows disagree on it, the plan
            // number is cleared too so that it is never shown without its ID.
            if (tbJHID.Text.Length == 0) tbJHH.Text = "";
            tbFZH.Text = zdvalue["cFZH"];
            tbFZM.Text = zdvalue["cFZM"];
            tbFJM.Text = zdvalue["cFJM"];
            tbFJHZ.Text = zdvalue["cFJHZ"];
            tbFFJM.Text = zdvalue["cFFJM"];
            tbDZH.Text = zdvalue["cDZH"];
            tbDZM.Text = zdvalue["cDZM"];
            tbDJHZ.Text = zdvalue["cDJHZ"];
            tbDJM.Text = zdvalue["cDJM"];
            tbDFJM.Text = zdvalue["cDFJM"];

            tbPMDM.Text = zdvalue["cPMDM"];
            tbPM.Text = zdvalue["cPM"];
            tbHZPL.Text = zdvalue["cHZPL"];

            tbFHR.Text = zdvalue["cFHR"];
            tbSHR.Text = zdvalue["cSHR"];
            mtbJS.Text = zdvalue["cJS"];

            mtbZL.Text = zdvalue["cZL"];
            tbSFPBH.Text = zdvalue["cSFPBH"];
            mtbSFPBS.Text = zdvalue["cSFPBS"];
            cbGD.Text = zdvalue["cGD"];
            tbHW.Text = zdvalue["cHWDM"];

            tbZZFAH.Text = zdvalue["cZZFAH"];

            tbZXBZ.Text = zdvalue["cZYZXBZ"];

            mtbDRRQ.Text = zdvalue["cDRRQ"];
            mtbDRSJ.Text = zdvalue["cDRSJ"];
            mtbKSRQ.Text = zdvalue["cKSRQ"];
            mtbKSSJ.Text = zdvalue["cKSSJ"];
            mtbJSRQ.Text = zdvalue["cJSRQ"];
            mtbJSSJ.Text = zdvalue["cJSSJ"];
            mtbDCRQ.Text = zdvalue["cDCRQ"];
            mtbDCSJ.Text = zdvalue["cDCSJ"];
            mtbPBRQ.Text = zdvalue["cPBRQ"];
            mtbPBSJ.Text = zdvalue["cPBSJ"];
            tbJSL.Text = zdvalue["cJSL"];

            //4.其它无效处理
            toolStripStatusLabel1.Text = "";//升级车信息置空
            // oldvalue is cleared after the fields are filled, as in AppendRefreshQJSX.
            oldvalue.Clear();//数据修改记录清空
        }
    }
}
