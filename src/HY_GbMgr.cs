/*
 * Moves chosen rows between a plan table and an actual table and saves them, checks report rows
 * against stored formulas, runs per-report procedures and reads their logged errors, takes and
 * releases a lock, checks the redo log, and fills or prints an Excel sheet. Each public method is
 * called on its own. Each one overwrites the shared table fields and _rs before it uses them, so
 * no method depends on an earlier call. The four movement methods choose rows through FChosen.
 * Rule checking flows from FTjCheckMgr into FCalculate, which compiles each filled-in formula as
 * C# and runs it. The Excel fields are shared between FPrintMgr and FGcCollect.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Data;
using System.Text.RegularExpressions;

using Microsoft.Office.Interop.Excel;
using Microsoft.CSharp;

using Ixvonix.Common;

using Ixvonix.Client.PresentationService;

using DataTable = System.Data.DataTable;

namespace Ixvonix.Client.CalraLio
{
    public class HY_GbMgr
    {
        private DataTable _dtJh;//卸入"计划卸入"数据表
        private DataTable _dtRk;//"二维计划卸入"数据表
        private DataTable _dtMl;//PROD_MAIN 码列
        private DataTable _dtZw;//PROD_HEADER 纵位
        private DataTable _dtBn;//品名数据表_报表内
        private DataTable _dtBj;//品名数据表_报表间
        private DataTable _dtJz;//PROD_LOGIC 校验公式

        /// <summary>
        /// Holds the result of the most recent service call. Each method overwrites it, and the
        /// four row-moving methods return it to the caller.
        /// </summary>
        private Result _rs;//结果集

        /// <summary>
        /// The Excel objects are kept in fields so FGcCollect can quit Excel and drop every
        /// reference, whichever path FPrintMgr leaves by.
        /// </summary>
        private Application _ExApp;
        private Workbook _ExWbook;
        private Worksheet _ExSheet;
        private Range _ExRange;

        /// <summary>
        /// The empty tables only give the fields a value. Every method that reads them first
        /// replaces them with the caller's tables or with service results.
        /// </summary>
        public HY_GbMgr()
        {
            _dtJh = new DataTable();
            _dtRk = new DataTable();
            _dtMl = new DataTable();
            _dtZw = new DataTable();
            _dtBn = new DataTable();
            _dtBj = new DataTable();
            _dtJz = new DataTable();

            _rs = new Result();
        }

        /// <summary>
        /// Whether the row's PK is one of the chosen PKs in _pks, each followed by a dot.
        /// </summary>
        private static bool FChosen(object _pks, DataRow _dr)
        {
            // Both sides are wrapped in dots, so whole PKs are matched. With _pks "12.7." the text
            // is ".12.7.": PK 7 matches ".7.", but PK 2 does not, because ".2." is not in it.
            return ("." + (string)_pks).Contains("." + _dr["PK"].ToString() + ".");
        }

        /// <summary>
        /// Moves the plan rows of day _rq that were chosen in _objs[0] into the actual table.
        /// _dts[0] is the plan table and _dts[1] the actual table. _objs[0] must be a string of the
        /// chosen PKs, each followed by a dot. Both tables are then saved in one call.
        /// </summary>
        public object FHyInGB(string _rq, List<DataTable> _dts, object[] _objs)
        {
            // The caller's tables are edited in place, so the caller's own DataTable objects carry
            // the row changes and row states that Save receives.
            _dtJh = _dts[0];
            _dtRk = _dts[1];

            //删除符合时间的计划入库数据
            foreach (DataRow dr in _dtRk.Rows)
            {
                // QJRQ is compared as text, so _rq must be written exactly as the column holds it,
                // in yyyyMMdd form. Clearing the day's chosen actual rows first means a repeated
                // call replaces those rows instead of adding duplicates.
                if (dr["QJRQ"].ToString() == _rq
                    && dr.RowState != DataRowState.Deleted 
                    && FChosen(_objs[0], dr)
                    )
                {
                    // For a loaded row, Delete only marks it as deleted. The row stays in Rows and
                    // reaches Save as a deletion.
                    dr.Delete();
                }
            }

            //循环计划数据表 符合事件的行数据
            foreach (DataRow drJh in _dtJh.Rows)
            {
                if (drJh["QJRQ"].ToString() == _rq
                    && drJh.RowState != DataRowState.Deleted
                    && FChosen(_objs[0], drJh)
                    )
                {
                    //创建新行
                    DataRow dr;
                    // NewRow gives an empty row with the actual table's schema. Every column named
                    // below must exist in both tables, or the indexer throws and nothing is saved.
                    dr = _dtRk.NewRow();

                    dr["PK"] = drJh["PK"];
                    dr["ZMLM"] = drJh["ZMLM"];
                    dr["ZXBZ"] = drJh["ZXBZ"];
                    dr["ZXDM"] = drJh["ZXDM"];
                    dr["ZXZL"] = drJh["ZXZL"];
                    dr["CH"] = drJh["CH"];
                    dr["CID"] = drJh["CID"];
                    dr["CZ"] = drJh["CZ"];
                    dr["CZJM"] = drJh["CZJM"];
                    // QJRQ is cut into year, month and day, parsed, and written back as yyyyMMdd.
                    // A value shorter than 8 characters, or one that is not a valid date, throws
                    // here. Any characters after the eighth are dropped.
                    dr["QJRQ"] = Convert.ToDateTime(drJh["QJRQ"].ToString().Substring(0, 4) + "-" + drJh["QJRQ"].ToString().Substring(4, 2) + "-" + drJh["QJRQ"].ToString().Substring(6, 2)).ToString("yyyyMMdd");
                    dr["HCDM"] = drJh["HCDM"];
                    dr["GDDM"] = drJh["GDDM"];
                    dr["HQDM"] = drJh["HQDM"];
                    dr["HWDM"] = drJh["HWDM"];
                    dr["DRSJ"] = drJh["DRSJ"];
                    dr["ZYKSSJ"] = drJh["ZYKSSJ"];
                    dr["ZYJSSJ"] = drJh["ZYJSSJ"];
                    dr["DCSJ"] = drJh["DCSJ"];
                    dr["FZH"] = drJh["FZH"];
                    dr["FZM"] = drJh["FZM"];
                    dr["FHR"] = drJh["FHR"];
                    dr["DZH"] = drJh["DZH"];
                    dr["DZM"] = drJh["DZM"];
                    dr["DJ"] = drJh["DJ"];
                    dr["SHR"] = drJh["SHR"];
                    dr["PM"] = drJh["PM"];
                    dr["PMDM"] = drJh["PMDM"];
                    dr["PLDM"] = drJh["PLDM"];
                    dr["ZJS"] = drJh["ZJS"];
                    dr["ZAZ"] = drJh["ZAZ"];
                    dr["DDCC"] = drJh["DDCC"];
                    dr["DDSJ"] = drJh["DDSJ"];
                    dr["HPID"] = drJh["HPID"];
                    dr["HPH"] = drJh["HPH"];
                    dr["SFPBS"] = drJh["SFPBS"];
                    dr["SFPBH"] = drJh["SFPBH"];
                    dr["JHH"] = drJh["JHH"];
                    dr["JHID"] = drJh["JHID"];
                    dr["ZYPBSJ"] = drJh["ZYPBSJ"];
                    dr["ZYZXBZ"] = drJh["ZYZXBZ"];
                    dr["DRSJ2"] = drJh["DRSJ2"];
                    dr["DCSJ2"] = drJh["DCSJ2"];
                    dr["KSSJ2"] = drJh["KSSJ2"];
                    dr["JSSJ2"] = drJh["JSSJ2"];
                    dr["ZCSJ2"] = drJh["ZCSJ2"];
                    dr["ZWSJ2"] = drJh["ZWSJ2"];
                    dr["YZ"] = drJh["YZ"];
                    dr["BZ"] = drJh["BZ"];
                    dr["BC"] = drJh["BC"];
                    dr["ZBR"] = drJh["ZBR"];
                    dr["ZYHYR"] = drJh["ZYHYR"];
                    dr["ZYZXBZ2"] = drJh["ZYZXBZ2"];
                    dr["ZCBZ2ZRR"] = drJh["ZCBZ2ZRR"];
                    dr["STATE"] = drJh["STATE"];
                    // If ZYKSSJ or ZYJSSJ is null, the plan row stays and its copy gets TJBZ 0. If
                    // both are set, the plan row is marked deleted, so the row is moved rather
                    // than copied. All its values were read above, before Delete, because a
                    // deleted row's current values can no longer be read.
                    if (drJh["ZYKSSJ"] == DBNull.Value || drJh["ZYJSSJ"] == DBNull.Value)
                    {
                        dr["TJBZ"] = 0;
                    }
                    else
                    {
                        drJh.Delete();
                    }
                    _dtRk.Rows.Add(dr);
                }
            }

            // Both tables go to Save in one call with "YD", so deletions in the plan and additions
            // in the actual table are sent together.
            _rs = Srv.bcf.Save("Tjhqj", Srv.OnlineUser.StationCode, "YD", _dtJh, _dtRk);
            return _rs;
        }
        /// <summary>
        /// Undoes FHyInGB for day _rq. For each chosen actual row, a plan row with the same PK gets
        /// TJBZ 0, or it is rebuilt if none is left. The actual row is then deleted, and both
        /// tables are saved with "YD".
        /// </summary>
        public object FHyOutGB(string _rq, List<DataTable> _dts, params object[] _objs)
        {
            _dtJh = _dts[0];
            _dtRk = _dts[1];
            //删除固定日期的实际入库数据
            foreach (DataRow dr in _dtRk.Rows)
            {
                if (dr["QJRQ"].ToString() == _rq
                    && dr.RowState != DataRowState.Deleted
                    && FChosen(_objs[0], dr)
                    )
                {
                    // The filter matches PK as text, and only the first match is reset. A PK found
                    // in the plan means the row was kept there by FHyInGB, because one of its two
                    // times was missing.
                    DataRow[] _drs = _dtJh.Select("PK='" + dr["PK"].ToString() + "'");

                    if (_drs.Length > 0)
                    {
                        //标记过表为未过
                        _drs[0]["TJBZ"] = 0;
                    }
                    else
                    {
                        //记下销账行数据
                        DataRow drJh = _dtJh.NewRow();
                        // A rebuilt plan row gets TJBZ null. A plan row that was kept gets TJBZ 0
                        // instead.
                        drJh["TJBZ"] = DBNull.Value;
                        drJh["PK"] = dr["PK"];
                        drJh["ZMLM"] = dr["ZMLM"];
                        drJh["ZXBZ"] = dr["ZXBZ"];
                        drJh["ZXDM"] = dr["ZXDM"];
                        drJh["ZXZL"] = dr["ZXZL"];
                        drJh["CH"] = dr["CH"];
                        drJh["CID"] = dr["CID"];
                        drJh["CZ"] = dr["CZ"];
                        drJh["CZJM"] = dr["CZJM"];
                        drJh["QJRQ"] = Convert.ToDateTime(dr["QJRQ"].ToString().Substring(0, 4) + "-" + dr["QJRQ"].ToString().Substring(4, 2) + "-" + dr["QJRQ"].ToString().Substring(6, 2)).ToString("yyyyMMdd");
                        drJh["HCDM"] = dr["HCDM"];
                        drJh["GDDM"] = dr["GDDM"];
                        drJh["HQDM"] = dr["HQDM"];
                        drJh["HWDM"] = dr["HWDM"];
                        drJh["DRSJ"] = dr["DRSJ"];
                        drJh["ZYKSSJ"] = dr["ZYKSSJ"];
                        drJh["ZYJSSJ"] = dr["ZYJSSJ"];
                        drJh["DCSJ"] = dr["DCSJ"];
                        drJh["FZH"] = dr["FZH"];
                        drJh["FZM"] = dr["FZM"];
                        drJh["FHR"] = dr["FHR"];
                        drJh["DZH"] = dr["DZH"];
                        drJh["DZM"] = dr["DZM"];
                        drJh["DJ"] = dr["DJ"];
                        drJh["SHR"] = dr["SHR"];
                        drJh["PM"] = dr["PM"];
                        drJh["PMDM"] = dr["PMDM"];
                        drJh["PLDM"] = dr["PLDM"];
                        drJh["ZJS"] = dr["ZJS"];
                        drJh["ZAZ"] = dr["ZAZ"];
                        drJh["DDCC"] = dr["DDCC"];
                        drJh["DDSJ"] = dr["DDSJ"];
                        drJh["HPID"] = dr["HPID"];
                        drJh["HPH"] = dr["HPH"];
                        drJh["SFPBS"] = dr["SFPBS"];
                        drJh["SFPBH"] = dr["SFPBH"];
                        drJh["JHH"] = dr["JHH"];
                        drJh["JHID"] = dr["JHID"];
                        drJh["ZYPBSJ"] = dr["ZYPBSJ"];
                        drJh["ZYZXBZ"] = dr["ZYZXBZ"];
                        drJh["DRSJ2"] = dr["DRSJ2"];
                        drJh["DCSJ2"] = dr["DCSJ2"];
                        drJh["KSSJ2"] = dr["KSSJ2"];
                        drJh["JSSJ2"] = dr["JSSJ2"];
                        drJh["ZCSJ2"] = dr["ZCSJ2"];
                        drJh["ZWSJ2"] = dr["ZWSJ2"];
                        drJh["YZ"] = dr["YZ"];
                        drJh["BZ"] = dr["BZ"];
                        drJh["BC"] = dr["BC"];
                        drJh["ZBR"] = dr["ZBR"];
                        drJh["ZYHYR"] = dr["ZYHYR"];
                        drJh["ZYZXBZ2"] = dr["ZYZXBZ2"];
                        drJh["ZCBZ2ZRR"] = dr["ZCBZ2ZRR"];
                        drJh["STATE"] = dr["STATE"];
                        _dtJh.Rows.Add(drJh);
                    }
                    // The actual row is deleted in both branches, so after the loop no chosen
                    // actual row of day _rq is left.
                    dr.Delete();
                }
            }
            _rs = Srv.bcf.Save("Tjhqj", Srv.OnlineUser.StationCode, "YD", _dtJh, _dtRk);
            return _rs;
        }

        /// <summary>
        /// Inserts or updates every chosen plan row in the actual table, keyed by PK. It stamps
        /// TJRQ with _rq and sets TJBZ from the row's STATE and GXCBZ. Only the actual table is
        /// saved.
        /// </summary>
        public object FHyJInGB(string _rq, List<DataTable> _dts, params object[] _objs)
        {
            _dtJh = _dts[0];
            _dtRk = _dts[1];
            foreach (DataRow drJh in _dtJh.Rows)
            {
                // Unlike FHyInGB, there is no QJRQ or RowState test here. Each chosen plan row is
                // taken, whatever its day.
                if (FChosen(_objs[0], drJh))
                {
                    // When there is no actual row with this PK, a new one is built. Otherwise the
                    // first match is updated in place.
                    DataRow[] drsRk = _dtRk.Select("PK='" + drJh["PK"].ToString() + "'");
                    if (drsRk.Length < 1)
                    {
                        DataRow dr;
                        dr = _dtRk.NewRow();

                        dr["PK"] = drJh["PK"];
                        dr["ZMLM"] = drJh["ZMLM"];
                        dr["ZXBZ"] = drJh["ZXBZ"];
                        dr["ZXDM"] = drJh["ZXDM"];
                        dr["ZXZL"] = drJh["ZXZL"];
                        dr["CH"] = drJh["CH"];
                        dr["CID"] = drJh["CID"];
                        dr["CZ"] = drJh["CZ"];
                        dr["CZJM"] = drJh["CZJM"];
                        dr["QJRQ"] = Convert.ToDateTime(drJh["QJRQ"].ToString().Substring(0, 4) + "-" + drJh["QJRQ"].ToString().Substring(4, 2) + "-" + drJh["QJRQ"].ToString().Substring(6, 2)).ToString("yyyyMMdd");
                        dr["HCDM"] = drJh["HCDM"];
                        dr["GDDM"] = drJh["GDDM"];
                        dr["HQDM"] = drJh["HQDM"];
                        dr["HWDM"] = drJh["HWDM"];
                        dr["DRSJ"] = drJh["DRSJ"];
                        dr["ZYKSSJ"] = drJh["ZYKSSJ"];
                        dr["ZYJSSJ"] = drJh["ZYJSSJ"];
                        dr["DCSJ"] = drJh["DCSJ"];
                        dr["FZH"] = drJh["FZH"];
                        dr["FZM"] = drJh["FZM"];
                        dr["FHR"] = drJh["FHR"];
                        dr["DZH"] = drJh["DZH"];
                        dr["DZM"] = drJh["DZM"];
                        dr["DJ"] = drJh["DJ"];
                        dr["SHR"] = drJh["SHR"];
                        dr["PM"] = drJh["PM"];
                        dr["PMDM"] = drJh["PMDM"];
                        dr["PLDM"] = drJh["PLDM"];
                        dr["ZJS"] = drJh["ZJS"];
                        dr["ZAZ"] = drJh["ZAZ"];
                        dr["DDCC"] = drJh["DDCC"];
                        dr["DDSJ"] = drJh["DDSJ"];
                        dr["HPID"] = drJh["HPID"];
                        dr["HPH"] = drJh["HPH"];
                        dr["SFPBS"] = drJh["SFPBS"];
                        dr["SFPBH"] = drJh["SFPBH"];
                        dr["JHH"] = drJh["JHH"];
                        dr["JHID"] = drJh["JHID"];
                        dr["ZYPBSJ"] = drJh["ZYPBSJ"];
                        dr["ZYZXBZ"] = drJh["ZYZXBZ"];
                        dr["DRSJ2"] = drJh["DRSJ2"];
                        dr["DCSJ2"] = drJh["DCSJ2"];
                        dr["KSSJ2"] = drJh["KSSJ2"];
                        dr["JSSJ2"] = drJh["JSSJ2"];
                        dr["ZCSJ2"] = drJh["ZCSJ2"];
                        dr["ZWSJ2"] = drJh["ZWSJ2"];
                        dr["YZ"] = drJh["YZ"];
                        dr["BZ"] = drJh["BZ"];
                        dr["BC"] = drJh["BC"];
                        dr["ZBR"] = drJh["ZBR"];
                        dr["ZYHYR"] = drJh["ZYHYR"];
                        dr["ZYZXBZ2"] = drJh["ZYZXBZ2"];
                        dr["ZCBZ2ZRR"] = drJh["ZCBZ2ZRR"];
                        dr["STATE"] = drJh["STATE"];
                        // GXCBZ and XJHBZ are copied only by this method, so both tables need
                        // these two columns for this path.
                        dr["GXCBZ"] = drJh["GXCBZ"];
                        dr["XJHBZ"] = drJh["XJHBZ"];

                        dr["TJRQ"] = _rq;
                        
                        // TJBZ follows STATE: "待卸" or "待装" gives 10. "正在卸" or "正在装" gives 15. "卸完"
                        // or "装完" gives 15 when GXCBZ is not "1", and 20 when it is. For example,
                        // STATE "装完" with GXCBZ "1" gives 20. Any other STATE leaves TJBZ at the
                        // column's default value.
                        if ((drJh["STATE"].ToString() == "待卸" || drJh["STATE"].ToString() == "待装"))
                        {
                            dr["TJBZ"] = 10;
                        }
                        else if ((drJh["STATE"].ToString() == "正在卸" || drJh["STATE"].ToString() == "正在装" || ((drJh["STATE"].ToString() == "卸完" || drJh["STATE"].ToString() == "装完") && drJh["GXCBZ"].ToString() != "1")))
                        {
                            dr["TJBZ"] = 15;
                        }
                        else if ((drJh["STATE"].ToString() == "卸完" || drJh["STATE"].ToString() == "装完") && drJh["GXCBZ"].ToString() == "1")
                        {
                            dr["TJBZ"] = 20;
                        }
                        _dtRk.Rows.Add(dr);
                    }
                    else
                    {
                        // An existing actual row gets every copied field overwritten, but its TJBZ
                        // changes only for the values tested below.
                        drsRk[0]["PK"] = drJh["PK"];
                        drsRk[0]["ZMLM"] = drJh["ZMLM"];
                        drsRk[0]["ZXBZ"] = drJh["ZXBZ"];
                        drsRk[0]["ZXDM"] = drJh["ZXDM"];
                        drsRk[0]["ZXZL"] = drJh["ZXZL"];
                        drsRk[0]["CH"] = drJh["CH"];
                        drsRk[0]["CID"] = drJh["CID"];
                        drsRk[0]["CZ"] = drJh["CZ"];
                        drsRk[0]["CZJM"] = drJh["CZJM"];
                        drsRk[0]["QJRQ"] = Convert.ToDateTime(drJh["QJRQ"].ToString().Substring(0, 4) + "-" + drJh["QJRQ"].ToString().Substring(4, 2) + "-" + drJh["QJRQ"].ToString().Substring(6, 2)).ToString("yyyyMMdd");
                        drsRk[0]["HCDM"] = drJh["HCDM"];
                        drsRk[0]["GDDM"] = drJh["GDDM"];
                        drsRk[0]["HQDM"] = drJh["HQDM"];
                        drsRk[0]["HWDM"] = drJh["HWDM"];
                        drsRk[0]["DRSJ"] = drJh["DRSJ"];
                        drsRk[0]["ZYKSSJ"] = drJh["ZYKSSJ"];
                        drsRk[0]["ZYJSSJ"] = drJh["ZYJSSJ"];
                        drsRk[0]["DCSJ"] = drJh["DCSJ"];
                        drsRk[0]["FZH"] = drJh["FZH"];
                        drsRk[0]["FZM"] = drJh["FZM"];
                        drsRk[0]["FHR"] = drJh["FHR"];
                        drsRk[0]["DZH"] = drJh["DZH"];
                        drsRk[0]["DZM"] = drJh["DZM"];
                        drsRk[0]["DJ"] = drJh["DJ"];
                        drsRk[0]["SHR"] = drJh["SHR"];
                        drsRk[0]["PM"] = drJh["PM"];
                        drsRk[0]["PMDM"] = drJh["PMDM"];
                        drsRk[0]["PLDM"] = drJh["PLDM"];
                        drsRk[0]["ZJS"] = drJh["ZJS"];
                        drsRk[0]["ZAZ"] = drJh["ZAZ"];
                        drsRk[0]["DDCC"] = drJh["DDCC"];
                        drsRk[0]["DDSJ"] = drJh["DDSJ"];
                        drsRk[0]["HPID"] = drJh["HPID"];
                        drsRk[0]["HPH"] = drJh["HPH"];
                        drsRk[0]["SFPBS"] = drJh["SFPBS"];
                        drsRk[0]["SFPBH"] = drJh["SFPBH"];
                        drsRk[0]["JHH"] = drJh["JHH"];
                        drsRk[0]["JHID"] = drJh["JHID"];
                        drsRk[0]["ZYPBSJ"] = drJh["ZYPBSJ"];
                        drsRk[0]["ZYZXBZ"] = drJh["ZYZXBZ"];
                        drsRk[0]["DRSJ2"] = drJh["DRSJ2"];
                        drsRk[0]["DCSJ2"] = drJh["DCSJ2"];
                        drsRk[0]["KSSJ2"] = drJh["KSSJ2"];
                        drsRk[0]["JSSJ2"] = drJh["JSSJ2"];
                        drsRk[0]["ZCSJ2"] = drJh["ZCSJ2"];
                        drsRk[0]["ZWSJ2"] = drJh["ZWSJ2"];
                        drsRk[0]["YZ"] = drJh["YZ"];
                        drsRk[0]["BZ"] = drJh["BZ"];
                        drsRk[0]["BC"] = drJh["BC"];
                        drsRk[0]["ZBR"] = drJh["ZBR"];
                        drsRk[0]["ZYHYR"] = drJh["ZYHYR"];
                        drsRk[0]["ZYZXBZ2"] = drJh["ZYZXBZ2"];
                        drsRk[0]["ZCBZ2ZRR"] = drJh["ZCBZ2ZRR"];
                        drsRk[0]["STATE"] = drJh["STATE"];
                        drsRk[0]["GXCBZ"] = drJh["GXCBZ"];
                        drsRk[0]["XJHBZ"] = drJh["XJHBZ"];
                        // A TJBZ of 30 or 50 becomes 50, and 35 or 55 becomes 55. Any other value,
                        // such as 10, is kept. The two tests check different values, so at most
                        // one of them applies.
                        if (drsRk[0]["TJBZ"].ToString() == "30" || drsRk[0]["TJBZ"].ToString() == "50")
                        {
                            drsRk[0]["TJBZ"] = 50;
                        }
                        if (drsRk[0]["TJBZ"].ToString() == "35" || drsRk[0]["TJBZ"].ToString() == "55")
                        {
                            drsRk[0]["TJBZ"] = 55;
                        }
                        drsRk[0]["TJRQ"] = _rq;
                    }
                }
            }
            // Only the actual table is sent, and with "" instead of "YD". Plan rows are read here
            // but never changed.
            _rs = Srv.bcf.Save("Tjhqj", Srv.OnlineUser.StationCode, "",  _dtRk);
            return _rs;
        }

        /// <summary>
        /// Undoes FHyJInGB by deleting chosen actual rows and saving only the actual table.
        /// </summary>
        public object FHyJOutGB(string _rq, List<DataTable> _dts, params object[] _objs)
        {
            _dtJh = _dts[0];
            _dtRk = _dts[1];
            //删除固定日期的实际入库数据
            foreach (DataRow dr in _dtRk.Rows)
            {
                // There is no date test and no plan row is touched. Each chosen actual row not
                // already deleted is removed, whatever its QJRQ.
                if (dr.RowState != DataRowState.Deleted
                    && FChosen(_objs[0], dr)
                    )
                {
                    dr.Delete();
                }
            }
            _rs = Srv.bcf.Save("Tjhqj", Srv.OnlineUser.StationCode, "", _dtRk);
            return _rs;
        }


        /// <summary>
        /// 表内校验和表间校验
        /// </summary>
        /// <param name="_t"></param>
        /// <param name="_dts"></param>
        /// <param name="_objs"></param>
        /// <returns></returns>
        public object FTjCheckMgr(DateTime _t, List<DataTable> _dts, params object[] _objs)
        {
            // The "tabP18" lookup returns a list of tables that is read by position. Its order
            // must match the five assignments below.
            _rs = Srv.bcf.Find("EighteenTJViewMgr", Srv.OnlineUser.StationCode,
                "tabP18");

            _dtMl = (_rs.Data as List<DataTable>)[0];
            _dtZw = (_rs.Data as List<DataTable>)[1];
            _dtBn = (_rs.Data as List<DataTable>)[2];
            _dtBj = (_rs.Data as List<DataTable>)[3];
            _dtJz = (_rs.Data as List<DataTable>)[4];

            // Operand names are the text left between these operator characters.
            char[] mat = new char[] { '+', '-', '*', '/', '>', '<', '=' };

            List<string[]> lsFse = new List<string[]>(); //单表校验集合

            try
            {
                if (_dts[0] != null)
                {
                    DataRow[] drs;
                    foreach (DataRow dr in _dts[0].Rows)
                    {
                        // Picks the rules whose TCODE equals this row's REPORT_NAME, sorted by
                        // TCODE.
                        drs = _dtBn.Select("TCODE='" + dr["REPORT_NAME"].ToString()
                               + "'", "TCODE");

                        if (drs.Length > 0)
                        {
                            string _rela = "";
                            string _re = "";
                            for (int j = 0; j < drs.Length; j++)
                            {
                                // Rules whose RELATION contains "R" are not checked here.
                                if (!drs[j]["RELATION"].ToString().Contains("R"))
                                {
                                    _rela = drs[j]["RELATION"].ToString();

                                    // Every "F" becomes "ENTRY", so operands turn into column
                                    // names of the report row. For example, "F1+F2=F3" becomes
                                    // "ENTRY1+ENTRY2=ENTRY3".
                                    _rela = _rela.Replace("F", "ENTRY");

                                    var arry = _rela.Split(mat);
                                    for (int i = 0; i < arry.Length; i++)
                                    {
                                        // Empty tokens come from two operators in a row, such as
                                        // ">=". The token "0" is a literal, so it is left as it
                                        // is.
                                        if (arry[i] != "" && arry[i] != "0")
                                        {
                                            // A blank cell or "*" counts as 0 in the formula.
                                            if (dr[arry[i]].ToString() == "" || dr[arry[i]].ToString() == "*")
                                            {
                                                // The \b bounds stop ENTRY1 from matching inside
                                                // ENTRY10. Each token is replaced wherever it
                                                // appears in the formula.
                                                _rela = Regex.Replace(_rela, @"\b" + Regex.Escape(arry[i].ToString()) + @"\b", "0");
                                            }
                                            else
                                            {
                                                _rela = Regex.Replace(_rela, @"\b" + Regex.Escape(arry[i].ToString()) + @"\b", dr[arry[i].ToString()].ToString());
                                            }
                                        }
                                    }
                                    _re = _rela;
                                    // With ENTRY1=3, ENTRY2=4 and ENTRY3=7, the text "3+4=7"
                                    // evaluates true, so nothing is logged. If ENTRY3 were 8, a
                                    // row with the report name and the rule's DISTEXT would be
                                    // added. The result is cast to bool, so a formula with no
                                    // comparison throws here and is caught below.
                                    if (_re != "" && !(bool)FCalculate(_re))
                                    {
                                        lsFse.Add(new string[] { "表内校验", dr["REPORT_NAME"].ToString(), drs[j]["DISTEXT"].ToString() });
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A null first table gives a one-row message list instead of a list of
                    // failures.
                    List<string[]> ls2 = new List<string[]>();
                    ls2.Add(new string[] { "不存在需要校验的数据.", "", "" });
                    return ls2;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as an unknown column name, a rejected character or a failed
                // compile, ends the check with one row holding the message. Failures gathered so
                // far are dropped.
                List<string[]> ls2 = new List<string[]>();
                ls2.Add(new string[] { ex.Message, "", "" });
                return ls2;
            }
            return lsFse;
        }

        /// <summary>
        /// Clears the day's batch, then runs three procedures for each TCODE in the first table.
        /// Afterwards it returns the errors logged in TJ_LGERROR for that day as three strings
        /// each, or one row with the service's text if that query fails.
        /// </summary>
        public object FTjRsMgr(DateTime _t, List<DataTable> _dts, params object[] _objs)
        {
            List<string[]> ls = new List<string[]>();

            DataTable _dt = _dts[0];

            Dictionary<string, object> dicPar = new Dictionary<string, object>();
            Dictionary<string, object> dicCol = new Dictionary<string, object>();

            //清除中间表中当前的批次数据
            dicPar.Add("string", _t.ToString("yyyyMMdd"));
            // dicCol and dicPar are paired by key: key "string" links the column name s_tjrq to
            // the yyyyMMdd value of _t.
            dicCol.Add("string", "s_tjrq");

            _rs = Srv.bcf.Get("TJMidSourceMgr", Srv.OnlineUser.StationCode, "ALL",
                            "PRO_DELMgr", dicCol, dicPar);

            //循环得到传入的表时进行的操作.
            foreach (DataRow dr in _dt.Rows)
            {
                // New dictionaries are made for each row because Add throws on a key that is
                // already present.
                dicPar = new Dictionary<string, object>();
                dicCol = new Dictionary<string, object>();

                dicPar.Add("string0", _t.ToString("yyyyMMdd"));
                dicPar.Add("string1", dr["TCODE"].ToString());
                dicCol.Add("string0", "s_tjrq");
                dicCol.Add("string1", "s_tcode");

                // The same date and TCODE go to all three procedures. Their results are
                // overwritten, so only the final error query's Status decides what is returned.
                _rs = Srv.bcf.Get("TJMidSourceMgr", Srv.OnlineUser.StationCode, "ALL",
                                "Pro_BnMgr", dicCol, dicPar);

                _rs = Srv.bcf.Get("TJMidSourceMgr", Srv.OnlineUser.StationCode, "ALL",
                                "PRO_BjMgr", dicCol, dicPar);

                _rs = Srv.bcf.Get("TJMidSourceMgr", Srv.OnlineUser.StationCode, "ALL",
                                "Pro_JzMgr", dicCol, dicPar);
            }

            //显示存储过程执行记录
            _rs = Srv.bcf.Find("EighteenTJViewMgr", Srv.OnlineUser.StationCode,
                "LoadTempTable", 0, "TABLE", "SELECT ERRTYPE,ERROR,GZDM FROM TJ_LGERROR WHERE RQ='" + _t.ToString("yyyyMMdd")
                    + "' ORDER BY ERRTYPE");
            // Each logged error becomes ERRTYPE, ERROR and GZDM as strings, ordered by ERRTYPE,
            // for the same day as the cleared batch.
            if (_rs.Status)
                {
                    foreach (DataRow drErr in (_rs.Data as List<DataTable>)[0].Rows)
                        {
                            ls.Add(new string[] { drErr[0].ToString(), drErr[1].ToString(), drErr[2].ToString() });
                        }
                }
            else
            {
                return new List<string[]>() { new string[] { _rs.Text, "", "" } };
            }


            return ls;
        }

        /// <summary>
        /// Returns the Status of a lock save under "GJHLockMgr", keyed by the user's session and
        /// Gwmc. FUnLock removes the same "lock" entry.
        /// </summary>
        public bool FLock()
        {
            Result _r = Srv.bcf.Save("GJHLockMgr", Srv.OnlineUser.StationCode, "HD",
                Srv.OnlineUser.SessionID, Srv.OnlineUser.Gwmc, "lock","HD");
            if (_r.Status) return true;
            else return false;
        }

        public void FUnLock()
        {
            // The Result of the removal is not checked, so a failed unlock is not reported to the
            // caller.
            Srv.bcf.Remove("GJHLockMgr", Srv.OnlineUser.StationCode, "HD",
                Srv.OnlineUser.SessionID, "lock", "HD");
        }

        /// <summary>
        /// 判断该班次是否过表
        /// </summary>
        /// <param name="_rq">当前日期</param>
        /// <param name="_objs">当前班次</param>
        /// <returns></returns>
        public List<object[]> FJudgeSt(string _rq,params object[] _objs)
        {
            List<object[]> ls = new List<object[]>();
            // Reads the log_redo rows of type HYGB whose opr_time, formatted as yyyyMMdd, equals
            // _rq. Quotes in _rq are doubled, and null becomes an empty string.
            _rs = Srv.bcf.Find("EighteenTJViewMgr", Srv.OnlineUser.StationCode,
                "LoadTempTable", 0, "LOG_REDO",
                ("select * from log_redo where opr_type='HYGB' AND to_char(opr_time,'yyyyMMdd')='" + (_rq ?? "").Replace("'", "''") + "'"));
            // Only more than one row blocks. For example, 0 or 1 rows give {true, ""}, and 2 rows
            // give {false, message}. The list always has exactly one entry.
            if ((_rs.Data as List<DataTable>)[0].Rows.Count > 1)
            {
                ls.Add(new object[] { false, "今天已经过表，不允许再次操作。" });
            }
            else
            {
                ls.Add(new object[] { true, "" });
            }
            return ls;
        }

        /// <summary>
        /// Writes the table into the first sheet of the workbook at _path, starting at cell
        /// _position. When _prt is true, Excel runs hidden and the sheet is printed. Otherwise
        /// Excel is shown and left open. Returns false on any exception.
        /// </summary>
        public bool FPrintMgr(DataTable _dt,string _path, string _position, bool _prt)
        {
            try
            {
                _ExApp = new ApplicationClass();
                _ExApp.Visible = !_prt;
                _ExWbook = _ExApp.Workbooks.Open(_path, 
                    Missing.Value, Missing.Value, Missing.Value, 
                    Missing.Value, Missing.Value, Missing.Value, 
                    Missing.Value, Missing.Value, Missing.Value,
                    Missing.Value, Missing.Value, Missing.Value,
                    Missing.Value, Missing.Value);
                _ExSheet = (Worksheet)_ExWbook.Worksheets[1];
                // _position is the top-left cell of the output.
                _ExRange = _ExSheet.get_Range(_position, Missing.Value);

                // The whole table is copied into a 2D array so that one Value2 assignment writes
                // every cell. For example, 3 rows and 4 columns starting at "A2" fill A2:D4.
                object[,] arrObj = new object[_dt.Rows.Count, _dt.Columns.Count];
                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    for (int j = 0; j < _dt.Columns.Count; j++)
                    {
                        arrObj[i, j] = _dt.Rows[i][j];
                    }
                }
                _ExRange = _ExRange.get_Resize(_dt.Rows.Count, _dt.Columns.Count);
                _ExRange.Value2 = arrObj;
                _ExRange.EntireColumn.AutoFit();
                if(_prt)_ExSheet.PrintOut(Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

                // On success in shown mode, Excel stays running with the workbook open, and the
                // fields keep their references.
                return true;
            }
            catch (Exception)
            {
                // In shown mode a failure quits Excel here. In print mode finally quits it
                // instead, so Excel is quit once on every path.
                if (!_prt) FGcCollect();
                return false;
            }
            finally
            {
                // When printing, the Excel process is always quit and released. A shown sheet
                // stays open for the user unless the fill failed.
                if (_prt) FGcCollect();
            }

        }

        private void FGcCollect()
        {
            // Quits Excel if it was started, drops all four references, then forces a collection
            // so the runtime wrappers for the COM objects can be released.
            if (_ExApp != null) _ExApp.Quit();
            _ExRange = null;
            _ExSheet = null;
            _ExWbook = null;
            _ExApp = null;
            GC.Collect();
        }

        private void FTest()
        {
        }


        /// <summary>
        /// Evaluates an expression of numbers and operators as C# and returns the boxed result.
        /// Characters are checked first. Then each "/" before a literal zero becomes "*", so "5/0"
        /// gives 5*0 = 0. A "/" before "0.5" is left alone because a digit follows the zero, and a
        /// "/" before "0." is changed.
        /// </summary>
        private static object FCalculate(string _exp)
        {
            string TypeName = "Calc";
            string FunName = "Run";

            //表达式只能由数字、运算符和括号组成
            foreach (char c in _exp)
            {
                // Only digits, whitespace and the listed symbols pass. Of letters, only e and E
                // are allowed, so any operand name left unreplaced, such as "ENTRY1", makes this
                // throw.
                if (!(c >= '0' && c <= '9') && !char.IsWhiteSpace(c) && "+-*/%<>=!&|().eE?:".IndexOf(c) < 0)
                {
                    throw new ArgumentException("校验表达式包含无效字符: " + c);
                }
            }

            //为了让0除返回0
            _exp = Regex.Replace(_exp, @"/(?=0(\.0*)?(?![0-9.]))", "*");

            //编译器从CSharp语言编译执行
            CodeDomProvider objCodeCompiler = new CSharpCodeProvider();

            //设置编译参数
            CompilerParameters objCompilerParameters = new CompilerParameters();
            // The assembly is built in memory only, as a library rather than a program.
            objCompilerParameters.GenerateExecutable = false;
            //在内存里面生成
            objCompilerParameters.GenerateInMemory = true;

            //初始化sourceCode为StringBuilder类型，拼合用于动态编译的代码
            System.Text.StringBuilder sourceCode = new System.Text.StringBuilder();

            // The generated source is one class with one method that returns the expression as
            // object, so a comparison comes back as a boxed bool.
            sourceCode.Append("public   class   " + TypeName + "\n");
            sourceCode.Append("{\n");
            sourceCode.Append("    public   object   " + FunName + "()\n");
            sourceCode.Append("    {\n");

            // The expression becomes the method body, so its C# meaning decides the result. For
            // example, 3+4=7 becomes "return 3+4==7;".
            _exp = Regex.Replace(_exp, @"(?<![<>=!])=(?!=)", "==");
            // C# typing applies: integer literals divide as integers, so 7/2 gives 3. An
            // expression with no comparison returns a number.
            sourceCode.Append("        return   " + _exp + ";\n");

            sourceCode.Append("    }\n");
            sourceCode.Append("}");

            //用编译对象的CompileAssemblyFromSource方法动态编译代码
            CompilerResults cr = objCodeCompiler.CompileAssemblyFromSource(
                objCompilerParameters, sourceCode.ToString());

            //通过反射，调用对象的属性方法
            System.Reflection.Assembly a = cr.CompiledAssembly;
            // The type is created by its plain name "Calc", which matches the name given to the
            // generated class above.
            object o = a.CreateInstance(TypeName);
            Type t = o.GetType();
            MethodInfo mi = t.GetMethod(FunName);
            object s = mi.Invoke(o, null);
            // Each call compiles and loads a new in-memory assembly, and a collection is forced
            // after every evaluation.
            GC.Collect();
            return s;
        }
    }
}
