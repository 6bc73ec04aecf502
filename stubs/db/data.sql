-- The fewest dictionary rows the jobs need.
INSERT INTO configuration (ckey, cvalue) VALUES ('GDW.QJRQ', to_char(current_date, 'YYYYMMDD'));

-- <issue 7>: job types, the station's tracks, car kinds by number range, direction codes.
INSERT INTO dp_hdzxzl (zxdm, zxzl) VALUES ('11', '计划装车'), ('12', '自装'), ('21', '卸车'), ('22', '货票卸车') ON CONFLICT DO NOTHING;
INSERT INTO b_gdml (zmlm, gdm, gdmc) VALUES ('GDW', '01', '货1道'), ('GDW', '02', '货2道') ON CONFLICT DO NOTHING;
INSERT INTO pg_czzd (qsch, zzch, czm, jm) VALUES ('1500000', '1599999', 'C64', 'C'), ('3000000', '3099999', 'P64', 'P') ON CONFLICT DO NOTHING;
INSERT INTO jfzmpym (dblm, fxh, fxh1) VALUES ('GZQ', '12', '1201'), ('SHH', '35', '3501') ON CONFLICT DO NOTHING;
-- <issue 4>: bureaus, stations, goods categories, goods, car kinds, shippers.
INSERT INTO pg_jm (ljdm, ljjc) VALUES ('Q', '广铁'), ('P', '上海') ON CONFLICT DO NOTHING;
INSERT INTO pg_zm (dblm, zm, pym, ljdm, fjdm) VALUES
  ('GDW', '示例站', 'SLZ', 'Q', 'Q1'), ('GZQ', '广州', 'GZ', 'Q', 'Q1'),
  ('GXQ', '广州西', 'GZX', 'Q', 'Q1'), ('SHH', '上海', 'SH', 'P', 'P1') ON CONFLICT DO NOTHING;
INSERT INTO pg_pmdl (dldm, hzdl) VALUES ('01', '煤'), ('11', '粮食'), ('99', '其他') ON CONFLICT DO NOTHING;
INSERT INTO pg_pm (dm, pm, pym, jybz) VALUES
  ('0110001', '原煤', 'YM', '0'), ('0110002', '烟煤', 'YM', '0'),
  ('1110001', '小麦', 'XM', '0'), ('9910001', '鲜鱼', 'XY', '1') ON CONFLICT DO NOTHING;
INSERT INTO pg_cz (dm, jm, czm) VALUES ('C64', 'C', 'C'), ('P64', 'P', 'P'), ('C70', 'C', 'C') ON CONFLICT DO NOTHING;
INSERT INTO pg_sfhr (dm, pym, hzqc) VALUES
  ('1001', 'GZMT', '广州煤炭公司'), ('1002', 'GZLS', '广州粮食公司') ON CONFLICT DO NOTHING;
-- <issue 8>: job types of the work sheet, two cars on site (one empty to load, one loaded for this
-- station to unload) on the station's tracks, a ticket of the loaded car, a plan of the ledger date.
INSERT INTO dp_hdzxzl (zxdm, zxzl) VALUES ('10', '装车'), ('13', '增使用'), ('23', '增卸空') ON CONFLICT DO NOTHING;
INSERT INTO b_clk (cid, zmlm, ch, cz, czjm, xzc, kzbz, fzh, fzm, dzh, dzm, pm, pmdm, pldm, zaiz, xgd, blzd1) VALUES
  ('8CID0001', 'GDW', '1500001', 'C64', 'C', '1', '0', '', '', '', '', '空', '', '', '0', '', ''),
  ('8CID0002', 'GDW', '3000002', 'P64', 'P', '1', '1', 'GZQ', '广州', 'GDW', '示例站', '小麦', '1110001', '11', '60', '', '')
  ON CONFLICT DO NOTHING;
INSERT INTO b_gdsy (cid, zmlm, gdm, gdmc, swh) VALUES ('8CID0001', 'GDW', '01', '货1道', 1), ('8CID0002', 'GDW', '02', '货2道', 1) ON CONFLICT DO NOTHING;
INSERT INTO hy_hp (hpid, hph, ch, fzh, dzh, pmdm, pm, hjjs, hjzl, srhz, sfpbs, sfpb1) VALUES
  ('8HP0001', 'A000101', '3000002', 'GZQ', 'GDW', '1110001', '小麦', '1200', '60', '广州粮食公司', '1', 'F0001') ON CONFLICT DO NOTHING;
INSERT INTO hy_yh5 (pk, zcrq, pzycfh, qqlx, fz, fzhzzm, dz, dzhzzm, djhz, fhdwmc, shdwmc, pm, hzpm, pzcs) VALUES
  ('8YH50001', to_char(current_date, 'YYYYMMDD'), '20261213001', '0', 'GDW', '示例站', 'SHH', '上海', '上海', '广州煤炭公司', '上海煤炭公司', '0110001', '原煤', 2)
  ON CONFLICT DO NOTHING;
-- <issue 13>: the station whose report lists the car analyses show (this machine's station).
INSERT INTO configuration (ckey, cvalue) VALUES ('FBZMLM', 'GDW') ON CONFLICT DO NOTHING;
-- <issue 12>: car dashboards. Directions of the station.
INSERT INTO b_fx (zmlm, fxh, fxmc) VALUES ('GDW','1','成都'), ('GDW','2','重庆'), ('GDW','3','本') ON CONFLICT DO NOTHING;
-- <issue 11>: 货运施封管理: the user's right to edit seals (普通 = read only) and the longest letter prefix of a seal number.
INSERT INTO configuration (ckey, cvalue) VALUES ('施封号权限配置', '管理'), ('施封号字母长度配置', '2') ON CONFLICT DO NOTHING;
