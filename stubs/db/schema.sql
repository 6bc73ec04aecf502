-- Stand-in for the station's Oracle database: the tables and columns that the jobs read and
-- write, as their callers name them, and what PostgreSQL lacks of Oracle's SQL.

-- Oracle's one-row table and the functions the client's SQL calls.
CREATE VIEW dual AS SELECT 'X'::varchar AS dummy, LOCALTIMESTAMP(0)::timestamp AS sysdate;

-- The shell's configuration: key, value (a station's ledger date is "<station>.QJRQ").
CREATE TABLE configuration (ckey varchar(100) PRIMARY KEY, cvalue varchar(400));

-- 阶段计划: a station's stage plan rows, arrivals (DFB=D), departures (F) and key notes (Z).
CREATE TABLE hd_jdjh (
  zmlm varchar(10), rq varchar(8), jdsj varchar(4), dfb varchar(1), swh integer,
  cc varchar(20), jcxh varchar(20), sj varchar(10), gd varchar(10), cs integer,
  clly varchar(40), bznr varchar(200), zdsy varchar(400));

-- Locks of the application server (GJHLockMgr): kind "HD" (ledger, record) or "CH" (car).
CREATE TABLE gjh_lock (
  zmlm varchar(10), kind varchar(10), item varchar(60), session_id varchar(60), gwmc varchar(40),
  PRIMARY KEY (zmlm, kind, item));

-- <issue 11>: 货运施封管理 (HY_SFGL, HYSfhMgr)
-- 施封号: one row a seal number; FHLX 出发/到达, ZT 正常/损坏/使用, JCDID the in/out list (hy_sfjcd.pk).
CREATE TABLE IF NOT EXISTS hy_sfgl (
  pk varchar(60) PRIMARY KEY, zmlm varchar(10), fh varchar(40), fhlx varchar(10), zt varchar(10),
  rkgw varchar(40), rkrq timestamp(0), ckgw varchar(40), ckrq timestamp(0), qlr varchar(40),
  syrq timestamp(0), syr varchar(40), ch varchar(20), jcdid varchar(60));
-- 施封号进出单: the in/out lists; JCBZ 进/出/到达, QSHM-ZZHM the range, SL the count, SYSL the count issued.
CREATE TABLE IF NOT EXISTS hy_sfjcd (
  pk varchar(60) PRIMARY KEY, zmlm varchar(10), jcbz varchar(10), qshm varchar(40), zzhm varchar(40),
  sl integer, sysl integer, blr varchar(40), blgw varchar(40), jcrq timestamp(0));
-- <issue 10>: 运货五 car requests (JH_YH5): waybills, requests, plan numbers, request numbers.
-- 运单: a station's waybills of a date; GKZH "1" once a request is made from it; PZ Z or J.
CREATE TABLE IF NOT EXISTS hy_zypk (
  hpid varchar(20) PRIMARY KEY, zmlm varchar(10), rq varchar(8), jhyh varchar(20), gkzm varchar(4),
  pm varchar(40), pmdm varchar(10), frhz varchar(100), srhz varchar(100), fzh varchar(10),
  fzm varchar(40), dzh varchar(10), dzm varchar(40), pz varchar(1), hjzl integer, gkzh varchar(1));
-- 运货五: the car requests (QQ*) of a loading date ZCRQ and their approvals (PZ*); SBBZ "1" once reported.
CREATE TABLE IF NOT EXISTS hy_yh5 (pk varchar(60) PRIMARY KEY);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS pzycfh varchar(20);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS sbbz varchar(1);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS qqlx varchar(1);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS fzhzzm varchar(40);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS fhdwmc varchar(100);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS dzhzzm varchar(40);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS shdwmc varchar(100);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS qqcz varchar(4);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS qqcs integer;
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS qqds integer;
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS pzcz varchar(4);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS pzcs integer;
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS pzds integer;
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS zcrq varchar(8);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS lwdw varchar(10);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS seqnum integer;
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS sbxh integer;
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS fz varchar(10);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS dz varchar(10);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS pm varchar(10);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS hzpm varchar(40);
-- 月计划: a station's plan numbers (NYSLH).
CREATE TABLE IF NOT EXISTS hy_yjh (nyslh varchar(20) PRIMARY KEY, zmlm varchar(10));
-- The numbers of the requests (SEQNUM).
CREATE SEQUENCE IF NOT EXISTS yh5_seqnum;
-- <issue 4>: Oracle functions of the client's SQL; the dictionaries of the pickers and lookups
-- (stations, bureaus, goods, goods categories, car kinds, shippers), cars, freight tickets, car
-- requests, the loading/unloading ledger hy_zxqj and its monthly statistics qj_tj_1.
-- nvl(a, b): b where a is NULL.
CREATE OR REPLACE FUNCTION nvl(anycompatible, anycompatible) RETURNS anycompatible
  AS 'SELECT coalesce($1, $2)' LANGUAGE sql IMMUTABLE;
