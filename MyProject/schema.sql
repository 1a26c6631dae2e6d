-- 题库数据库结构与初始数据，程序首次启动时执行
create table 环节设置 (名称 text, 子环节 bit);
create table 系统设置 (ID integer primary key autoincrement, 环节名称 text, 名称 text, 是否答题器 bit);
create table 题库 (ID integer primary key autoincrement, 序号 integer, 题目类型 text, 分类 text, 题目 text, 答案 text,
    音频 text default '', 视频 text default '', 图片 blob);
insert into 环节设置 (名称, 子环节) values ('必答题', 1);
insert into 环节设置 (名称, 子环节) values ('风险题', 0);
insert into 系统设置 (环节名称, 名称, 是否答题器) values ('必答题', '个人必答', 0);
insert into 系统设置 (环节名称, 名称, 是否答题器) values ('必答题', '答题器必答', 1);
insert into 系统设置 (环节名称, 名称, 是否答题器) values ('风险题', '风险题', 0);
