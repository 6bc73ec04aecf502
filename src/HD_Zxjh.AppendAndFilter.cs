/*
 * Builds a record from the entry controls, rejects it if the server already holds one for the same
 * CID or CH and Z/X flag, then checks, saves and shows it; the rest of the file handles the save
 * button, dragging panelQJSX, incoming messages and the column filters on dvQJ. A save runs
 * toolStripButtonSave_Click, then UpdateZXQJ or AppendZXQJ, under HD_Common.addLock, and any
 * failure reason is left in ErrMess for the click handler to show. dtZXQJ is shared: a saved row
 * stays in it, and the filter lists are filled from its rows. Each filter change rebuilds one
 * RowFilter string from all the boxes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Smis.Common ;
using Ixvonix.Client.PresentationService;
using Ixvonix.Client.Controls ;

namespace Ixvonix.Client.CalraLio
{
	public partial class HD_Zxjh :  System.Windows.Forms.Form
	{
		#region 追加七甲

		/// <summary>
		/// Returns 1 after a successful save and -1 on every other path, with the reason in
		/// ErrMess.
		/// </summary>
		private int AppendZXQJ()
		{
			Result rs;
			int Exint=0;
			ErrMess="";WarmMess="";
			// dsZXQJ is emptied first so that after ImportRow it holds only the new row when it is
			// sent to Save.
			dsZXQJ.Clear();

			try
			{
				// A filled CID takes precedence; otherwise the lookup uses CH. The last argument
				// is "Z" when FLtoolStripButtonZC is checked and "X" when it is not.
				if(tbCID.Text.Length >0) 
					rs=Srv.bcf.Get("HyzyMgr",this.hd_zmlm,"QJCID",new object[] { this.tbCID.Text,FLtoolStripButtonZC.Checked?"Z":"X" });
				else 
					rs=Srv.bcf.Get("HyzyMgr",this.hd_zmlm,"QJCH",new object[] { this.tbCH.Text,FLtoolStripButtonZC.Checked?"Z":"X" });	
				if (!rs.Status) { ErrMess=rs.Text; return -1; }
				DataTable dt= (DataTable) rs.Data;
				// Any row returned means a record already exists for this key and flag, so nothing
				// is built.
				if (dt.Rows.Count >0)
				{
					ErrMess= tbCH.Text+"在"+(FLtoolStripButtonZC.Checked?"装车":"卸车")+"七甲里已存在";
					return -1;
				}
				DataRow dr=dtZXQJ.NewRow();

				// Any exception while filling is caught below, so DataCheck then sees the row with
				// only the columns set before it.
				try
				{
					// The key joins hd_zmlm, hd_qjrq and the text of the Data returned by
					// Srv.bcf.Remove for Tjhqj.
					dr["PK"]=this.hd_zmlm+this.hd_qjrq+Srv.bcf.Remove("Tjhqj","","",new object[0]).Data.ToString();
					// Characters 0-3, 5-6 and 8-9 are taken, so a text shaped like yyyy-MM-dd
					// becomes yyyyMMdd with the separators dropped.
					dr["QJRQ"]=this.mtbQJRQ.Text.Substring(0,4)+this.mtbQJRQ.Text.Substring(5,2)+this.mtbQJRQ.Text.Substring(8,2);
					dr["ZXBZ"]=FLtoolStripButtonZC.Checked?"Z":"X";
					dr["ZMLM"]=this.hd_zmlm;
					// The first two characters become ZXDM and everything from index 3 becomes
					// ZXZL; for "01 abc", ZXDM is "01" and ZXZL is "abc".
					dr["ZXDM"]=this.cbZXZL.Text.Substring(0,2);
					dr["ZXZL"]=this.cbZXZL.Text.Substring(3);
					dr["CID"]=this.tbCID.Text;
					dr["CH"]=this.tbCH.Text;
					dr["CZ"]=this.tbCZ.Text;
					dr["YZ"]=this.cbYZ.Text;
					dr["CZJM"]=this.tbCZJM.Text;
					if (this.cbGD.Text.Length >0) //有扣修程
					{
						int m;
						// Only the text after the first dash is kept: "abc-12" gives GDDM "12".
						// Without a dash GDDM is DBNull, and an empty cbGD leaves the column
						// unset.
						m=this.cbGD.Text.IndexOf("-");
						if (m >=0 ) dr["GDDM"]=this.cbGD.Text.Substring(m+1);
						else dr["GDDM"]=System.DBNull.Value;
					}
					dr["FZH"]=this.tbFZH.Text;
					dr["FZM"]=this.tbFZM.Text;
					dr["FJM"]=this.tbFJM.Text;
					dr["FJ"]=this.tbFJHZ.Text;
					dr["FFJM"]=this.tbFFJM.Text;
					dr["DZH"]=this.tbDZH.Text;
					dr["DZM"]=this.tbDZM.Text;
					dr["DJM"]=this.tbDJM.Text;
					dr["DJ"]=this.tbDJHZ.Text;
					dr["DFJM"]=this.tbDFJM.Text;
					dr["PM"]=this.tbPM.Text;
					dr["PMDM"]=this.tbPMDM.Text;
					// PLDM is the first two characters of PMDM, for example "1234" gives "12".
					dr["PLDM"]=dr["PMDM"].ToString().Substring(0,2);
					dr["PL"]= this.tbHZPL.Text;
					dr["FHR"]= this.tbFHR.Text;
					// FHR and SHR are cut to 20 characters.
					if (dr["FHR"].ToString().Length >20) dr["FHR"]=dr["FHR"].ToString().Substring(0,20);
					dr["SHR"]= this.tbSHR.Text;
					if (dr["SHR"].ToString().Length >20) dr["SHR"]=dr["SHR"].ToString().Substring(0,20);
					dr["ZAZ"]=HD_Common.getDOU(this.mtbZL.Text);
					dr["ZJS"]=HD_Common.getNUM(this.mtbJS.Text);
					dr["SFPBH"]=this.tbSFPBH.Text;
					dr["SFPBS"]=HD_Common.getNUM(this.mtbSFPBS.Text);
					dr["HPH"]=this.tbHPH.Text;
					dr["HPID"]=this.tbHPID.Text;
					dr["GWM"]=Srv.OnlineUser.Gwmc;
					dr["BC"]=Srv.OnlineUser.bb;
					dr["ZBR"]=Srv.OnlineUser.UserName;
					dr["STATE"]="00";
					dr["BZ"]= this.tbJSL.Text;
					dr["ZZFAH"]=this.tbZZFAH.Text;
					dr["ZYZXBZ"] = this.tbZXBZ.Text;
					dr["HWDM"] = this.tbHW.Text;
					dr["BZSJ"] = HD_Common.GetSeverNow();
					dr["DDCC"] = tbDDCC.Text;
					// JHH and JHID are filled only for the Z flag and stay unset for X.
					if (FLtoolStripButtonZC.Checked)
					{
						dr["JHH"] = this.tbJHH.Text;
						dr["JHID"] = this.tbJHID.Text;
					}

					// Each time column is set only when the date text is 10 characters and the
					// time text 5; they are joined with a space. If the column rejects the string
					// it gets DBNull, and any other length leaves the column unset.
					if (this.mtbDDRQ.Text.Length==10 && this.mtbDDSJ.Text.Length==5) {try{dr["DDSJ"]=this.mtbDDRQ.Text +" "+this.mtbDDSJ.Text;}catch{dr["DDSJ"]=System.DBNull.Value;}}//到达时间
					if (this.mtbDRRQ.Text.Length==10 && this.mtbDRSJ.Text.Length==5) {try{dr["DRSJ"]=this.mtbDRRQ.Text+" "+this.mtbDRSJ.Text;}catch{dr["DRSJ"]=System.DBNull.Value;}}
					if (this.mtbKSRQ.Text.Length==10 && this.mtbKSSJ.Text.Length==5 ) {try{dr["ZYKSSJ"]=this.mtbKSRQ.Text+" "+this.mtbKSSJ.Text;}catch{dr["ZYKSSJ"]=System.DBNull.Value;}}//开始时间
					if (this.mtbJSRQ.Text.Length==10 && this.mtbJSSJ.Text.Length==5)  {try{dr["ZYJSSJ"]=this.mtbJSRQ.Text+" "+this.mtbJSSJ.Text;}catch{dr["ZYJSSJ"]=System.DBNull.Value;}}//结束时间
					if (this.mtbDCRQ.Text.Length==10 && this.mtbDCSJ.Text.Length==5) {try{dr["DCSJ"]=this.mtbDCRQ.Text+" "+this.mtbDCSJ.Text;}catch{dr["DCSJ"]=System.DBNull.Value;}}
					if (this.mtbPBRQ.Text.Length==10 && this.mtbPBSJ.Text.Length==5) {try{dr["ZYPBSJ"]=this.mtbPBRQ.Text+" "+this.mtbPBSJ.Text;}catch{dr["ZYPBSJ"]=System.DBNull.Value;}}//配box时间
				}
				catch{}
				ErrMess=this.DataCheck(dr);
				if (ErrMess.Length ==0)
				{

					// The row goes into dtZXQJ and a copy goes into dsZXQJ, which is the table
					// passed to Save.
					this.dtZXQJ.Rows.Add(dr);
					this.dsZXQJ.ImportRow(dr);
					rs= Srv.bcf.Save("HyzyMgr",this.hd_zmlm,"",new object[] { this.dsZXQJ });
					// On a failed save the row is taken back out of dtZXQJ and -1 is returned.
					if (!rs.Status) {Exint=-1; ErrMess= rs.Text; this.dtZXQJ.Rows.Remove(dr); }
					else
					{
						this.ReadZxqjClgd();
						this.AppendRefreshQJSX();
						// AcceptChanges runs only after a successful save, once the dependent
						// refreshes are done. When the save fails, the row is taken out of dtZXQJ.
						dtZXQJ.AcceptChanges();
						// The column is looked up as "pk"; DataRow column names match
						// case-insensitively, so this reads the PK value set above.
						this.LocateZxqjRecord(dr["pk"].ToString());
						Exint=1;
					}
				}
				else
				{
					// The CH value is put in front of the DataCheck message so the user sees which
					// record failed.
					ErrMess= dr["CH"].ToString()+ ErrMess; Exint=-1;
				}
			}
			catch(Exception ex)
			{
				Exint=-1; ErrMess=ex.Message;
			}
			finally{ }
			return Exint;
		}
		#endregion
		// 保存 
		private void toolStripButtonSave_Click(object sender, System.EventArgs e)
		{
			// The save runs only when HD_Common.addLock succeeds, and unLock in finally releases
			// the lock only on that path.
			if (HD_Common.addLock() )
			{
				try
				{
					int i=-1;
					// Update wins when both buttons are checked. With neither checked, i stays -1
					// and the error box shows whatever ErrMess holds.
					if (toolStripButtonUpdate.Checked) i=UpdateZXQJ();
					else if (toolStripButtonAppend.Checked) i=AppendZXQJ();
					if (i < 0)
					{
						MessageBox.Show(ErrMess,"错误信息",MessageBoxButtons.OK,MessageBoxIcon.Error);
					}
					else
					{
						// WarmMess is shown even after a successful save; AppendZXQJ clears it at
						// its start.
						if (WarmMess.Length >0) MessageBox.Show(WarmMess,"错误信息:",MessageBoxButtons.OK,MessageBoxIcon.Error); 
						toolStripStatusLabel1.Text="存盘成功!";
					}
				}
				catch{}
				finally{HD_Common.unLock();}
			}
			else
			{
				MessageBox.Show("有人正在操作七甲数据,请稍后!","错误信息:",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Hiding the panel also unchecks both mode buttons, so no edit mode remains selected.
		/// </summary>
		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			panelQJSX.Visible=false;
			toolStripButtonUpdate.Checked=false;
			toolStripButtonAppend.Checked=false;
		}
		#region 拖动窗口
		/// <summary>
		/// The press point is stored in panel coordinates so that later moves can keep the panel at
		/// the same offset under the cursor.
		/// </summary>
		private void panelQJSX_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			isPanelMouseDown=true;
			PMouseDown=e.Location;
		}

		private void panelQJSX_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (isPanelMouseDown)
			{
				Panel ap;
				ap= (Panel) sender;
				Point newposition;
				// The panel moves by the cursor's offset from the press point. For a panel at X
				// 100 pressed at e.X 10, a move to e.X 30 gives X 120.
				newposition=new Point(ap.Location.X+e.X-PMouseDown.X,ap.Location.Y+e.Y-PMouseDown.Y);
				// The result is clamped inside panelQJ. The upper clamp runs last, so a panelQJSX
				// wider or taller than panelQJ ends at a negative position.
				if(newposition.X<0) {newposition.X=0;}
				if(newposition.Y<0) {newposition.Y=0;}
				if(newposition.X>this.panelQJ.Width-this.panelQJSX.Width) {newposition.X=this.panelQJ.Width-this.panelQJSX.Width;}
				if(newposition.Y>this.panelQJ.Height-this.panelQJSX.Height) {newposition.Y=this.panelQJ.Height-this.panelQJSX.Height;}
				ap.Location=newposition;
			}
		}

		private void panelQJSX_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			isPanelMouseDown=false;
		}
		#endregion

		private void panelQJSX_VisibleChanged(object sender, System.EventArgs e)
		{
			if (panelQJSX.Visible) 
			{
				// Append is tested first, so it sets the label when both mode buttons are checked.
				if (toolStripButtonAppend.Checked) labelStatus.Text="新增" ;
				else if (toolStripButtonUpdate.Checked)  labelStatus.Text="修改" ;
				else labelStatus.Text="";
			}
		}
		private void SendMsg()
		{
			string[] users;
			users=GetMsgRcv.getRcv(this.hd_zmlm, Srv.OnlineUser.Gwmc,"QJSX");
			// The send happens only when getRcv returns at least one receiver.
			if (users.Length >0)
			{
				Srv.SendData("QJSX","JHXD",users);
			}
		}
		public void doMessage(string msg,object obj)
		{
			// For ZXPB the server call takes hd_qjrq as its third argument, and for JJC the
			// literal "JJC". A failed call shows its text and returns without refreshing. Any
			// other message goes straight to the refresh.
			if (msg == "ZXPB")
			{
				object[] args =(object[]) obj;
				Result rs;
				rs=Srv.bcf.Get("Interface",Srv.OnlineUser.StationCode,this.hd_qjrq,args);
				if(!rs.Status) {MessageBox.Show(rs.Text);return ; }
			}
			else if (msg == "JJC")
			{
				object[] args =(object[]) obj;
				Result rs;
				rs=Srv.bcf.Get("Interface",Srv.OnlineUser.StationCode,"JJC",args);
				if(!rs.Status) {MessageBox.Show(rs.Text);return ; }			
			}
			// The message can arrive on another thread, so the refresh is passed to the UI thread
			// with Invoke, which waits until it has run.
			if(this.InvokeRequired)  
			{   
				// 使用this.Invoke执行刷新
				UNExcute d=new UNExcute(ZXQJ_Refresh); 
				this.Invoke(d, new object[]{}); }
			else
			{
				ZXQJ_Refresh();
			}
		}
		private void panelSX_VisibleChanged(object sender, System.EventArgs e)
		{
			// Hiding panelSX unchecks its four toggle buttons.
			if (!panelSX.Visible) 
			{
				toolStripButtonDQB.Checked=false;
				toolStripButtonDYB.Checked=false;
				toolStripButtonXC.Checked=false;
				toolStripButtonYH5.Checked=false;
			}
		}
		private void SetQJGLComboBoxItems(System.Windows.Forms.ToolStripComboBox hd,string zdm)
		{
			// BeginUpdate and EndUpdate group the rebuild into one redraw.
			hd.BeginUpdate();
			hd.Items.Clear();
			// The leading empty entry lets the user pick "no filter" for this column.
			hd.Items.Add("");
			foreach (DataRow r in dtZXQJ.Rows)
			{
				// Each distinct value of column zdm is added once, in the order it first appears
				// in dtZXQJ.
				if (!hd.Items.Contains(r[zdm].ToString())) hd.Items.Add(r[zdm].ToString());
			}
			hd.EndUpdate();
		}

		/// <summary>
		/// The lists are rebuilt on each click, so they reflect the rows that are loaded at that
		/// moment. Mono raises no Click: there they are rebuilt as the box takes the focus (Mono
		/// opens no list that is empty) and as its list opens.
		/// </summary>
		private void toolStripComboBoxGLQ_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.ToolStripComboBox hd;
			hd= (System.Windows.Forms.ToolStripComboBox) sender;
			// The box name picks the source column, and several names differ from it: DZ reads
			// DZM, FZ reads FZM and GD reads GDDM. A name not listed leaves the box unchanged.
			string X=hd.Name;
			if (X=="toolStripComboBoxZXZL")  this.SetQJGLComboBoxItems(hd,"ZXZL");
			if (X=="toolStripComboBoxDZ")  this.SetQJGLComboBoxItems(hd,"DZM");
			if (X=="toolStripComboBoxDJ")  this.SetQJGLComboBoxItems(hd,"DJ");
			if (X=="toolStripComboBoxPM")  this.SetQJGLComboBoxItems(hd,"PM");
			if (X=="toolStripComboBoxPL")  this.SetQJGLComboBoxItems(hd,"PL");
			if (X=="toolStripComboBoxCZJM")  this.SetQJGLComboBoxItems(hd,"CZJM");
			if (X=="toolStripComboBoxYZ")  this.SetQJGLComboBoxItems(hd,"YZ");
			if (X=="toolStripComboBoxFZ")  this.SetQJGLComboBoxItems(hd,"FZM");
			if (X=="toolStripComboBoxSHR")  this.SetQJGLComboBoxItems(hd,"SHR");
			if (X=="toolStripComboBoxFHR")  this.SetQJGLComboBoxItems(hd,"FHR");
			if (X=="toolStripComboBoxGD")  this.SetQJGLComboBoxItems(hd,"GDDM");
			if (X=="toolStripComboBoxSTATE")  this.SetQJGLComboBoxItems(hd,"STATE");
		}


		private void toolStripComboBoxGLQ_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string X;
			// The filter always starts with the Z/X flag, and rows with a TJRQ value are left out
			// unless toolStripButtonDQC is checked. Each non-blank box adds an equality clause
			// with its quotes doubled, so Z with DZ "A'B" gives ZXBZ = 'Z' and TJRQ IS NULL and
			// DZM='A''B'.
			X = "ZXBZ = '"+(FLtoolStripButtonZC.Checked?"Z'":"X'");
			if (!toolStripButtonDQC.Checked)X +=" and TJRQ IS NULL";
			if (this.toolStripComboBoxZXZL.Text.Trim().Length >0) X +=" and ZXZL='"+this.toolStripComboBoxZXZL.Text.Replace("'","''") +"'";
			if (this.toolStripComboBoxDZ.Text.Trim().Length >0) X +=" and DZM='"+this.toolStripComboBoxDZ.Text.Replace("'","''") +"'";
			if (this.toolStripComboBoxDJ.Text.Trim().Length >0) X +=" and DJ='"+this.toolStripComboBoxDJ.Text.Replace("'","''") +"'";
			if (this.toolStripComboBoxPM.Text.Trim().Length >0) X +=" and PM='"+this.toolStripComboBoxPM.Text.Replace("'","''") +"'";
			if (this.toolStripComboBoxPL.Text.Trim().Length >0) X +=" and PL='"+this.toolStripComboBoxPL.Text.Replace("'","''") +"'";
			if (this.toolStripComboBoxCZJM.Text.Trim().Length >0) X +=" and CZJM='"+this.toolStripComboBoxCZJM.Text.Replace("'","''") +"'";
			if (this.toolStripComboBoxYZ.Text.Trim().Length >0) X +=" and YZ='"+this.toolStripComboBoxYZ.Text.Replace("'","''") +"'";
			if (this.toolStripComboBoxFZ.Text.Trim().Length >0) X +=" and FZM='"+this.toolStripComboBoxFZ.Text.Replace("'","''") +"'";
			if (this.toolStripComboBoxSHR.Text.Trim().Length >0) X +=" and SHR='"+this.toolStripComboBoxSHR.Text.Replace("'","''") +"'";
			if (this.toolStripComboBoxFHR.Text.Trim().Length >0) X +=" and FHR='"+this.toolStripComboBoxFHR.Text.Replace("'","''") +"'";
			if (this.toolStripComboBoxGD.Text.Trim().Length >0) X +=" and GDDM='"+this.toolStripComboBoxGD.Text.Replace("'","''") +"'";
			// Only the first two characters of the STATE text are matched against state.
			if (this.toolStripComboBoxSTATE.Text.Trim().Length >0) X +=" and state='"+this.toolStripComboBoxSTATE.Text.Substring(0,2).Replace("'","''") +"'";
			// Setting RowFilter applies the new filter to dvQJ at once.
			this.dvQJ.RowFilter =X;
		}

		private void toolStripButtonCLear_Click(object sender, System.EventArgs e)
		{
			// Only boxes holding non-blank text are reset to empty.
			if (this.toolStripComboBoxZXZL.Text.Trim().Length >0) this.toolStripComboBoxZXZL.Text="";
			if (this.toolStripComboBoxDZ.Text.Trim().Length >0) this.toolStripComboBoxDZ.Text="";
			if (this.toolStripComboBoxDJ.Text.Trim().Length >0) this.toolStripComboBoxDJ.Text="";
			if (this.toolStripComboBoxPM.Text.Trim().Length >0) this.toolStripComboBoxPM.Text="";
			if (this.toolStripComboBoxPL.Text.Trim().Length >0) this.toolStripComboBoxPL.Text="";
			if (this.toolStripComboBoxCZJM.Text.Trim().Length >0) this.toolStripComboBoxCZJM.Text="";
			if (this.toolStripComboBoxYZ.Text.Trim().Length >0) this.toolStripComboBoxYZ.Text="";
			if (this.toolStripComboBoxFZ.Text.Trim().Length >0) this.toolStripComboBoxFZ.Text="";
			if (this.toolStripComboBoxSHR.Text.Trim().Length >0) this.toolStripComboBoxSHR.Text="";
			if (this.toolStripComboBoxFHR.Text.Trim().Length >0) this.toolStripComboBoxFHR.Text="";
			if (this.toolStripComboBoxGD.Text.Trim().Length >0) this.toolStripComboBoxGD.Text="";
			if (this.toolStripComboBoxSTATE.Text.Trim().Length >0) this.toolStripComboBoxSTATE.Text="";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// A closed screen leaves the message bus, so messages no longer reach it.
			if (disposing && mc != null) mc.Close();
			// base.Dispose runs last, after components and mc have been closed.
			base.Dispose(disposing);
		}
	}
}