-- decode(e, s, r[, d]): r where e equals s (NULL equals NULL, as in Oracle), else d.
CREATE OR REPLACE FUNCTION decode(anyelement, anyelement, anycompatible, anycompatible) RETURNS anycompatible
  AS 'SELECT CASE WHEN $1 IS NOT DISTINCT FROM $2 THEN $3 ELSE $4 END' LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE FUNCTION decode(anyelement, anyelement, anycompatible) RETURNS anycompatible
  AS 'SELECT CASE WHEN $1 IS NOT DISTINCT FROM $2 THEN $3 END' LANGUAGE sql IMMUTABLE;
-- to_char(n): the number as text.
CREATE OR REPLACE FUNCTION to_char(numeric) RETURNS text AS 'SELECT $1::text' LANGUAGE sql IMMUTABLE;

-- 站名: telegraph code dblm, name zm, pinyin code pym, bureau ljdm, sub-bureau fjdm.
CREATE TABLE IF NOT EXISTS pg_zm (dblm varchar(10) PRIMARY KEY);
ALTER TABLE pg_zm ADD COLUMN IF NOT EXISTS zm varchar(40);
ALTER TABLE pg_zm ADD COLUMN IF NOT EXISTS pym varchar(20);
ALTER TABLE pg_zm ADD COLUMN IF NOT EXISTS ljdm varchar(10);
ALTER TABLE pg_zm ADD COLUMN IF NOT EXISTS fjdm varchar(10);
-- 路局: code ljdm, short name ljjc.
CREATE TABLE IF NOT EXISTS pg_jm (ljdm varchar(10) PRIMARY KEY);
ALTER TABLE pg_jm ADD COLUMN IF NOT EXISTS ljjc varchar(20);
-- 品名: code dm (its first two characters are the category), name pm, pinyin code pym,
-- jybz '1' for fresh goods that need quarantine.
CREATE TABLE IF NOT EXISTS pg_pm (dm varchar(10) PRIMARY KEY);
ALTER TABLE pg_pm ADD COLUMN IF NOT EXISTS pm varchar(40);
ALTER TABLE pg_pm ADD COLUMN IF NOT EXISTS pym varchar(20);
ALTER TABLE pg_pm ADD COLUMN IF NOT EXISTS jybz varchar(1);
-- 品类: code dldm, name hzdl.
CREATE TABLE IF NOT EXISTS pg_pmdl (dldm varchar(10) PRIMARY KEY);
ALTER TABLE pg_pmdl ADD COLUMN IF NOT EXISTS hzdl varchar(40);
-- 车种: code dm, short name jm, kind code czm, class khbz, tare zz, owner sz.
CREATE TABLE IF NOT EXISTS pg_cz (dm varchar(10) PRIMARY KEY);
ALTER TABLE pg_cz ADD COLUMN IF NOT EXISTS jm varchar(10);
ALTER TABLE pg_cz ADD COLUMN IF NOT EXISTS czm varchar(10);
-- 收发货人: code dm, pinyin code pym, full name hzqc.
CREATE TABLE IF NOT EXISTS pg_sfhr (dm varchar(20) PRIMARY KEY);
ALTER TABLE pg_sfhr ADD COLUMN IF NOT EXISTS pym varchar(20);
ALTER TABLE pg_sfhr ADD COLUMN IF NOT EXISTS hzqc varchar(100);
-- 车辆库: the cars of a station (xzc '1' while the car is on site).
CREATE TABLE IF NOT EXISTS b_clk (cid varchar(30) PRIMARY KEY);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS zmlm varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS ch varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS cz varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS czjm varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS yz varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS ddcc varchar(20);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS ddrq varchar(20);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS pm varchar(40);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS pmdm varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS fzh varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS dzh varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS zaiz varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS fhr varchar(100);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS shr varchar(100);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS xzc varchar(1);
-- 货票: ticket number hph, arrival/departure dfb, stations, goods, pieces, weight, shipper and
-- consignee, sheets sfpbs and seals sfpb1..sfpb4.
CREATE TABLE IF NOT EXISTS hy_hp (hpid varchar(30) PRIMARY KEY);
ALTER TABLE hy_hp ADD COLUMN IF NOT EXISTS hph varchar(20);
ALTER TABLE hy_hp ADD COLUMN IF NOT EXISTS dfb varchar(1);
ALTER TABLE hy_hp ADD COLUMN IF NOT EXISTS fzh varchar(10);
ALTER TABLE hy_hp ADD COLUMN IF NOT EXISTS dzh varchar(10);
ALTER TABLE hy_hp ADD COLUMN IF NOT EXISTS pmdm varchar(10);
ALTER TABLE hy_hp ADD COLUMN IF NOT EXISTS pm varchar(40);
ALTER TABLE hy_hp ADD COLUMN IF NOT EXISTS hjjs varchar(10);
ALTER TABLE hy_hp ADD COLUMN IF NOT EXISTS hjzl varchar(10);
ALTER TABLE hy_hp ADD COLUMN IF NOT EXISTS srhz varchar(100);
ALTER TABLE hy_hp ADD COLUMN IF NOT EXISTS frhz varchar(100);
ALTER TABLE hy_hp ADD COLUMN IF NOT EXISTS sfpbs varchar(4);
ALTER TABLE hy_hp ADD COLUMN IF NOT EXISTS sfpb1 varchar(20);
ALTER TABLE hy_hp ADD COLUMN IF NOT EXISTS sfpb2 varchar(20);
ALTER TABLE hy_hp ADD COLUMN IF NOT EXISTS sfpb3 varchar(20);
ALTER TABLE hy_hp ADD COLUMN IF NOT EXISTS sfpb4 varchar(20);
-- 运货五: the approved car requests (plans) of a loading date zcrq.
CREATE TABLE IF NOT EXISTS hy_yh5 (pk varchar(40) PRIMARY KEY);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS zcrq varchar(8);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS pzycfh varchar(20);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS fz varchar(10);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS fzhzzm varchar(40);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS dz varchar(10);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS dzhzzm varchar(40);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS fhdwmc varchar(100);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS shdwmc varchar(100);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS pm varchar(10);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS hzpm varchar(40);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS pzcs integer;
-- 装卸七甲: the loading (zxbz Z) and unloading (X) ledger of a station, by date qjrq; tjrq is
-- set when the day is posted.
CREATE TABLE IF NOT EXISTS hy_zxqj (pk varchar(40) PRIMARY KEY);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS zmlm varchar(10);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS zxbz varchar(1);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS qjrq varchar(8);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS tjrq varchar(8);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS jhh varchar(20);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS jhid varchar(40);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS cid varchar(30);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS ch varchar(10);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS cz varchar(10);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS czjm varchar(10);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS pm varchar(40);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS pl varchar(40);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS fzm varchar(40);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS dzm varchar(40);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS dj varchar(20);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS zaz varchar(10);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS hph varchar(20);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS gddm varchar(20);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS pbs varchar(4);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS fhr varchar(100);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS shr varchar(100);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS ddcc varchar(20);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS ddsj varchar(20);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS drsj varchar(20);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS zcsj varchar(20);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS zwsj varchar(20);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS kxsj varchar(20);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS xwsj varchar(20);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS dcsj varchar(20);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS zbr varchar(20);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS bc varchar(10);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS yz varchar(10);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS bz varchar(200);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS zcbz varchar(10);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS xcbz varchar(10);
-- <issue 3>: freight reports (FreightStatistics, FreightSQua, FreightSum).
-- 报表目录: a station's reports (SBBZ 'H' = freight), code TCODE, short name BBJC, title TITLE.
CREATE TABLE IF NOT EXISTS tj_bbwhml (zmlm varchar(10), sbbz varchar(2), tcode varchar(20), bbjc varchar(40), title varchar(100), PRIMARY KEY (zmlm, sbbz, tcode));
ALTER TABLE tj_bbwhml ADD COLUMN IF NOT EXISTS bbbm varchar(20);
-- 报表栏目: the entries of each report, XH = 1, 2, ... (entry XH is column ENTRYnnn of DATA_DATE).
CREATE TABLE IF NOT EXISTS tj_bbwhzw (tcode varchar(20), xh integer, prompt varchar(100), PRIMARY KEY (tcode, xh));
-- 报表表头: the header cells of a report's grid: text BT on header row HH over the columns LH
-- (comma-separated, 1 = the first entry), in the order XH (FGridMgr.FGetTitle).
CREATE TABLE IF NOT EXISTS tj_bbwhbt (tcode varchar(20), xh integer, hh integer, lh varchar(400), bt varchar(100), PRIMARY KEY (tcode, xh));
-- 十八点统计数据: one row a report and statistics day (D18_DATE = 18:00 that ends the day), station UNIT,
-- entries ENTRY001..ENTRY120 in this order.
CREATE TABLE IF NOT EXISTS data_date (d18_date timestamp, report_name varchar(20), unit varchar(10),
  PRIMARY KEY (d18_date, report_name, unit));
