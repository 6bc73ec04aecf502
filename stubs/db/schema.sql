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

-- <issue 12>: car dashboards (FreightDyInfo, FreightDyInfoVer2).
-- Directions of a station (DirectionMgr): a car's direction code FXH and the direction's name.
CREATE TABLE IF NOT EXISTS b_fx (zmlm varchar(10), fxh varchar(10), fxmc varchar(40), PRIMARY KEY (zmlm, fxh));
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
