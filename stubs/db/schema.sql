-- Stand-in for the station's Oracle database: the tables and columns that the jobs read and
-- write, as their callers name them, and what PostgreSQL lacks of Oracle's SQL.
-- Codes and dates the code treats as text are varchar; column names lower-case (Db.Table
-- upper-cases the names it returns, as Oracle did).

-- ---------------------------------------------------------------------------------------------
-- Oracle compatibility
-- ---------------------------------------------------------------------------------------------
-- Oracle's one-row table.
CREATE VIEW dual AS SELECT 'X'::varchar AS dummy, LOCALTIMESTAMP(0)::timestamp AS sysdate;
-- nvl(a, b): b where a is NULL.
CREATE FUNCTION nvl(anycompatible, anycompatible) RETURNS anycompatible
  AS 'SELECT coalesce($1, $2)' LANGUAGE sql IMMUTABLE;
-- decode(e, s, r[, d]): r where e equals s (NULL equals NULL, as in Oracle), else d.
CREATE FUNCTION decode(anyelement, anyelement, anycompatible, anycompatible) RETURNS anycompatible
  AS 'SELECT CASE WHEN $1 IS NOT DISTINCT FROM $2 THEN $3 ELSE $4 END' LANGUAGE sql IMMUTABLE;
CREATE FUNCTION decode(anyelement, anyelement, anycompatible) RETURNS anycompatible
  AS 'SELECT CASE WHEN $1 IS NOT DISTINCT FROM $2 THEN $3 END' LANGUAGE sql IMMUTABLE;
-- to_char(n): the number as text.
CREATE FUNCTION to_char(numeric) RETURNS text AS 'SELECT $1::text' LANGUAGE sql IMMUTABLE;
-- date + days (HD_RXC: zyjssj+(0.25*1)).
CREATE FUNCTION ora_add_days(timestamp, numeric) RETURNS timestamp
  AS $$ SELECT $1 + $2 * interval '1 day' $$ LANGUAGE sql IMMUTABLE;
CREATE OPERATOR + (LEFTARG = timestamp, RIGHTARG = numeric, FUNCTION = ora_add_days);
-- SUM of a text column of numbers (SUM(ZAZ)).
CREATE FUNCTION ora_sum_text(numeric, varchar) RETURNS numeric
  AS $$ SELECT CASE WHEN $2 IS NULL OR $2 = '' THEN $1 ELSE coalesce($1, 0) + $2::numeric END $$ LANGUAGE sql IMMUTABLE;
CREATE AGGREGATE sum(varchar) (SFUNC = ora_sum_text, STYPE = numeric);

-- ---------------------------------------------------------------------------------------------
-- The shell and the application server
-- ---------------------------------------------------------------------------------------------
-- The shell's configuration: key, value (a station's ledger date is "<station>.QJRQ").
CREATE TABLE configuration (ckey varchar(100) PRIMARY KEY, cvalue varchar(400));
-- Locks of the application server (GJHLockMgr): kind "HD" (ledger, record) or "CH" (car).
CREATE TABLE gjh_lock (
  zmlm varchar(10), kind varchar(10), item varchar(60), session_id varchar(60), gwmc varchar(40),
  PRIMARY KEY (zmlm, kind, item));

