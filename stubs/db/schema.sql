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
