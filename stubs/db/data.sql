-- The fewest rows the jobs need.

-- Configuration: the ledger date of GDW; the station whose report lists the car analyses show
-- (this machine's station); the dashboard's tile count; 货运施封管理: the user's right to edit seals
-- (普通 = read only) and the longest letter prefix of a seal number; the reports that
-- 货运统计|货运过表 lists (key|flag); the upload target of the statistics (the FTP stand-in copies
-- into FTP/<TJFTP>/<TJFTPDir>).
INSERT INTO configuration (ckey, cvalue) VALUES
  ('GDW.QJRQ', to_char(current_date, 'YYYYMMDD')), ('FBZMLM', 'GDW'), ('动态分布数', '9'),
  ('施封号权限配置', '管理'), ('施封号字母长度配置', '2'),
  ('货运统计表', 'BX1|T,QX1|T,ZX1|T,BX2|T,QX2|T,ZX2|T'),
  ('TJFTP', '127.0.0.1'), ('TJFTPDir', 'HYSB'), ('TJFTPUser', 'hy'), ('TJFTPPass', 'hy'), ('TJFTPPort', '21');

-- Bureaus, stations (GNW: the yard whose tracks GDW's cars stand on), goods categories, goods,
-- car kinds, car kinds by number range, shippers, fee codes, direction codes of the stations.
INSERT INTO pg_jm (ljdm, ljjc) VALUES ('Q', '广铁'), ('P', '上海');
INSERT INTO b_jm (key, name) VALUES ('成','成都局'), ('京','北京局'), ('广','广铁集团');
INSERT INTO pg_zm (dblm, zm, pym, ljdm, fjdm) VALUES
  ('GDW', '示例站', 'SLZ', 'Q', 'Q1'), ('GZQ', '广州', 'GZ', 'Q', 'Q1'),
  ('GXQ', '广州西', 'GZX', 'Q', 'Q1'), ('SHH', '上海', 'SH', 'P', 'P1'), ('GNW', '示例南', 'SLN', 'Q', 'Q1');
INSERT INTO pg_pmdl (dldm, hzdl) VALUES ('01', '煤'), ('11', '粮食'), ('99', '其他');
INSERT INTO pg_pm (dm, pm, pym, jybz) VALUES
  ('0110001', '原煤', 'YM', '0'), ('0110002', '烟煤', 'YM', '0'),
  ('1110001', '小麦', 'XM', '0'), ('9910001', '鲜鱼', 'XY', '1');
INSERT INTO pg_cz (dm, jm, czm, khbz, zz, sz) VALUES ('C64', 'C', 'C', 'H', '22', NULL), ('P64', 'P', 'P', 'H', '24', '0'), ('C70', 'C', 'C', 'H', '22', NULL);
INSERT INTO pg_czzd (qsch, zzch, czm, jm) VALUES
  ('1400000', '1599999', 'C64', 'C'), ('1500000', '1599999', 'C64', 'C'), ('3000000', '3499999', 'P64', 'P');
INSERT INTO pg_sfhr (dm, pym, hzqc) VALUES
  ('1001', 'GZMT', '广州煤炭公司'), ('1002', 'GZLS', '广州粮食公司');
INSERT INTO pg_fyym (dm, mc) VALUES ('01', '普通');
-- GZQ keeps the codes 12/1201, which HD_Zxjh's work-end test reads back.
INSERT INTO jfzmpym (dblm, fxh, fxh1) VALUES ('GZQ', '12', '1201'), ('GXQ', '1', '1'), ('SHH', '2', '2');

-- The tracks of GDW and GNW, the directions of GDW, the job types of the ledger.
INSERT INTO b_gdml (zmlm, gdm, gdmc) VALUES
  ('GDW','01','1道'), ('GDW','02','2道'), ('GDW','03','货1线'), ('GNW', '01', '货1道'), ('GNW', '02', '货2道'),
  ('GNW', '03', '货3道'), ('GNW', '04', '货4道');
INSERT INTO b_fx (zmlm, fxh, fxmc) VALUES ('GDW','1','成都'), ('GDW','2','重庆'), ('GDW','3','本');
INSERT INTO dp_hdzxzl (zxdm, zxzl) VALUES
  ('10', '装车'), ('11', '计划装车'), ('12', '自装'), ('13', '增使用'), ('21', '卸车'), ('22', '货票卸车'), ('23', '增卸空');

-- Two cars on site on GDW's tracks (one empty to load, one loaded for this station to unload), and
-- two on GNW's tracks 货3道 and 货4道, where GDW's 股道录入 reads them: one empty for GDW to load (a
-- car of GDW, as 七甲装车 lists them), one loaded for GDW to unload (a car of GNW, as 七甲卸车 lists
-- them); a ticket of the loaded car, a plan of the ledger date. Each car has its arrival train and
-- time, taken back from the load: 8CID0001 has stood 30 hours, longer than the 24 hours of the
-- dashboard's long-stay count (config.xml), the others a few hours.
INSERT INTO b_clk (cid, zmlm, ch, cz, czjm, xzc, kzbz, fzh, fzm, dzh, dzm, pm, pmdm, pldm, zaiz, xgd, blzd1, ddcc, ddrq) VALUES
  ('8CID0001', 'GDW', '1500001', 'C64', 'C', '1', '0', '', '', '', '', '空', '', '', '0', '', '', '41001',
   to_char(localtimestamp - interval '30 hours', 'YYYY-MM-DD HH24:MI:SS')),
  ('8CID0002', 'GDW', '3000002', 'P64', 'P', '1', '1', 'GZQ', '广州', 'GDW', '示例站', '小麦', '1110001', '11', '60', '', '', '41003',
   to_char(localtimestamp - interval '2 hours', 'YYYY-MM-DD HH24:MI:SS')),
  ('8CID0003', 'GDW', '1500002', 'C64', 'C', '1', '0', '', '', '', '', '空', '', '', '0', '', '', '41001',
   to_char(localtimestamp - interval '4 hours', 'YYYY-MM-DD HH24:MI:SS')),
  ('8CID0004', 'GNW', '3000004', 'P64', 'P', '1', '1', 'GZQ', '广州', 'GDW', '示例站', '小麦', '1110001', '11', '60', '', '', '41005',
   to_char(localtimestamp - interval '6 hours', 'YYYY-MM-DD HH24:MI:SS'));
INSERT INTO b_gdsy (cid, zmlm, gdm, gdmc, swh) VALUES ('8CID0001', 'GDW', '01', '货1道', 1), ('8CID0002', 'GDW', '02', '货2道', 1),
  ('8CID0003', 'GNW', '03', '货3道', 1), ('8CID0004', 'GNW', '04', '货4道', 1);
INSERT INTO hy_hp (hpid, hph, ch, fzh, dzh, pmdm, pm, hjjs, hjzl, srhz, sfpbs, sfpb1) VALUES
  ('8HP0001', 'A000101', '3000002', 'GZQ', 'GDW', '1110001', '小麦', '1200', '60', '广州粮食公司', '1', 'F0001');
INSERT INTO hy_yh5 (pk, zcrq, pzycfh, qqlx, fz, fzhzzm, dz, dzhzzm, djhz, fhdwmc, shdwmc, pm, hzpm, pzcs) VALUES
  ('8YH50001', to_char(current_date, 'YYYYMMDD'), '20261213001', '0', 'GDW', '示例站', 'SHH', '上海', '上海', '广州煤炭公司', '上海煤炭公司', '0110001', '原煤', 2);

-- The freight reports of the station and their entries (titles as in TxtFiles/XB*.JTLE).
INSERT INTO tj_bbwhml (zmlm, sbbz, tcode, bbjc, title, bbbm) VALUES
  ('GDW','H','BX1','部货报一','货报一(部)','XB1'),
  ('GDW','H','QX1','企货报一','货报一(企)','XB1'),
  ('GDW','H','ZX1','综货报一','货报一(综)','XB1'),
  ('GDW','H','BX2','部货报二','货报二(部)','XB2'),
  ('GDW','H','QX2','企货报二','货报二(企)','XB2'),
  ('GDW','H','ZX2','综货报二','货报二(综)','XB2');
INSERT INTO tj_bbwhzw (tcode, xh, prompt)
  SELECT c, t.n, t.p FROM unnest(ARRAY['BX1','QX1','ZX1']) c,
  unnest(ARRAY['装车合计车数','装车合计吨数','煤车数','煤吨数','焦炭车数','焦炭吨数','石油车数','石油吨数','钢铁及有色金属车数','钢铁及有色金属吨数','金属矿石车数','金属矿石吨数','非金属矿石车数','非金属矿石吨数','磷矿石车数','磷矿石吨数','矿物性建筑材料车数','矿物性建筑材料吨数','水泥车数','水泥吨数','木材车数','木材吨数','粮食车数','粮食吨数','棉花车数','棉花吨数','化肥及农药车数','化肥及农药吨数','盐车数','盐吨数','化工品车数','化工品吨数','金属制品车数','金属制品吨数','工业机械车数','工业机械吨数','电子电气机械车数','电子电气机械吨数','农业机具车数','农业机具吨数','鲜活货物车数','鲜活货物吨数','农副产品车数','农副产品吨数','饮食品及烟草制品车数','饮食品及烟草制品吨数','纺织品皮革毛皮及其制品车数','纺织品皮革毛皮及其制品吨数','纸及文教用品车数','纸及文教用品吨数','医药品车数','医药品吨数','其他货物车数','其他货物吨数','集装箱车数','集装箱吨数','零担车数','零担吨数','承认车','欠装车','空车到达','重车到达','卸车数','排空车','重车现在车','空车现在车','停时(小时)','一次作业','双重作业','装卸次数','使用车']) WITH ORDINALITY t(p, n);
INSERT INTO tj_bbwhzw (tcode, xh, prompt)
  SELECT c, t.n, t.p FROM unnest(ARRAY['BX2','QX2','ZX2']) c,
  unnest(ARRAY['卸车合计车数','卸车合计吨数','煤车数','煤吨数','焦炭车数','焦炭吨数','石油车数','石油吨数','钢铁及有色金属车数','钢铁及有色金属吨数','金属矿石车数','金属矿石吨数','非金属矿石车数','非金属矿石吨数','磷矿石车数','磷矿石吨数','矿物性建筑材料车数','矿物性建筑材料吨数','水泥车数','水泥吨数','木材车数','木材吨数','粮食车数','粮食吨数','棉花车数','棉花吨数','化肥及农药车数','化肥及农药吨数','盐车数','盐吨数','化工品车数','化工品吨数','金属制品车数','金属制品吨数','工业机械车数','工业机械吨数','电子电气机械车数','电子电气机械吨数','农业机具车数','农业机具吨数','鲜活货物车数','鲜活货物吨数','农副产品车数','农副产品吨数','饮食品及烟草制品车数','饮食品及烟草制品吨数','纺织品皮革毛皮及其制品车数','纺织品皮革毛皮及其制品吨数','纸及文教用品车数','纸及文教用品吨数','医药品车数','医药品吨数','其他货物车数','其他货物吨数','集装箱车数','集装箱吨数','零担车数','零担吨数','到达重车','待卸车','卸后空车','专用线卸车','货场卸车','到达票数','交付票数','保管吨数']) WITH ORDINALITY t(p, n);
-- Header of the XB1 reports: row 1 the goods over their two entries (the last entries over both
-- rows), row 2 车数/吨数.
INSERT INTO tj_bbwhbt (tcode, xh, hh, lh, bt)
  SELECT c, t.n, 1, (2 * t.n - 1) || ',' || (2 * t.n), t.g FROM unnest(ARRAY['BX1','QX1','ZX1']) c,
  unnest(ARRAY['装车合计','煤','焦炭','石油','钢铁及有色金属','金属矿石','非金属矿石','磷矿石','矿物性建筑材料','水泥','木材','粮食','棉花','化肥及农药','盐','化工品','金属制品','工业机械','电子电气机械','农业机具','鲜活货物','农副产品','饮食品及烟草制品','纺织品皮革毛皮及其制品','纸及文教用品','医药品','其他货物','集装箱','零担']) WITH ORDINALITY t(g, n)
  UNION ALL SELECT c, 100 + 2 * t.n + h, h, (58 + t.n)::text, t.g FROM unnest(ARRAY['BX1','QX1','ZX1']) c, generate_series(1, 2) h,
  unnest(ARRAY['承认车','欠装车','空车到达','重车到达','卸车数','排空车','重车现在车','空车现在车','停时(小时)','一次作业','双重作业','装卸次数','使用车']) WITH ORDINALITY t(g, n)
  UNION ALL SELECT c, 200, 2, (SELECT string_agg((2 * i - 1)::text, ',') FROM generate_series(1, 29) i), '车数' FROM unnest(ARRAY['BX1','QX1','ZX1']) c
  UNION ALL SELECT c, 201, 2, (SELECT string_agg((2 * i)::text, ',') FROM generate_series(1, 29) i), '吨数' FROM unnest(ARRAY['BX1','QX1','ZX1']) c;
-- The rules of the reports: each total is the sum of its goods; the unloaded cars of 货报一 are the
-- unloaded cars of 货报二.
INSERT INTO tj_bbwhbn (tcode, xh, relation, distext)
  SELECT c, k, 'F' || k || '=' || (SELECT string_agg('F' || (2 * i + k), '+') FROM generate_series(1, 28) i),
    CASE k WHEN 1 THEN '合计车数不等于各品类车数之和' ELSE '合计吨数不等于各品类吨数之和' END
  FROM unnest(ARRAY['BX1','QX1','ZX1','BX2','QX2','ZX2']) c, generate_series(1, 2) k
  UNION ALL SELECT c || '1', 3, 'F63=R(' || c || '2.F1)', '卸车数不等于货报二卸车合计车数' FROM unnest(ARRAY['BX','QX','ZX']) c;