DO $$ BEGIN
  FOR i IN 1..120 LOOP
    EXECUTE format('ALTER TABLE data_date ADD COLUMN IF NOT EXISTS entry%s numeric', lpad(i::text, 3, '0'));
  END LOOP;
END $$;
-- <issue 13>: car analyses (HD_Qbcsfx, HD_Dbcsfx) and daily unloading (HD_RXC).
-- Oracle's date + days (HD_RXC: zyjssj+(0.25*1)) and DECODE(x, a, then, else).
CREATE OR REPLACE FUNCTION ora_add_days(timestamp, numeric) RETURNS timestamp
  AS $$ SELECT $1 + $2 * interval '1 day' $$ LANGUAGE sql IMMUTABLE;
DO $$ BEGIN
  CREATE OPERATOR + (LEFTARG = timestamp, RIGHTARG = numeric, FUNCTION = ora_add_days);
EXCEPTION WHEN duplicate_function THEN NULL; END $$;
CREATE OR REPLACE FUNCTION decode(anyelement, anyelement, anycompatible, anycompatible) RETURNS anycompatible
  AS $$ SELECT CASE WHEN $1 IS NOT DISTINCT FROM $2 THEN $3 ELSE $4 END $$ LANGUAGE sql IMMUTABLE;
-- Report lists (确报 CCH_YSDBML, 到报 CCH_LSDBML) of the station FBZMLM names, and their wagons.
CREATE TABLE IF NOT EXISTS cch_ysdbml (qbid varchar(40) PRIMARY KEY);
CREATE TABLE IF NOT EXISTS cch_lsdbml (qbid varchar(40) PRIMARY KEY);
CREATE TABLE IF NOT EXISTS cch_ysdbzw (qbid varchar(40), swh integer, PRIMARY KEY (qbid, swh));
CREATE TABLE IF NOT EXISTS cch_lsdbzw (qbid varchar(40), swh integer, PRIMARY KEY (qbid, swh));
DO $$ DECLARE t text; BEGIN
  FOREACH t IN ARRAY ARRAY['cch_ysdbml', 'cch_lsdbml'] LOOP
    EXECUTE 'ALTER TABLE ' || t || ' ADD COLUMN IF NOT EXISTS fbzmlm varchar(10), ADD COLUMN IF NOT EXISTS zmlm varchar(10),'
      ' ADD COLUMN IF NOT EXISTS cc varchar(20), ADD COLUMN IF NOT EXISTS dfbrq timestamp, ADD COLUMN IF NOT EXISTS clzs integer,'
      ' ADD COLUMN IF NOT EXISTS blzd1 varchar(20)';
  END LOOP;
  FOREACH t IN ARRAY ARRAY['cch_ysdbzw', 'cch_lsdbzw'] LOOP
    EXECUTE 'ALTER TABLE ' || t || ' ADD COLUMN IF NOT EXISTS ch varchar(10), ADD COLUMN IF NOT EXISTS cz varchar(10),'
      ' ADD COLUMN IF NOT EXISTS czjm varchar(4), ADD COLUMN IF NOT EXISTS czlb varchar(10), ADD COLUMN IF NOT EXISTS dzh varchar(10),'
      ' ADD COLUMN IF NOT EXISTS dzm varchar(20), ADD COLUMN IF NOT EXISTS pm varchar(40), ADD COLUMN IF NOT EXISTS fzm varchar(20),'
      ' ADD COLUMN IF NOT EXISTS zaiz numeric(8,1), ADD COLUMN IF NOT EXISTS ziz numeric(8,1), ADD COLUMN IF NOT EXISTS hc numeric(8,1),'
      ' ADD COLUMN IF NOT EXISTS jsl varchar(100), ADD COLUMN IF NOT EXISTS fxh varchar(10), ADD COLUMN IF NOT EXISTS fybz varchar(2),'
      ' ADD COLUMN IF NOT EXISTS kzbz varchar(2), ADD COLUMN IF NOT EXISTS fyym varchar(4)';
  END LOOP;
