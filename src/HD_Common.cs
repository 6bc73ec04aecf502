/*
 * Static helpers behind Windows Forms data-entry screens, plus one instance method that validates
 * four time strings. Many helpers turn typed text into numbers, dates or times, or compute where a
 * popup should appear under a control. Others look up one row through Srv.bcf calls scoped by
 * Srv.OnlineUser.StationCode, or open a picker form when a lookup finds several matches, or take
 * and release locks. Two rollback routines reload a car record, take a lock on it, overwrite its
 * fields from a grid row, save it, release the lock, then update a second table. xcRollback runs
 * carCheck on the record before saving it. Many helpers catch every exception and return a
 * fallback value instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Smis.Common;
using Ixvonix.Client.PresentationService;
using Ixvonix.Client.Controls;

namespace Ixvonix.Client.CalraLio
{
    /// <summary>
    /// Mostly static; only ChangeTime is an instance member, and it uses the two private fields
    /// declared just above it, so those fields carry state between calls on the same instance.
    /// </summary>
    class HD_Common
    {
        /// <summary>
        /// Returns the point just below the sender's bottom-left corner, in the coordinate space of
        /// the outermost parent's container. It gets there by adding each ancestor's offset and
        /// border widths. sender must be a Control, or the cast throws InvalidCastException.
        /// </summary>
        public static Point GetLocation(object sender)
        {
            int x = ((Control)sender).Left;
            int y = ((Control)sender).Bottom;
            // Walks up through each parent until the top-level one, so nested panels and group
            // boxes each add their own offset.
            for (Control parent = ((Control)sender).Parent; parent != null; parent = parent.Parent)
            {
                // Half the gap between outer width and client width, taken as the width of one
                // side border. Example: Width 208 and client width 200 give 4.
                int x2 = (parent.Width - parent.ClientRectangle.Width) / 2;
                x = x + parent.Left + x2;
                // Adds the whole non-client height minus one border width, which is the title bar
                // plus top border. Example: Height 234, client height 200 and border 4 add Top +
                // 30.
                y = y + parent.Top + parent.Height - parent.ClientRectangle.Height - x2;
            }
            return (new Point(x, y));
        }

        /// <summary>
        /// Reports whether Convert.ToInt64 accepts the text. Decimals such as "1.5" and values
        /// outside the long range throw, so they give false. A null string converts to 0, so null
        /// gives true.
        /// </summary>
        public static Boolean IsNumberString(String str)
        {
            try
            {
                Convert.ToInt64(str);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Culture-dependent parsing that normalises to yyyy-MM-dd. On any failure it returns a
        /// placeholder of spaces and dashes laid out like that format. A null string converts to
        /// DateTime.MinValue and so gives its date rather than the placeholder.
        /// </summary>
        public static string getDate(string rqstr)
        {
            try
            {
                DateTime d = Convert.ToDateTime(rqstr);
                return d.ToString("yyyy-MM-dd");
            }
            catch
            {
                return "    -  -";
            }
        }

        /// <summary>
        /// Same pattern as getDate, but it formats as 24-hour HH:mm and returns a blank colon
        /// placeholder on failure. Null input gives "00:00".
        /// </summary>
        public static string getTime(string rqstr)
        {
            try
            {
                return Convert.ToDateTime(rqstr).ToString("HH:mm");
            }
            catch
            {
                return "  :";
            }
        }

        /// <summary>
        /// Returns 0 for null, unparsable or out-of-range text, so a result of 0 cannot tell a real
        /// zero from bad input.
        /// </summary>
        public static int getNUM(string str)
        {
            try
            {
                int j = Convert.ToInt32(str);
                return j;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Double counterpart of getNUM, with the same 0 fallback for null or unparsable input.
        /// </summary>
        public static Double getDOU(string str)
        {
            try
            {
                Double d = Convert.ToDouble(str);
                return d;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Scratch fields for ChangeTime: sTemp holds the part of each value after its day marker,
        /// and tDate is overwritten by each successful parse.
        /// </summary>
        private String sTemp;
        private DateTime tDate = new DateTime();
        /// <summary>
        /// Checks four entries in a fixed order and stops at the first bad one with a
        /// field-specific message box. rString must have at least four elements. An entry whose
        /// text after the first '日' starts with ':' is treated as an unfilled time and skipped.
        /// Otherwise the whole string must pass DateTime.Parse.
        /// </summary>
        public bool ChangeTime(String[] rString)
        {
            // If '日' is absent, IndexOf returns -1 and Remove(0, 0) keeps the whole string. An
            // entry that is empty after trimming makes sTemp[0] throw.
            sTemp = rString[0].Remove(0, rString[0].IndexOf('日') + 1).Trim();
            if (sTemp[0] != ':')
            {
                try
                {
                    tDate = System.DateTime.Parse(rString[0]);
                }
                catch
                {
                    MessageBox.Show("调入时间错误！");
                    return false;
                }
            }
            sTemp = rString[1].Remove(0, rString[1].IndexOf('日') + 1).Trim();
            if (sTemp[0] != ':')
            {
                try
                {
                    tDate = System.DateTime.Parse(rString[1]);
                }
                catch
                {
                    MessageBox.Show("开始时间错误！");
                    return false;
                }
            }
            sTemp = rString[2].Remove(0, rString[2].IndexOf('日') + 1).Trim();
            if (sTemp[0] != ':')
            {
                try
                {
                    tDate = System.DateTime.Parse(rString[2]);
                }
                catch
                {
                    MessageBox.Show("结束时间错误！");
                    return false;
                }
            }
            sTemp = rString[3].Remove(0, rString[3].IndexOf('日') + 1).Trim();
            if (sTemp[0] != ':')
            {
                try
                {
                    tDate = System.DateTime.Parse(rString[3]);
                }
                catch
                {
                    MessageBox.Show("调出时间错误！");
                    return false;
                }
            }
            return true;

        }

        /// <summary>
        /// Picks the "CLK" query for a key of "CID" in any letter case, and "CLK_CH" for any other
        /// key. It reads the first table of the returned list. The row is returned only when
        /// exactly one row matched; zero rows, several rows, an empty list or a failed status all
        /// give null.
        /// </summary>
        public static DataRow GetCar(string key, string keyvalue)
        {
            key = key.ToUpper();
            Result rs;
            String sc = Srv.OnlineUser.StationCode;
            if (key == "CID")
            {
                rs = Srv.bcf.Remove("zdMgr", sc, "CLK", keyvalue);
            }
            else
            {
                rs = Srv.bcf.Remove("zdMgr", sc, "CLK_CH", keyvalue);
            }
            if (!rs.Status)
            {
                return null;
            }
            List<DataTable> al = (List<DataTable>)rs.Data;
            if (al.Count < 1)
                return null;
            DataTable dt = al[0];
            if (dt.Rows.Count == 1)
                return dt.Rows[0];
            return null;
        }

        /// <summary>
        /// Linear scan that returns the first row whose QSCH..ZZCH range contains ch, both ends
        /// included. string.Compare is culture-sensitive text comparison, not numeric: with QSCH
        /// "1000" and ZZCH "1999", "1500" matches, but "9" compares above "10". When ranges
        /// overlap, the earlier row wins.
        /// </summary>
        public static DataRow GetCZZD(String ch, DataTable dt)
        {
            foreach (DataRow dr in dt.Rows)
            {
                if (string.Compare(ch, dr["QSCH"].ToString()) >= 0 && string.Compare(ch, dr["ZZCH"].ToString()) <= 0)
                {
                    return dr;
                }
            }
            return null;
        }

        /// <summary>
        /// Single quotes in dbm are doubled before it is put into the SQL text. The column is
        /// compared through upper(), but dbm itself is not upper-cased, so callers must pass
        /// upper-case text. The (+) is Oracle outer-join syntax, so ljjc comes back null when there
        /// is no matching pg_jm row. The row is returned only when exactly one row matched.
        /// </summary>
        public static DataRow GetZM(String dbm)
        {
            try
            {
                Result rs = Srv.bcf.Get("HyzyMgr", Srv.OnlineUser.StationCode, "SQL",
                    "TEMP_ZM", "select a.*,b.ljjc from pg_zm a,pg_jm b where upper(a.dblm) = '" + dbm.Replace("'", "''") + "' and a.ljdm=b.ljdm(+)");
                if (!rs.Status)
                    return null;
                DataTable dt = (DataTable)rs.Data;
                if (dt.Rows.Count == 1)
                    return dt.Rows[0];
                return null;
            }
            catch
            {
                return null;
            }
        }

        public static DataRow GetPM(String xzvalue)
        {
            try
            {
                Result rs;
                // Numeric text is matched against the code column dm; anything else is matched
                // against upper(pm) as a name, with quotes doubled. The substr join attaches the
                // category row keyed by the first two characters of the code.
                if (IsNumberString(xzvalue))
                    rs = Srv.bcf.Get("HyzyMgr", Srv.OnlineUser.StationCode, "SQL",
                        "TEMP_PM", "select a.*,b.dldm,b.hzdl from pg_pm a,pg_pmdl b where a.dm ='" + xzvalue + "' and substr(a.dm,1,2)=b.dldm(+) order by pm");
                else
                    rs = Srv.bcf.Get("HyzyMgr", Srv.OnlineUser.StationCode, "SQL",
                        "TEMP_PM", "select a.*,b.dldm,b.hzdl from pg_pm a,pg_pmdl b where upper(a.pm)='" + xzvalue.Replace("'", "''") + "' and substr(a.dm,1,2)=b.dldm(+) order by pm ");
                if (!rs.Status)
                    return null;
                DataTable dt = (DataTable)rs.Data;
                // Returns the row only when the match is unique, so a name shared by several codes
                // gives null.
                if (dt.Rows.Count == 1)
                    return dt.Rows[0];
                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Succeeds only if the date and time joined by a single space parse together as one
        /// DateTime under the current culture.
        /// </summary>
        public static Boolean CheckDateTime(string dstr, string tstr)
        {
            try
            {
                DateTime dt = Convert.ToDateTime(dstr + " " + tstr);
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Reads the database server clock rather than the local one. There is no try block or
        /// status check, so a failed call surfaces to the caller as an exception.
        /// </summary>
        public static DateTime GetSeverNow()
        {
            DataTable dt = (DataTable)Srv.bcf.Get("HyzyMgr", Srv.OnlineUser.StationCode, "SQL", "DUAL", "SELECT SYSDATE FROM DUAL").Data;
            return Convert.ToDateTime(dt.Rows[0]["SYSDATE"].ToString());
        }

        /// <summary>
        /// Appends midnight so that date-only text is checked in the same combined form that
        /// CheckDateTime uses.
        /// </summary>
        public static Boolean CheckDate(string str)
        {
            try
            {
                DateTime dt = Convert.ToDateTime(str + " 00:00");
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Prepends a fixed date so that only the time part decides whether parsing succeeds.
        /// </summary>
        public static Boolean CheckTime(string str)
        {
            try
            {
                DateTime dt = Convert.ToDateTime("2009-10-12 " + str);
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// 下拉列表检查
        /// </summary>
        public static int CheckComboBox(ComboBox cb)
        {
            // An exact match on the upper-cased text comes first. Items.IndexOf uses Equals, so
            // the items must be strings for this to match.
            int nI = cb.Items.IndexOf(cb.Text.ToUpper());
            if (nI < 0)
            {
                for (int nJ = 0; nJ < cb.Items.Count; nJ++)
                {
                    // Fallback: the first item containing the text followed by "-". Example: text
                    // "ab" finds an item such as "AB-xyz". Empty text skips the search and gives
                    // -1.
                    if (cb.Text.Length > 0 && (cb.Items[nJ].ToString()).IndexOf(cb.Text.ToUpper() + "-") >= 0)
                    {
                        nI = nJ;
                        break;
                    }
                }
            }
            return nI;
        }

        /// <summary>
        /// Shared picker flow, repeated by the Check* methods below. ReadData returns the match
        /// count. Zero gives null and no dialog. More than one opens the form modally at ll, which
        /// is usually a point from GetLocation. With exactly one match no dialog appears, so the
        /// row is taken only if the form's selected flag is already set after construction and
        /// ReadData. The form is disposed after Rdrow is read.
        /// </summary>
        public static DataRow CheckCH(String ch, Point ll)
        {
            DataRow dr = null;
            PubChxz f = new PubChxz();
            int rs = f.ReadData(ch);
            if (rs > 0)
            {
                if (rs > 1)
                {
                    f.StartPosition = FormStartPosition.Manual;
                    f.SetWindowPostion(ll.X, ll.Y);
                    f.ShowDialog();
                }
                if (f.selected)
                    dr = f.Rdrow;
            }
            f.Dispose();
            return dr;
        }

        /// <summary>
        /// Same flow as CheckCH, using the PubCzxz picker.
        /// </summary>
        public static DataRow CheckCZ(String cz, Point ll)
        {
            DataRow dr = null;
            PubCzxz f = new PubCzxz();
            int rs = f.ReadData(cz);
            if (rs > 0)
            {
                if (rs > 1)
                {
                    f.StartPosition = FormStartPosition.Manual;
                    f.SetWindowPostion(ll.X, ll.Y);
                    f.ShowDialog();
                }
                if (f.selected)
                    dr = f.Rdrow;
            }
            f.Dispose();
            return dr;
        }

        /// <summary>
        /// Same flow as CheckCH, using the PubSfhrxz picker.
        /// </summary>
        public static DataRow CheckSFHR(String dm, Point ll) 
        {
            DataRow dr = null;
            PubSfhrxz f = new PubSfhrxz();
            int rs = f.ReadData(dm);
            if (rs > 0)
            {
                if (rs > 1)
                {
                    f.StartPosition = FormStartPosition.Manual;
                    f.SetWindowPostion(ll.X, ll.Y);
                    f.ShowDialog();
                }
                if (f.selected)
                    dr = f.Rdrow;
            }
            f.Dispose();
            return dr;
        }

        /// <summary>
        /// Same flow as CheckCH, using the PubZmxz picker.
        /// </summary>
        public static DataRow CheckZM(String dblm, Point ll)
        {
            DataRow dr = null;
            PubZmxz f = new PubZmxz();
            int rs = f.ReadData(dblm);
            if (rs > 0)
            {
                if (rs > 1)
                {
                    f.StartPosition = FormStartPosition.Manual;
                    f.SetWindowPostion(ll.X, ll.Y);
                    f.ShowDialog();
                }
                if (f.selected)
                    dr = f.Rdrow;
            }
            f.Dispose();
            return dr;
        }

        /// <summary>
        /// Same flow as CheckCH, except that ReadData takes two keys.
        /// </summary>
        public static DataRow CheckHP(String hph, String dfb, Point ll)
        {
            DataRow dr = null;
            PubHpxz f = new PubHpxz();
            int rs = f.ReadData(hph,dfb);
            if (rs > 0)
            {
                if (rs > 1)
                {
                    f.StartPosition = FormStartPosition.Manual;
                    f.SetWindowPostion(ll.X, ll.Y);
                    f.ShowDialog();
                }
                if (f.selected)
                    dr = f.Rdrow;
            }
            f.Dispose();
            return dr;
        }

        public static DataRow CheckPM(String pmdm, Point ll)
        {
            DataRow dr = null;
            PubPmxz f = new PubPmxz();
            int rs = f.ReadData(pmdm);
            if (rs > 0)
            {
                if (rs > 1)
                {
                    f.StartPosition = FormStartPosition.Manual;
                    f.SetWindowPostion(ll.X, ll.Y);
                    f.ShowDialog();
                }
                if (f.selected)
                    dr = f.Rdrow;
            }
            f.Dispose();
            return dr;
        }

        /// <summary>
        /// Same picker flow, but first it normalises the date to yyyyMMdd. Unparsable date text
        /// returns null before any form is created.
        /// </summary>
        public static DataRow CheckJHH(String qjrq, String jhh, int cs, Point ll)
        {
            DataRow dr = null;
            String qjrq1;
            try
            {
                // Culture-dependent parse; only the digits of the formatted result are passed on
                // to ReadData.
                qjrq1 = Convert.ToDateTime(qjrq).ToString("yyyyMMdd");
            }
            catch { return null; }
            PubJhhxz f = new PubJhhxz();
            int rs = f.ReadData(qjrq1, jhh, cs);
            if (rs > 0)
            {
                if (rs > 1)
                {
                    f.StartPosition = FormStartPosition.Manual;
                    f.SetWindowPostion(ll.X, ll.Y);
                    f.ShowDialog();
                }
                if (f.selected)
                    dr = f.Rdrow;
            }
            f.Dispose();
            return dr;
        }

        #region 锁定解锁
        // 锁定
        public static Boolean addLock()
        {
            // Saves a lock record keyed by the fixed key "lock" under the current session. The
            // return value is the save status, so false means the lock was not taken.
            Result rs = Srv.bcf.Save("GJHLockMgr", Srv.OnlineUser.StationCode, "HD",
                Srv.OnlineUser.SessionID, Srv.OnlineUser.Gwmc, "lock", "HD");
            return rs.Status;
        }

        // 解锁
        public static Boolean unLock()
        {
            // The Remove result is ignored and the method always returns true, so callers cannot
            // detect a failed release.
            Srv.bcf.Remove("GJHLockMgr", Srv.OnlineUser.StationCode, "HD",
                Srv.OnlineUser.SessionID, "lock", "HD");
            return true;
        }

        // 锁定
        public static Boolean addLockPK(String pk1)
        {
            // Same as addLock but keyed by pk1, so separate records can be locked independently
            // under the same session.
            Result rs = Srv.bcf.Save("GJHLockMgr", Srv.OnlineUser.StationCode, "HD",
                Srv.OnlineUser.SessionID, Srv.OnlineUser.Gwmc, pk1, "HD");
            return rs.Status;
        }

        // 解锁
        public static Boolean unLockPK(String pk1)
        {
            // Releases the lock for pk1 and, like unLock, always returns true whatever the call
            // returns.
            Srv.bcf.Remove("GJHLockMgr", Srv.OnlineUser.StationCode, "HD",
                Srv.OnlineUser.SessionID, pk1, "HD");
            return true;
        }
        #endregion

        //判断是否为字母
        public static bool isLetter(char aChar)
        {
            // ASCII letters only. Full-width and accented letters return false, unlike
            // char.IsLetter.
            if ((((aChar >= 'a') && (aChar <= 'z')) || ((aChar >= 'A') && (aChar <= 'Z'))))
                return true;
            else
                return false;
        }


        #region 现场作业中临时休止的回退 hd_cz_xcrq_add_cz
        /// <summary>
        /// Rolls a car record back using values from a grid row. dr must have CH, PM, DZH, FZH,
        /// FZM, ZAZ, SHR and FHR cells with non-null values, because each Value.ToString() call
        /// would throw on null. p_kzbz is written to KZBZ as given.
        /// </summary>
        public static Boolean xcRollback(String p, DataGridViewRow dr, String p_kzbz)
        {
            List<DataTable> list = new List<DataTable>();
            List<DataTable> gd_list = new List<DataTable>();
            DataTable dt;
            DataTable gd_dt;
            String str2 = null;
            String str3 = null;
            // The GDW station code is mapped to GNW for lock and release calls, matching the
            // station used below to fetch the car record.
            if (Srv.OnlineUser.StationCode != "GDW")
                str2 = Srv.OnlineUser.StationCode;
            else
                str2 = "GNW";
            bool flag = true;
            int nX = 0;
            int nY = 0;
            Result rs;
            DataTable[] dtdt;

            // For GDW, the car data comes from GNW and only the second table comes from GDW. Other
            // stations get all tables from one call.
            if (Srv.OnlineUser.StationCode == "GDW")
            {
                list = (List<DataTable>)Srv.bcf.Get("Tjhqj", "GNW", "", new string[] { p, dr.Cells["PM"].Value.ToString(), "88", dr.Cells["DZH"].Value.ToString() }).Data;
                gd_list = (List<DataTable>)Srv.bcf.Get("Tjhqj", "GDW", "", new string[] { p, dr.Cells["PM"].Value.ToString(), "88", dr.Cells["DZH"].Value.ToString() }).Data;
            }
            else
            {
                list = (List<DataTable>)Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", new string[] { p, dr.Cells["PM"].Value.ToString(), "88", dr.Cells["DZH"].Value.ToString() }).Data;
            }

            if (list != null)
            {
                // The list must hold at least seven tables, since indexes 0 to 6 are read. dt
                // holds the car record, dt2 the commodity code, dt3 the destination, and dt4 the
                // FXH values.
                dt = list[0];
                if (Srv.OnlineUser.StationCode == "GDW")
                {
                    if (gd_list != null)
                        gd_dt = gd_list[1];
                    else
                        gd_dt = null;
                }
                else
                    gd_dt = list[1];
                DataTable dt2 = list[2];
                DataTable dt3 = list[3];
                DataTable dt4 = list[4];
                DataTable dt5 = list[5];
                DataTable dt6 = list[6];
                nX = 0;
                nY = 0;

                // Checked before locking, so an unknown car leaves nothing to release.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("车辆库中无车号:[" + p + "]对应数据.");
                    return false;
                }
                // str3 is the key passed to every lock release below.
                str3 = dt.Rows[nX]["CID"].ToString();
                Result rs1 = Srv.bcf.Save("GJHLockMgr", str2, "CH", Srv.OnlineUser.SessionID
                    , Srv.OnlineUser.Gwmc, dr.Cells["CH"].Value.ToString(), "CH");
                // Only an exact match of the server's not-found text is shown as returned. Any
                // other failure is reported as the car already being locked.
                if (!rs1.Status)
                {
                    if (rs1.Text == "车号:" + dr.Cells["CH"].Value.ToString() + "在数据库中不存在.")
                    {
                        MessageBox.Show(rs1.Text);
                        return false;
                    }
                    else
                    {
                        MessageBox.Show("车号:" + dr.Cells["CH"].Value.ToString() + "已加锁,请稍后回退！");
                        return false;
                    }
                }
                else
                {
                    // Every step from here until the release runs inside the try, so any exception
                    // in field copying, carCheck or the save releases the lock and returns false
                    // without a message.
                    try
                    {
                        if (dt.Rows.Count > 0)
                        {
                            dt.Rows[nX]["FZH"] = dr.Cells["FZH"].Value.ToString();              //发站code
                            dt.Rows[nX]["FZM"] = dr.Cells["FZM"].Value.ToString();          //发站名
                            dt.Rows[nX]["ZAIZ"] = dr.Cells["ZAZ"].Value.ToString();               //载重
                            dt.Rows[nX]["SHR"] = dr.Cells["SHR"].Value.ToString();                //收货人
                            dt.Rows[nX]["FHR"] = dr.Cells["FHR"].Value.ToString();                //发货人
                            dt.Rows[nX]["KZBZ"] = p_kzbz;                                                   //空重标志0空  1重
                            dt.Rows[nX]["ZYBZ"] = "";

                            // Destination fields are filled only when the destination lookup
                            // returned a row; otherwise dt keeps its loaded values.
                            if (dt3.Rows.Count > 0)
                            {
                                dt.Rows[nX]["DZH"] = dr.Cells["DZH"].Value.ToString();          //到站code
                                dt.Rows[nX]["DZM"] = dt3.Rows[0]["NAME"].ToString();            //到站名
                                dt.Rows[nX]["DJ"] = dt3.Rows[0]["VALUE1"].ToString();           //到局code
                                dt.Rows[nX]["DFJ"] = dt3.Rows[0]["VALUE2"].ToString();          //到分局code
                            }

                            if (dt4.Rows.Count > 0)
                            {
                                dt.Rows[nX]["FXH"] = dt4.Rows[0]["NAME"].ToString();
                            }
                            else {
                                // Fixed fallback codes are written when the lookup tables come
                                // back empty.
                                dt.Rows[nX]["FXH"] = "99";
                            }

                            dt.Rows[nX]["PM"] = dr.Cells["PM"].Value.ToString();
                            if (dt2.Rows.Count > 0)
                            {
                                dt.Rows[nX]["PMDM"] = dt2.Rows[0]["CODE2"].ToString();

                            }
                            else
                            {
                                dt.Rows[nX]["PMDM"] = "990001";
                            }
                        }
                        //车计划系统
                        flag = carCheck(dt.Rows[0]);
                        dtdt = new DataTable[] { dt };
                        rs = Srv.bcf.Save("Tjhqj", Srv.OnlineUser.StationCode, "", dtdt);

                        // The lock is released before the status is checked, so it is released
                        // whether the save succeeded or failed.
                        Srv.bcf.Remove("GJHLockMgr", str2, "CH", Srv.OnlineUser.SessionID, str3, "CH");
                        if (!rs.Status)
                        {
                            MessageBox.Show(rs.Text);
                            return false;
                        }
                    }
                    catch
                    {
                        Srv.bcf.Remove("GJHLockMgr", str2, "CH", Srv.OnlineUser.SessionID, str3, "CH");
                        return false;
                    }


                    // This second update runs after the lock has been released and outside the
                    // try. The method returns true once the main save succeeded, whatever rs2
                    // reports.
                    if (gd_dt != null)
                    {
                        gd_dt.Rows[0]["XCZAIZ"] = dr.Cells["ZAZ"].Value.ToString();
                        gd_dt.Rows[0]["XCSHR"] = dr.Cells["SHR"].Value.ToString();
                        gd_dt.Rows[0]["XCPM"] = dr.Cells["PM"].Value.ToString();
                        gd_dt.Rows[0]["XCFZH"] = dr.Cells["FZH"].Value.ToString();
                        gd_dt.Rows[0]["XCFZM"] = dr.Cells["FZM"].Value.ToString();
                        gd_dt.Rows[0]["XCYFBZ"] = "0";
                        if (dt3.Rows.Count > 0)
                        {
                            gd_dt.Rows[0]["XCDZH"] = dr.Cells["DZH"].Value.ToString();
                            gd_dt.Rows[0]["XCDZM"] = dt3.Rows[0]["NAME"].ToString();
                            gd_dt.Rows[0]["XCDJ"] = dt3.Rows[0]["VALUE1"].ToString();
                            gd_dt.Rows[0]["XCDFJ"] = dt3.Rows[0]["VALUE2"].ToString();
                        }

                        if (dt4.Rows.Count > 0)
                        {
                            gd_dt.Rows[0]["XCFXH"] = dt4.Rows[0]["NAME"].ToString();
                            // If dt3 was empty, XCDZH still holds its loaded value. dt4 must
                            // contain a row whose KEY equals XCDZH, or indexing [0] throws to the
                            // caller.
                            gd_dt.Rows[0]["XCFJK"] = dt4.Select("KEY='" + gd_dt.Rows[0]["XCDZH"].ToString() + "'")[0]["VALUE0"];
                        }
                        else
                        {
                            gd_dt.Rows[0]["XCFXH"] = "99";
                        }

                        gd_dt.Rows[0]["KZBZ"] = p_kzbz;//空重标志
                        #region 置时间字段为空
                        // Clears all eight date and time columns to DBNull so that no earlier
                        // timestamps stay on the row.
                        gd_dt.Rows[0]["ZXKSRQ"] = DBNull.Value;
                        gd_dt.Rows[0]["ZXKSSJ"] = DBNull.Value;
                        gd_dt.Rows[0]["ZXJSRQ"] = DBNull.Value;
                        gd_dt.Rows[0]["ZXJSSJ"] = DBNull.Value;
                        gd_dt.Rows[0]["ZYKSRQ"] = DBNull.Value;
                        gd_dt.Rows[0]["ZYKSSJ"] = DBNull.Value;
                        gd_dt.Rows[0]["ZYJSRQ"] = DBNull.Value;
                        gd_dt.Rows[0]["ZYJSSJ"] = DBNull.Value;
                        #endregion
                        Result rs2 = Srv.bcf.Save("EighteenTJViewMgr", Srv.OnlineUser.StationCode, "yt8", gd_dt);

                    }
                    else
                        MessageBox.Show("YT8无对应记录.");

                    return true;
                }
            }
            else
            {
                MessageBox.Show("车辆库中无车号:[" + p + "]对应数据.");
                return false;
            }
        }
        #endregion

        #region 编组临时休止的回退
        /// <summary>
        /// Same lock, save and release flow as xcRollback, but it resets the record to an empty car
        /// at the user's own station instead of copying cargo fields. carCheck is not called. Only
        /// the PM and DZH cells are read to fetch the data, and SHR and CH later.
        /// </summary>
        public static Boolean zcRollback(String p, DataGridViewRow dr, String p_kzbz)
        {
            List<DataTable> list = new List<DataTable>();
            List<DataTable> gd_list = new List<DataTable>();
            DataTable dt;
            DataTable gd_dt;

            String str2 = null;
            String str3 = null;

            // Same GDW-to-GNW mapping for the lock station as in xcRollback.
            if (Srv.OnlineUser.StationCode != "GDW")
                str2 = Srv.OnlineUser.StationCode;
            else
                str2 = "GNW";
            int nX;
            int nY = 0;
            Result rs;
            DataTable[] dtdt;

            if (Srv.OnlineUser.StationCode == "GDW")
            {
                list = (List<DataTable>)Srv.bcf.Get("Tjhqj", "GNW", "", new string[] { p, dr.Cells["PM"].Value.ToString(), "88", dr.Cells["DZH"].Value.ToString() }).Data;
                gd_list = (List<DataTable>)Srv.bcf.Get("Tjhqj", "GDW", "", new string[] { p, dr.Cells["PM"].Value.ToString(), "88", dr.Cells["DZH"].Value.ToString() }).Data;
            }
            else
            {
                list = (List<DataTable>)Srv.bcf.Get("Tjhqj", Srv.OnlineUser.StationCode, "", new string[] { p, dr.Cells["PM"].Value.ToString(), "88", dr.Cells["DZH"].Value.ToString() }).Data;
            }

            if (list != null)
            {
                dt = list[0];
                if (Srv.OnlineUser.StationCode == "GDW")
                {
                    if (gd_list != null)
                        gd_dt = gd_list[1];
                    else
                        gd_dt = null;
                }
                else
                    gd_dt = list[1];
                DataTable dt2 = list[2];
                DataTable dt3 = list[3];
                DataTable dt4 = list[4];
                DataTable dt5 = list[5];
                DataTable dt6 = list[6];
                nX = 0;
                nY = 0;

                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("车辆库中无车号:[" + p + "]对应数据.");
                    return false;
                }
                // Lock and failure handling are identical to xcRollback: str3 is used for the
                // release, and the lock result text decides which message appears.
                str3 = dt.Rows[nX]["CID"].ToString();
                Result rs1 = Srv.bcf.Save("GJHLockMgr", str2, "CH", Srv.OnlineUser.SessionID
                    , Srv.OnlineUser.Gwmc, dr.Cells["CH"].Value.ToString(), "CH");
                if (!rs1.Status)
                {
                    if (rs1.Text == "车号:" + dr.Cells["CH"].Value.ToString() + "在数据库中不存在.")
                    {
                        MessageBox.Show(rs1.Text);
                        return false;
                    }
                    else
                    {
                        MessageBox.Show("车号:" + dr.Cells["CH"].Value.ToString() + "已加锁,请稍后回退！");
                        return false;
                    }
                }
                else
                {
                    try
                    {
                        if (dt.Rows.Count > 0)
                        {
                            // The origin becomes the current station, load is "0", and cargo,
                            // destination and routing fields are blanked, with PM set to "空".
                            dt.Rows[nY]["FZH"] = Srv.OnlineUser.StationCode;              //发站code
                            dt.Rows[nY]["FZM"] = Srv.OnlineUser.StationName;          //发站名
                            dt.Rows[nY]["ZAIZ"] = "0";               //载重
                            dt.Rows[nY]["SHR"] = "";                //收货人
                            dt.Rows[nY]["FHR"] = "";                //发货人
                            dt.Rows[nY]["KZBZ"] = p_kzbz;                                                   //空重标志0空  1重
                            dt.Rows[nY]["DZH"] = "";          //到站code
                            dt.Rows[nY]["DZM"] = "";            //到站名
                            dt.Rows[nY]["DJ"] = "";           //到局code
                            dt.Rows[nY]["DFJ"] = "";          //到分局code
                            dt.Rows[nY]["FXH"] = "";
                            dt.Rows[nY]["XGD"] = "";
                            dt.Rows[nY]["PM"] = "空";
                            dt.Rows[nY]["PMDM"] = "";
                        }
                        dtdt = new DataTable[] { dt };
                        rs = Srv.bcf.Save("Tjhqj", Srv.OnlineUser.StationCode, "", dtdt);

                        // Released before the status check and again in catch, so every path after
                        // a successful lock releases it once.
                        Srv.bcf.Remove("GJHLockMgr", str2, "CH", Srv.OnlineUser.SessionID, str3, "CH");
                        if (!rs.Status)
                        {
                            MessageBox.Show(rs.Text);
                            return false;
                        }
                    }
                    catch
                    {
                        Srv.bcf.Remove("GJHLockMgr", str2, "CH", Srv.OnlineUser.SessionID, str3, "CH");
                        return false;
                    }

                    // The second table is reset the same way, except that XCSHR still copies SHR
                    // from the grid row. The save result rs2 does not affect the return value.
                    if (gd_dt != null)
                    {
                        gd_dt.Rows[0]["XCZAIZ"] = "0";
                        gd_dt.Rows[0]["XCSHR"] = dr.Cells["SHR"].Value.ToString();
                        gd_dt.Rows[0]["XCPM"] = "空";
                        gd_dt.Rows[0]["XCFZH"] = Srv.OnlineUser.StationCode;
                        gd_dt.Rows[0]["XCFZM"] = Srv.OnlineUser.StationName;
                        gd_dt.Rows[0]["XCYFBZ"] = "0";
                        gd_dt.Rows[0]["XCDZH"] = "";
                        gd_dt.Rows[0]["XCDZM"] = "";
                        gd_dt.Rows[0]["XCDJ"] = "";
                        gd_dt.Rows[0]["XCDFJ"] = "";
                        gd_dt.Rows[0]["XCFXH"] = "";
                        gd_dt.Rows[0]["XCFJK"] = "";

                        gd_dt.Rows[0]["KZBZ"] = p_kzbz;//空重标志
                        #region 置时间字段为空
                        gd_dt.Rows[0]["ZXKSRQ"] = DBNull.Value;
                        gd_dt.Rows[0]["ZXKSSJ"] = DBNull.Value;
                        gd_dt.Rows[0]["ZXJSRQ"] = DBNull.Value;
                        gd_dt.Rows[0]["ZXJSSJ"] = DBNull.Value;
                        gd_dt.Rows[0]["ZYKSRQ"] = DBNull.Value;
                        gd_dt.Rows[0]["ZYKSSJ"] = DBNull.Value;
                        gd_dt.Rows[0]["ZYJSRQ"] = DBNull.Value;
                        gd_dt.Rows[0]["ZYJSSJ"] = DBNull.Value;
                        #endregion
                        Result rs2 = Srv.bcf.Save("EighteenTJViewMgr", Srv.OnlineUser.StationCode, "yt8", gd_dt);
                    }
                    else
                        MessageBox.Show("YT8无对应记录.");

                    return true;
                }
            }
            else
            {
                MessageBox.Show("车辆库中无车号:[" + p + "]对应数据.");
                return false;
            }
        }
        #endregion

        #region 车辆计划
        /// <summary>
        /// Derives the SYSX classification, CZJM, CZDM, CZLB, ZIZ, ZUBZ and JYBZ on drCLK in place.
        /// Rules run in sequence, and each later rule that matches overrides SYSX: parcels, then
        /// "汽"-prefixed goods, then container goods, then the CZLB/CZJM rule, then the X-type
        /// prefix, then the table value. It always returns true; failures surface only as
        /// exceptions.
        /// </summary>
        public static Boolean carCheck(DataRow drCLK)
        {
            DataTable dt = new DataTable();
            DataTable gd_dt = new DataTable();
            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();
            DataTable dt3 = new DataTable();
            DataTable dt4 = new DataTable();

            DataTable[] dtarr = new DataTable[4];
            DataTable dt4Save = new DataTable();

            // The returned array is assumed to hold at least six tables, because indexes 0 to 5
            // are read. Only dt2, the car-type table, is used below.
            dtarr = (DataTable[])Srv.bcf.Get("TrainGDXCXGMgr", Srv.OnlineUser.StationCode, "").Data;
            dt4Save = (DataTable)Srv.bcf.Remove("TrainGDXCXGMgr", Srv.OnlineUser.StationCode, "").Data;
            dt2 = dtarr[0];
            dt = dtarr[1];
            gd_dt = dtarr[2];
            dt3 = dtarr[3];
            dt4 = dtarr[4];
            dt1 = dtarr[5];

            #region
            // The type code CZ is trimmed and upper-cased before matching DM. drOldLst keeps the
            // original SZ for the change check at the end of the method.
            DataRow[] drOldLst = dt2.Select("DM = '" + drCLK["CZ"].ToString().Trim().ToUpper() + "'");
            if (drOldLst.Length != 0)
            {
                drCLK["CZJM"] = dt2.Select("DM = '" + drCLK["CZ"].ToString().Trim().ToUpper() + "'")[0]["JM"];
                drCLK["CZDM"] = dt2.Select("DM = '" + drCLK["CZ"].ToString().Trim().ToUpper() + "'")[0]["CZM"];
                drCLK["CZLB"] = dt2.Select("DM = '" + drCLK["CZ"].ToString().Trim().ToUpper() + "'")[0]["KHBZ"];
                drCLK["ZIZ"] = dt2.Select("DM = '" + drCLK["CZ"].ToString().Trim().ToUpper() + "'")[0]["ZZ"];
                // A null SZ becomes an empty string, so the "0" test in the container rule does
                // not pass for it.
                drCLK["SYSX"] = drOldLst[0]["SZ"] == DBNull.Value ? "" : drOldLst[0]["SZ"];
            }
            else
            {
                //查不到车型
                drCLK["CZDM"] = drCLK["CZ"];
                drCLK["SYSX"] = "";
            }

            // CZ must be non-empty, because the else branch takes Substring(0, 1). Example:
            // "XA..." sets '1', while "XL..." and "XN..." keep the earlier value.
            if (drCLK["CZ"].ToString().Trim().Length > 1)
            {
                if (drCLK["CZ"].ToString().Substring(0, 1) == "X" &&
                    drCLK["CZ"].ToString().Substring(1, 1) != "L" &&
                    drCLK["CZ"].ToString().Substring(1, 1) != "N")
                {
                    drCLK["SYSX"] = '1';
                }
            }
            else
            {
                if (drCLK["CZ"].ToString().Substring(0, 1) == "X")
                {
                    drCLK["SYSX"] = '1';
                }
            }

            // Only applies when the type lookup set CZLB and CZJM; a row with no match keeps its
            // loaded values here.
            if (drCLK["CZLB"].ToString().Trim() == "H" && (drCLK["CZJM"].ToString().Trim() == "B" || drCLK["CZJM"].ToString().Trim() == "J" || drCLK["CZJM"].ToString().Trim() == "D"))
            {
                drCLK["SYSX"] = '2'; //"特殊集卡"
            }


            //集装箱
            if (drCLK["PM"].ToString().Trim().Length > 1)
            {
                // Because && binds tighter than ||, the two-character prefix list applies only
                // when SYSX is "0". The exact-name list after it sets '1' whatever SYSX was.
                // Example: SYSX '2' with PM "空箱" becomes '1'. Substring(0, 2) works on the
                // untrimmed text.
                if (drCLK["SYSX"].ToString().Trim() == "0" &&
                    (drCLK["PM"].ToString().Substring(0, 2) == "十重" || drCLK["PM"].ToString().Substring(0, 2) == "二重"
                    || drCLK["PM"].ToString().Substring(0, 2) == "四重" || drCLK["PM"].ToString().Substring(0, 2) == "五重"
                    || drCLK["PM"].ToString().Substring(0, 2) == "十空" || drCLK["PM"].ToString().Substring(0, 2) == "二空"
                    || drCLK["PM"].ToString().Substring(0, 2) == "四空" || drCLK["PM"].ToString().Substring(0, 2) == "五空"
                    || drCLK["PM"].ToString().Substring(0, 2) == "一吨" || drCLK["PM"].ToString().Substring(0, 2) == "1t"
                    || drCLK["PM"].ToString().Substring(0, 2) == "板式" || drCLK["PM"].ToString().Substring(0, 2) == "重箱"
                    || drCLK["PM"].ToString().Substring(0, 2) == "集装")
                    || (drCLK["PM"].ToString().Trim() == "其他箱" || drCLK["PM"].ToString().Trim() == "蓬布"
                    || drCLK["PM"].ToString().Trim() == "篷布" || drCLK["PM"].ToString().Trim() == "折叠集装箱"
                    || drCLK["PM"].ToString().Trim() == "回送蓬布" || drCLK["PM"].ToString().Trim() == "重箱"
                    || drCLK["PM"].ToString().Trim() == "其它箱" || drCLK["PM"].ToString().Trim() == "空集装箱"
                    || drCLK["PM"].ToString().Trim() == "箱零" || drCLK["PM"].ToString().Trim() == "空箱"
                    || drCLK["PM"].ToString().Trim() == "回送空箱" || drCLK["PM"].ToString().Trim() == "回送篷布"
                    || drCLK["PM"].ToString().Trim() == "回送铁路篷布" || drCLK["PM"].ToString().Trim() == "回送铁路蓬布"))
                {
                    drCLK["SYSX"] = '1';
                }
            }
            else if (drCLK["PM"].ToString().Trim().Length == 1 && drCLK["PM"].ToString().Trim() == "箱")
            {
                drCLK["SYSX"] = '1';
            }

            //特殊集卡
            if (drCLK["PM"].ToString().Trim().Length > 2)
            {
                // Needs at least three trimmed characters so that Substring(1, 2) is valid.
                // Example: a PM starting "汽十重" sets '2' and overrides any container result above.
                if (drCLK["PM"].ToString().Trim().Substring(0, 1) == "汽" &&
                   (drCLK["PM"].ToString().Trim().Substring(1, 2) == "十重" ||
                   drCLK["PM"].ToString().Trim().Substring(1, 2) == "十空" ||
                   drCLK["PM"].ToString().Trim().Substring(1, 2) == "二重" ||
                   drCLK["PM"].ToString().Trim().Substring(1, 2) == "二空" ||
                   drCLK["PM"].ToString().Trim().Substring(1, 2) == "四重" ||
                   drCLK["PM"].ToString().Trim().Substring(1, 2) == "四空" ||
                   drCLK["PM"].ToString().Trim().Substring(1, 2) == "五重" ||
                   drCLK["PM"].ToString().Trim().Substring(1, 2) == "五空" ||
                   drCLK["PM"].ToString().Trim().Substring(1, 2) == "集装" ||
                   drCLK["PM"].ToString().Trim().Substring(1, 2) == "一吨" ||
                   drCLK["PM"].ToString().Trim().Substring(1, 2) == "板式" ||
                   drCLK["PM"].ToString().Trim().Substring(1, 2) == "重箱" ||
                   drCLK["PM"].ToString().Trim().Substring(1, 2) == "一重" ||
                   drCLK["PM"].ToString().Trim().Substring(1, 2) == "一空")
                   || (drCLK["PM"].ToString().Trim() == "汽其它箱" || drCLK["PM"].ToString().Trim() == "汽其他箱"
                   || drCLK["PM"].ToString().Trim() == "汽折叠集装箱" || drCLK["PM"].ToString().Trim() == "汽车箱"
                   || drCLK["PM"].ToString().Trim() == "汽箱零" || drCLK["PM"].ToString().Trim() == "汽空箱"
                   || drCLK["PM"].ToString().Trim() == "汽车集装箱" || drCLK["PM"].ToString().Trim() == "汽回送空箱"))
                {
                    drCLK["SYSX"] = '2'; //"特殊集卡"
                }
            }

            //行包
            if (drCLK["PM"].ToString().Trim() == "行包" || drCLK["PM"].ToString().Trim() == "行李" ||
                drCLK["PM"].ToString().Trim() == "包裹" || drCLK["PM"].ToString().Trim() == "行裹")
            {
                drCLK["SYSX"] = '3'; //"行包"
            }


            //如果原先有车属，车属是否有变化
            if (drOldLst.Length != 0)
            {
                // Flags ZUBZ only when the final SYSX is non-blank and differs from the table's
                // SZ. Example: SZ "0" and a final SYSX of '1' set ZUBZ to '1'. Without a table
                // match ZUBZ is left unchanged.
                if (drCLK["SYSX"].ToString() != (drOldLst[0]["SZ"] == DBNull.Value ? "" : drOldLst[0]["SZ"].ToString())
                    && drCLK["SYSX"].ToString().Trim() != "")
                {
                    drCLK["ZUBZ"] = '1';  //车属变化
                }
            }

            // JYBZ is always overwritten, either '1' or '0', based on the trimmed commodity name.
            bool blnIsJY = CheckJY.isJY(drCLK["PM"].ToString().Trim());
            if (blnIsJY)
            {
                drCLK["JYBZ"] = '1';  //货物是否是鲜活
            }
            else
            {
                drCLK["JYBZ"] = '0';  //货物是否是鲜活
            }
            #endregion
            return true;
        }
        #endregion

    }
}
