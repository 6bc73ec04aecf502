-- The fewest dictionary rows the jobs need.
INSERT INTO configuration (ckey, cvalue) VALUES ('GDW.QJRQ', to_char(current_date, 'YYYYMMDD'));

-- <issue 13>: the station whose report lists the car analyses show (this machine's station).
INSERT INTO configuration (ckey, cvalue) VALUES ('FBZMLM', 'GDW') ON CONFLICT DO NOTHING;