END $$;
-- <issue 12>: car dashboards (FreightDyInfo, FreightDyInfoVer2).
-- Directions of a station (DirectionMgr): a car's direction code FXH and the direction's name.
CREATE TABLE IF NOT EXISTS b_fx (zmlm varchar(10), fxh varchar(10), fxmc varchar(40), PRIMARY KEY (zmlm, fxh));
-- <issue 13>: HD_RXC. The ledger of cars to load/unload (the columns HD_RXC reads), and the
-- daily unloading summaries: waiting cars by period (X_DXC) and unloaded cars by car type (X_XCRBJH).
CREATE TABLE IF NOT EXISTS hy_zxqj (pk varchar(40) PRIMARY KEY);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS qjrq varchar(8), ADD COLUMN IF NOT EXISTS zmlm varchar(10),
  ADD COLUMN IF NOT EXISTS zxbz varchar(1), ADD COLUMN IF NOT EXISTS tjbz varchar(1), ADD COLUMN IF NOT EXISTS state varchar(10),
  ADD COLUMN IF NOT EXISTS gxcbz varchar(1), ADD COLUMN IF NOT EXISTS ch varchar(10), ADD COLUMN IF NOT EXISTS cz varchar(10),
  ADD COLUMN IF NOT EXISTS czjm varchar(10), ADD COLUMN IF NOT EXISTS dzh varchar(10), ADD COLUMN IF NOT EXISTS dzm varchar(40),
  ADD COLUMN IF NOT EXISTS pm varchar(40), ADD COLUMN IF NOT EXISTS shr varchar(100), ADD COLUMN IF NOT EXISTS zjs integer,
  ADD COLUMN IF NOT EXISTS zaz varchar(10), ADD COLUMN IF NOT EXISTS gddm varchar(20), ADD COLUMN IF NOT EXISTS hph varchar(20),
  ADD COLUMN IF NOT EXISTS zxzl varchar(10), ADD COLUMN IF NOT EXISTS ddcc varchar(20), ADD COLUMN IF NOT EXISTS ddsj varchar(20),
  ADD COLUMN IF NOT EXISTS drsj varchar(20), ADD COLUMN IF NOT EXISTS dcsj varchar(20),
  ADD COLUMN IF NOT EXISTS zykssj timestamp, ADD COLUMN IF NOT EXISTS zyjssj timestamp;
