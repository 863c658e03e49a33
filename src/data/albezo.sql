-- albezo 数据库结构：构建时由 sqlite3 生成 data/albezo.mdb（本机的数据库引擎替身读取它）
-- 每张表按程序语句中的拼写建立；首次启动所需的数据行在表后插入。

-- 系统参数（units.GetMyParametersValue / SetMyParametersValue）
CREATE TABLE Sys_MyParameters (id INTEGER PRIMARY KEY, value TEXT);
INSERT INTO Sys_MyParameters (id, value) VALUES (101, '1.0.0.0');
