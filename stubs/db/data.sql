-- The fewest dictionary rows the jobs need.
INSERT INTO configuration (ckey, cvalue) VALUES ('GDW.QJRQ', to_char(current_date, 'YYYYMMDD'));

-- <issue 13>: the station whose report lists the car analyses show (this machine's station).
INSERT INTO configuration (ckey, cvalue) VALUES ('FBZMLM', 'GDW') ON CONFLICT DO NOTHING;
-- <issue 12>: car dashboards. Directions of the station.
INSERT INTO b_fx (zmlm, fxh, fxmc) VALUES ('GDW','1','成都'), ('GDW','2','重庆'), ('GDW','3','本') ON CONFLICT DO NOTHING;
-- The dashboard's tile count; the station's tracks; the bureaus.
INSERT INTO configuration (ckey, cvalue) VALUES ('动态分布数', '9') ON CONFLICT DO NOTHING;
INSERT INTO b_gdml (zmlm, gdm, gdmc) VALUES ('GDW','01','1道'), ('GDW','02','2道'), ('GDW','03','货1线') ON CONFLICT DO NOTHING;
INSERT INTO b_jm (key, name) VALUES ('成','成都局'), ('京','北京局'), ('广','广铁集团') ON CONFLICT DO NOTHING;
-- <issue 11>: 货运施封管理: the user's right to edit seals (普通 = read only) and the longest letter prefix of a seal number.
INSERT INTO configuration (ckey, cvalue) VALUES ('施封号权限配置', '管理'), ('施封号字母长度配置', '2') ON CONFLICT DO NOTHING;