-- Oracle's SUM of a text column of numbers (SUM(ZAZ)).
CREATE OR REPLACE FUNCTION ora_sum_text(numeric, varchar) RETURNS numeric
  AS $$ SELECT CASE WHEN $2 IS NULL OR $2 = '' THEN $1 ELSE coalesce($1, 0) + $2::numeric END $$ LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE AGGREGATE sum(varchar) (SFUNC = ora_sum_text, STYPE = numeric);
CREATE TABLE IF NOT EXISTS x_dxc (
  pk varchar(60) PRIMARY KEY, dxrq varchar(8), lbbs varchar(4), jdbs integer, czdm varchar(10), cz varchar(10),
  czhz varchar(40), shdwmc varchar(100), pmhz varchar(100), dxcs integer, dxds numeric(10,1), dxyyhz varchar(100));
CREATE TABLE IF NOT EXISTS x_xcrbjh (
  pk varchar(60) PRIMARY KEY, xcrq varchar(8), xczdm varchar(10), xccz varchar(10), xczhz varchar(40),
  xcrjh integer, dybxcjh integer, xccs0 integer, dxccs0 integer, yjxccs0 integer, xccs6 integer, dxccs6 integer,
  yjxccs6 integer, tzxccs6 integer, xcjh12 integer, xccs12 integer, dxccs12 integer, yjxccs12 integer, xccs18 integer,
  dxccs18 integer, yjxccs18 integer, yjcrxccs integer, yjxc16 integer, yjdxc16 integer, sbbz varchar(2), th varchar(20),
  rksj timestamp);
