-- The fewest dictionary rows the jobs need.
INSERT INTO configuration (ckey, cvalue) VALUES ('GDW.QJRQ', to_char(current_date, 'YYYYMMDD'));

-- <issue 11>: 货运施封管理: the user's right to edit seals (普通 = read only) and the longest letter prefix of a seal number.
INSERT INTO configuration (ckey, cvalue) VALUES ('施封号权限配置', '管理'), ('施封号字母长度配置', '2') ON CONFLICT DO NOTHING;
