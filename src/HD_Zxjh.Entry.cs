/*
 * Handles keyboard entry and field checks for a record edit form, and writes the form back into
 * selected rows of the dtZXQJ table before saving them remotely. AllControls_Enter stores each
 * control's text in oldvalue. AllControls_Validating checks a control only when that entry exists
 * and the text has changed, and it removes the entry once the value passes, so the dictionary is
 * the state the two handlers share. Many checks look a code up and then fill neighbouring fields
 * from the returned row. UpdateZXQJ compares the form against the zdvalue snapshot, copies only
 * changed fields into each selected row, gates each row with DataCheck, and saves the passing rows
 * in one call.
 */
namespace Ixvonix.Client.CalraLio {
    partial class HD_Zxjh {

        /// <summary>
        /// Enter is swallowed and turned into a Tab, so the Enter key moves focus to the next
        /// control. A space typed into one of six empty date masks fills in today's date as eight
        /// digits and then moves on.
        /// </summary>
        private void AllControls_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            if (e.KeyChar == '\r') {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            } else if (e.KeyChar == ' ') {
                string cName = ((System.Windows.Forms.Control)sender).Name;
                string cValue = ((System.Windows.Forms.Control)sender).Text;
                // "    -  -" is the text these date masks show when no digit has been entered, so
                // the shortcut only fires on an empty date and never overwrites a typed one.
                if ((cName == "mtbDDRQ" || cName == "mtbDRRQ" || cName == "mtbKSRQ" || cName == "mtbJSRQ"
                        || cName == "mtbDCRQ" || cName == "mtbPBRQ") & cValue == "    -  -") {
                    // Marking the key handled before setting the text keeps the space itself out
                    // of the field.
                    e.Handled = true;
                    ((System.Windows.Forms.Control)sender).Text = System.DateTime.Now.ToString("yyyyMMdd");
                    System.Windows.Forms.SendKeys.Send("{Tab}");
                }
            }
            
        }

        /// <summary>
        /// Records the control's text as it was on arrival, as the baseline that
        /// AllControls_Validating compares against, and then selects all the text so typing
        /// replaces it.
        /// </summary>
        private void AllControls_Enter(object sender, System.EventArgs e) {
            string sName;
            string oldv;
            // The type is matched by its exact runtime class name, so a control of a derived class
            // gets no select-all.
            string controlType = sender.GetType().Name;
            sName = ((System.Windows.Forms.Control)sender).Name;
            oldv = ((System.Windows.Forms.Control)sender).Text;
            // The key is added only when absent. After a cancelled validation the entry is still
            // there, so re-entering the control keeps the original value as the baseline instead
            // of the rejected edit.
            if (!oldvalue.ContainsKey(sName)) oldvalue.Add(sName, oldv);
            if (controlType == "MaskedTextBox") ((System.Windows.Forms.MaskedTextBox)sender).SelectAll();
            else if (controlType == "TextBox") ((System.Windows.Forms.TextBox)sender).SelectAll();
            else if (controlType == "ComboBox") ((System.Windows.Forms.ComboBox)sender).SelectAll();
        }

