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