-- <issue 5>: the loading ledger 七甲装车 (HD_zqj) and its dialogs: its columns of the ledger
-- hy_zxqj, of the car records b_clk (Tjhqj code 88) and their tracks b_gdsy, the station's tracks
-- b_gdml, car kinds by number range pg_czzd, fee codes pg_fyym, directions of stations jfzmpym,
-- the cars' YT8 rows tj_yt8, the plans hy_yh5 and the key sequence of ledger rows.
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS fzh varchar(10);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS dzh varchar(10);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS dfj varchar(10);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS pmdm varchar(40);
ALTER TABLE hy_zxqj ADD COLUMN IF NOT EXISTS zjs varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS ct varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS fzm varchar(40);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS dzm varchar(40);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS dj varchar(20);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS dfj varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS kzbz varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS zybz varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS fxh varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS xgd varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS jsl varchar(200);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS cfrq varchar(20);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS cfcc varchar(20);
-- The station's cars (QZGDMgr YJXT): XZC '1' on the station, KZBZ '1' loaded, FYBZ/JYBZ the
-- out-of-use and inspection flags, DDRQ the arrival time 'yyyy-MM-dd HH:mm:ss'.
CREATE TABLE IF NOT EXISTS b_clk (cid varchar(30) PRIMARY KEY);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS zmlm varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS xzc varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS kzbz varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS fybz varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS jybz varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS ch varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS cz varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS czjm varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS cl varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS dj varchar(20);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS yz varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS hc varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS wpdm varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS zaiz varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS dzh varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS dzm varchar(40);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS dfj varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS pmdm varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS shr varchar(100);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS fhr varchar(100);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS xgd varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS jsl varchar(200);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS fxh varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS pldm varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS pm varchar(40);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS ct varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS fzh varchar(10);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS fzm varchar(40);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS hph varchar(20);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS js varchar(200);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS ddcc varchar(20);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS ddrq varchar(20);
-- The cars' places on the station's tracks, and the tracks.
CREATE TABLE IF NOT EXISTS b_gdsy (cid varchar(30) PRIMARY KEY);
ALTER TABLE b_gdsy ADD COLUMN IF NOT EXISTS zmlm varchar(10);
ALTER TABLE b_gdsy ADD COLUMN IF NOT EXISTS gdm varchar(10);
ALTER TABLE b_gdsy ADD COLUMN IF NOT EXISTS gdmc varchar(20);
ALTER TABLE b_gdsy ADD COLUMN IF NOT EXISTS swh integer;
CREATE TABLE IF NOT EXISTS b_gdml (zmlm varchar(10), gdm varchar(10), gdmc varchar(20), PRIMARY KEY (zmlm, gdm));
CREATE TABLE IF NOT EXISTS pg_czzd (qsch varchar(10) PRIMARY KEY);
ALTER TABLE pg_czzd ADD COLUMN IF NOT EXISTS zzch varchar(10);
ALTER TABLE pg_czzd ADD COLUMN IF NOT EXISTS czm varchar(10);
ALTER TABLE pg_czzd ADD COLUMN IF NOT EXISTS jm varchar(10);
CREATE TABLE IF NOT EXISTS pg_fyym (dm varchar(4) PRIMARY KEY, mc varchar(40));
CREATE TABLE IF NOT EXISTS jfzmpym (dblm varchar(10) PRIMARY KEY);
ALTER TABLE jfzmpym ADD COLUMN IF NOT EXISTS fxh varchar(10);
ALTER TABLE jfzmpym ADD COLUMN IF NOT EXISTS fxh1 varchar(10);
-- YT8: a car's row at a station: its current load (XC*), empty/loaded KZBZ, loading (ZX*) and
-- work (ZY*) start and end, date and time apart.
CREATE TABLE IF NOT EXISTS tj_yt8 (
  cid varchar(30), zmlm varchar(10), ch varchar(10), xczaiz varchar(10), xcshr varchar(100), xcpm varchar(40),
  xcfzh varchar(10), xcfzm varchar(40), xcyfbz varchar(1), xcdzh varchar(10), xcdzm varchar(40), xcdj varchar(20),
  xcdfj varchar(10), xcfxh varchar(10), xcfjk varchar(10), kzbz varchar(10), zxksrq varchar(10), zxkssj varchar(8),
  zxjsrq varchar(10), zxjssj varchar(8), zyksrq varchar(10), zykssj varchar(8), zyjsrq varchar(10), zyjssj varchar(8),
  PRIMARY KEY (cid, zmlm));
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS hzpl varchar(40);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS djhz varchar(20);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS pzds varchar(10);
CREATE SEQUENCE IF NOT EXISTS tjhqj_seq;
-- <issue 6>: the unloading ledger 七甲卸车 (HD_Default): the car-record columns that the car-plan
-- check of 回退 (HD_Common.carCheck) writes, and the car-kind columns it reads.
CREATE TABLE IF NOT EXISTS b_clk (cid varchar(30) PRIMARY KEY);
ALTER TABLE b_clk ADD COLUMN IF NOT EXISTS czdm varchar(10), ADD COLUMN IF NOT EXISTS czlb varchar(4),
  ADD COLUMN IF NOT EXISTS ziz varchar(10), ADD COLUMN IF NOT EXISTS sysx varchar(1), ADD COLUMN IF NOT EXISTS zubz varchar(1),
  ADD COLUMN IF NOT EXISTS jybz varchar(1);
