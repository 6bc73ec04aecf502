-- The fewest dictionary rows the jobs need.
INSERT INTO configuration (ckey, cvalue) VALUES ('GDW.QJRQ', to_char(current_date, 'YYYYMMDD'));

-- <issue 11>: 货运施封管理: the user's right to edit seals (普通 = read only) and the longest letter prefix of a seal number.
INSERT INTO configuration (ckey, cvalue) VALUES ('施封号权限配置', '管理'), ('施封号字母长度配置', '2') ON CONFLICT DO NOTHING;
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
