-- The fewest dictionary rows the jobs need.
INSERT INTO configuration (ckey, cvalue) VALUES ('GDW.QJRQ', to_char(current_date, 'YYYYMMDD'));

-- <issue 13>: the station whose report lists the car analyses show (this machine's station).
INSERT INTO configuration (ckey, cvalue) VALUES ('FBZMLM', 'GDW') ON CONFLICT DO NOTHING;
-- <issue 12>: car dashboards. Directions of the station.
INSERT INTO b_fx (zmlm, fxh, fxmc) VALUES ('GDW','1','成都'), ('GDW','2','重庆'), ('GDW','3','本') ON CONFLICT DO NOTHING;
