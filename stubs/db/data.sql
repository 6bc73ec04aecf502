-- The fewest dictionary rows the jobs need.
INSERT INTO configuration (ckey, cvalue) VALUES ('GDW.QJRQ', to_char(current_date, 'YYYYMMDD'));

-- <issue 7>: job types, the station's tracks, car kinds by number range, direction codes.
INSERT INTO dp_hdzxzl (zxdm, zxzl) VALUES ('11', '计划装车'), ('12', '自装'), ('21', '卸车'), ('22', '货票卸车') ON CONFLICT DO NOTHING;
INSERT INTO b_gdml (zmlm, gdm, gdmc) VALUES ('GDW', '01', '货1道'), ('GDW', '02', '货2道') ON CONFLICT DO NOTHING;
INSERT INTO pg_czzd (qsch, zzch, czm, jm) VALUES ('1500000', '1599999', 'C64', 'C'), ('3000000', '3099999', 'P64', 'P') ON CONFLICT DO NOTHING;
INSERT INTO jfzmpym (dblm, fxh, fxh1) VALUES ('GZQ', '12', '1201'), ('SHH', '35', '3501') ON CONFLICT DO NOTHING;