CREATE TABLE IF NOT EXISTS pg_cz (dm varchar(10) PRIMARY KEY);
ALTER TABLE pg_cz ADD COLUMN IF NOT EXISTS khbz varchar(4), ADD COLUMN IF NOT EXISTS zz varchar(10),
  ADD COLUMN IF NOT EXISTS sz varchar(1);
-- The arrival time of a confirmed report and the consignee of its cars, that 车次录入 reads.
CREATE TABLE IF NOT EXISTS cch_ysdbml (qbid varchar(40) PRIMARY KEY);
ALTER TABLE cch_ysdbml ADD COLUMN IF NOT EXISTS dfrq timestamp;
CREATE TABLE IF NOT EXISTS cch_ysdbzw (qbid varchar(40), swh integer, PRIMARY KEY (qbid, swh));
-- The arrival time DFRQ of a confirmed train report (HD_Cc_Zqj).
ALTER TABLE cch_ysdbml ADD COLUMN IF NOT EXISTS dfrq timestamp;
ALTER TABLE cch_ysdbzw ADD COLUMN IF NOT EXISTS shr varchar(100);
-- 七甲月统计: cars a day (rq, yyyyMMdd) on each track, by month mm, as 打印 hands them in (HD_GB).
CREATE TABLE IF NOT EXISTS qj_tj_1 (
  zmlm varchar(10), mm varchar(2), zxbz varchar(1), gddm varchar(20), rq varchar(8), cs integer,
  PRIMARY KEY (zmlm, rq, zxbz, gddm));
