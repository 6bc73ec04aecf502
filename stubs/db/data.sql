-- The fewest dictionary rows the jobs need.
INSERT INTO configuration (ckey, cvalue) VALUES ('GDW.QJRQ', to_char(current_date, 'YYYYMMDD'));

-- <issue 12>: car dashboards. Directions of the station.
INSERT INTO b_fx (zmlm, fxh, fxmc) VALUES ('GDW','1','成都'), ('GDW','2','重庆'), ('GDW','3','本') ON CONFLICT DO NOTHING;