        /// <summary>
        /// Sets e.Cancel to keep focus in an invalid control. The value passes without checks when
        /// the panel is hidden, when no baseline exists, or when the text equals its baseline.
        /// </summary>
        private void AllControls_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            e.Cancel = false;
            // While panelQJSX is hidden nothing is checked and the baseline entry is left in
            // place.
            if (!panelQJSX.Visible) return;
            string cName, cValue, cText;
            string err = "";
            cName = ((System.Windows.Forms.Control)sender).Name;
            cValue = ((System.Windows.Forms.Control)sender).Text;
            // A control that never raised Enter has no baseline and is not checked.
            if (!oldvalue.ContainsKey(cName)) return;
            // An unchanged value passes, and its baseline is dropped so the next Enter records a
            // fresh one.
            if (cValue == oldvalue[cName]) {
                oldvalue.Remove(cName);
                return;
            }
            // Lookups use the trimmed cText, while the mask comparisons and the status message use
            // the raw cValue.
            cText = cValue.Trim();
            // An empty date mask skips CheckDate, so clearing a date always passes.
            if ((cName == "mtbDDRQ" || cName == "mtbDRRQ" || cName == "mtbKSRQ" || cName == "mtbJSRQ" || cName == "mtbDCRQ" || cName == "mtbPBRQ")
                    & cValue != "    -  -") e.Cancel = HD_Common.CheckDate(cValue) == false;
            // The else-if chain hangs off this time check, not the date check above. Date names
            // match none of the later branches, so a date field still gets only the date check.
            if ((cName == "mtbDDSJ" || cName == "mtbDRSJ" || cName == "mtbKSSJ" || cName == "mtbJSSJ"
                    || cName == "mtbDCSJ" || cName == "mtbPBSJ") & cValue != "  :") e.Cancel = HD_Common.CheckTime(cValue) == false;
            else if (cName == "tbCH") {
                // The car field must pass IsNumberString before any lookup is done.
                if (!HD_Common.IsNumberString(cText)) e.Cancel = true;
                else {
                    System.Data.DataRow[] drs;
                    // When CheckCH returns a row, the car number and CID come from that row.
                    // Otherwise the typed number is handled in the else branch below.
                    System.Data.DataRow drCH = HD_Common.CheckCH(cText, HD_Common.GetLocation(sender));
                    if (drCH != null) {
                        tbCH.Text = drCH["CH"].ToString();
                        // The duplicate check covers only records whose ZXBZ matches the toolbar
                        // mode: "Z" when FLtoolStripButtonZC is checked, otherwise "X". A car with
                        // the other flag can still be entered.
                        drs = dtZXQJ.Select("ZXBZ='" + (FLtoolStripButtonZC.Checked ? "Z" : "X") + "' and cid ='" + drCH["CID"].ToString() + "'");
                        if (drs.Length > 0) {
                            // err is appended to the status text when the cancel is reported at
                            // the end of the method.
                            err = tbCH.Text + "已在七甲中！";
                            e.Cancel = true;
                        } else {
                            tbCH.Text = drCH["CH"].ToString();
                            tbCID.Text = drCH["CID"].ToString();
                            tbCZ.Text = drCH["CZ"].ToString();
                            tbCZJM.Text = drCH["CZJM"].ToString();
                            cbYZ.Text = drCH["YZ"].ToString();
                            tbDDCC.Text = drCH["DDCC"].ToString();
                            mtbDDRQ.Text = HD_Common.getDate(drCH["DDRQ"].ToString());
                            mtbDDSJ.Text = HD_Common.getTime(drCH["DDRQ"].ToString());
                            // The goods, station, weight and consignor/consignee fields are filled
                            // only in FLtoolStripButtonXC mode. In the other mode they keep
                            // whatever they held.
                            if (FLtoolStripButtonXC.Checked) {
                                // Each lookup that returns null clears its whole group of fields,
                                // so values left over from an earlier record are not mixed with
                                // this car.
                                System.Data.DataRow drz = HD_Common.GetPM(drCH["PMDM"].ToString());
                                if (drz != null) {
                                    tbPMDM.Text = drz["DM"].ToString();
                                    tbPM.Text = drz["PM"].ToString();
                                    tbHZPL.Text = drz["HZDL"].ToString();
                                } else {
                                    tbPMDM.Text = "";
                                    tbPM.Text = "";
                                    tbHZPL.Text = "";
                                }
                                System.Data.DataRow drFZ = HD_Common.GetZM(drCH["FZH"].ToString());
                                if (drFZ != null) {
                                    tbFZH.Text = drFZ["dblm"].ToString();
                                    tbFZM.Text = drFZ["zm"].ToString();
                                    tbFJM.Text = drFZ["ljdm"].ToString();
                                    tbFJHZ.Text = drFZ["ljjc"].ToString();
                                    tbFFJM.Text = drFZ["FJDM"].ToString();
                                } else {
                                    tbFZH.Text = "";
                                    tbFZM.Text = "";
                                    tbFJM.Text = "";
                                    tbFJHZ.Text = "";
                                    tbFFJM.Text = "";
                                }
                                System.Data.DataRow drDZ = HD_Common.GetZM(drCH["DZH"].ToString());
                                if (drDZ != null) {
                                    tbDZH.Text = drDZ["dblm"].ToString();
                                    tbDZM.Text = drDZ["ZM"].ToString();
                                    tbDJM.Text = drDZ["ljdm"].ToString();
                                    tbDJHZ.Text = drDZ["ljjc"].ToString();
                                    tbDFJM.Text = drDZ["FJDM"].ToString();
                                } else {
                                    tbDZH.Text = "";
                                    tbDZM.Text = "";
                                    tbDJM.Text = "";
                                    tbDJHZ.Text = "";
                                    tbDFJM.Text = "";
                                }
                                mtbZL.Text = drCH["ZAIZ"].ToString();
                                tbFHR.Text = drCH["FHR"].ToString();
                                tbSHR.Text = drCH["SHR"].ToString();
                            }
                        }
                    } else {
                        // A car unknown to CheckCH must be exactly seven characters, the same
                        // length DataCheck requires for CH, and the user must confirm it.
                        if (cText.Length != 7) e.Cancel = true;
                        else {
                            if (System.Windows.Forms.MessageBox.Show(cText + "不是现在车，继续吗？", "重要提示", System.Windows.Forms.MessageBoxButtons.YesNo,
                                    System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes) {
                                // With no CID known, the duplicate check matches on the typed CH
                                // instead. tbCID is then emptied.
                                drs = dtZXQJ.Select("ZXBZ='" + (FLtoolStripButtonZC.Checked ? "Z" : "X") + "' and CH ='" + cText + "'");
                                if (drs.Length > 0) {
                                    err = cValue + "已在七甲中！";
                                    e.Cancel = true;
                                } else {
                                    tbCH.Text = cText;
                                    tbCID.Text = "";
                                    // The fields filled from CheckCH are set here from GetCZZD on
                                    // dtzdCZZD instead, or cleared when it finds nothing.
                                    System.Data.DataRow drt = HD_Common.GetCZZD(cText, dtzdCZZD);
                                    if (drt != null) {
                                        tbCZ.Text = drt["CZM"].ToString();
                                        tbCZJM.Text = drt["JM"].ToString();
                                    } else {
                                        tbCZ.Text = "";
                                        tbCZJM.Text = "";
                                    }
                                }
                            } else e.Cancel = true;
                        }
                    }
                }

            } else if (cName == "tbCZ") {
                // A matched row replaces the typed text with its DM and fills the short code
                // field. A miss cancels.
                System.Data.DataRow dr = HD_Common.CheckCZ(cText, HD_Common.GetLocation(sender));
                if (dr != null) {
                    ((System.Windows.Forms.Control)sender).Text = dr["DM"].ToString();
                    tbCZJM.Text = dr["JM"].ToString();
                } else e.Cancel = true;
            } else if (cName == "tbSHR" || cName == "tbFHR") {
                // A miss here does not cancel, so any free text is accepted, and a matched row
                // replaces it with HZQC.
                System.Data.DataRow dr = HD_Common.CheckSFHR(cText, HD_Common.GetLocation(sender));
                if (dr != null) ((System.Windows.Forms.Control)sender).Text = dr["HZQC"].ToString();
            } else if (cName == "cbZXZL" || cName == "cbGD" || cName == "cbYZ") {
                // CheckComboBox gives an item index. A non-negative index sets the text to that
                // item's exact text, and a negative one cancels.
                int i = HD_Common.CheckComboBox((System.Windows.Forms.ComboBox)sender);
                if (i >= 0) ((System.Windows.Forms.ComboBox)sender).Text = ((System.Windows.Forms.ComboBox)sender).Items[i].ToString();
                else e.Cancel = true;
            } else if (cName == "tbHPH") {
                // The lookup runs only for non-empty text when the cbZXZL text contains "22-". In
                // every other case the value passes unchanged.
                if (cText.Length > 0 && cbZXZL.Text.IndexOf("22-") >= 0) {
                    System.Data.DataRow dr = HD_Common.CheckHP(cText, "D", HD_Common.GetLocation(sender));
                    if (dr != null) {
                        tbHPH.Text = dr["HPH"].ToString();
                        tbHPID.Text = dr["HPID"].ToString();
                        tbDZH.Text = dr["DZH"].ToString();
                        // Unlike the tbDZH and tbFZH branches, a failed station lookup here leaves
                        // the station name and code fields as they were.
                        System.Data.DataRow drDZ = HD_Common.GetZM(tbDZH.Text);
                        if (drDZ != null) {
                            tbDZM.Text = drDZ["zm"].ToString();
                            tbDJM.Text = drDZ["LJDM"].ToString();
                            tbDJHZ.Text = drDZ["ljjc"].ToString();
                            tbDFJM.Text = drDZ["FJDM"].ToString();
                        }
                        tbFZH.Text = dr["FZH"].ToString();
                        System.Data.DataRow drFZ = HD_Common.GetZM(tbFZH.Text);
                        if (drFZ != null) {
                            tbFZM.Text = drFZ["zm"].ToString();
                            tbFJM.Text = drFZ["LJDM"].ToString();
                            tbFJHZ.Text = drFZ["ljjc"].ToString();
                            tbFFJM.Text = drFZ["FJDM"].ToString();
                        }
                        tbPMDM.Text = dr["PMDM"].ToString();
                        tbPM.Text = dr["PM"].ToString();
                        // The category comes from the first two characters, and only for a
                        // seven-character goods code: "1234567" gives key "12". Any other length
                        // leaves tbHZPL unchanged.
                        if (tbPMDM.Text.Length == 7) {
                            string sPLDM = tbPMDM.Text.Substring(0, 2);
                            if (hzpl.ContainsKey(sPLDM)) tbHZPL.Text = hzpl[sPLDM];
                            else tbHZPL.Text = "";
                        }
                        mtbJS.Text = dr["HJJS"].ToString();
                        mtbZL.Text = dr["HJZL"].ToString();
                        tbSHR.Text = dr["SRHZ"].ToString();
                        tbFHR.Text = dr["FRHZ"].ToString();
                        mtbSFPBS.Text = dr["SFPBS"].ToString();
                        // Joins columns SFPB1, SFPB2 and so on with commas, one per counted seal.
                        // A count of 3 gives "a,b,c", and a count of 0 or less gives an empty
                        // string.
                        int j = HD_Common.getNUM(dr["SFPBS"].ToString());
                        string sSFPBH = "";
                        for (int i = 0; i < j; i++) {
                            // The loop stops after four columns, so a count of 6 still yields only
                            // four numbers.
                            if (i == 4) break;
                            if (i > 0) sSFPBH += ",";
                            sSFPBH += dr["SFPB" + (i + 1).ToString()].ToString();
                        }
                        tbSFPBH.Text = sSFPBH;
                    } else {
                        // An unknown plate is kept in upper case with no HPID, and validation
                        // still passes.
                        tbHPH.Text = cText.ToUpper();
                        tbHPID.Text = "";
                    }
                }
            } else if (cName == "tbFZH") {
                // A matched station replaces the typed text with dblm and fills the name and code
                // fields. A miss cancels.
                System.Data.DataRow dr = HD_Common.CheckZM(cText, HD_Common.GetLocation(sender));
                if (dr != null) {
                    tbFZH.Text = dr["dblm"].ToString();
                    tbFZM.Text = dr["zm"].ToString();
                    tbFJHZ.Text = dr["ljjc"].ToString();
                    tbFJM.Text = dr["LJDM"].ToString();
                    tbFFJM.Text = dr["FJDM"].ToString();
                } else e.Cancel = true;
            } else if (cName == "tbDZH") {
                // Same as the tbFZH branch, but fills the destination field group.
                System.Data.DataRow dr = HD_Common.CheckZM(cText, HD_Common.GetLocation(sender));
                if (dr != null) {
                    tbDZH.Text = dr["dblm"].ToString();
                    tbDZM.Text = dr["zm"].ToString();
                    tbDJM.Text = dr["LJDM"].ToString();
                    tbDJHZ.Text = dr["ljjc"].ToString();
                    tbDFJM.Text = dr["FJDM"].ToString();
                } else e.Cancel = true;
            } else if (cName == "tbPMDM") {
                // A matched goods code fills the name and category fields. A miss cancels.
                System.Data.DataRow dr = HD_Common.CheckPM(cText, HD_Common.GetLocation(sender));
                if (dr != null) {
                    tbPMDM.Text = dr["dm"].ToString();
                    tbPM.Text = dr["pm"].ToString();
                    tbHZPL.Text = dr["HZDL"].ToString();
                } else e.Cancel = true;
            } else if (cName == "tbJHH") {
                int ZXType = 0;
                // CheckJHH gets 1 in append mode, and otherwise the number of selected grid rows,
                // which may be zero or several.
                if (toolStripButtonAppend.Checked) ZXType = 1; else ZXType = dgvZXQJ.SelectedRows.Count;
                System.Data.DataRow dr = HD_Common.CheckJHH(mtbQJRQ.Text, cText, ZXType, HD_Common.GetLocation(sender));
                if (dr != null) {
                    tbJHH.Text = dr["pzycfh"].ToString();
                    tbJHID.Text = dr["pk"].ToString();
                    tbFZH.Text = dr["fz"].ToString();
                    tbFZM.Text = dr["fzhzzm"].ToString();
                    // The station name from the plan row is overwritten by the station table's ZM
                    // when GetZM finds the code. When it does not, the plan's own name stays.
                    System.Data.DataRow drz = HD_Common.GetZM(tbFZH.Text);
                    if (drz != null) {
                        tbFZM.Text = drz["ZM"].ToString();
                        tbFJM.Text = drz["ljdm"].ToString();
                        tbFJHZ.Text = drz["ljjc"].ToString();
                        tbFFJM.Text = drz["FJDM"].ToString();
                    }
                    tbDZH.Text = dr["dz"].ToString();
                    tbDZM.Text = dr["dzhzzm"].ToString();
                    System.Data.DataRow drd = HD_Common.GetZM(tbDZH.Text);
                    if (drd != null) {
                        tbDZM.Text = drd["ZM"].ToString();
                        tbDJM.Text = drd["ljdm"].ToString();
                        tbDJHZ.Text = drd["ljjc"].ToString();
                        tbDFJM.Text = drd["FJDM"].ToString();
                    }
                    tbFHR.Text = dr["fhdwmc"].ToString();
                    tbSHR.Text = dr["shdwmc"].ToString();
                    tbPMDM.Text = dr["pm"].ToString();
                    tbPM.Text = dr["hzpm"].ToString();
                    // A plan goods code shorter than two characters has no category, so the
                    // category field is cleared.
                    string sPLDM = tbPMDM.Text.Length >= 2 ? tbPMDM.Text.Substring(0, 2) : "";
                    if (hzpl.ContainsKey(sPLDM)) tbHZPL.Text = hzpl[sPLDM];
                    else tbHZPL.Text = "";
                    // On success focus jumps straight to mtbJS, skipping the fields in between.
                    mtbJS.Focus();
                } else e.Cancel = true;
            } else if (cName == "tbSFPBH") {
                // Counts the non-empty parts after splitting on spaces and commas. "A1, B2" splits
                // into "A1", "" and "B2", giving 2. The count is written only when mtbSFPBS holds
                // less than 1, and this branch never cancels.
                string[] sS = cText.Split(' ', ',');
                int j = 0;
                for (int i = 0; i < sS.Length; i++) if (sS[i].Trim().Length > 0) j++;
                    if (j > 0 && HD_Common.getNUM(mtbSFPBS.Text) < 1) mtbSFPBS.Text = j.ToString();
            }
            // A cancel keeps the baseline entry, so a later Validating still compares against the
            // value from before the edit. Success clears the status text and drops the baseline.
            if (e.Cancel) {
                toolStripStatusLabel1.Text = cValue + "输入值无效! " + err;
                Beep(800, 300);
                e.Cancel = true;
            } else {
                toolStripStatusLabel1.Text = "";
                oldvalue.Remove(cName);
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Returns the message of the first failed rule in this fixed order, or an empty string
        /// when every rule passes. Lengths are measured on the ToString form, and DBNull gives an
        /// empty string, so null columns fail the length rules.
        /// </summary>
        private string DataCheck(System.Data.DataRow drQJ) {
            if (drQJ["QJRQ"].ToString().Length != 8) {
                return "七甲日期不能为空!";
            } else if (drQJ["CH"].ToString().Length != 7) {
                return "车号错误!";
            } else if (drQJ["ZXDM"].ToString().Length < 2 || drQJ["ZXBZ"].ToString().Length < 1) {
                return "装卸代码错误";
            } else if (drQJ["ZXDM"].ToString() == "11" && drQJ["jhid"].ToString().Length < 1) {
                return "装车无计划号";
            } else if (drQJ["pmdm"].ToString().Length != 7 || drQJ["PLDM"].ToString().Length != 2) {
                return "品名代码不能为空";
            } else if (drQJ["FZH"].ToString().Length != 3 || drQJ["FZM"].ToString().Length < 1) {
                return "发站错误";
            } else if (drQJ["DZH"].ToString().Length != 3 || drQJ["DZM"].ToString().Length < 1) {
                return "到站错误";
            } else if (HD_Common.getDOU(drQJ["ZAZ"].ToString()) == 0) {
                return "载重为零";
            } else if (drQJ["CZJM"].ToString().ToUpper() == "G" && drQJ["YZ"].ToString().Trim().Length == 0) {
                return "油种为空";
            } else return "";

        }

        /// <summary>
        /// Returns the number of rows imported for saving, or -1 with ErrMess set when the save
        /// fails or an exception is thrown. One form edits every selected row: a field changed on
        /// the form is written into each of them, while unchanged fields keep each row's own value.
        /// </summary>
        private int UpdateZXQJ() {
            int Ret = 0;
            ErrMess = "";
            WarmMess = "";
            // Emptying dsZXQJ first makes the save carry only rows processed in this call.
            dsZXQJ.Clear();
            try {
                foreach (System.Windows.Forms.DataGridViewRow dr in dgvZXQJ.SelectedRows) {
                    // A grid row is skipped unless its cPK matches exactly one table row.
                    System.Data.DataRow[] drs = dtZXQJ.Select("pk = '" + dr.Cells["cPK"].Value.ToString() + "'");
                    if (drs.Length != 1) continue;
                    // Rows with a non-empty BDSJ may not take changes to the fields listed below,
                    // and the dialog names the first of them that differs. Yes skips the row and
                    // No stops the loop, but rows imported before that point are still saved.
                    // Fields not listed can still change on such rows.
                    if (drs[0]["BDSJ"].ToString().Trim().Length > 0) {
                        string cHint = "";
                        if (zdvalue["cCID"] != tbCID.Text) cHint = "车号";
                        else if (zdvalue["cJHH"] != tbJHH.Text) cHint = "计划号";
                        else if (zdvalue["cFZH"] != tbFZH.Text) cHint = "发站";
                        else if (zdvalue["cDZH"] != tbDZH.Text) cHint = "到站";
                        else if (zdvalue["cPMDM"] != tbPMDM.Text) cHint = "品名";
                        else if (zdvalue["cZXZL"] != cbZXZL.Text) cHint = "装卸种类";
                        else if (HD_Common.getDOU(zdvalue["cZL"]) != HD_Common.getDOU(mtbZL.Text)) cHint = "重量";
                        else if (zdvalue["cJS"] != mtbJS.Text) cHint = "件数";
                        else if (zdvalue["cSFPBS"] != mtbSFPBS.Text) cHint = "施封棚布数";
                        if (cHint.Length > 0) {
                            if (System.Windows.Forms.MessageBox.Show("第" + (dr.Index + 1).ToString() + "条" + dr.Cells["cCH"].Value.ToString()
                                    + ": 报点车不能修改" + cHint + "\r忽略错误,继续其它记录修改吗?", "错误信息",
                                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Error,
                                    System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes) {
                                continue;
                            } else break;
                        }
                    }

                    // BeginEdit lets CancelEdit undo every assignment below when DataCheck rejects
                    // the row.
                    drs[0].BeginEdit();
                    // Keeps characters 0-3, 5-6 and 8-9 of the date mask, so "abcd-ef-gh" becomes
                    // "abcdefgh", the eight characters DataCheck requires.
                    if (zdvalue["cQJRQ"] != mtbQJRQ.Text) drs[0]["QJRQ"] = mtbQJRQ.Text.Substring(0, 4) + mtbQJRQ.Text.Substring(5, 2) + mtbQJRQ.Text.Substring(8, 2);
                    if (zdvalue["cZXZL"] != cbZXZL.Text) {
                        // The combo text has the form code-dash-name: "22-xx" gives ZXDM "22" and
                        // ZXZL "xx".
                        drs[0]["ZXDM"] = cbZXZL.Text.Substring(0, 2);
                        drs[0]["ZXZL"] = cbZXZL.Text.Substring(3);
                    }
                    if (zdvalue["cCID"] != tbCID.Text || zdvalue["cCH"] != tbCH.Text) {
                        drs[0]["CH"] = tbCH.Text;
                        drs[0]["CID"] = tbCID.Text;
                    }
                    if (zdvalue["cCZ"] != tbCZ.Text) drs[0]["CZ"] = tbCZ.Text;
                    if (zdvalue["cYZ"] != cbYZ.Text) drs[0]["YZ"] = cbYZ.Text;
                    if (zdvalue["cCZJM"] != tbCZJM.Text) drs[0]["CZJM"] = tbCZJM.Text;
                    if (zdvalue["cGD"] != cbGD.Text) {
                        // GDDM takes the text after the first dash, or DBNull when the text has no
                        // dash.
                        int i = cbGD.Text.IndexOf("-");
                        if (i >= 0) drs[0]["GDDM"] = cbGD.Text.Substring(i + 1);
                        else drs[0]["GDDM"] = System.DBNull.Value;
                    }
                    if (zdvalue["cFZH"] != tbFZH.Text) {
                        drs[0]["FZH"] = tbFZH.Text;
                        drs[0]["FZM"] = tbFZM.Text;
                        drs[0]["FJM"] = tbFJM.Text;
                        drs[0]["FJ"] = tbFJHZ.Text;
                        drs[0]["FFJM"] = tbFFJM.Text;
                    }
                    if (zdvalue["cDZH"] != tbDZH.Text) {
                        drs[0]["DZH"] = tbDZH.Text;
                        drs[0]["DZM"] = tbDZM.Text;
                        drs[0]["DJM"] = tbDJM.Text;
                        drs[0]["DJ"] = tbDJHZ.Text;
                        drs[0]["DFJM"] = tbDFJM.Text;
                    }
                    if (zdvalue["cPMDM"] != tbPMDM.Text) {
                        // A goods code is stored only with seven characters, with PLDM as its
                        // first two. Any other length clears all four fields, which DataCheck then
                        // rejects.
                        if (tbPMDM.Text.Length == 7) {
                            drs[0]["PM"] = tbPM.Text;
                            drs[0]["PMDM"] = tbPMDM.Text;
                            drs[0]["PLDM"] = drs[0]["PMDM"].ToString().Substring(0, 2);
                            drs[0]["PL"] = tbHZPL.Text;
                        } else {
                            drs[0]["PM"] = "";
                            drs[0]["PMDM"] = "";
                            drs[0]["PLDM"] = "";
                            drs[0]["PL"] = "";
                        }
                    }
                    if (zdvalue["cJHH"] != tbJHH.Text) {
                        drs[0]["JHH"] = tbJHH.Text;
                        drs[0]["JHID"] = tbJHID.Text;
                    }
                    if (zdvalue["cFHR"] != tbFHR.Text) {
                        drs[0]["FHR"] = tbFHR.Text;
                        // FHR and SHR are cut to their first 20 characters.
                        if (drs[0]["FHR"].ToString().Length > 20) drs[0]["FHR"] = drs[0]["FHR"].ToString().Substring(0, 20);
                    }
                    if (zdvalue["cSHR"] != tbSHR.Text) {
                        drs[0]["SHR"] = tbSHR.Text;
                        if (drs[0]["SHR"].ToString().Length > 20) drs[0]["SHR"] = drs[0]["SHR"].ToString().Substring(0, 20);
                    }
                    // The count fields are stored as numbers through getNUM, not as text.
                    if (zdvalue["cJS"] != mtbJS.Text) drs[0]["ZJS"] = HD_Common.getNUM(mtbJS.Text);
                    if (HD_Common.getDOU(zdvalue["cZL"]) != HD_Common.getDOU(mtbZL.Text)) drs[0]["ZAZ"] = HD_Common.getDOU(mtbZL.Text);
                    if (zdvalue["cSFPBS"] != mtbSFPBS.Text) drs[0]["SFPBS"] = HD_Common.getNUM(mtbSFPBS.Text);
                    if (zdvalue["cSFPBH"] != tbSFPBH.Text) drs[0]["SFPBH"] = tbSFPBH.Text;
                    if (zdvalue["cHPH"] != tbHPH.Text) {
                        drs[0]["HPH"] = tbHPH.Text;
                        drs[0]["HPID"] = tbHPID.Text;
                    }
                    if (zdvalue["cDDCC"] != tbDDCC.Text) drs[0]["DDCC"] = tbDDCC.Text;
                    // Date and time text are joined with a space. If assigning that string to the
                    // column throws, for example because the column cannot convert it, the column
                    // is set to DBNull instead.
                    if (zdvalue["cDDRQ"] != mtbDDRQ.Text || zdvalue["cDDSJ"] != mtbDDSJ.Text) {
                        try {
                            drs[0]["DDSJ"] = mtbDDRQ.Text + " " + mtbDDSJ.Text;
                        } catch {
                            drs[0]["DDSJ"] = System.DBNull.Value;
                        }
                    }
                    if (zdvalue["cDRRQ"] != mtbDRRQ.Text || zdvalue["cDRSJ"] != mtbDRSJ.Text) {
                        try {
                            drs[0]["DRSJ"] = mtbDRRQ.Text + " " + mtbDRSJ.Text;
                        } catch {
                            drs[0]["DRSJ"] = System.DBNull.Value;
                        }
                    }
                    if (zdvalue["cKSRQ"] != mtbKSRQ.Text || zdvalue["cKSSJ"] != mtbKSSJ.Text) {
                        try {
                            drs[0]["ZYKSSJ"] = mtbKSRQ.Text + " " + mtbKSSJ.Text;
                        } catch {
                            drs[0]["ZYKSSJ"] = System.DBNull.Value;
                        }
                    }
                    if (zdvalue["cJSRQ"] != mtbJSRQ.Text || zdvalue["cJSSJ"] != mtbJSSJ.Text) {
                        try {
                            drs[0]["ZYJSSJ"] = mtbJSRQ.Text + " " + mtbJSSJ.Text;
                        } catch {
                            drs[0]["ZYJSSJ"] = System.DBNull.Value;
                        }
                    }
                    if (zdvalue["cDCRQ"] != mtbDCRQ.Text || zdvalue["cDCSJ"] != mtbDCSJ.Text) {
                        try {
                            drs[0]["DCSJ"] = mtbDCRQ.Text + " " + mtbDCSJ.Text;
                        } catch {
                            drs[0]["DCSJ"] = System.DBNull.Value;
                        }
                    }
                    if (zdvalue["cPBRQ"] != mtbPBRQ.Text || zdvalue["cPBSJ"] != mtbPBSJ.Text) {
                        try {
                            drs[0]["ZYPBSJ"] = mtbPBRQ.Text + " " + mtbPBSJ.Text;
                        } catch {
                            drs[0]["ZYPBSJ"] = System.DBNull.Value;
                        }
                    }
                    if (zdvalue["cZZFAH"] != tbZZFAH.Text) drs[0]["ZZFAH"] = tbZZFAH.Text;
                    if (zdvalue["cZYZXBZ"] != tbZXBZ.Text) drs[0]["ZYZXBZ"] = tbZXBZ.Text;
                    if (zdvalue["cHWDM"] != tbHW.Text) drs[0]["HWDM"] = tbHW.Text;
                    // The tbJSL text is stored in column BZ.
                    if (zdvalue["cJSL"] != tbJSL.Text) drs[0]["BZ"] = tbJSL.Text;

                    //判断 数据完整性
                    ErrMess = DataCheck(drs[0]);
                    // ErrMess is reset by every checked row, so after the loop it holds only the
                    // result of the last row checked.
                    if (ErrMess.Length > 0) {
                        // CancelEdit restores this row's values from before BeginEdit, leaving it
                        // out of the save.
                        drs[0].CancelEdit();
                        if (System.Windows.Forms.MessageBox.Show("第" + (dr.Index + 1).ToString() + "条: "
                                + ErrMess + "\r忽略错误,继续执行其它记录修改吗?", "错误信息",
                                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Error,
                                System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes) {
                            continue;
                        } else break;
                    } else {
                        drs[0].EndEdit();
                        // ImportRow copies the row with its values and row state into dsZXQJ, and
                        // Ret counts it.
                        dsZXQJ.ImportRow(drs[0]);
                        Ret += 1;
                    }
                }
                // Save is called once for all imported rows, even when none passed.
                Smis.Common.Result r = Ixvonix.Client.PresentationService.Srv.bcf.Save("HyzyMgr", hd_zmlm, "", new object[] { dsZXQJ });
                if (!r.Status) {
                    // A failed save returns -1 with the service's text in ErrMess. RejectChanges
                    // then reverts every pending change in dtZXQJ, not only the rows from this
                    // call, while AcceptChanges on success commits them all.
                    Ret = -1;
                    ErrMess = r.Text;
                    // A failed save leaves the records as the server holds them.
                    dtZXQJ.RejectChanges();
                }
                else dtZXQJ.AcceptChanges();
            } catch (System.Exception e) {
                // An exception also gives -1, but dtZXQJ is neither accepted nor rejected, so rows
                // already ended stay modified in the table.
                Ret = -1;
                ErrMess = e.Message;
            } finally {
            }
            return Ret;
        }
    }
}