-- Bureaus: code (a car's DJ) and name.
CREATE TABLE IF NOT EXISTS b_jm (key varchar(20) PRIMARY KEY, name varchar(40));
-- Alarm rules of the car dashboard (JSLMgr).
CREATE TABLE IF NOT EXISTS b_jsl (zmlm varchar(10), cxlevel varchar(2), cxtype varchar(20), cxvalue varchar(40),
  cxsymbol varchar(2), cxshow varchar(100), PRIMARY KEY (zmlm, cxtype, cxvalue));
-- <issue 11>: 货运施封管理 (HY_SFGL, HYSfhMgr)
-- 施封号: one row a seal number; FHLX 出发/到达, ZT 正常/损坏/使用, JCDID the in/out list (hy_sfjcd.pk).
CREATE TABLE IF NOT EXISTS hy_sfgl (
  pk varchar(60) PRIMARY KEY, zmlm varchar(10), fh varchar(40), fhlx varchar(10), zt varchar(10),
  rkgw varchar(40), rkrq timestamp(0), ckgw varchar(40), ckrq timestamp(0), qlr varchar(40),
  syrq timestamp(0), syr varchar(40), ch varchar(20), jcdid varchar(60));
-- 施封号进出单: the in/out lists; JCBZ 进/出/到达, QSHM-ZZHM the range, SL the count, SYSL the count issued.
CREATE TABLE IF NOT EXISTS hy_sfjcd (
  pk varchar(60) PRIMARY KEY, zmlm varchar(10), jcbz varchar(10), qshm varchar(40), zzhm varchar(40),
  sl integer, sysl integer, blr varchar(40), blgw varchar(40), jcrq timestamp(0));
-- <issue 10>: 运货五 car requests (JH_YH5): waybills, requests, plan numbers, request numbers.
-- 运单: a station's waybills of a date; GKZH "1" once a request is made from it; PZ Z or J.
CREATE TABLE IF NOT EXISTS hy_zypk (
  hpid varchar(20) PRIMARY KEY, zmlm varchar(10), rq varchar(8), jhyh varchar(20), gkzm varchar(4),
  pm varchar(40), pmdm varchar(10), frhz varchar(100), srhz varchar(100), fzh varchar(10),
  fzm varchar(40), dzh varchar(10), dzm varchar(40), pz varchar(1), hjzl integer, gkzh varchar(1));
-- 运货五: the car requests (QQ*) of a loading date ZCRQ and their approvals (PZ*); SBBZ "1" once reported.
CREATE TABLE IF NOT EXISTS hy_yh5 (pk varchar(60) PRIMARY KEY);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS pzycfh varchar(20);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS sbbz varchar(1);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS qqlx varchar(1);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS fzhzzm varchar(40);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS fhdwmc varchar(100);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS dzhzzm varchar(40);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS shdwmc varchar(100);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS qqcz varchar(4);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS qqcs integer;
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS qqds integer;
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS pzcz varchar(4);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS pzcs integer;
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS pzds integer;
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS zcrq varchar(8);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS lwdw varchar(10);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS seqnum integer;
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS sbxh integer;
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS fz varchar(10);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS dz varchar(10);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS pm varchar(10);
ALTER TABLE hy_yh5 ADD COLUMN IF NOT EXISTS hzpm varchar(40);
-- 月计划: a station's plan numbers (NYSLH).
CREATE TABLE IF NOT EXISTS hy_yjh (nyslh varchar(20) PRIMARY KEY, zmlm varchar(10));
-- The numbers of the requests (SEQNUM).
CREATE SEQUENCE IF NOT EXISTS yh5_seqnum;
-- <issue 3>: freight reports (FreightStatistics, FreightSQua, FreightSum).
-- 报表目录: a station's reports (SBBZ 'H' = freight), code TCODE, short name BBJC, title TITLE.
CREATE TABLE IF NOT EXISTS tj_bbwhml (zmlm varchar(10), sbbz varchar(2), tcode varchar(20), bbjc varchar(40), title varchar(100), PRIMARY KEY (zmlm, sbbz, tcode));
ALTER TABLE tj_bbwhml ADD COLUMN IF NOT EXISTS bbbm varchar(20);
-- 报表栏目: the entries of each report, XH = 1, 2, ... (entry XH is column ENTRYnnn of DATA_DATE).
CREATE TABLE IF NOT EXISTS tj_bbwhzw (tcode varchar(20), xh integer, prompt varchar(100), PRIMARY KEY (tcode, xh));
-- 报表表头: the header cells of a report's grid: text BT on header row HH over the columns LH
-- (comma-separated, 1 = the first entry), in the order XH (FGridMgr.FGetTitle).
CREATE TABLE IF NOT EXISTS tj_bbwhbt (tcode varchar(20), xh integer, hh integer, lh varchar(400), bt varchar(100), PRIMARY KEY (tcode, xh));
-- 十八点统计数据: one row a report and statistics day (D18_DATE = 18:00 that ends the day), station UNIT,
-- entries ENTRY001..ENTRY120 in this order.
CREATE TABLE IF NOT EXISTS data_date (d18_date timestamp, report_name varchar(20), unit varchar(10),
  PRIMARY KEY (d18_date, report_name, unit));
DO $$ BEGIN
  FOR i IN 1..120 LOOP
    EXECUTE format('ALTER TABLE data_date ADD COLUMN IF NOT EXISTS entry%s numeric', lpad(i::text, 3, '0'));
  END LOOP;
END $$;
