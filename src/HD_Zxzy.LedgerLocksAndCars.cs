/*
 * Form handlers that write ledger rows through Srv.bcf. They flag selected rows of dt through
 * ZYZXBZ2, turn selected cars in t_dgxc into 'Z' or 'X' rows, list tracks with car counts in
 * t_lst, and copy plan data into a car row when a plan number is entered. Each saving handler
 * first calls addLock and calls unLock in a finally block. When addLock returns false, it shows a
 * message and calls toolStripButton9_Click instead. The handlers share form state: dt, ldrs, ds,
 * hd_zmlm, hd_qjrq, tname, sql and zycs. Several of them also read textBox1 and cbPL1.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

using Ixvonix.Client.PresentationService;
using Smis.Common;



namespace Ixvonix.Client.CalraLio
{
	public partial class HD_Zxzy : System.Windows.Forms.Form
	{
		private void 七甲记录加锁ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (dataGridView1.SelectedRows.Count > 0)
			{
				// ldrs is refilled on every call, so it holds only the rows selected now. Each
				// grid row is matched to its DataRow in dt through the PK cell, and the first
				// match is taken.
				ldrs.Clear();
				foreach (DataGridViewRow dgv in dataGridView1.SelectedRows)
				{
					ldrs.Add(dt.Select("PK = '" + dgv.Cells["PK"].Value.ToString() + "'")[0]);
				}

				foreach (DataRow dr in ldrs)
				{
					// The flag is set in memory before addLock is tried. GetChanges below finds
					// these rows because they are now in the Modified state.
					dr["ZYZXBZ2"] = "1";
				}
				if (addLock())
				{
                    try
                    {
                        try
                        {
                            dataGridView1.Update();

                            if (dt.Rows.Count > 0)
                            {
                                DataTable[] param;
                                // GetChanges returns null when dt has no pending changes. The
                                // return that follows still runs the finally block, so unLock is
                                // reached.
                                if (dt.GetChanges() != null)
                                {
                                    param = new DataTable[] { dt.GetChanges() };
                                }
                                else
                                {
                                    MessageBox.Show("没有修改");
                                    return;
                                }
                                // Only the changed rows are sent, as the single table in the param
                                // array, with the station code of the logged-in user.
                                Result r = Srv.bcf.Save("zdMgr", Srv.OnlineUser.StationCode, "", param);

                                if (r.Status)
                                {
                                    MessageBox.Show("加锁成功！");
                                    SendMsg();
                                }
                                else
                                {
                                    MessageBox.Show("加锁失败！\r\n" + r.Text);
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    finally
                    {
                        // This runs on every way out of the inner try: success, failed save, the
                        // early return and any exception the empty catch swallows.
                        unLock();
                    }
				}
				else
				{
					MessageBox.Show("有人正在操作七甲数据,请稍后!");
					// The same sender and event args are passed on, so toolStripButton9_Click runs
					// as if that button had been clicked.
					toolStripButton9_Click(sender, e);
				}
			}
			else
			{
				MessageBox.Show("请先选中行！");
			}
		}
		private void 七甲记录解锁ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (dataGridView1.SelectedRows.Count > 0)
			{
				ldrs.Clear();
				foreach (DataGridViewRow dgv in dataGridView1.SelectedRows)
				{
					ldrs.Add(dt.Select("PK = '" + dgv.Cells["PK"].Value.ToString() + "'")[0]);
				}

				foreach (DataRow dr in ldrs)
				{
					// This mirrors the locking handler, except that ZYZXBZ2 is set to an empty
					// string instead of "1". The lock, save, unlock and message steps are the
					// same.
					dr["ZYZXBZ2"] = "";
				}

				if (addLock())
				{
                    try
                    {
                        try
                        {
                            dataGridView1.Update();

                            if (dt.Rows.Count > 0)
                            {
                                DataTable[] param;
                                if (dt.GetChanges() != null)
                                {
                                    param = new DataTable[] { dt.GetChanges() };
                                }
                                else
                                {
                                    MessageBox.Show("没有修改");
                                    return;
                                }
                                Result r = Srv.bcf.Save("zdMgr", Srv.OnlineUser.StationCode, "", param);

                                if (r.Status)
                                {
                                    MessageBox.Show("解锁成功！");
                                    SendMsg();
                                }
                                else
                                {
                                    MessageBox.Show("解锁失败！\r\n" + r.Text);
                                }
                            }
                        }
                        catch
                        {
                        }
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
			else
			{
				MessageBox.Show("请先选中行！");
			}
		}
		private void toolStripButton19_Click(object sender, EventArgs e)
		{
		}

		private void toolStripButton20_Click(object sender, EventArgs e)
		{
		}

		private void toolStripButton21_Click(object sender, EventArgs e)
		{
		}

		private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only Enter with some text acts. A first character that passes isLetter opens
			// HD_pmcs. Any other first character is treated as a finished entry and starts a save.
			if (e.KeyChar == '\r' && textBox1.Text.Length > 0)
			{
				if (isLetter(textBox1.Text[0]))
				{
					// HD_pmcs gets textBox1 and cbPL1 themselves, and this form is set as its
					// owner.
					HD_pmcs f_pmzd = new HD_pmcs(textBox1, this.cbPL1);
					f_pmzd.Owner = this;
					f_pmzd.Show();
				}
				else
				{
					if (textBox1.Text.Trim() != "" && cbPL1.Text.Trim() != "")
					{
						// The checked state of FLtoolStripButtonZC decides whether tsmiZC or
						// tsmtXC is clicked.
						if (FLtoolStripButtonZC.Checked)
						{
							tsmiZC.PerformClick();
						}
						else
						{
							tsmtXC.PerformClick();
						}
						// The boxes are cleared only after PerformClick returns. PerformClick
						// raises Click synchronously, so the clicked item's handler can still read
						// textBox1 and cbPL1.
						textBox1.Text = "";
						cbPL1.Text = "";
						panel3.Visible = false;


					}
					else
					{
						MessageBox.Show("请输入拼音码");
						textBox1.Focus();
						textBox1.SelectAll();
					}
				}
			}
		}



		private void 装车增使ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (addLock())
			{
				try
				{
					try
					{
						t_dgxc.EndEdit();
						if (t_dgxc.SelectedRows.Count > 0)
						{
							DataTable dt = new DataTable();
							// The table returned for "ZXQJ" becomes dt, the target table. New rows
							// are built with dt.NewRow, so they get its columns.
							List<DataTable> ldt = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "ZXQJ").Data;
							if (ldt.Count > 0)
							{
								dt = ldt[0];
								foreach (DataGridViewRow dgxc in t_dgxc.SelectedRows)
								{
									// A car whose number already has rows under "ZXQJZ" stops the
									// whole batch. Rows built for earlier cars are not saved.
									ldt = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "ZXQJZ", dgxc.Cells["CH11"].Value.ToString()).Data;
									if (ldt.Count > 0)
									{
										DataTable dtz = ldt[0];
										if (dtz.Rows.Count > 0)
										{
											MessageBox.Show("装七甲里已有" + dgxc.Cells["CH11"].Value.ToString() + "的数据！请重新选择！");
											unLock();
											return;
										}
									}

									DataRow dr = dt.NewRow();
									dr["QJRQ"] = hd_qjrq;
									dr["ZXBZ"] = 'Z';
									dr["ZMLM"] = hd_zmlm;
									if (dgxc.Cells["JHH11"].Value != null)
									{
										// A plan number shorter than 11 characters ends the
										// handler. Example: "12345678901-77" gives JHH
										// "12345678901" and, because the length is over 12, JHID
										// "77". The character at index 11 is skipped. A value of
										// exactly 12 characters leaves JHID unset.
										if (dgxc.Cells["JHH11"].Value.ToString().Length < 11)
										{
											MessageBox.Show("计划号必须为11位!");
											return;
										}

										dr["JHH"] = dgxc.Cells["JHH11"].Value.ToString().Substring(0, 11);
										if (dgxc.Cells["JHH11"].Value.ToString().Length > 12)
										{
											dr["JHID"] = dgxc.Cells["JHH11"].Value.ToString().Substring(12, dgxc.Cells["JHH11"].Value.ToString().Length - 12);
										}
									}
									dr["CH"] = dgxc.Cells["CH11"].Value.ToString();
									// The key is hd_zmlm, then hd_qjrq, then a value fetched from
									// Srv.bcf for "Tjhqj". A new value is requested for each row.
									dr["PK"] = hd_zmlm + hd_qjrq + Srv.bcf.Remove("Tjhqj", "", "").Data.ToString();
									dr["CZ"] = dgxc.Cells["CZ11"].Value.ToString();
									dr["CZJM"] = dgxc.Cells["JM11"].Value.ToString();
									if (dgxc.Cells["CID11"].Value != null)
									{
										dr["CID"] = dgxc.Cells["CID11"].Value.ToString();
									}
									dr["GDDM"] = dgxc.Cells["XGD11"].Value;
									dr["FZH"] = dgxc.Cells["FZH211"].Value;
									dr["FZM"] = dgxc.Cells["FZM11"].Value;
									dr["DZH"] = dgxc.Cells["DZH211"].Value;
									dr["DZM"] = dgxc.Cells["DZM11"].Value;
									dr["DJ"] = dgxc.Cells["DJ211"].Value;
									dr["PM"] = dgxc.Cells["PM211"].Value;
									dr["PMDM"] = dgxc.Cells["PMDM211"].Value;
									dr["PLDM"] = dgxc.Cells["PLDM211"].Value;
									dr["FHR"] = dgxc.Cells["SHR11"].Value;
									// A DBNull cell becomes 0 before Convert.ToInt32. Other values
									// go to Convert.ToInt32 as they are.
									dr["ZAZ"] = Convert.ToInt32(dgxc.Cells["ZAIZ11"].Value == DBNull.Value ? 0 : dgxc.Cells["ZAIZ11"].Value);
									dr["ZJS"] = Convert.ToInt32(dgxc.Cells["JS11"].Value == DBNull.Value ? 0 : dgxc.Cells["JS11"].Value);
									dr["SFPBH"] = dgxc.Cells["SFPBH11"].Value;
									dr["SFPBS"] = Convert.ToInt32(dgxc.Cells["SFPBS11"].Value == DBNull.Value ? 0 : dgxc.Cells["SFPBS11"].Value);
									dr["HPH"] = dgxc.Cells["HPH11"].Value;
									dr["HPID"] = dgxc.Cells["HPID11"].Value;
									dr["BC"] = Srv.OnlineUser.bb;
									dr["ZBR"] = Srv.OnlineUser.UserName;
									dr["BZ"] = dgxc.Cells["JSL11"].Value;
									// If neither FL button is checked, STATE is left unset.
									if (FLtoolStripButtonZC.Checked)
									{
										dr["STATE"] = "待装";
									}
									else if (FLtoolStripButtonXC.Checked)
									{
										dr["STATE"] = "待卸";
									}
									dr["YZ"] = dgxc.Cells["YZ111"].Value;
									dr["ZXZL"] = "增使用";


									dt.Rows.Add(dr);
								}


								if (dt.Rows.Count > 0)
								{
									{
										DataTable[] param = new DataTable[] { dt };
										// The whole dt goes to Save, including any rows that came
										// back with the "ZXQJ" table.
										Result r = Srv.bcf.Save("zdMgr", Srv.OnlineUser.StationCode, "", param);

										if (r.Status)
										{
											MessageBox.Show("装七甲添加成功！");
											{
												if (toolStripButtonXC.Checked)//发展所下拉勾
												{
													Dictionary<string, string> dic = new Dictionary<string, string>();
													// The dictionary maps CID to GDDM and keeps the
													// first GDDM seen for each CID. Rows in the Deleted
													// state are skipped.
													foreach (DataRow dr1 in dt.Rows)
													{
														if (dr1.RowState == DataRowState.Deleted)
														{
															continue;
														}


														// A DataRow indexer returns DBNull rather than null
														// for a missing value. DBNull.ToString() is empty,
														// so the next check filters it out.
														if (dr1["CID"] != null)
														{
															if (dr1["CID"].ToString() != "")
															{
																if (!dic.ContainsKey(dr1["CID"].ToString()))
																{
																	dic.Add(dr1["CID"].ToString(), dr1["GDDM"].ToString());
																}
															}
														}
														// XGXC is called inside the loop, once per row. Each
														// call gets the dictionary built so far, so earlier
														// entries are passed again on later calls.
														XGXC(dic);
													}
												}
											}
											// After the list is refreshed in 'Z' mode, selected
											// cars whose BLZD111 is "1" are shown in red.
											ZXQJ_show('Z');
											foreach (DataGridViewRow x in t_dgxc.SelectedRows)
											{
												if (x.Cells["BLZD111"].Value.ToString() == "1")
												{
													x.DefaultCellStyle.ForeColor = Color.Red;
												}
											}

										}
										else
										{
											MessageBox.Show("装七甲添加失败！\r\n" + r.Text);
										}
									}
								}
							}
						}
					}
					catch (Exception ex)
					{
						MessageBox.Show("装七甲添加失败！\r\n" + ex.Message);
					}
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

		private void 卸车卸空ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (addLock())
			{
				try
				{
					try
					{
						t_dgxc.EndEdit();
						if (t_dgxc.SelectedRows.Count > 0)
						{
							DataTable dt = new DataTable();
							List<DataTable> ldt = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "ZXQJ").Data;
							if (ldt.Count > 0)
							{
								dt = ldt[0];
								foreach (DataGridViewRow dgxc in t_dgxc.SelectedRows)
								{
									// This works like the loading handler above, but checks for
									// existing rows under "ZXQJX" and builds 'X' rows.
									ldt = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "ZXQJX", dgxc.Cells["CH11"].Value.ToString()).Data;
									if (ldt.Count > 0)
									{
										DataTable dtx = ldt[0];
										if (dtx.Rows.Count > 0)
										{
											MessageBox.Show("卸七甲里已有" + dgxc.Cells["CH11"].Value.ToString() + "的数据！请重新选择！");
											unLock();
											return;
										}
									}

									// Any goods name other than the value compared here must have
									// a code. Without one, the user must fill textBox1 and cbPL1.
									// Otherwise panel3 is shown, focus moves to textBox1 and the
									// handler returns, and the finally block still unlocks.
									if (dgxc.Cells["PM211"].Value.ToString().Trim() != "空")
									{
										if (dgxc.Cells["PMDM211"].Value == null || dgxc.Cells["PMDM211"].Value.ToString().Trim() == "")
										{
											if (textBox1.Text.Trim() == "" || cbPL1.Text.Trim() == "")
											{
												MessageBox.Show("该品名没有品名代码，请输入正确的品名!");
												panel3.Visible = true;
												textBox1.Focus();
												return;
											}
										}
									}

									DataRow dr = dt.NewRow();
									dr["QJRQ"] = hd_qjrq;
									dr["ZXBZ"] = 'X';
									dr["ZMLM"] = hd_zmlm;
									dr["CH"] = dgxc.Cells["CH11"].Value.ToString();
									dr["PK"] = hd_zmlm + hd_qjrq + Srv.bcf.Remove("Tjhqj", "", "").Data.ToString();
									dr["CZ"] = dgxc.Cells["CZ11"].Value.ToString();
									dr["CZJM"] = dgxc.Cells["JM11"].Value.ToString();
									if (dgxc.Cells["CID11"].Value != null)
									{
										dr["CID"] = dgxc.Cells["CID11"].Value.ToString();
									}
									dr["GDDM"] = dgxc.Cells["XGD11"].Value;
									dr["FZH"] = dgxc.Cells["FZH211"].Value;
									dr["FZM"] = dgxc.Cells["FZM11"].Value;
									dr["DZH"] = dgxc.Cells["DZH211"].Value;
									dr["DZM"] = dgxc.Cells["DZM11"].Value;
									dr["DJ"] = dgxc.Cells["DJ211"].Value;
									// When dataGridView2 is shown, arrival train and time come
									// from the row of its first selected cell. The time is parsed
									// from its text. Otherwise both come from the car row.
									if (dataGridView2.Visible)
									{
										dr["DDCC"] = dataGridView2.SelectedCells[0].OwningRow.Cells["CC"].Value;
										dr["DDSJ"] = DateTime.Parse(dataGridView2.SelectedCells[0].OwningRow.Cells["DDSJ"].Value.ToString());
									}
									else
									{
										dr["DDCC"] = dgxc.Cells["DDCC11"].Value;
										dr["DDSJ"] = dgxc.Cells["DDRQ11"].Value;
									}

									// Typed text in textBox1 overrides the name from the grid.
									// Example: cbPL1 "0123" gives PLDM "01", and cbPL1 "5" gives
									// "5".
									if (textBox1.Text.Trim() != "")
									{
										dr["PM"] = textBox1.Text.Trim();
										dr["PMDM"] = cbPL1.Text;
										if (cbPL1.Text.Length > 1)
										{
											dr["PLDM"] = cbPL1.Text.Substring(0, 2);
										}
										else
										{
											dr["PLDM"] = cbPL1.Text.Substring(0, 1);
										}
									}
									else
									{
										dr["PM"] = dgxc.Cells["PM211"].Value;
										dr["PMDM"] = dgxc.Cells["PMDM211"].Value;
										dr["PLDM"] = dgxc.Cells["PLDM211"].Value;
									}

									// This handler fills SHR where the loading handler fills FHR.
									// Both take the value from SHR11.
									dr["SHR"] = dgxc.Cells["SHR11"].Value;
									dr["ZAZ"] = Convert.ToInt32(dgxc.Cells["ZAIZ11"].Value == DBNull.Value ? 0 : dgxc.Cells["ZAIZ11"].Value);
									dr["ZJS"] = Convert.ToInt32(dgxc.Cells["JS11"].Value == DBNull.Value ? 0 : dgxc.Cells["JS11"].Value);
									dr["SFPBH"] = dgxc.Cells["SFPBH11"].Value;
									dr["SFPBS"] = Convert.ToInt32(dgxc.Cells["SFPBS11"].Value == DBNull.Value ? 0 : dgxc.Cells["SFPBS11"].Value);
									dr["HPH"] = dgxc.Cells["HPH11"].Value;
									dr["HPID"] = dgxc.Cells["HPID11"].Value;
									dr["BC"] = Srv.OnlineUser.bb;
									dr["ZBR"] = Srv.OnlineUser.UserName;
									dr["BZ"] = dgxc.Cells["JSL11"].Value;

									if (FLtoolStripButtonZC.Checked)
									{
										dr["STATE"] = "待装";
									}
									else if (FLtoolStripButtonXC.Checked)
									{
										dr["STATE"] = "待卸";
									}
									dr["YZ"] = dgxc.Cells["YZ111"].Value;
									dr["ZXZL"] = "增卸空";


									dt.Rows.Add(dr);
								}


								if (dt.Rows.Count > 0)
								{
									{
										DataTable[] param = new DataTable[] { dt };
										Result r = Srv.bcf.Save("zdMgr", Srv.OnlineUser.StationCode, "", param);

										if (r.Status)
										{
											MessageBox.Show("卸七甲添加成功！");
											{
												// CIDs are also collected when toolStripButtonDQB is
												// checked, not only toolStripButtonXC.
												if (toolStripButtonXC.Checked || toolStripButtonDQB.Checked)//发展所下拉勾,大庆北下拉勾
												{
													Dictionary<string, string> dic = new Dictionary<string, string>();
													foreach (DataRow dr1 in dt.Rows)
													{
														if (dr1.RowState == DataRowState.Deleted)
														{
															continue;
														}


														if (dr1["CID"] != null)
														{
															if (dr1["CID"].ToString() != "")
															{
																if (!dic.ContainsKey(dr1["CID"].ToString()))
																{
																	dic.Add(dr1["CID"].ToString(), dr1["GDDM"].ToString());
																}
															}
														}
														XGXC(dic);
													}
												}
												else if (toolStripButtonDYB.Checked)//丹阳北下拉勾
												{

												}
											}
											// The list is refreshed in 'X' mode, and flagged
											// selected cars are shown in red, as in the loading
											// handler.
											ZXQJ_show('X');
											foreach (DataGridViewRow x in t_dgxc.SelectedRows)
											{
												if (x.Cells["BLZD111"].Value.ToString() == "1")
												{
													x.DefaultCellStyle.ForeColor = Color.Red;
												}
											}

										}
										else
										{
											MessageBox.Show("卸七甲添加失败！\r\n" + r.Text);
										}
									}
								}
							}
						}
					}
					catch (Exception ex)
					{
						MessageBox.Show("卸七甲添加失败！\r\n" + ex.Message);
					}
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

		/// <summary>
		/// 单击显示股道车数信息
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void t_lst_Click(object sender, EventArgs e)
		{
			// Nothing happens unless toolStripButtonXC is checked. The track name comes from the
			// first selected item in t_lst, with single quotes doubled before it goes into the SQL
			// text.
			if (toolStripButtonXC.Checked)
			{
				if (FLtoolStripButtonZC.Checked)
				{
					tname = "B_GDSY";
					// In 'Z' mode the query takes cars with xzc '1' and either kzbz '0', or dzh
					// equal to zmlm with kzbz '1'. Rows are ordered by a.gdm, then a.swh.
					sql = "select a.gdmc,a.swh,b.ch,b.cid,b.cz,b.czjm,b.yz,b.dzh,b.dzm,b.dj,b.fzh,b.fzm,b.pm,b.pmdm,b.pldm,b.xgd,b.shr,b.hph,b.hpid,b.jsl,b.ddcc,b.ddrq,b.sfh,b.zaiz,b.blzd1 from b_gdsy a,b_clk b where a.zmlm ='" + zmlm + "' and b.zmlm='" + zmlm + "' and b.xzc ='1' and ((b.kzbz ='0') or (b.dzh ='" + zmlm + "' and b.kzbz ='1')) and a.cid = b.cid and a.gdmc='" + t_lst.SelectedItems[0].Text.ToString().Trim().Replace("'", "''") + "' order by a.gdm,a.swh";
					// The query runs through Srv.bcf.Save with tname and the SQL text. Its Data is
					// cast to a DataTable.
					dt_xx = (DataTable)Srv.bcf.Save("jfzmpym", Srv.OnlineUser.StationCode, "", tname, sql).Data;
					// set_columns('A') runs before the new source is bound and the mode-specific
					// call runs after it. zycs is set here only in 'Z' mode.
					set_columns('A');
					t_dgxc.DataSource = dt_xx;
					zycs = dt_xx.Rows.Count;
					set_columns('Z');

					foreach (DataGridViewRow x in t_dgxc.Rows)
					{
						if (x.Cells["BLZD111"].Value.ToString() == "1")
						{
							x.DefaultCellStyle.ForeColor = Color.Red;
						}
					}
				}
				else if (FLtoolStripButtonXC.Checked)
				{
					tname = "B_GDSY";
					// In 'X' mode only cars with dzh equal to zmlm and kzbz '1' are listed. They
					// go into dt_xx1, so dt_xx keeps the last 'Z' result.
					sql = "select a.gdmc,a.swh,b.ch,b.cid,b.cz,b.czjm,b.yz,b.dzh,b.dzm,b.dj,b.fzh,b.fzm,b.pm,b.pmdm,b.pldm,b.xgd,b.shr,b.hph,b.hpid,b.jsl,b.ddcc,b.ddrq,b.sfh,b.zaiz,b.blzd1 from b_gdsy a,b_clk b where a.zmlm ='" + zmlm + "' and b.zmlm='" + zmlm + "' and b.xzc ='1' and b.dzh ='" + zmlm + "' and b.kzbz ='1' and a.cid = b.cid and a.gdmc='" + t_lst.SelectedItems[0].Text.ToString().Trim().Replace("'", "''") + "' order by a.gdm,a.swh";
					dt_xx1 = (DataTable)Srv.bcf.Save("jfzmpym", Srv.OnlineUser.StationCode, "", tname, sql).Data;
					set_columns('A');
					t_dgxc.DataSource = dt_xx1;
					set_columns('X');


					foreach (DataGridViewRow x in t_dgxc.Rows)
					{
						if (x.Cells["BLZD111"].Value.ToString() == "1")
						{
							x.DefaultCellStyle.ForeColor = Color.Red;
						}
					}
				}
			}
		}


		private void showList(char LX)
		{
			try
			{
				// ListView.Clear removes both items and columns. The two headers are therefore
				// added again on each call, and no columns are duplicated.
				t_lst.Clear();
				tname = "B_GDSY";
				// Each distinct gdmc comes back with a count of b_gdsy rows for that name.
				// FillTrackList puts that count in the second column.
				sql = "select distinct(gdmc),(select count(*) from b_gdsy where gdmc=a.gdmc ) from b_gdsy a ";
				Result r = Srv.bcf.Save("jfzmpym", Srv.OnlineUser.StationCode, "", tname, sql);
				DataTable dt = (DataTable)r.Data;
				t_lst.View = View.Details;//设置ListView显示形式为Detail
				t_lst.GridLines = true;//显示分割线
				//添加第0列，显示股道
				ColumnHeader ch = new ColumnHeader();
				ch.Text = "股道";
				ch.Width = 60;
				t_lst.Columns.Add(ch);
				//添加第1列，显示车数
				ch = new ColumnHeader();
				ch.Text = "车数";
				ch.Width = 75;
				t_lst.Columns.Add(ch);
				FillTrackList(dt, LX);

				// The panel is sized at 24 pixels per track plus one row for the header. Example:
				// 5 tracks give 144.
				left_pan.Height = ((dt.Rows.Count + 1) * 24);


			}
			catch
			{
			}
		}

		private void FillTrackList(DataTable dt, char LX)
		{
			try
			{
				t_lst.Items.Clear();
				ListViewItem lvi = null;
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					// Column 0 of each result row becomes the item text, and the remaining columns
					// become subitems.
					lvi = new ListViewItem(dt.Rows[i][0].ToString());
					if (LX == 'Z')
					{
						// zycs counts rows in ds.Tables[0] with the same gdmc. Both LX branches
						// run the same count. Any other LX keeps the zycs value already in the
						// field.
						zycs = ds.Tables[0].Select("gdmc='" + dt.Rows[i]["gdmc"].ToString() + "'").Length;
					}
					else if (LX == 'X')
					{
						zycs = ds.Tables[0].Select("gdmc='" + dt.Rows[i]["gdmc"] + "'").Length;
					}

					for (int j = 1; j < dt.Columns.Count; j++)
					{
						// With a count of zero, the value is shown alone. Otherwise the count is
						// appended: a track value of 12 with 3 rows in ds shows "12/3".
						if (zycs == 0)
						{
							lvi.SubItems.Add(dt.Rows[i][j].ToString());
						}
						else if (zycs > 0)
						{
							lvi.SubItems.Add(dt.Rows[i][j].ToString() + '/' + zycs);
						}

					}
					t_lst.Items.Add(lvi);

				}
			}
			catch
			{
			}
		}

		private void t_dgxc_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
			if (t_dgxc.Rows[e.RowIndex].Cells[e.ColumnIndex] != null)
			{
				if (t_dgxc.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == "JHH11")
				{
					// Only the JHH11 column is handled, and only when the edited text is at least
					// 12 characters long. The first 11 characters, trimmed, are the plan number.
					// The text from index 12 on, trimmed, is the ID.
					if (t_dgxc.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString().Trim() != "" && t_dgxc.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString().Length >= 12)
					{
						// The plan rows are fetched from Srv.bcf.Get for "Tjhqj" with the plan
						// number, hd_qjrq and "3".
						dtHY_YH5 = (DataTable)Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", t_dgxc.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString().Substring(0, 11).Trim(), hd_qjrq, "3").Data;
						if (dtHY_YH5.Rows.Count > 0)
						{
							int YBPZCS = 0;
							int k = 0;
							// YBPZCS counts the rows that "ZXQJZJHH" returns for the ID and stays
							// 0 if none come back.
							List<DataTable> ldtzxqj = (List<DataTable>)Srv.bcf.Remove("zdMgr", Srv.OnlineUser.StationCode, "ZXQJZJHH", t_dgxc.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString().Substring(12, t_dgxc.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString().Length - 12).Trim()).Data;
							if (ldtzxqj.Count > 0)
							{
								DataTable dtzxqj = ldtzxqj[0];
								if (dtzxqj.Rows.Count > 0)
								{
									YBPZCS = dtzxqj.Rows.Count;
								}
							}
							for (int i = 0; i < dtHY_YH5.Rows.Count; i++)
							{
								// k marks the plan row whose PK equals the ID. If no row matches,
								// k stays 0 and the first plan row is used below.
								if (dtHY_YH5.Rows[i]["PK"].ToString() == t_dgxc.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString().Substring(12, t_dgxc.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString().Length - 12).Trim())
								{
									k = i;
									// PZCS is compared with YBPZCS, with DBNull counted as 0.
									// Example: PZCS 4 with 4 rows already recorded stops here.
									// With 3 rows, the fill continues.
									if (Convert.ToInt32(dtHY_YH5.Rows[i]["PZCS"] == DBNull.Value ? 0 : dtHY_YH5.Rows[i]["PZCS"]) == YBPZCS)
									{
										MessageBox.Show("该计划号批准车数" + YBPZCS.ToString() + "已全部录入装七甲，请重新选择计划");
										return;
									}
								}

							}


							// The values are written to the row of t_dgxc.CurrentCell, not looked
							// up through e.RowIndex.
							t_dgxc.CurrentCell.OwningRow.Cells["SHR11"].Value = dtHY_YH5.Rows[k]["FHDWMC"];
							t_dgxc.CurrentCell.OwningRow.Cells["DZH211"].Value = dtHY_YH5.Rows[k]["DZ"];
							t_dgxc.CurrentCell.OwningRow.Cells["DZM11"].Value = dtHY_YH5.Rows[k]["DZHZZM"];
							t_dgxc.CurrentCell.OwningRow.Cells["FZH211"].Value = dtHY_YH5.Rows[k]["FZ"];
							t_dgxc.CurrentCell.OwningRow.Cells["FZM11"].Value = dtHY_YH5.Rows[k]["FZHZZM"];
							t_dgxc.CurrentCell.OwningRow.Cells["DJ211"].Value = dtHY_YH5.Rows[k]["DJHZ"];
							t_dgxc.CurrentCell.OwningRow.Cells["PM211"].Value = dtHY_YH5.Rows[k]["HZPM"];
							t_dgxc.CurrentCell.OwningRow.Cells["PMDM211"].Value = dtHY_YH5.Rows[k]["PM"];
							if (dtHY_YH5.Rows[k]["PM"] != null && dtHY_YH5.Rows[k]["PM"].ToString().Trim() != "")
							{
								// Category takes two characters when PM is longer than 2 and one
								// character otherwise. Example: "1234" gives "12", and "56" gives
								// "5". The unloading handler keeps two characters from a length of
								// 2.
								if (dtHY_YH5.Rows[k]["PM"].ToString().Trim().Length > 2)
								{
									t_dgxc.CurrentCell.OwningRow.Cells["PLDM211"].Value = dtHY_YH5.Rows[k]["PM"].ToString().Substring(0, 2);
								}
								else
								{
									t_dgxc.CurrentCell.OwningRow.Cells["PLDM211"].Value = dtHY_YH5.Rows[k]["PM"].ToString().Substring(0, 1);
								}
							}


						}
					}
				}
			}
		}
	}
}