-- ---------------------------------------------------------------------------------------------
-- Dictionaries
-- ---------------------------------------------------------------------------------------------
-- 站名: telegraph code dblm, name zm, pinyin code pym, bureau ljdm, sub-bureau fjdm.
CREATE TABLE pg_zm (dblm varchar(10) PRIMARY KEY, zm varchar(40), pym varchar(20), ljdm varchar(10), fjdm varchar(10));
-- 路局: code ljdm, short name ljjc.
CREATE TABLE pg_jm (ljdm varchar(10) PRIMARY KEY, ljjc varchar(20));
-- Bureaus of the car dashboard: code (a car's DJ) and name.
CREATE TABLE b_jm (key varchar(20) PRIMARY KEY, name varchar(40));
-- 品名: code dm (its first two characters are the category), name pm, pinyin code pym,
-- jybz '1' for fresh goods that need quarantine.
CREATE TABLE pg_pm (dm varchar(10) PRIMARY KEY, pm varchar(40), pym varchar(20), jybz varchar(1));
-- 品类: code dldm, name hzdl.
CREATE TABLE pg_pmdl (dldm varchar(10) PRIMARY KEY, hzdl varchar(40));
-- 车种: code dm, short name jm, kind code czm, class khbz, tare zz, owner sz.
CREATE TABLE pg_cz (dm varchar(10) PRIMARY KEY, jm varchar(10), czm varchar(10), khbz varchar(4), zz varchar(10), sz varchar(4));
-- Car kinds by car number range qsch..zzch.
CREATE TABLE pg_czzd (qsch varchar(10) PRIMARY KEY, zzch varchar(10), czm varchar(10), jm varchar(10));
-- 收发货人: code dm, pinyin code pym, full name hzqc.
CREATE TABLE pg_sfhr (dm varchar(20) PRIMARY KEY, pym varchar(20), hzqc varchar(100));
-- Fee codes.
CREATE TABLE pg_fyym (dm varchar(4) PRIMARY KEY, mc varchar(40));
-- Direction codes of the stations.
CREATE TABLE jfzmpym (dblm varchar(10) PRIMARY KEY, fxh varchar(10), fxh1 varchar(10));
-- Directions of a station (DirectionMgr): a car's direction code FXH and the direction's name.
CREATE TABLE b_fx (zmlm varchar(10), fxh varchar(10), fxmc varchar(40), PRIMARY KEY (zmlm, fxh));
-- Job types of the loading/unloading ledger.
CREATE TABLE dp_hdzxzl (zxdm varchar(2) PRIMARY KEY, zxzl varchar(40));
-- A station's tracks.
CREATE TABLE b_gdml (zmlm varchar(10), gdm varchar(10), gdmc varchar(20), PRIMARY KEY (zmlm, gdm));
-- Alarm rules of the car dashboard (JSLMgr).
CREATE TABLE b_jsl (zmlm varchar(10), cxlevel varchar(2), cxtype varchar(20), cxvalue varchar(40),
  cxsymbol varchar(2), cxshow varchar(100), PRIMARY KEY (zmlm, cxtype, cxvalue));

-- ---------------------------------------------------------------------------------------------
-- Stage plan, cars and train reports
-- ---------------------------------------------------------------------------------------------
-- 阶段计划: a station's stage plan rows, arrivals (DFB=D), departures (F) and key notes (Z).
CREATE TABLE hd_jdjh (
  zmlm varchar(10), rq varchar(8), jdsj varchar(4), dfb varchar(1), swh integer,
  cc varchar(20), jcxh varchar(20), sj varchar(10), gd varchar(10), cs integer,
  clly varchar(40), bznr varchar(200), zdsy varchar(400));
-- 车辆库: the cars of a station: XZC '1' while the car is on site, KZBZ '1' loaded, FYBZ/JYBZ the
-- out-of-use and inspection flags, DDRQ the arrival time 'yyyy-MM-dd HH:mm:ss'.
CREATE TABLE b_clk (
  cid varchar(30) PRIMARY KEY, zmlm varchar(10), ch varchar(10), cz varchar(10), czjm varchar(10), cl varchar(10),
  yz varchar(10), hc varchar(10), ct varchar(10), xzc varchar(10), kzbz varchar(10), zybz varchar(10), fybz varchar(10),
  jybz varchar(10), ddcc varchar(20), ddrq varchar(20), cfcc varchar(20), cfrq varchar(20),
  pm varchar(40), pmdm varchar(10), pldm varchar(10), wpdm varchar(10), zaiz varchar(10), js varchar(200),
  fzh varchar(10), fzm varchar(40), dzh varchar(10), dzm varchar(40), dj varchar(20), dfj varchar(10),
  zdzh varchar(10), zdzm varchar(10), fxh varchar(10), fxh2 varchar(10), xgd varchar(10),
  fhr varchar(100), fhrjc varchar(40), shr varchar(100), shrjc varchar(40), jsl varchar(200),
  pb varchar(10), sfh varchar(10), pbh1 varchar(10), pbh2 varchar(10), pbh3 varchar(10), pbh4 varchar(10),
  sfpbh varchar(100), sfpbs varchar(4), hph varchar(20), hpid varchar(30), blzd1 varchar(10),
  -- what the car-plan check of 回退 (HD_Common.carCheck) writes
  czdm varchar(10), czlb varchar(4), ziz varchar(10), sysx varchar(1), zubz varchar(1));
-- The cars' places (swh) on the station's tracks.
CREATE TABLE b_gdsy (cid varchar(30) PRIMARY KEY, zmlm varchar(10), gdm varchar(10), gdmc varchar(20), swh integer);
-- Car snapshots at work end (HD_Zxjh).
CREATE TABLE hy_clzk (
  zyid varchar(40) PRIMARY KEY, cid varchar(30), zaiz varchar(10), kzbz varchar(10), ct varchar(10),
  pm varchar(40), pmdm varchar(10), pldm varchar(10), wpdm varchar(10),
  fzh varchar(10), fzm varchar(40), dzh varchar(10), dzm varchar(40), dj varchar(20), dfj varchar(10),
  fxh varchar(10), fxh2 varchar(10), xgd varchar(10), fhr varchar(100), fhrjc varchar(40), shr varchar(100),
  shrjc varchar(40), jsl varchar(200), pb varchar(10), sfh varchar(10), pbh1 varchar(10), pbh2 varchar(10),
  pbh3 varchar(10), pbh4 varchar(10), hph varchar(20));
-- YT8: a car's row at a station: its current load (XC*), empty/loaded KZBZ, loading (ZX*) and
-- work (ZY*) start and end, date and time apart.
CREATE TABLE tj_yt8 (
  cid varchar(30), zmlm varchar(10), ch varchar(10), xczaiz varchar(10), xcshr varchar(100), xcpm varchar(40),
  xcfzh varchar(10), xcfzm varchar(40), xcyfbz varchar(1), xcdzh varchar(10), xcdzm varchar(40), xcdj varchar(20),
  xcdfj varchar(10), xcfxh varchar(10), xcfjk varchar(10), kzbz varchar(10), zxksrq varchar(10), zxkssj varchar(8),
  zxjsrq varchar(10), zxjssj varchar(8), zyksrq varchar(10), zykssj varchar(8), zyjsrq varchar(10), zyjssj varchar(8),
  PRIMARY KEY (cid, zmlm));
-- Train reports (确报 cch_ysdbml, 到报 cch_lsdbml) for the station fbzmlm, and their cars by
-- position swh; dfrq the arrival time of a confirmed report (HD_Cc_Zqj).
CREATE TABLE cch_ysdbml (
  qbid varchar(40) PRIMARY KEY, fbzmlm varchar(10), zmlm varchar(10), cc varchar(20), dfbrq timestamp,
  dfrq timestamp, clzs integer, blzd1 varchar(20));
CREATE TABLE cch_lsdbml (LIKE cch_ysdbml INCLUDING ALL);
CREATE TABLE cch_ysdbzw (
  qbid varchar(40), swh integer, ch varchar(10), cz varchar(10), czjm varchar(4), czlb varchar(10),
  dzh varchar(10), dzm varchar(20), pm varchar(40), fzm varchar(20), shr varchar(100),
  zaiz numeric(8,1), ziz numeric(8,1), hc numeric(8,1), jsl varchar(100), fxh varchar(10),
  fybz varchar(2), kzbz varchar(2), fyym varchar(4), PRIMARY KEY (qbid, swh));
CREATE TABLE cch_lsdbzw (LIKE cch_ysdbzw INCLUDING ALL);

-- ---------------------------------------------------------------------------------------------
-- Tickets, waybills and car requests
-- ---------------------------------------------------------------------------------------------
-- 货票: ticket number hph of car ch, arrival/departure dfb, stations, goods, pieces, weight,
-- shipper and consignee, sheets sfpbs and seals sfpb1..sfpb4.
CREATE TABLE hy_hp (
  hpid varchar(30) PRIMARY KEY, hph varchar(20), ch varchar(10), dfb varchar(1), fzh varchar(10), dzh varchar(10),
  pmdm varchar(10), pm varchar(40), hjjs varchar(10), hjzl varchar(10), srhz varchar(100), frhz varchar(100),
  sfpbs varchar(4), sfpb1 varchar(20), sfpb2 varchar(20), sfpb3 varchar(20), sfpb4 varchar(20));
-- 运单: a station's waybills of a date; GKZH "1" once a request is made from it; PZ Z or J.
CREATE TABLE hy_zypk (
  hpid varchar(20) PRIMARY KEY, zmlm varchar(10), rq varchar(8), jhyh varchar(20), gkzm varchar(4),
  pm varchar(40), pmdm varchar(10), frhz varchar(100), srhz varchar(100), fzh varchar(10),
  fzm varchar(40), dzh varchar(10), dzm varchar(40), pz varchar(1), hjzl integer, gkzh varchar(1));
-- 运货五: the car requests (QQ*, kind qqlx) of a loading date ZCRQ of station lwdw and their
-- approvals (PZ*, plan number pzycfh); SBBZ "1" once reported.
CREATE TABLE hy_yh5 (
  pk varchar(60) PRIMARY KEY, lwdw varchar(10), zcrq varchar(8), seqnum integer, sbxh integer, sbbz varchar(1),
  qqlx varchar(1), qqcz varchar(4), qqcs integer, qqds integer, pzycfh varchar(20), pzcz varchar(10),
  pzcs integer, pzds integer, fz varchar(10), fzhzzm varchar(40), dz varchar(10), dzhzzm varchar(40),
  dj varchar(20), djhz varchar(20), fhdwmc varchar(100), shdwmc varchar(100), pm varchar(10), hzpm varchar(40),
  hzpl varchar(40));
-- The numbers of the requests (SEQNUM).
CREATE SEQUENCE yh5_seqnum;
-- 月计划: a station's plan numbers (NYSLH).
CREATE TABLE hy_yjh (nyslh varchar(20) PRIMARY KEY, zmlm varchar(10));
-- The month's plans of a station lwdw and what is done of them.
CREATE TABLE hy_ht1 (lwdw varchar(10), pzycfh varchar(20), qsrq varchar(8), zzrq varchar(8), ljwccs integer,
  ljwcds numeric(10,1), PRIMARY KEY (lwdw, pzycfh));

-- ---------------------------------------------------------------------------------------------
-- The loading/unloading ledger 装卸七甲
-- ---------------------------------------------------------------------------------------------
-- hy_zxqj: the plan rows, loading (zxbz Z) and unloading (X), of a station by date qjrq; tjrq is
-- set when the day is posted, tjbz holds its statistics code (10..55). Work start/end zykssj,
-- zyjssj are timestamps (HD_RXC adds days to them); the other times are text.
CREATE TABLE hy_zxqj (
  pk varchar(40) PRIMARY KEY, zmlm varchar(10), zxbz varchar(1), qjrq varchar(8), tjrq varchar(8), tjbz varchar(4),
  state varchar(10), jhh varchar(20), jhid varchar(40), zxdm varchar(2), zxzl varchar(40),
  cid varchar(30), ch varchar(10), cz varchar(10), czjm varchar(10), yz varchar(10),
  gddm varchar(20), hcdm varchar(20), hqdm varchar(20), hwdm varchar(20),
  fzh varchar(10), fzm varchar(40), fjm varchar(10), fj varchar(20), ffjm varchar(10),
  dzh varchar(10), dzm varchar(40), djm varchar(10), dj varchar(20), dfjm varchar(10), dfj varchar(10),
  pm varchar(40), pmdm varchar(40), pldm varchar(10), pl varchar(40), fhr varchar(100), shr varchar(100),
  zaz varchar(10), zjs varchar(10), pbs varchar(4), sfpbs varchar(4), sfpbh varchar(100), hph varchar(20), hpid varchar(30),
  gwm varchar(40), bc varchar(10), zbr varchar(20), zyhyr varchar(20), bz varchar(200), zzfah varchar(40), zzfzh varchar(10),
  xjhbz varchar(1), gxcbz varchar(1), zyzxbz varchar(20), zyzxbz2 varchar(1), zcbz varchar(10), xcbz varchar(10),
  zcbz2zrr varchar(20), ddcc varchar(20), ddsj varchar(30), drsj varchar(30), zcsj varchar(20), zwsj varchar(20),
  kxsj varchar(20), xwsj varchar(20), dcsj varchar(30), zykssj timestamp, zyjssj timestamp, zypbsj timestamp,
  xdsj timestamp, bdsj timestamp, bzsj timestamp, drsj2 varchar(30), dcsj2 varchar(30), kssj2 varchar(30),
  jssj2 varchar(30), zcsj2 varchar(30), zwsj2 varchar(30));
-- 作业大表 (HY_RKB): the posted rows of the day's loading and unloading, TJRQ = the statistics
-- day; the same columns as the plan rows.
CREATE TABLE hy_rkb (LIKE hy_zxqj INCLUDING ALL);
-- The key sequence of ledger rows.
CREATE SEQUENCE tjhqj_seq;
-- 七甲月统计: cars a day (rq, yyyyMMdd) on each track, by month mm, as 打印 hands them in (HD_GB).
CREATE TABLE qj_tj_1 (
  zmlm varchar(10), mm varchar(2), zxbz varchar(1), gddm varchar(20), rq varchar(8), cs integer,
  PRIMARY KEY (zmlm, rq, zxbz, gddm));
-- The log of roll-overs (HY_TjAndGb).
CREATE TABLE log_redo (pk varchar(40) PRIMARY KEY, zmlm varchar(10), username varchar(20), opr_time timestamp,
  opr_type varchar(10), gdm varchar(100), qbid_cid varchar(200), opr_description text, cid_prevvalue varchar(100),
  redouser varchar(20));
-- Daily unloading summaries (HD_RXC): waiting cars by period (X_DXC) and unloaded cars by car type (X_XCRBJH).
CREATE TABLE x_dxc (
  pk varchar(60) PRIMARY KEY, dxrq varchar(8), lbbs varchar(4), jdbs integer, czdm varchar(10), cz varchar(10),
  czhz varchar(40), shdwmc varchar(100), pmhz varchar(100), dxcs integer, dxds numeric(10,1), dxyyhz varchar(100));
CREATE TABLE x_xcrbjh (
  pk varchar(60) PRIMARY KEY, xcrq varchar(8), xczdm varchar(10), xccz varchar(10), xczhz varchar(40),
  xcrjh integer, dybxcjh integer, xccs0 integer, dxccs0 integer, yjxccs0 integer, xccs6 integer, dxccs6 integer,
  yjxccs6 integer, tzxccs6 integer, xcjh12 integer, xccs12 integer, dxccs12 integer, yjxccs12 integer, xccs18 integer,
  dxccs18 integer, yjxccs18 integer, yjcrxccs integer, yjxc16 integer, yjdxc16 integer, sbbz varchar(2), th varchar(20),
  rksj timestamp);

-- ---------------------------------------------------------------------------------------------
-- 货运施封管理 (HY_SFGL, HYSfhMgr)
-- ---------------------------------------------------------------------------------------------
-- 施封号: one row a seal number; FHLX 出发/到达, ZT 正常/损坏/使用, JCDID the in/out list (hy_sfjcd.pk).
CREATE TABLE hy_sfgl (
  pk varchar(60) PRIMARY KEY, zmlm varchar(10), fh varchar(40), fhlx varchar(10), zt varchar(10),
  rkgw varchar(40), rkrq timestamp(0), ckgw varchar(40), ckrq timestamp(0), qlr varchar(40),
  syrq timestamp(0), syr varchar(40), ch varchar(20), jcdid varchar(60));
-- 施封号进出单: the in/out lists; JCBZ 进/出/到达, QSHM-ZZHM the range, SL the count, SYSL the count issued.
CREATE TABLE hy_sfjcd (
  pk varchar(60) PRIMARY KEY, zmlm varchar(10), jcbz varchar(10), qshm varchar(40), zzhm varchar(40),
  sl integer, sysl integer, blr varchar(40), blgw varchar(40), jcrq timestamp(0));

-- ---------------------------------------------------------------------------------------------
-- Freight reports and statistics (FreightStatistics, FreightSQua, FreightSum, HY_TjAndGb, HD_TJ)
-- ---------------------------------------------------------------------------------------------
-- 报表目录: a station's reports (SBBZ 'H' = freight), code TCODE, short name BBJC, title TITLE,
-- form BBBM.
CREATE TABLE tj_bbwhml (zmlm varchar(10), sbbz varchar(2), tcode varchar(20), bbjc varchar(40), title varchar(100),
  bbbm varchar(20), PRIMARY KEY (zmlm, sbbz, tcode));
-- 报表栏目: the entries of each report, XH = 1, 2, ... (entry XH is column ENTRYnnn of DATA_DATE).
CREATE TABLE tj_bbwhzw (tcode varchar(20), xh integer, prompt varchar(100), PRIMARY KEY (tcode, xh));
-- 报表表头: the header cells of a report's grid: text BT on header row HH over the columns LH
-- (comma-separated, 1 = the first entry), in the order XH (FGridMgr.FGetTitle).
CREATE TABLE tj_bbwhbt (tcode varchar(20), xh integer, hh integer, lh varchar(400), bt varchar(100), PRIMARY KEY (tcode, xh));
-- The rules of a report (XH order): RELATION over its entries Fn and entries R(TCODE.Fn) of other
-- reports, DISTEXT the text of a broken rule; the findings of the checks of a day (RQ).
CREATE TABLE tj_bbwhbn (tcode varchar(20), xh integer, relation varchar(400), distext varchar(200), PRIMARY KEY (tcode, xh));
CREATE TABLE tj_lgerror (zmlm varchar(10), rq varchar(8), errtype varchar(20), error varchar(200), gzdm varchar(20));
-- 十八点统计数据: one row a report and statistics day (D18_DATE = 18:00 that ends the day), station UNIT,
-- entries ENTRY001..ENTRY120 in this order.
DO $$ BEGIN
  EXECUTE 'CREATE TABLE data_date (d18_date timestamp, report_name varchar(20), unit varchar(10), '
    || (SELECT string_agg(format('entry%s numeric', lpad(i::text, 3, '0')), ', ' ORDER BY i) FROM generate_series(1, 120) i)
    || ', PRIMARY KEY (d18_date, report_name, unit))';
END $$;
