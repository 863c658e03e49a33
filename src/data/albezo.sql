-- albezo 数据库结构：构建时由 sqlite3 生成 data/albezo.mdb（本机的数据库引擎替身读取它）
-- 每张表按程序语句中的拼写建立；首次启动所需的数据行在表后插入。

-- 系统参数（units.GetMyParametersValue / SetMyParametersValue）
CREATE TABLE Sys_MyParameters (id INTEGER PRIMARY KEY, value TEXT);
INSERT INTO Sys_MyParameters (id, value) VALUES (101, '1.0.0.0');

-- 人员管理 frmUserManage：人员（userTable：新增/保存/删除、批量添加、Excel/文本/照片导入都写这里），列表按分类（_albezo_cls_CLSFirst，frmClass 维护）显示
CREATE TABLE userTable (class_Guid TEXT, user_No TEXT, user_Name TEXT, user_Dept TEXT, user_Post TEXT, user_Company TEXT, user_Mobile TEXT, user_Phone TEXT, user_Email TEXT, user_IDCard TEXT, user_Pic TEXT);
CREATE TABLE sys_class (class_Guid TEXT, class_Title TEXT, channel_ID INTEGER, class_IsSys INTEGER, class_IsDev INTEGER, class_No TEXT, class_Content TEXT, class_CrtTime TEXT, class_ParentGuid TEXT, class_OrderID INTEGER, class_ParentGuidEnd TEXT, class_Level INTEGER, class_IsUse INTEGER, class_Summary TEXT, class_IsExtendedAttribute INTEGER DEFAULT 1, class_FileDirectory TEXT, class_AssemblyName TEXT, class_FormName TEXT, class_Command TEXT, class_WindowState TEXT, menu_Title TEXT);
-- 人员管理 frmUserManage：Excel 导入（units.insertUser）与重复编号检查（units.chksameUser）
CREATE TABLE UserOfClass (user_No TEXT, user_Name TEXT, user_Dept TEXT, user_Post TEXT, user_Company TEXT, user_Mobile TEXT, user_Phone TEXT, user_Email TEXT, user_IDCard TEXT, class_Title TEXT);
-- Excel 导入按分类名找分类（chkUserOfClass）：即 frmClass 维护的人员分类（_albezo_cls_CLSFirst，频道 2）；新分类名加为顶层分类
CREATE VIEW chkUserOfClass AS SELECT Class_Guid AS item_Guid, '' AS fatherID, 0 AS class_Order__Order, '' AS unit_Guid, Class_Title AS class_Title, '' AS unitName_All, Class_Time AS class_Date, Class_Content AS description, 1 AS class_Agent, '' AS memberList_Index, 1 AS auditCWIP, 1 AS sortnum, Class_OrderID AS class_OrderID, '' AS class_OrderPrefix_Temp, '' AS class_OrderIndex_Temp, '' AS class_OrderPrefix, 0 AS class_OrderIndex FROM _albezo_cls_CLSFirst WHERE Channel_Id = 2;
CREATE TRIGGER chkUserOfClass_insert INSTEAD OF INSERT ON chkUserOfClass BEGIN
    INSERT INTO _albezo_cls_CLSFirst (Class_Guid, Channel_Id, Class_IsSys, Class_No, Class_Title, Class_Content, Class_Time, Class_Ptr, Class_OrderID, Path_Guid, Class_Level, Class_Isuse)
    VALUES (NEW.item_Guid, 2, 0, '', NEW.class_Title, '', NEW.class_Date, '', (SELECT IFNULL(MAX(Class_OrderID), 0) + 1 FROM _albezo_cls_CLSFirst WHERE Channel_Id = 2), NEW.item_Guid, 1, 1);
END;
-- 人员管理 frmUserManage：文本导入、照片导入
-- 活动设置 frmSetActivity 的导入按参与人员（H_USER）核对列值唯一：即人员管理的 userTable
CREATE VIEW H_USER AS SELECT class_Guid, user_No, user_Name, user_Dept, user_Post, user_Company, user_Mobile, user_Phone, user_Email, user_IDCard, user_Pic, NULL AS USER_N FROM userTable;
-- 文本导入按分类名（class_N）找分类（class_user）：同上，即 _albezo_cls_CLSFirst 频道 2 的人员分类；新分类名加为顶层分类
CREATE VIEW class_user AS SELECT Class_Guid AS class_Guid, Class_Ptr AS class_UpGuid, Class_Level AS class_Layer, '' AS class_Name, Class_Title AS class_N, Class_Content AS class_Remark, Class_Time AS class_Touch, '' AS class_Photo, 1 AS conn_Status, Path_Guid AS class_Tree, Class_OrderID AS class_Sort, 1 AS del_Status, Class_Isuse AS valid_Status FROM _albezo_cls_CLSFirst WHERE Channel_Id = 2;
CREATE TRIGGER class_user_insert INSTEAD OF INSERT ON class_user BEGIN
    INSERT INTO _albezo_cls_CLSFirst (Class_Guid, Channel_Id, Class_IsSys, Class_No, Class_Title, Class_Content, Class_Time, Class_Ptr, Class_OrderID, Path_Guid, Class_Level, Class_Isuse)
    VALUES (NEW.class_Guid, 2, 0, '', NEW.class_N, '', NEW.class_Touch, '', (SELECT IFNULL(MAX(Class_OrderID), 0) + 1 FROM _albezo_cls_CLSFirst WHERE Channel_Id = 2), NEW.class_Guid, 1, 1);
END;
-- 人员管理 frmUserManage：批量添加、删除当前页/全部、导出全部
CREATE TABLE t_user (user_Guid TEXT, num_guid TEXT, guid TEXT, code TEXT, pass TEXT, createdate TEXT, authents TEXT, remark TEXT, class_Guid TEXT, user_Nos TEXT, user_Names TEXT, user_Depts TEXT, user_Posts TEXT, user_Companys TEXT, user_IDCards TEXT, user_Mobiles TEXT, user_Phones TEXT, user_Emails TEXT, userNO TEXT, item_Guid TEXT, activity_Guid TEXT);
CREATE TABLE t_class (class_Guid TEXT, activity_Guid TEXT);
-- 人员管理 frmUserManage：删除选中、移动到分类
CREATE TABLE 考勤机用户信息 (编号 TEXT, 部门guid TEXT);
-- 人员管理 frmUserManage：打印人员资料（FastReport）读 tt_UserInfo：即 userTable 的人员与其分类
CREATE VIEW tt_UserInfo AS SELECT u.rowid AS ID, u.user_No, u.user_Name, u.user_Dept, u.user_Post, u.user_Company, NULL AS user_Sex, u.user_Mobile, u.user_Phone, u.user_Email, u.user_IDCard AS user_Card, NULL AS MyCard, NULL AS BeginDate, NULL AS EndDate, c.Class_Title AS class_Title, u.user_Pic AS user_Face, NULL AS user_Register, NULL AS user_Visit, NULL AS user_Emergency, NULL AS user_From, NULL AS user_CarNo, NULL AS user_Location, NULL AS user_Birthday, NULL AS user_Hr, NULL AS user_Num, NULL AS user_ShareCode, NULL AS user_food, NULL AS user_food_num, NULL AS user_wifi, NULL AS user_show_blacklist
    FROM userTable u LEFT JOIN _albezo_cls_CLSFirst c ON c.Class_Guid = u.class_Guid;
-- 人员管理 frmUserManage：照片尺寸（units.ViperParameters）
INSERT INTO Sys_MyParameters (id, value) VALUES (403, '280');
INSERT INTO Sys_MyParameters (id, value) VALUES (404, '300');
INSERT INTO Sys_MyParameters (id, value) VALUES (406, '80');
INSERT INTO Sys_MyParameters (id, value) VALUES (407, '90');
-- 人员管理 frmUserManage：打印人员资料的报表文件（前/后，units.ViperParameters.PrintPathNoPhotoF/B）
INSERT INTO Sys_MyParameters (id, value) VALUES (208, 'report\UserInfoF.frx');
INSERT INTO Sys_MyParameters (id, value) VALUES (209, 'report\UserInfoB.frx');
-- 多语言（LangHelper.ReadResource）：人员管理列表的列名，Bind_DG 的列别名与 DG_ClickChange/btnSave_Click 读取的列名一致；打印全部时的列名（PrintUserFastReport）
CREATE TABLE ut_locallanguage (lang_id TEXT, lr_form_name TEXT, lr_name TEXT, lang_value TEXT, lr_type TEXT);
INSERT INTO ut_locallanguage (lang_id, lr_form_name, lr_name, lang_value) VALUES
    ('2052', 'frmUserManage', 'lbUserListClassTitle', '分类'),
    ('2052', 'frmUserManage', 'lbUserListUserNumber', '编号'),
    ('2052', 'frmUserManage', 'lbUserListPersonName', '姓名'),
    ('2052', 'frmUserManage', 'lbUserListDepartments', '部门'),
    ('2052', 'frmUserManage', 'lbUserListJobPosition', '职务'),
    ('2052', 'frmUserManage', 'lbUserListMobilePhone', '手机'),
    ('2052', 'frmUserManage', 'lbUserListOfficePhone', '座机'),
    ('2052', 'frmUserManage', 'lbUserListMailAddress', '邮箱'),
    ('2052', 'frmUserManage', 'lbUserListCertificate', '身份证'),
    ('2052', 'frmUserManage', 'lbUserListCompanyName', '公司'),
    ('2052', 'frmUserManage', 'Department', '分类'),
    ('2052', 'frmUserManage', 'UserID', '编号'),
    ('2052', 'frmUserManage', 'UserName', '姓名'),
    ('2052', 'frmUserManage', 'Division', '部门'),
    ('2052', 'frmUserManage', 'Position', '职务'),
    ('2052', 'frmUserManage', 'PhoneUW', '手机'),
    ('2052', 'frmUserManage', 'Telephone', '座机'),
    ('2052', 'frmUserManage', 'Email', '邮箱'),
    ('2052', 'frmUserManage', 'IDno', '身份证'),
    ('2052', 'frmUserManage', 'Corporation', '公司'),
    ('2052', 'frmUserManage', '班次', '班次'),
    ('2052', 'frmUserManage', '员工编号', '员工编号'),
    ('2052', 'frmUserManage', '员工姓名', '员工姓名'),
    ('2052', 'frmUserManage', '部门', '部门'),
    ('2052', 'frmUserManage', '职位', '职位'),
    ('2052', 'frmUserManage', '手机号码', '手机号码'),
    ('2052', 'frmUserManage', '座机号码', '座机号码'),
    ('2052', 'frmUserManage', '邮箱地址', '邮箱地址'),
    ('2052', 'frmUserManage', '身份证号', '身份证号'),
    ('2052', 'frmUserManage', '公司名称', '公司名称');

-- 登录 frmLogin / 修改密码 frmPasswordChange：操作员（密码为 units.MD5(pwd,false)；空密码存空串）
CREATE TABLE [user] (user_ID TEXT, user_Name TEXT, user_Password TEXT, LastLoginDate TEXT, LastLoginAddress TEXT, LastLoginComputer TEXT, user_IDCard TEXT, item_Guid TEXT, Class_Guid TEXT, Class_Name TEXT, Class_ID TEXT, Company_Name TEXT, Sex TEXT, IDCard TEXT, Department_Guid TEXT, Position TEXT, Branch_Name TEXT);
-- 系统管理员 0000，密码 0000
INSERT INTO [user] (user_ID, user_Name, user_Password, LastLoginDate, LastLoginAddress, LastLoginComputer) VALUES ('0000', '系统管理员', '4A7D1ED414474E4033AC29CCB8653D9B', '', '', '');
-- 语言（LangHelper.GetDefaultLangID：201 语言ID）；系统设置 frmSetSys / frmLogin：202 开机登录（1=系统设置只允许管理员进入）
INSERT INTO Sys_MyParameters (id, value) VALUES (201, '2052');
INSERT INTO Sys_MyParameters (id, value) VALUES (202, '0');
-- 操作员设置 frmSetOpration：操作员列表
CREATE TABLE Sys_Pub_UserInf (user_UID TEXT, user_No TEXT, user_Name TEXT);
CREATE TABLE Sys_Pub_UserPostRelation (UID TEXT, post_Guid TEXT);
CREATE TABLE Sys_Pub_Post (post_Guid TEXT, department_Guid TEXT, post_title TEXT, user_FirstDateTime TEXT, user_LastDateTime TEXT, user_isLock INTEGER);
CREATE TABLE Sys_Pub_Department (department_Guid TEXT, department_title TEXT);
INSERT INTO Sys_Pub_UserInf (user_UID, user_No, user_Name) VALUES ('6F1A2C3D-0000-4000-8000-000000000001', '0000', '系统管理员');
INSERT INTO Sys_Pub_UserPostRelation (UID, post_Guid) VALUES ('6F1A2C3D-0000-4000-8000-000000000001', '6F1A2C3D-0000-4000-8000-000000000002');
INSERT INTO Sys_Pub_Post (post_Guid, department_Guid, post_title, user_FirstDateTime, user_LastDateTime, user_isLock) VALUES ('6F1A2C3D-0000-4000-8000-000000000002', '6F1A2C3D-0000-4000-8000-000000000003', '系统管理员', '', '', 0);
INSERT INTO Sys_Pub_Department (department_Guid, department_title) VALUES ('6F1A2C3D-0000-4000-8000-000000000003', '系统管理');
-- 多语言（LangHelper）：语言列表、控件标题
CREATE TABLE ut_syslang (lang_id TEXT, lang_name TEXT, cul_name TEXT, cultureinfo TEXT, file_type TEXT);
INSERT INTO ut_syslang (lang_id, lang_name, cul_name, cultureinfo, file_type) VALUES ('2052', 'zh-CN', '简体中文', 'zh-CN', 'zh-CN');
CREATE TABLE ut_control_title (lr_id TEXT, lr_value TEXT, lr_type TEXT, cur_language TEXT);
-- 系统分类 frmSysClass / 菜单设置 frmSysClass_Menu（sys_class 见上）
CREATE TABLE sys_channel (channel_ID INTEGER, channel_Title TEXT);
INSERT INTO sys_channel (channel_ID, channel_Title) VALUES (1, '系统菜单'), (2, '项目分类'), (5, '系统分类');
CREATE TABLE sys_class_Menu (menu_Guid TEXT, class_GUID TEXT, menu_FileDirectory TEXT, menu_AssemblyName TEXT, menu_FormName TEXT, menu_Command TEXT, menu_WindowState TEXT, menu_Title TEXT, channel_ID INTEGER, class_ParentGuidEnd TEXT);
CREATE TABLE sys_class_item (channel_ID INTEGER, class_Guid TEXT, class_ParentGuidEnd TEXT);
CREATE TABLE sys_class_attribute (channel_ID INTEGER, class_Guid TEXT, class_ParentGuidEnd TEXT);
CREATE TABLE sys_class_file (channel_ID INTEGER, class_Guid TEXT, class_ParentGuidEnd TEXT);
-- 系统分类选择 frmSysClassSelect：读 sys_class
CREATE VIEW DD_guidance AS SELECT class_Guid AS guid, class_ParentGuid AS parentid, class_Title AS name, channel_ID AS channel_id, 0 AS del, class_Level, class_OrderID FROM sys_class;
-- 分类 frmClass
CREATE TABLE _albezo_cls_CLSFirst (Class_Guid TEXT, Channel_Id INTEGER, Class_IsSys INTEGER, Class_No TEXT, Class_Title TEXT, Class_Content TEXT, Class_Time TEXT, Class_Ptr TEXT, Class_OrderID INTEGER, Path_Guid TEXT, Class_Level INTEGER, Class_Isuse INTEGER);
CREATE TABLE _albezo_itm_Item (item_Guid TEXT, Class_Guid TEXT, Channel_Id INTEGER, item_code TEXT, item_title TEXT, item_content TEXT);
CREATE TABLE _etttemp_plan01 (item_Guid TEXT);
CREATE TABLE _etttemp_plan02 (item_Guid TEXT);
CREATE TABLE _albezo_itm_AttributeChange (item_Guid TEXT);
-- 分类选择 frmClassSelect：读 frmClass 维护的分类
CREATE VIEW albezo_FreeClass AS SELECT Class_Guid AS ClassGUID, Class_Ptr AS ParentClassGUID, Class_Title AS ClassName, Class_OrderID AS RowIndex, Class_Level AS Classleavel, Channel_Id AS ClassType FROM _albezo_cls_CLSFirst;
-- 多语言（LangHelper.ReadResource）：登录、数据库连接、操作员、修改密码、系统设置、分类各窗口的提示文字
INSERT INTO ut_locallanguage (lang_id, lr_form_name, lr_name, lang_value, lr_type) VALUES
    ('2052', 'frmLogin', 'login start open success', '开机登录：已开启', 'Text'),
    ('2052', 'frmLogin', 'login start open err', '开机登录：未开启', 'Text'),
    ('2052', 'frmLogin', 'please input userid', '请输入操作员号！', 'Text'),
    ('2052', 'frmLogin', 'login warning', '登录警告', 'Text'),
    ('2052', 'frmLogin', 'please service conn', '无法连接数据库，请先设置数据库连接！', 'Text'),
    ('2052', 'frmLogin', 'please sys service conn', '无法连接系统数据库，请检查系统数据库连接！', 'Text'),
    ('2052', 'frmLogin', 'you are ok login', '登录成功！', 'Text'),
    ('2052', 'frmLogin', 'login message', '登录信息', 'Text'),
    ('2052', 'frmLogin', 'print your email to hellow~~~', '已重新登录，现在可以设置指定中奖人员了。', 'Text'),
    ('2052', 'frmLogin', 'save print your email to hellow~~~', '已重新登录，现在可以修改并保存安全选项了。', 'Text'),
    ('2052', 'frmLogin', 'you are not admin user', '当前操作员（{0}）不是系统管理员，请使用系统管理员（0000）登录！', 'Text'),
    ('2052', 'frmLogin', 'system verify', '系统验证', 'Text'),
    ('2052', 'frmLogin', 'you password err', '操作员号或密码错误，请重新输入！', 'Text'),
    ('2052', 'frmLogin', 'login. failed', '登录失败', 'Text'),
    ('2052', 'frmConn', '支持的数据库:请输入sqlserver服务器名', '支持的数据库:请输入sqlserver服务器名', 'Text'),
    ('2052', 'frmConn', '支持的数据库:请输入sqlserver数据库名', '支持的数据库:请输入sqlserver数据库名', 'Text'),
    ('2052', 'frmConn', '检查{0}连接成功!', '检查{0}连接成功!', 'Text'),
    ('2052', 'frmConn', '数据保存成功，程序将重启!', '数据保存成功，程序将重启!', 'Text'),
    ('2052', 'frmConn', '使用{0}数据库失败!' || char(13, 10) || '请检查数据库配置!' || char(13, 10) || '如是{1}数据库，请确认连接是否异常！', '使用{0}数据库失败!' || char(13, 10) || '请检查数据库配置!' || char(13, 10) || '如是{1}数据库，请确认连接是否异常！', 'Text'),
    ('2052', 'frmSetOpration', 'User_No', '操作员号', 'Text'),
    ('2052', 'frmSetOpration', 'ID_Description', '操作员名称', 'Text'),
    ('2052', 'frmSetOpration', 'user_FirstDateTime', '开始时间', 'Text'),
    ('2052', 'frmSetOpration', 'user_LastDateTime', '结束时间', 'Text'),
    ('2052', 'frmSetOpration', 'user_post_Guid', '岗位', 'Text'),
    ('2052', 'frmSetOpration', 'user_department_Guid', '部门', 'Text'),
    ('2052', 'frmSetOpration', 'user_isLock', '锁定', 'Text'),
    ('2052', 'frmSetOpration', 'LoginDemo', '操作员设置需要系统管理员登录，现在登录吗？', 'Text'),
    ('2052', 'frmSetOpration', 'info', '提示', 'Text'),
    ('2052', 'frmSetOpration', 'noDemo', '请先选择操作员！', 'Text'),
    ('2052', 'frmSetOpration', 'LoginSysSetDemo', '修改安全选项需要系统管理员登录，现在登录吗？', 'Text'),
    ('2052', 'frmSetOpration', 'Sys_Pub_Parameter_List_Modify', '安全选项已保存！', 'Text'),
    ('2052', 'frmPasswordChange', 'please input userid', '请输入操作员号！', 'Text'),
    ('2052', 'frmPasswordChange', 'password change', '修改密码', 'Text'),
    ('2052', 'frmPasswordChange', 'password not same', '两次输入的新密码不一致！', 'Text'),
    ('2052', 'frmPasswordChange', 'user not exist', '操作员（{0}）不存在！', 'Text'),
    ('2052', 'frmPasswordChange', 'old password err', '原密码错误！', 'Text'),
    ('2052', 'frmPasswordChange', 'password change success', '密码修改成功！', 'Text'),
    ('2052', 'frmSetSys', 'save success', '安全选项已保存！', 'Text'),
    ('2052', 'frmSetSys', 'system set', '系统设置', 'Text'),
    ('2052', 'frmClass', '该类型与现有类型重名，不能使用！', '该类型与现有类型重名，不能使用！', 'Text'),
    ('2052', 'frmClass', '新增类型成功！', '新增类型成功！', 'Text'),
    ('2052', 'frmClass', '该类型名称已经存在，不能使用！', '该类型名称已经存在，不能使用！', 'Text'),
    ('2052', 'frmClass', '数据加载时，父类型不能为自已！', '数据加载时，父类型不能为自已！', 'Text'),
    ('2052', 'frmClass', '修改类型成功(并更新了节点)！', '修改类型成功(并更新了节点)！', 'Text'),
    ('2052', 'frmClass', '请先选择节点', '请先选择节点', 'Text'),
    ('2052', 'frmClass', '在移动列表时出现问题:）', '在移动列表时出现问题:）', 'Text'),
    ('2052', 'frmClass', '当前节点是整个树中的唯一节点或第一节点，不能操作。:）', '当前节点是整个树中的唯一节点或第一节点，不能操作。:）', 'Text'),
    ('2052', 'frmClass', '当前节点是已是树中的第一个节点，不能上移:）', '当前节点是已是树中的第一个节点，不能上移:）', 'Text'),
    ('2052', 'frmClass', '当前节点是树中的最后一个节点，不能下移！', '当前节点是树中的最后一个节点，不能下移！', 'Text'),
    ('2052', 'frmClass', '操作成功:）', '操作成功:）', 'Text'),
    ('2052', 'frmClass', '节点移动到头了。', '节点移动到头了。', 'Text'),
    ('2052', 'frmClass', '本节点上移了{0}级。', '本节点上移了{0}级。', 'Text'),
    ('2052', 'frmClass', '本节点下移了{0}级。', '本节点下移了{0}级。', 'Text'),
    ('2052', 'frmClass', '确定删除吗？', '确定删除吗？', 'Text'),
    ('2052', 'frmClass', '删除提示！', '删除提示！', 'Text'),
    ('2052', 'frmClass', '请先选：由类型结构目录，选定类型。', '请先选：由类型结构目录，选定类型。', 'Text'),
    ('2052', 'frmClass', '系统预设类型，不能删除。', '系统预设类型，不能删除。', 'Text'),
    ('2052', 'frmClass', '该类型仍被引用。请先处理相关项目： 项目编码：{0} 项目名称：{1} 项目内容：{2}。', '该类型仍被引用。请先处理相关项目： 项目编码：{0} 项目名称：{1} 项目内容：{2}。', 'Text'),
    ('2052', 'frmClass', '请先删除：本类型的引用对象（子类型）。', '请先删除：本类型的引用对象（子类型）。', 'Text'),
    ('2052', 'frmClass', '删除成功！', '删除成功！', 'Text'),
    ('2052', 'frmClass', '确定关闭吗？', '确定关闭吗？', 'Text'),
    ('2052', 'frmClass', '关闭提示！', '关闭提示！', 'Text'),
    ('2052', 'frmClass', '已经是第一条了。:)', '已经是第一条了。:)', 'Text'),
    ('2052', 'frmClass', '已经是最后一条了。:)', '已经是最后一条了。:)', 'Text'),
    ('2052', 'frmClass', '未登录或超时了，请登录系统', '未登录或超时了，请登录系统', 'Text'),
    ('2052', 'frmClass', 'DB提示！', 'DB提示！', 'Text'),
    ('2052', 'frmClassSelect', '请清除选择', '请清除选择', 'Text'),
    ('2052', 'frmClassSelect', 'frmClassSelect', '选择分类', 'Text'),
    ('2052', 'frmClassSelect', 'btnOK', '确定', 'Text'),
    ('2052', 'frmClassSelect', 'btnCancel', '取消', 'Text'),
    ('2052', 'frmClassSelect', 'gbxSelectItem', '已选择', 'Text'),
    ('2052', 'frmClassSelect', 'btnExpandAll', '全部展开', 'Text'),
    ('2052', 'frmClassSelect', 'btnCollapseAll', '全部折叠', 'Text'),
    ('2052', 'frmClassSelect', 'btnSelectPart', '选择 >', 'Text'),
    ('2052', 'frmClassSelect', 'btnSelectPartUn', '< 取消', 'Text'),
    ('2052', 'frmClassSelect', 'btnSelectAll', '全选 >>', 'Text'),
    ('2052', 'frmClassSelect', 'btnSelectAllUn', '<< 全不选', 'Text'),
    ('2052', 'frmClassSelect', 'btnSetClass', '编辑分类', 'Text'),
    ('2052', 'frmSysClassSelect', '169', '请清除选择', 'Text'),
    ('2052', 'frmSysClassSelect', '178', '你还未登录，不允许访问。是否现在登录系统？', 'Text'),
    ('2052', 'frmSysClassSelect', '179', '未登录系统', 'Text'),
    ('2052', 'frmSysClassSelect', 'frmSysClassSelect', '选择系统分类', 'Text'),
    ('2052', 'frmSysClassSelect', 'btnOK', '确定', 'Text'),
    ('2052', 'frmSysClassSelect', 'btnCancel', '取消', 'Text'),
    ('2052', 'frmSysClassSelect', 'gbxSelectItem', '已选择', 'Text'),
    ('2052', 'frmSysClassSelect', 'btnExpandAll', '全部展开', 'Text'),
    ('2052', 'frmSysClassSelect', 'btnCollapseAll', '全部折叠', 'Text'),
    ('2052', 'frmSysClassSelect', 'btnSelectPart', '选择 >', 'Text'),
    ('2052', 'frmSysClassSelect', 'btnSelectPartUn', '< 取消', 'Text'),
    ('2052', 'frmSysClassSelect', 'btnSelectAll', '全选 >>', 'Text'),
    ('2052', 'frmSysClassSelect', 'btnSelectAllUn', '<< 全不选', 'Text'),
    ('2052', 'frmSysClassSelect', 'btnSetClass', '编辑分类', 'Text'),
    ('2052', 'frmSysClass', '该名称已存在。', '该名称已存在。', 'Text'),
    ('2052', 'frmSysClass', '保存成功!', '保存成功!', 'Text'),
    ('2052', 'frmSysClass', '不允许将上级类别放到下级类别来!', '不允许将上级类别放到下级类别来!', 'Text'),
    ('2052', 'frmSysClass', '修改成功!', '修改成功!', 'Text'),
    ('2052', 'frmSysClass', '未选择移动内容。', '未选择移动内容。', 'Text'),
    ('2052', 'frmSysClass', '所选内容在数据表中不存在。', '所选内容在数据表中不存在。', 'Text'),
    ('2052', 'frmSysClass', '本身已经是同级类别中第一个或最后一个了。', '本身已经是同级类别中第一个或最后一个了。', 'Text'),
    ('2052', 'frmSysClass', '这已是同级最后一个了。', '这已是同级最后一个了。', 'Text'),
    ('2052', 'frmSysClass', '这已是同级第一个了。', '这已是同级第一个了。', 'Text'),
    ('2052', 'frmSysClass', '上移成功。', '上移成功。', 'Text'),
    ('2052', 'frmSysClass', '下移成功。', '下移成功。', 'Text'),
    ('2052', 'frmSysClass', '没有可移动的次数了。', '没有可移动的次数了。', 'Text'),
    ('2052', 'frmSysClass', '下移{0}次成功。', '下移{0}次成功。', 'Text'),
    ('2052', 'frmSysClass', '是否要确认删除犯错类型？', '是否要确认删除犯错类型？', 'Text'),
    ('2052', 'frmSysClass', '删除犯错类型', '删除犯错类型', 'Text'),
    ('2052', 'frmSysClass', '首检单列表没有数据可以删除。', '首检单列表没有数据可以删除。', 'Text'),
    ('2052', 'frmSysClass', '系统内置的类别不允许修改和删除。', '系统内置的类别不允许修改和删除。', 'Text'),
    ('2052', 'frmSysClass', '删除成功!', '删除成功!', 'Text'),
    ('2052', 'frmSysClass', '确认退出？', '确认退出？', 'Text'),
    ('2052', 'frmSysClass', '确认窗体', '确认窗体', 'Text'),
    ('2052', 'frmSysClass', '已经是第一行了。', '已经是第一行了。', 'Text'),
    ('2052', 'frmSysClass', '已经是最后一行了。', '已经是最后一行了。', 'Text'),
    ('2052', 'frmSysClass', '你还未登录，不允许访问。是否现在登录系统？', '你还未登录，不允许访问。是否现在登录系统？', 'Text'),
    ('2052', 'frmSysClass', '未登录系统', '未登录系统', 'Text'),
    ('2052', 'frmSysClass_Menu', 'frmSysClass_Menu', '菜单设置', 'Text'),
    ('2052', 'frmSysClass_Menu', 'cmbmenu_FileDirectory_Form', '窗体', 'Text'),
    ('2052', 'frmSysClass_Menu', 'cmbmenu_FileDirectory_Assembly', '程序集', 'Text'),
    ('2052', 'frmSysClass_Menu', 'cmbmenu_FileDirectory_Command', '命令', 'Text'),
    ('2052', 'frmSysClass_Menu', 'cmbmenu_WindowState_Normal', '正常', 'Text'),
    ('2052', 'frmSysClass_Menu', 'cmbmenu_WindowState_add', '新增', 'Text'),
    ('2052', 'frmSysClass_Menu', 'cmbmenu_WindowState_İmportAccounting', '导入会计账款', 'Text'),
    ('2052', 'frmSysClass_Menu', 'cmbmenu_WindowState_İmportBusinessExpense', '导入业务费用', 'Text'),
    ('2052', 'frmSysClass_Menu', 'cmbmenu_WindowState_ImportExcel', '导入Excel', 'Text'),
    ('2052', 'frmSysClass_Menu', 'cmbmenu_WindowState_ImportFare', '导入运费', 'Text'),
    ('2052', 'frmSysClass_Menu', 'cmbmenu_WindowState_ImportIncome', '导入收入', 'Text'),
    ('2052', 'frmSysClass_Menu', 'cmbmenu_WindowState_ImportDebitMemo', '导入借项通知单', 'Text'),
    ('2052', 'frmSysClass_Menu', 'cmbmenu_WindowState_reTotal', '再汇总', 'Text'),
    ('2052', 'frmSysClass_Menu', 'classSave_新增完成', '新增完成！', 'Text'),
    ('2052', 'frmSysClass_Menu', 'classSave_修正完成', '修改完成！', 'Text'),
    ('2052', 'frmSysClass_Menu', '開啟Dll,Exe檔案', '程序文件(*.dll;*.exe)|*.dll;*.exe|所有文件(*.*)|*.*', 'Text'),
    ('2052', 'frmSysClass_Menu', 'tsmiDel_確定刪除', '确定删除吗？', 'Text'),
    ('2052', 'frmSysClass_Menu', 'tsmiDel_詢問', '询问', 'Text'),
    ('2052', 'frmSysClass_Menu', 'tsmiDel_guid為空白刪除失敗', '菜单编号为空，删除失败！', 'Text'),
    ('2052', 'frmSysClass_Menu', 'tsmiDel_刪除完成', '删除完成！', 'Text'),
    ('2052', 'frmSysClass_Menu', 'tsmiClose_是否關閉', '是否关闭？', 'Text'),
    ('2052', 'frmSysClass_Menu', 'tsmiClose_關閉視窗', '关闭窗口', 'Text'),
    ('2052', 'frmSysClass_Menu', 'CheckLogin_管理者訊息', '需要系统管理员登录，现在登录吗？', 'Text'),
    ('2052', 'frmSysClass_Menu', 'CheckLogin_管理者訊息Title', '管理员验证', 'Text');
-- units.OpenfrmSysTools 的提示（LangHelper.GetValue("Information", …) 只认唯一一行）
INSERT INTO ut_locallanguage (lang_id, lr_form_name, lr_name, lang_value, lr_type) SELECT '2052', 'Information', '系统前期设置只允许超级工程师的本机操作，如您是超级工程师，则可使用超级工程师账号登入后按此按钮可进入', '系统前期设置只允许超级工程师的本机操作，如您是超级工程师，则可使用超级工程师账号登入后按此按钮可进入', 'Text' WHERE NOT EXISTS (SELECT 1 FROM ut_locallanguage WHERE lang_id = '2052' AND lr_form_name = 'Information' AND lr_name = '系统前期设置只允许超级工程师的本机操作，如您是超级工程师，则可使用超级工程师账号登入后按此按钮可进入');
INSERT INTO ut_locallanguage (lang_id, lr_form_name, lr_name, lang_value, lr_type) SELECT '2052', 'Information', '提示', '提示', 'Text' WHERE NOT EXISTS (SELECT 1 FROM ut_locallanguage WHERE lang_id = '2052' AND lr_form_name = 'Information' AND lr_name = '提示');

-- 中奖名单 frmLuckyList：活动、项目、奖项、批次下拉框（lt_* 读活动设置与抽奖的表：Info_Activity、program、TItem、Prize 的中奖行），签收（lt_awards_presents_actions）
CREATE VIEW lt_lt_activitys AS SELECT activity_Guid, activity_Title AS activity_name, CASE WHEN activity_IsDefault IN (1, '1', 'True') THEN 'True' ELSE 'False' END AS activity_Use FROM Info_Activity;
CREATE VIEW lt_awards_programs AS SELECT program_Guid, program_title AS program_name, activity_Guid, program_OrderBy AS program_Order FROM program;
CREATE TABLE lt_awards_programs_strategy (program_Guid TEXT);
CREATE VIEW lt_awards_items_info AS SELECT item_Guid, item_Title AS item_name, program_Guid, item_orderby AS item_Order FROM TItem;
CREATE VIEW lt_awards_list_info AS SELECT p.Prize_Guid AS awards_Guid, g.activity_Guid, p.Program_Guid AS program_Guid, p.Item_Guid AS item_Guid, CAST(p.Award_Batch AS TEXT) AS award_batch, CASE WHEN p.Del_User IS NULL THEN '' ELSE 'G' END AS state, p.Del_Note AS awards_Description
    FROM Prize p LEFT JOIN program g ON g.program_Guid = p.Program_Guid WHERE p.Award_ID IS NOT NULL;
CREATE TABLE lt_awards_presents_actions (awards_Guid TEXT, prize_actualStatus INTEGER);
CREATE TABLE lt_awards_persons_actions (awards_Guid TEXT);
-- 中奖名单 frmLuckyList：导出全部中奖名单、活动标题（activity、awards 等；列名 activity.activity_XinyunBangdanText）；awards 即抽奖写入 Prize 的中奖行（activity_Id 为活动 Guid），users 即 userTable，prizes 即活动设置的奖品 NetLotteryPrize
CREATE TABLE activity (activity_Id INTEGER, activity_Name TEXT, activity_flag INTEGER, activity_XinyunBangdanText TEXT, Activity_Guid TEXT, Activity_Title TEXT, Guid TEXT, Title TEXT, FirstCouplet TEXT, SecondCouplet TEXT, BackgroundImage TEXT, BackMusic TEXT, XinyunBangdanText TEXT, IsDefault INTEGER, BeginTextBegin TEXT, BeginTextLoading TEXT, BeginTextDrawing TEXT, BeginTextEnding TEXT, BeginTextEnd TEXT, BeginTextFull TEXT, Subhead TEXT, IsShowTitle TEXT, IsShowSubhead TEXT, IsShowCouplet TEXT, IsShowXinyunBangdan TEXT, IsShowBegin TEXT, IsOpenBackMusic TEXT, Activity_FirstCouplet TEXT, Activity_SecondCouplet TEXT, Activity_BackgroundImage TEXT, Activity_SigninBackgroundImage TEXT, Activity_BackMusic TEXT, Activity_IsDefault TEXT, Activity_BeginTextBegin TEXT, Activity_BeginTextLoading TEXT, Activity_BeginTextDrawing TEXT, Activity_BeginTextEnding TEXT, Activity_Subhead TEXT, Activity_IsShowTitle TEXT, Activity_IsShowSubhead TEXT, Activity_IsShowCouplet TEXT, Activity_IsShowXinyunBangdan TEXT, Activity_IsShowBegin TEXT, Activity_IsShowSigninTitle TEXT, Activity_IsShowSigninSubhead TEXT, Activity_IsOpenBackMusic TEXT, Activity_IsShowTicketTitle TEXT, Activity_SigninTitle TEXT, Activity_SigninSubhead TEXT, Activity_TicketTitle TEXT, Activity_BeginTextEnd TEXT, Activity_BeginTextFull TEXT, Activity_BeginTime TEXT, Activity_EndTime TEXT, Activity_Contact TEXT, Activity_Tel TEXT, Activity_Mobile TEXT, Activity_Fax TEXT, Activity_Address TEXT, Activity_Postcode TEXT, Activity_HostOrganizer TEXT, Activity_CoOrganizer TEXT, Activity_Email TEXT, Activity_Homepage TEXT, SigninBackgroundImage TEXT, MakeCode INTEGER, BeginTime TEXT, EndTime TEXT, Contact TEXT, Tel TEXT, Mobile TEXT, Fax TEXT, Address TEXT, Postcode TEXT, HostOrganizer TEXT, CoOrganizer TEXT, Email TEXT, Homepage TEXT, IsShowSigninTitle TEXT, IsShowSigninSubhead TEXT, IsShowTicketTitle TEXT, SigninTitle TEXT, SigninSubhead TEXT, TicketTitle TEXT, DeleteMark INTEGER, Isprivate INTEGER, isDefaultActivity TEXT);
CREATE VIEW awards AS
    SELECT p.rowid AS awards_Id, g.activity_Guid AS activity_Id, p.Program_Guid AS programs_Id, p.Item_Guid AS items_Id, p.Prizing_Guid AS prizes_Id, p.Award_ID AS users_Guid,
        p.Award_ID AS users_No, u.user_Name AS users_Name, u.user_Dept AS users_Dept, u.user_Post AS users_Post, u.user_Company AS users_Company, u.user_IDCard AS users_IDCard, u.user_Mobile AS users_Mobile, u.user_Phone AS users_Phone, u.user_Email AS users_EMail, u.class_Guid,
        p.Award_Batch AS awards_Batch, p.Award_MainPart AS awards_Remark, p.Award_ID AS awards_Remark1, NULL AS awards_Use, p.Award_Date AS awards_Wdatetime, NULL AS awards_Dwdatetime, CASE WHEN p.Del_User IS NULL THEN 0 ELSE 1 END AS awards_Delete
    FROM Prize p LEFT JOIN program g ON g.program_Guid = p.Program_Guid LEFT JOIN userTable u ON u.user_No = p.Award_ID WHERE p.Award_ID IS NOT NULL;
CREATE VIEW users AS SELECT user_No AS users_Guid, class_Guid FROM userTable;
CREATE TABLE class (class_Guid TEXT, class_id TEXT, class_Title TEXT);
CREATE TABLE users_content (users_Guid TEXT, activity_Id INTEGER);
CREATE VIEW prizes AS SELECT prize_Guid AS prizes_Id, prize_Title AS prizes_Name, NULL AS prizes_Price FROM NetLotteryPrize;
CREATE TABLE user_post (members_Guid TEXT, User_post_values TEXT);
CREATE TABLE BInfo (users_Guid TEXT);
-- 中奖名单 frmLuckyList：奖池/奖项名称（项目、奖项的 Guid 作为 programs_Id、items_Id；导出按 programs_Id、items_Id 各连一次，每个项目、奖项各一行）
CREATE VIEW View_poolsJoinProgramsJoinItems AS
    SELECT p.program_Guid AS programs_Id, p.program_name AS programs_Name, NULL AS items_Id, NULL AS items_Name FROM lt_awards_programs p
    UNION ALL SELECT NULL, NULL, i.item_Guid, i.item_name FROM lt_awards_items_info i;
-- 中奖名单 frmLuckyList：汇总表、奖品汇总表（TT_*；SELECT * 后按列名 sum(...) 读取）：每个活动一行（parent_Id = 0，FenleiY_Guid = 活动 Guid），
-- 其下每个奖项一行（activity_Guid = 奖项 Guid；人数 = 名额，抽奖 = 每轮人数，中奖 = 有效的中奖行数）；奖品即奖项的 NetLotteryPrize，已发数量 = 已签收的中奖行的奖品数
CREATE VIEW TT_Fenlei AS
    SELECT a.Activity_Guid AS FenleiY_Guid, a.Activity_Guid AS activity_Guid, 0 AS parent_Id, 0 AS status, IFNULL(a.MakeCode, 0) AS FenleiWeizhi, a.Activity_Title AS FenleiMingcheng, a.Activity_Title AS FenleiMingcheng1,
        (SELECT IFNULL(SUM(IFNULL(t.item_PlaceNum, 0)), 0) FROM TItem t JOIN Program g ON g.Program_Guid = t.program_Guid WHERE g.activity_Guid = a.Activity_Guid) AS FenleiRenshu, 1 AS FenleiChoujiang,
        (SELECT COUNT(*) FROM Prize w JOIN Program g ON g.Program_Guid = w.Program_Guid WHERE g.activity_Guid = a.Activity_Guid AND w.Award_ID IS NOT NULL AND w.Del_User IS NULL) AS FenleiZhongjiang, 1 AS FenleiBeishu,
        (SELECT IFNULL(SUM(IFNULL(t.item_PlaceNum, 0)), 0) FROM TItem t JOIN Program g ON g.Program_Guid = t.program_Guid WHERE g.activity_Guid = a.Activity_Guid) AS "sum(FenleiRenshu)",
        (SELECT COUNT(*) FROM Prize w JOIN Program g ON g.Program_Guid = w.Program_Guid WHERE g.activity_Guid = a.Activity_Guid AND w.Award_ID IS NOT NULL AND w.Del_User IS NULL) AS "sum(FenleiZhongjiang)"
    FROM Activity a WHERE a.Activity_Guid IS NOT NULL
    UNION ALL
    SELECT g.activity_Guid, t.item_Guid, 1, 0, IFNULL(t.item_orderby, 0), t.item_Title, g.Program_Title, IFNULL(t.item_PlaceNum, 0), CASE WHEN IFNULL(t.item_EveryTurn, 0) > 0 THEN t.item_EveryTurn ELSE 1 END,
        (SELECT COUNT(*) FROM Prize w WHERE w.Item_Guid = t.item_Guid AND w.Award_ID IS NOT NULL AND w.Del_User IS NULL), 1, NULL, NULL
    FROM TItem t JOIN Program g ON g.Program_Guid = t.program_Guid;
CREATE VIEW TT_Prize AS SELECT prize_Guid, item_Guid AS FenleiY_Guid, prize_Title AS prize_Name, prize_PicPath AS prize_Pic, IFNULL(prize_Num, 0) AS Prize_Count, IFNULL(prize_EveryNum, 1) AS Prize_Baoliu FROM NetLotteryPrize;
CREATE VIEW TT_Prize_History AS
    SELECT n.rowid AS id, n.item_Guid AS FenleiY_Guid, n.prize_Guid,
        (SELECT IFNULL(SUM(IFNULL(w.Award_EveryNum, 1)), 0) FROM Prize w WHERE w.Prizing_Guid = n.prize_Guid AND w.Award_ID IS NOT NULL AND w.Del_User IS NULL AND w.Is_Lock = 1) AS Prize_Baoliu
    FROM NetLotteryPrize n;
CREATE TABLE TT_Renyuan (Renyuan_guid TEXT, Renyuan_depict TEXT);
-- 中奖名单 frmLuckyList：打印（提人名单 luckyList_tb = 有效且未暂停发奖的中奖行，奖项头部与中奖统计 prize_tb = 各奖品的数量、已签收数、中奖人数，program_tb = 方案与活动标题）、弃奖记录（userGiveprize_tb）
CREATE VIEW luckyList_tb AS
    SELECT p.Prize_Guid AS luckyList_Guid, g.activity_Guid, p.Program_Guid AS program_Guid, p.Prizing_Guid AS prize_Guid, p.Prizing_Guid AS code, n.prize_Title AS prizeName, t.item_Title AS prizeDetail, n.prize_PicPath AS picTitle,
        p.Award_ID AS userCode, u.user_Name AS userName, p.Award_Date AS pickingTime, p.rowid AS pickingTimes, p.Prize_Guid AS acceptNo
    FROM Prize p LEFT JOIN Program g ON g.Program_Guid = p.Program_Guid LEFT JOIN NetLotteryPrize n ON n.prize_Guid = p.Prizing_Guid LEFT JOIN TItem t ON t.item_Guid = p.Item_Guid LEFT JOIN userTable u ON u.user_No = p.Award_ID
    WHERE p.Award_ID IS NOT NULL AND p.Del_User IS NULL AND IFNULL(p.Is_Del, 0) = 0;
CREATE VIEW program_tb AS SELECT g.Program_Guid AS program_Guid, a.Activity_Title AS activity_title, a.Activity_XinyunBangdanText AS activity_XinyunBangdanText, g.program_CongratulationsImage AS picTitle FROM Program g LEFT JOIN Activity a ON a.Activity_Guid = g.activity_Guid WHERE g.Program_Guid IS NOT NULL;
CREATE VIEW prize_tb AS
    SELECT n.prize_Guid, g.activity_Guid, n.prize_Guid AS code, n.prize_Title AS prizeName, IFNULL(n.prize_Num, 0) AS prizeCount,
        (SELECT COUNT(*) FROM Prize w WHERE w.Prizing_Guid = n.prize_Guid AND w.Award_ID IS NOT NULL AND w.Del_User IS NULL AND w.Is_Lock = 1) AS acceptCount,
        (SELECT COUNT(*) FROM Prize w WHERE w.Prizing_Guid = n.prize_Guid AND w.Award_ID IS NOT NULL AND w.Del_User IS NULL) AS userCount
    FROM NetLotteryPrize n LEFT JOIN TItem t ON t.item_Guid = n.item_Guid LEFT JOIN Program g ON g.Program_Guid = t.program_Guid;
CREATE TABLE userGiveprize_tb (prize_Guid TEXT, luckyList_Guid TEXT, userCode TEXT, userName TEXT);
-- 中奖名单 frmLuckyList：不发奖、奖品下拉框（tctouser、tbPrize）
CREATE TABLE tctouser (ID INTEGER PRIMARY KEY, Round INTEGER, RoundType INTEGER, CreateTime TEXT, IsInactive INTEGER, WinnerStatus TEXT);
-- 换奖的奖品下拉框：中奖者所在奖项（Round = 奖项的行号，同 View_Lottery.Round）的奖品 NetLotteryPrize
CREATE VIEW tbPrize AS SELECT n.prize_Guid AS ID, n.prize_Title AS Descr, t.rowid AS Round, n.prize_PicPath AS Pic, 0 AS IsInactive FROM NetLotteryPrize n JOIN TItem t ON t.item_Guid = n.item_Guid;
-- 中奖名单 frmLuckyList：名单分页（View_Lottery：抽奖写入 Prize 的中奖行，人员姓名等取自 userTable，分类、节目、奖项、奖品名称；QueryCondition 以别名 awards 筛选；
-- Round = 奖项的行号（换奖的奖品下拉框 tbPrize 按它取奖品）；领奖状态：Is_Lock = 1 已签收，Is_Del = 1 停用（暂不发奖，或与 Del_User 一起：取消中奖、弃奖））
CREATE VIEW View_Lottery AS
    SELECT p.Prize_Guid AS ID, p.Prize_Guid AS awards_Guid, g.activity_Guid AS activity_Id, g.activity_Guid AS activity_Guid, p.Program_Guid AS programs_Id, p.Item_Guid AS items_Id, p.Award_Batch AS awards_Batch, (SELECT t.rowid FROM TItem t WHERE t.item_Guid = p.Item_Guid) AS Round, p.Award_TurnNo AS RoundType, p.Award_Date AS CreateTime,
        p.Award_ID AS users_No, u.user_Name AS users_Name, u.user_Dept AS users_Dept, u.user_Post AS users_Post, u.user_Company AS users_Company, u.user_IDCard AS users_IDCard, u.user_Mobile AS users_Mobile, u.user_Phone AS users_Phone, u.user_Email AS users_EMail,
        u.class_Guid, c.Class_Title AS class_Title, g.program_title AS program_Title, i.item_title AS item_Title, w.prize_title AS prize_Title, p.Award_MainPart, p.Del_User, p.Del_Note, p.Prizing_Guid, p.Is_Lock, p.Is_Del
    FROM Prize p LEFT JOIN userTable u ON u.user_No = p.Award_ID LEFT JOIN _albezo_cls_CLSFirst c ON c.Class_Guid = u.class_Guid LEFT JOIN program g ON g.program_Guid = p.Program_Guid
        LEFT JOIN item i ON i.Item_Guid = p.Item_Guid LEFT JOIN Award w ON w.Prize_Guid = p.Prize_Guid
    WHERE p.Award_ID IS NOT NULL;

-- 签到名单 frmSigninList：活动（activity_Set 即抽奖的活动 Info_Activity）、签到记录（signin_Info：每个参与人员在每个活动各一行，随人员、活动的新增自动建立）、班级（class_Info 即人员分类）；列表视图 view_signin（人员资料、分类取自 userTable，作废的记录按 signInType 显示）
CREATE VIEW activity_Set AS SELECT activity_Guid, activity_Title AS activity_NameSc, NULL AS activity_NameHk, NULL AS activity_NameEn, NULL AS activity_StartTime, NULL AS activity_OverTime, NULL AS activity_SignInStart, NULL AS activity_SignInOver, NULL AS activity_SignOutStart, NULL AS activity_SignOutOver, NULL AS activity_Local, NULL AS localtion_Guids, NULL AS activity_Pic, NULL AS activity_Num, 0 AS out_Door, 0 AS is_Record, 0 AS is_LuckPer, 1 AS is_Lottery, NULL AS order_No, NULL AS enter_Man, NULL AS enter_Time, NULL AS edit_Man, NULL AS edit_Time, 1 AS is_ShowPC, 0 AS is_ShowMobile, 0 AS is_ShowPad, 0 AS is_Close, 0 AS open_QR FROM Info_Activity;
CREATE TABLE signin_Info (signin_ID INTEGER PRIMARY KEY, activity_Guid TEXT, class_Guid TEXT, user_No TEXT, signInType TEXT DEFAULT '0', signInTime TEXT, signInRemark TEXT, signInEntourage TEXT, signOutTime TEXT, signOutRemark TEXT, signin_Del TEXT);
CREATE TRIGGER userTable_signin_insert AFTER INSERT ON userTable BEGIN
    INSERT INTO signin_Info (activity_Guid, class_Guid, user_No, signInType) SELECT activity_Guid, NEW.class_Guid, NEW.user_No, '0' FROM Info_Activity;
END;
CREATE TRIGGER userTable_signin_delete AFTER DELETE ON userTable BEGIN
    DELETE FROM signin_Info WHERE user_No = OLD.user_No;
END;
CREATE TRIGGER Activity_signin_insert AFTER INSERT ON Activity BEGIN
    INSERT INTO signin_Info (activity_Guid, class_Guid, user_No, signInType) SELECT a.activity_Guid, u.class_Guid, u.user_No, '0' FROM Info_Activity a, userTable u
        WHERE NOT EXISTS (SELECT 1 FROM signin_Info s WHERE s.activity_Guid = a.activity_Guid);
END;
CREATE VIEW class_Info AS SELECT Class_Guid AS class_Guid, Class_Title AS class_Name FROM _albezo_cls_CLSFirst WHERE Channel_Id = 2;
CREATE VIEW view_signin AS
    SELECT s.signin_ID, a.activity_NameSc, u.class_Guid, s.activity_Guid, CASE WHEN s.signin_Del = '1' THEN '1' ELSE IFNULL(s.signInType, '0') END AS signInType, c.class_Name, s.user_No, u.user_Name, u.user_Dept, u.user_Company, u.user_IDCard, u.user_Mobile, u.user_Phone, u.user_Email, s.signInEntourage, s.signInTime, s.signInRemark, s.signOutTime, s.signOutRemark
    FROM signin_Info s LEFT JOIN userTable u ON s.user_No = u.user_No LEFT JOIN class_Info c ON u.class_Guid = c.class_Guid LEFT JOIN activity_Set a ON s.activity_Guid = a.activity_Guid;
-- 多语言（LangHelper.ReadResource）：签到名单的界面文字（设计器文字为空）与列表的列别名
INSERT INTO ut_locallanguage (lang_id, lr_form_name, lr_name, lang_value) VALUES
    ('2052', 'frmSigninList', 'frmSigninList', '签到名单'),
    ('2052', 'frmSigninList', 'tpAwardList', '签到名单'),
    ('2052', 'frmSigninList', 'tpAwardCount', '签到统计'),
    ('2052', 'frmSigninList', 'labelactivity', '活动'),
    ('2052', 'frmSigninList', 'labelclass_Guids', '班级'),
    ('2052', 'frmSigninList', 'labeluser_Nos', '编号'),
    ('2052', 'frmSigninList', 'labeluser_Names', '姓名'),
    ('2052', 'frmSigninList', 'labeluser_Depts', '部门'),
    ('2052', 'frmSigninList', 'labeluser_Companys', '公司'),
    ('2052', 'frmSigninList', 'labeluser_IDCards', '身份证'),
    ('2052', 'frmSigninList', 'labeluser_Mobiles', '手机'),
    ('2052', 'frmSigninList', 'labeluser_Phones', '办公室电话'),
    ('2052', 'frmSigninList', 'labeluser_Emails', '邮箱'),
    ('2052', 'frmSigninList', 'btnSearchAwards', '查询'),
    ('2052', 'frmSigninList', 'btnSearchAll', '重置'),
    ('2052', 'frmSigninList', 'btnCheckAll', '全选'),
    ('2052', 'frmSigninList', 'btnCheckAllCancel', '取消全选'),
    ('2052', 'frmSigninList', 'btnsignin_On', '签到'),
    ('2052', 'frmSigninList', 'btnsignin_OnCancel', '取消签到'),
    ('2052', 'frmSigninList', 'btnsignin_Out', '签退'),
    ('2052', 'frmSigninList', 'btnsignin_OutCancel', '取消签退'),
    ('2052', 'frmSigninList', 'btnDelete', '作废'),
    ('2052', 'frmSigninList', 'btnDelClear', '删除'),
    ('2052', 'frmSigninList', 'btnExport', '导出名单'),
    ('2052', 'frmSigninList', 'btnExportCount', '导出统计'),
    ('2052', 'frmSigninList', 'labelsignin_Entourage', '携带物品'),
    ('2052', 'frmSigninList', 'labelsignin_OnRemark', '签到备注'),
    ('2052', 'frmSigninList', 'labelsignin_OutRemark', '签退备注'),
    ('2052', 'frmSigninList', 'dataGridViewTextBoxColumn1', '活动'),
    ('2052', 'frmSigninList', 'dataGridViewTextBoxColumn3', '班级'),
    ('2052', 'frmSigninList', 'dataGridViewTextBoxColumn4', '人数'),
    ('2052', 'frmSigninList', 'signinNum', '签到人数'),
    ('2052', 'frmSigninList', 'signOutNum', '签退人数'),
    ('2052', 'frmSigninList', 'lbSignInClassName', '班级'),
    ('2052', 'frmSigninList', 'lbUserNo', '编号'),
    ('2052', 'frmSigninList', 'lbUserName', '姓名'),
    ('2052', 'frmSigninList', 'lbSignInEntourage', '携带物品'),
    ('2052', 'frmSigninList', 'lbSignInTime', '签到时间'),
    ('2052', 'frmSigninList', 'lbSignInRemark', '签到备注'),
    ('2052', 'frmSigninList', 'lbSignOutTime', '签退时间'),
    ('2052', 'frmSigninList', 'lbSignOutRemark', '签退备注'),
    ('2052', 'frmSigninList', 'lbSignInCompany', '公司'),
    ('2052', 'frmSigninList', 'lbSignInUserIDCard', '身份证'),
    ('2052', 'frmSigninList', 'lbSignInUserMobile', '手机'),
    ('2052', 'frmSigninList', 'lbSignInUserPhone', '办公室电话'),
    ('2052', 'frmSigninList', 'lbSignInUserEmail', '邮箱'),
    ('2052', 'frmSigninList', 'lbSignInState', '状态'),
    ('2052', 'frmSigninList', 'lbStateInvalid', '已作废'),
    ('2052', 'frmSigninList', 'lbSignInCount', '合计'),
    ('2052', 'frmSigninList', 'DelErrorTaggingOne', '请先选择要操作的签到记录'),
    ('2052', 'frmSigninList', 'DelErrorTaggingOne2', '请先选择要签到或签退的人员'),
    ('2052', 'frmSigninList', 'DelErrorTaggingOne3', '请先选择要取消签退的人员'),
    ('2052', 'frmSigninList', 'DelMsgDel', '作废'),
    ('2052', 'frmSigninList', 'DelMsgEmpty', '删除'),
    ('2052', 'frmSigninList', 'DelMsgCurrent', '确定要{0}活动[{1}]中选中的签到记录吗？'),
    ('2052', 'frmSigninList', 'DelMsgConfirm', '确认'),
    ('2052', 'frmSigninList', 'SignInErrorMsg', '签到失败'),
    ('2052', 'frmSigninList', 'SignInErrorMsg2', '签退失败'),
    ('2052', 'frmSigninList', 'CancelSignInErrorMsg', '取消签退失败'),
    ('2052', 'frmSigninList', 'ExportNoList', '当前没有签到名单可以导出'),
    ('2052', 'frmSigninList', 'ExportNoPhoto', '当前没有签到统计可以导出'),
    ('2052', 'frmSigninList', 'ExpotDataName', '签到名单'),
    ('2052', 'frmSigninList', 'ExpotFileTag', '签到名单'),
    ('2052', 'frmSigninList', 'ExpotDataNameTwo', '签到统计'),
    ('2052', 'frmSigninList', 'ExpotFileTagTwo', '签到统计'),
    ('2052', 'frmSigninList', 'NoLogin', '您还没有登录，是否现在登录？'),
    ('2052', 'frmSigninList', 'confirm', '确认');
-- 名额设置 frmItemPlaceNum：活动（期别）、项目（玩法）、环节的名额/一期名额/栏码；轮次计划 frmItemPlanTurn 以 albezo_Activity / albezo_Program 读同两张表
-- 即活动设置写入的活动（Activity）、方案（Program）、奖项（TItem），抽奖读取的也是这几张表
CREATE VIEW albezo_activity AS SELECT Activity_Guid AS activity_Guid, Activity_Title AS activity_Caption, Activity_Title, MakeCode AS activity_addTime FROM Activity WHERE Activity_Guid IS NOT NULL;
CREATE VIEW albezo_program AS SELECT Program_Guid AS program_Guid, activity_Guid AS program_activityGuid, activity_Guid, Program_Title AS program_Caption, Program_Title AS program_Title, program_OrderBy AS program_OrderID, NULL AS program_addTime FROM Program WHERE Program_Guid IS NOT NULL;
CREATE VIEW albezo_item AS SELECT item_Guid, program_Guid, item_orderby AS item_OrderID, item_Title, IFNULL(item_PlaceNum, 0) AS item_PlaceNum, 0 AS item_PlaceNumAdd, IFNULL(item_EveryTurn, 0) AS item_EveryTurn, IFNULL(item_ColumnsNum, 0) AS item_ColumnsNum, CreateTime AS item_editTime FROM TItem;
-- 名额设置 frmItemPlaceNum 只写入增减名额 item_PlaceNumAdd：原名额 + 增减名额 = 新的名额（与每轮人数、每行人数一起写入 TItem）
CREATE TRIGGER albezo_item_PlaceNumAdd INSTEAD OF UPDATE ON albezo_item
BEGIN
    UPDATE TItem SET item_PlaceNum = IFNULL(item_PlaceNum, 0) + IFNULL(NEW.item_PlaceNumAdd, 0), item_EveryTurn = NEW.item_EveryTurn, item_ColumnsNum = NEW.item_ColumnsNum WHERE item_Guid = OLD.item_Guid;
END;
-- 轮次计划 frmItemPlanTurn：环节（即 TItem 的奖项：编号 item_orderby、名额 item_PlaceNum）、分组、选手、环节选手（每组每轮的名额）
CREATE VIEW albezo_Entry AS SELECT item_Guid, program_Guid, item_orderby AS item_Num, item_Title, IFNULL(item_PlaceNum, 0) AS item_PlanNum, IFNULL(item_PlaceNum, 0) AS item_PlaceNum, IFNULL(item_EveryTurn, 0) AS item_EveryTurn FROM TItem;
-- 分组即人员分类（frmClass 维护的 _albezo_cls_CLSFirst，频道 2）
CREATE VIEW albezo_Class AS SELECT Class_Guid AS class_Guid, Class_No AS class_No, Class_Title AS class_Title FROM _albezo_cls_CLSFirst WHERE Channel_Id = 2;
CREATE TABLE albezo_User (user_No TEXT, user_Num TEXT, user_Type INTEGER, user_TempNum INTEGER);
CREATE TABLE albezo_Users (user_No TEXT);
CREATE TABLE albezo_UserItem (itemuser_Guid TEXT, item_Guid TEXT, class_Guid TEXT, user_No TEXT, itemuser_ItemType INTEGER, itemuser_PlaceNum INTEGER, itemuser_TempNum INTEGER, itemuser_Display TEXT, itemuser_SortID INTEGER, itemuser_RandVal INTEGER);
CREATE VIEW View_albezo_UserItem AS SELECT iu.*, iu.itemuser_TempNum AS itur_TempNum FROM albezo_UserItem iu;
CREATE VIEW View_albezo_itemuserClass AS SELECT iu.itemuser_Guid, iu.item_Guid, iu.class_Guid, iu.user_No, iu.itemuser_ItemType, iu.itemuser_Display, iu.itemuser_SortID, iu.itemuser_RandVal, c.class_No, c.class_Title FROM albezo_UserItem iu LEFT JOIN albezo_Class c ON c.class_Guid = iu.class_Guid;
CREATE VIEW View_albezo_UserCandidates AS SELECT u.user_Num, u.user_No, u.user_Type, iu.item_Guid FROM albezo_UserItem iu INNER JOIN albezo_User u ON u.user_No = iu.user_No;
CREATE VIEW View_albezo_Class AS SELECT class_Guid, class_No, class_Title FROM albezo_Class;
-- 摄像头设置 frmSetVideo：401 摄像头、402 分辨率、405 允许新编号签到、412 不拍照（403/404 照片尺寸见上）
INSERT INTO Sys_MyParameters (id, value) VALUES (401, '');
INSERT INTO Sys_MyParameters (id, value) VALUES (402, '');
INSERT INTO Sys_MyParameters (id, value) VALUES (405, '0');
INSERT INTO Sys_MyParameters (id, value) VALUES (412, '0');
-- 多语言（LangHelper.ReadResource）：轮次计划（设计器文字为空，全部来自此表；10/11 为下拉值的显示文字，24–28/374/448 为查询的列别名）
INSERT INTO ut_locallanguage (lang_id, lr_form_name, lr_name, lang_value, lr_type) VALUES
    ('2052', 'frmItemPlanTurn', 'frmItemPlanTurn', '轮次计划', 'Text'),
    ('2052', 'frmItemPlanTurn', 'labelactivity', '活动', 'Text'),
    ('2052', 'frmItemPlanTurn', 'labelprogram', '项目', 'Text'),
    ('2052', 'frmItemPlanTurn', 'labelitem', '环节', 'Text'),
    ('2052', 'frmItemPlanTurn', 'labelItemPlanTurn1', '按分组设置每轮的名额', 'Text'),
    ('2052', 'frmItemPlanTurn', 'btnItemClass_PlaceNumByRand', '全部随机', 'Text'),
    ('2052', 'frmItemPlanTurn', 'btnItemClass_PlaceNumByUserNum', '按分组人数分配', 'Text'),
    ('2052', 'frmItemPlanTurn', 'btnItemClass_PlaceNumByClassNum', '按分组平均分配', 'Text'),
    ('2052', 'frmItemPlanTurn', 'ic_class_Title', '分组', 'Text'),
    ('2052', 'frmItemPlanTurn', 'ic_classuser_Num', '人数', 'Text'),
    ('2052', 'frmItemPlanTurn', 'ic_itemclass_Type', '指定', 'Text'),
    ('2052', 'frmItemPlanTurn', 'ic_itemclass_PlaceNum', '名额', 'Text'),
    ('2052', 'frmItemPlanTurn', 'labelItemPlanTurn2', '说明：分组设为“指定”后，在黄色单元格中填写该分组每轮的名额；设为“不指定”的分组不占固定名额，从剩余名额中随机抽取。修改后按“保存分配”。', 'Text'),
    ('2052', 'frmItemPlanTurn', 'btnItemClass_PlaceNumSave', '保存分配', 'Text'),
    ('2052', 'frmItemPlanTurn', 'btnSetDefault', '恢复默认（清除本环节）', 'Text'),
    ('2052', 'frmItemPlanTurn', 'btnItemclassDelAll', '清除本项目所有环节的分配', 'Text'),
    ('2052', 'frmItemPlanTurn', 'label4', '双击左侧表格中某一轮的名额，把选手指定到该轮。', 'Text'),
    ('2052', 'frmItemPlanTurn', 'labeluser_Nos', '选手编号', 'Text'),
    ('2052', 'frmItemPlanTurn', 'label3', '所在分组', 'Text'),
    ('2052', 'frmItemPlanTurn', 'labeluser_Names', '轮次', 'Text'),
    ('2052', 'frmItemPlanTurn', 'label2', '类型', 'Text'),
    ('2052', 'frmItemPlanTurn', 'label1', '名额', 'Text'),
    ('2052', 'frmItemPlanTurn', 'btnEditDesignUser', '保存指定', 'Text'),
    ('2052', 'frmItemPlanTurn', 'btnCancel', '取消', 'Text'),
    ('2052', 'frmItemPlanTurn', '10', '指定', 'Text'),
    ('2052', 'frmItemPlanTurn', '11', '不指定', 'Text'),
    ('2052', 'frmItemPlanTurn', '16', '分组编号', 'Text'),
    ('2052', 'frmItemPlanTurn', '17', '分组名称', 'Text'),
    ('2052', 'frmItemPlanTurn', '24', '分组', 'Text'),
    ('2052', 'frmItemPlanTurn', '25', '选手编号', 'Text'),
    ('2052', 'frmItemPlanTurn', '26', '轮次', 'Text'),
    ('2052', 'frmItemPlanTurn', '27', '环节编号', 'Text'),
    ('2052', 'frmItemPlanTurn', '28', '环节名称', 'Text'),
    ('2052', 'frmItemPlanTurn', '374', '指定类型', 'Text'),
    ('2052', 'frmItemPlanTurn', '448', '每轮名额', 'Text'),
    ('2052', 'frmItemPlanTurn', '421', '轮', 'Text'),
    ('2052', 'frmItemPlanTurn', '438', '剩余名额', 'Text'),
    ('2052', 'frmItemPlanTurn', '439', '环节名额', 'Text'),
    ('2052', 'frmItemPlanTurn', '440', '已分配', 'Text'),
    ('2052', 'frmItemPlanTurn', '420', '该环节的每轮名额为0，请先设置每轮名额！', 'Text'),
    ('2052', 'frmItemPlanTurn', '450', '该环节的名额为0，请先设置环节名额！', 'Text'),
    ('2052', 'frmItemPlanTurn', '451', '每轮名额大于环节名额，请重新设置！', 'Text'),
    ('2052', 'frmItemPlanTurn', '452', '{0}的名额不能大于该分组的人数！', 'Text'),
    ('2052', 'frmItemPlanTurn', '453', '{0}已设为指定，名额必须大于0！', 'Text'),
    ('2052', 'frmItemPlanTurn', '526', '第{0}轮的剩余名额不能小于0！', 'Text'),
    ('2052', 'frmItemPlanTurn', '425', '{0}各轮名额之和与该分组的名额不一致！', 'Text'),
    ('2052', 'frmItemPlanTurn', '427', '分配的名额超过了环节名额！', 'Text'),
    ('2052', 'frmItemPlanTurn', '454', '保存成功！', 'Text'),
    ('2052', 'frmItemPlanTurn', '428', '将按各分组人数的比例分配名额。', 'Text'),
    ('2052', 'frmItemPlanTurn', '457', '将把名额平均分配到各分组。', 'Text'),
    ('2052', 'frmItemPlanTurn', '455', '该环节还没有选手！', 'Text'),
    ('2052', 'frmItemPlanTurn', '456', '该环节的名额为0！', 'Text'),
    ('2052', 'frmItemPlanTurn', '459', '第', 'Text'),
    ('2052', 'frmItemPlanTurn', '84', '轮分配的名额超过了该轮名额！', 'Text'),
    ('2052', 'frmItemPlanTurn', '460', '确定要清除本环节的名额分配，恢复默认吗？', 'Text'),
    ('2052', 'frmItemPlanTurn', '461', '恢复默认', 'Text'),
    ('2052', 'frmItemPlanTurn', '237', '已恢复默认！', 'Text'),
    ('2052', 'frmItemPlanTurn', '238', '本环节没有名额分配，无需恢复。', 'Text'),
    ('2052', 'frmItemPlanTurn', '462', '没有找到所属项目！', 'Text'),
    ('2052', 'frmItemPlanTurn', '463', '确定要清除本项目所有环节的名额分配吗？', 'Text'),
    ('2052', 'frmItemPlanTurn', '464', '清除确认', 'Text'),
    ('2052', 'frmItemPlanTurn', '225', '已清除！', 'Text'),
    ('2052', 'frmItemPlanTurn', '274', '本项目没有名额分配，无需清除。', 'Text'),
    ('2052', 'frmItemPlanTurn', '465', '没有权限或未登录，要进行登录吗？', 'Text'),
    ('2052', 'frmItemPlanTurn', '466', '提示', 'Text'),
    ('2052', 'frmItemPlanTurn', '467', '所选的分组“{0}”与选手所在的分组“{1}”不同！', 'Text'),
    ('2052', 'frmItemPlanTurn', '551', '该轮没有名额！', 'Text'),
    ('2052', 'frmItemPlanTurn', '489', '该轮的名额已指定满，请选择其他轮次！', 'Text'),
    ('2052', 'frmItemPlanTurn', '468', '请先在左侧表格中双击选择轮次！', 'Text'),
    ('2052', 'frmItemPlanTurn', '470', '选手{0}在该轮已指定到分组“{1}”！', 'Text'),
    ('2052', 'frmItemPlanTurn', '471', '指定成功！', 'Text');
-- 多语言：名额设置 frmItemPlaceNum 的提示（玩法编号 + 2048 + 玩法名称 + …）
INSERT INTO ut_locallanguage (lang_id, lr_form_name, lr_name, lang_value, lr_type) VALUES
    ('2052', 'frmItemPlaceNum', '2047', '玩法编号', 'Text'),
    ('2052', 'frmItemPlaceNum', '2048', '【', 'Text'),
    ('2052', 'frmItemPlaceNum', '2049', '】增减名额', 'Text'),
    ('2052', 'frmItemPlaceNum', '2050', '，原名额', 'Text'),
    ('2052', 'frmItemPlaceNum', '2051', '，新的名额', 'Text'),
    ('2052', 'frmItemPlaceNum', '2052', '，名额必须为正数！' || char(13) || char(10), 'Text'),
    ('2052', 'frmItemPlaceNum', '2053', '】一期名额不能为0！' || char(13) || char(10), 'Text'),
    ('2052', 'frmItemPlaceNum', '2054', '】一期名额', 'Text'),
    ('2052', 'frmItemPlaceNum', '2055', '不能大于名额', 'Text'),
    ('2052', 'frmItemPlaceNum', '2056', '】栏码不能为0！' || char(13) || char(10), 'Text'),
    ('2052', 'frmItemPlaceNum', '2057', '】栏码', 'Text'),
    ('2052', 'frmItemPlaceNum', '2058', '不能大于一期名额', 'Text'),
    ('2052', 'frmItemPlaceNum', '2059', '】修改成功。' || char(13) || char(10), 'Text'),
    ('2052', 'frmItemPlaceNum', '2060', '请先选择要修改的玩法！', 'Text'),
    ('2052', 'frmItemPlaceNum', '2061', '没有权限或未登录，要进行登录吗？', 'Text'),
    ('2052', 'frmItemPlaceNum', '2062', '提示', 'Text');
-- 多语言：摄像头设置 frmSetVideo（btnStart 的文字与 text_001“播放”比较，决定播放或停止）
INSERT INTO ut_locallanguage (lang_id, lr_form_name, lr_name, lang_value, lr_type) VALUES
    ('2052', 'frmSetVideo', 'btnStart', '播放', 'Text'),
    ('2052', 'frmSetVideo', 'text_001', '播放', 'Text'),
    ('2052', 'frmSetVideo', 'text_002', '状态:摄像头已关闭', 'Text'),
    ('2052', 'frmSetVideo', 'text_003', '状态:摄像头已启动', 'Text'),
    ('2052', 'frmSetVideo', 'text_004', '停止', 'Text'),
    ('2052', 'frmSetVideo', 'text_005', '状态:没有可用摄像头', 'Text'),
    ('2052', 'frmSetVideo', 'text_006', '摄像头没找到', 'Text'),
    ('2052', 'frmSetVideo', 'text_007', '获取摄像头列表: {0}', 'Text'),
    ('2052', 'frmSetVideo', 'text_008', '帧率:', 'Text'),
    ('2052', 'frmSetVideo', 'text_011', '保存成功', 'Text'),
    ('2052', 'frmSetVideo', 'text_012', '没有权限，是否重新登录', 'Text'),
    ('2052', 'frmSetVideo', 'text_013', '提示', 'Text'),
    ('2052', 'frmSetVideo', 'text_014', '已复制到剪贴板', 'Text'),
    ('2052', 'frmSetVideo', 'lbl_class_Guid', '分组', 'Text'),
    ('2052', 'frmSetVideo', 'lbl_user_No', '编号', 'Text'),
    ('2052', 'frmSetVideo', 'lbl_user_Name', '姓名', 'Text'),
    ('2052', 'frmSetVideo', 'lbl_user_Dept', '部门', 'Text'),
    ('2052', 'frmSetVideo', 'lbl_user_Post', '职务', 'Text'),
    ('2052', 'frmSetVideo', 'lbl_user_Company', '公司', 'Text'),
    ('2052', 'frmSetVideo', 'lbl_user_Mobile', '手机', 'Text'),
    ('2052', 'frmSetVideo', 'lbl_user_Phone', '电话', 'Text'),
    ('2052', 'frmSetVideo', 'lbl_user_Email', '邮箱', 'Text'),
    ('2052', 'frmSetVideo', 'lbl_user_IDCard', '身份证', 'Text'),
    ('2052', 'frmSetVideo', 'lbl_title', '保存二维码', 'Text'),
    ('2052', 'frmSetVideo', 'lbl_title2', '二维码文件(*.png)|*.png|所有文件(*.*)|*.*', 'Text'),
    ('2052', 'frmSetVideo', 'lbl_title3', '二维码', 'Text'),
    ('2052', 'frmSetVideo', 'lbl_title4', '保存成功', 'Text'),
    ('2052', 'frmSetVideo', 'lbl_title5', '提示', 'Text'),
    ('2052', 'frmSetVideo', 'lbl_title6', '结果：{0}', 'Text');
-- 多语言：检查软件更新 frmUpdate、数据备份与恢复 frmBackupRecovery 的提示（以中文原文为键）
INSERT INTO ut_locallanguage (lang_id, lr_form_name, lr_name, lang_value, lr_type) VALUES
    ('2052', 'frmUpdate', '正在检查更新....请您稍候！', '正在检查更新....请您稍候！', 'Text'),
    ('2052', 'frmUpdate', '发现新版本，建议您立即在线升级', '发现新版本，建议您立即在线升级', 'Text'),
    ('2052', 'frmUpdate', '当前已经是最新版本，无需升级！', '当前已经是最新版本，无需升级！', 'Text'),
    ('2052', 'frmBackupRecovery', '请选择数据保存路径', '请选择数据保存路径', 'Text'),
    ('2052', 'frmBackupRecovery', '文件名不符合规则', '文件名不符合规则', 'Text'),
    ('2052', 'frmBackupRecovery', '文件名经存在', '文件名已经存在', 'Text'),
    ('2052', 'frmBackupRecovery', '数据正在备份', '数据正在备份', 'Text'),
    ('2052', 'frmBackupRecovery', '数据备份', '数据备份', 'Text'),
    ('2052', 'frmBackupRecovery', '备份时间:', '备份时间:', 'Text'),
    ('2052', 'frmBackupRecovery', '如非特殊情况不建议修改其中的数据', '如非特殊情况不建议修改其中的数据', 'Text'),
    ('2052', 'frmBackupRecovery', '吉报通数据备份成功', '数据备份成功', 'Text'),
    ('2052', 'frmBackupRecovery', '吉报通数据备份失败', '数据备份失败', 'Text'),
    ('2052', 'frmBackupRecovery', '请选择备份数据源', '请选择备份数据源', 'Text'),
    ('2052', 'frmBackupRecovery', '确认要从[ {0} ]中恢复', '确认要从[ {0} ]中恢复', 'Text'),
    ('2052', 'frmBackupRecovery', '恢复确认', '恢复确认', 'Text'),
    ('2052', 'frmBackupRecovery', '正在恢复', '正在恢复', 'Text'),
    ('2052', 'frmBackupRecovery', '正在备份下数据...', '正在备份下数据...', 'Text'),
    ('2052', 'frmBackupRecovery', '恢复完成', '恢复完成', 'Text'),
    ('2052', 'frmBackupRecovery', '正在从[D]恢复刚才备份的数据', '正在从[D]恢复刚才备份的数据', 'Text'),
    ('2052', 'frmBackupRecovery', '已经恢复原有数据', '已经恢复原有数据', 'Text'),
    ('2052', 'frmBackupRecovery', '恢复失败，备份数据文件“', '恢复失败，备份数据文件“', 'Text'),
    ('2052', 'frmBackupRecovery', '”在桌面上', '”在桌面上', 'Text'),
    ('2052', 'frmBackupRecovery', '恢复失败，', '恢复失败，', 'Text'),
    ('2052', 'frmBackupRecovery', '压缩文件(*.zip)|*.zip', '压缩文件(*.zip)|*.zip', 'Text'),
    ('2052', 'frmBackupRecovery', '没有权限或未登陆，要进行登陆吗?（权限：Administrators）', '没有权限或未登陆，要进行登陆吗?（权限：Administrators）', 'Text'),
    ('2052', 'frmBackupRecovery', '提示', '提示', 'Text');

-- 抽奖 frmLottery：活动（Info_Activity 取自活动设置写入的 Activity 表 Activity_* 列；复选框 '1'/'True' 读作 'True'；按活动设置排定的顺序）
CREATE VIEW Info_Activity AS
    SELECT Activity_Guid AS activity_Guid, Activity_Title AS activity_Title, Activity_FirstCouplet AS activity_FirstCouplet, Activity_SecondCouplet AS activity_SecondCouplet, Activity_BackgroundImage AS activity_BackgroundImage, Activity_BackMusic AS activity_BackMusic, Activity_XinyunBangdanText AS activity_XinyunBangdanText, IFNULL(Activity_IsDefault, 0) AS activity_IsDefault,
        IFNULL(Activity_BeginTextBegin, '') AS activity_BeginTextBegin, IFNULL(Activity_BeginTextLoading, '') AS activity_BeginTextLoading, IFNULL(Activity_BeginTextDrawing, '') AS activity_BeginTextDrawing, IFNULL(Activity_BeginTextEnding, '') AS activity_BeginTextEnding, IFNULL(Activity_BeginTextEnd, '') AS activity_BeginTextEnd, IFNULL(Activity_BeginTextFull, '') AS activity_BeginTextFull, Activity_Subhead AS activity_Subhead,
        CASE WHEN Activity_IsShowTitle IN ('1', 'True') THEN 'True' ELSE 'False' END AS activity_IsShowTitle,
        CASE WHEN Activity_IsShowSubhead IN ('1', 'True') THEN 'True' ELSE 'False' END AS activity_IsShowSubhead,
        CASE WHEN Activity_IsShowCouplet IN ('1', 'True') THEN 'True' ELSE 'False' END AS activity_IsShowCouplet,
        CASE WHEN Activity_IsShowXinyunBangdan IN ('1', 'True') THEN 'True' ELSE 'False' END AS activity_IsShowXinyunBangdan,
        CASE WHEN Activity_IsShowBegin IN ('1', 'True') THEN 'True' ELSE 'False' END AS activity_IsShowBegin,
        CASE WHEN Activity_IsOpenBackMusic IN ('1', 'True') THEN 'True' ELSE 'False' END AS activity_IsOpenBackMusic
    FROM Activity WHERE Activity_Guid IS NOT NULL ORDER BY MakeCode;
-- 抽奖 frmLottery：方案（program_SelectedIndexChanged 读取 Info_Program：即活动设置节目保存写入的 program 表；复选框 '1'/'True' 读作 'True'）
CREATE VIEW Info_Program AS
    SELECT Program_Guid AS program_Guid, activity_Guid, Program_Title AS program_Title, program_RollingNoticeBatchNum, program_RollingNoticeInterval, program_RollingNoticeDirect, program_RollingNoticeTitleFormat, program_RollingNoticeConFormat, program_RollingNoticeUserFormat, program_AwardCountFormat, program_CongratulationsImage, program_BackgroundImage, program_BeginMusic, program_EndMusic, program_RollingNoticeUserColumnsNum, program_Interval, program_EndSeconds, program_MainPart, program_MainPartDefaultXX, program_user_NameDefaultXX, program_MainPartDefaultWait, program_user_NameDefaultWait, program_PrizeTitleDefaultXX, program_PrizeTitleDefaultWait, program_StarBegin, program_StarEnd, program_StarChar,
        CASE WHEN program_IsShowRollingNotice IN ('1', 'True') THEN 'True' ELSE 'False' END AS program_IsShowRollingNotice,
        CASE WHEN program_IsShowAwardCount IN ('1', 'True') THEN 'True' ELSE 'False' END AS program_IsShowAwardCount,
        CASE WHEN program_IsRollingNoticeBatch IN ('1', 'True') THEN 'True' ELSE 'False' END AS program_IsRollingNoticeBatch,
        CASE WHEN program_IsRollingNoticeItemAsc IN ('1', 'True') THEN 'True' ELSE 'False' END AS program_IsRollingNoticeItemAsc,
        CASE WHEN program_IsRollingNoticeItemDesc IN ('1', 'True') THEN 'True' ELSE 'False' END AS program_IsRollingNoticeItemDesc,
        CASE WHEN program_IsAllowRepickSameitem IN ('1', 'True') THEN 'True' ELSE 'False' END AS program_IsAllowRepickSameitem,
        CASE WHEN program_IsallowRepickAnotheritem IN ('1', 'True') THEN 'True' ELSE 'False' END AS program_IsallowRepickAnotheritem,
        CASE WHEN program_IsShowCongratulationsPic IN ('1', 'True') THEN 'True' ELSE 'False' END AS program_IsShowCongratulationsPic,
        CASE WHEN program_IsOpenBeginMusic IN ('1', 'True') THEN 'True' ELSE 'False' END AS program_IsOpenBeginMusic,
        CASE WHEN program_IsOpenEndMusic IN ('1', 'True') THEN 'True' ELSE 'False' END AS program_IsOpenEndMusic,
        CASE WHEN program_IsShowStar IN ('1', 'True') THEN 'True' ELSE 'False' END AS program_IsShowStar
    FROM Program WHERE Program_Guid IS NOT NULL ORDER BY program_OrderBy;
-- 抽奖 frmLottery：奖项（MyUtility.Program.ItemTable = item：即活动设置项目保存写入的 TItem 表，item_* 列与 InitDeskPrize 读取的排版列；
-- 中奖后更新 LockList、Number，删除项目（24TT 按 item_Guid、删除活动时按 Gift_Activity_Guid）都落到 TItem）
CREATE VIEW item AS
    SELECT t.item_Guid AS item_id, t.program_Guid AS item_pgid, t.item_Title AS item_title, t.item_PlaceNum AS item_placeNum, t.item_BackgroundImage AS item_backgroundImage,
        t.item_IsPrizeRolling AS item_isprizerolling, t.item_IsPrizePicRolling AS item_isprizepicrolling, t.item_IsPrizeShow AS item_isprizeshow, t.item_IsPrizePicShow AS item_isprizepicshow,
        t.item_IsListPrizeTitleRolling AS item_islistprizetitlerolling, t.item_IsListPrizePicRolling AS item_islistprizepicrolling, t.item_IsListPrizeTitleShow AS item_islistprizetitleshow, t.item_IsListPrizePicShow AS item_islistprizepicshow,
        t.item_Remark AS item_remark, t.item_Isitem_RemarkShow AS item_isremarkshow, t.item_Isitem_TitleShow AS item_istitleshow, t.item_IsOnlySignin AS item_isonlysignin,
        t.item_IsSubstring AS item_issubstring, t.item_IsSubstringLeft AS item_issubstringleft, t.item_IsSubstringCenter AS item_issubstringcenter, t.item_IsSubstringRight AS item_issubstringright, t.item_SubstringNum AS item_substringnum,
        t.item_IsUserPicShow AS user_pic_IsShow, t.item_IsUserPicRolling AS user_pic_IsRolling, t.item_IsListPrizePicShow AS LayoutPrizePic_IsShow, t.item_IsListPrizePicRolling AS LayoutPrizePic_IsRolling,
        t.item_IsListPrizeTitleShow AS item_PrizeTitle_IsShow, t.item_IsListPrizeTitleRolling AS item_PrizeTitle_IsRolling, t.item_EveryTurn AS EveryTurn, t.item_ColumnsNum AS ColumnsNum,
        t.item_Isuser_NameShow AS Isuser_NameShow, t.item_Isuser_NameRolling AS Isuser_NameRolling, t.item_Isuser_NoShow AS Isuser_NoShow, t.item_Isuser_NoRolling AS Isuser_NoRolling,
        t.item_IsPrizePicRolling AS PrizePicIsRolling, t.item_IsPrizeRolling AS PrizeIsRolling, t.item_IsPrizeRand AS IsPrizeRand,
        t.item_Guid AS Item_Guid, t.LockList, t.Number, (SELECT p.activity_Guid FROM Program p WHERE p.Program_Guid = t.program_Guid) AS Gift_Activity_Guid
    FROM TItem t ORDER BY t.item_orderby;
CREATE TRIGGER item_update INSTEAD OF UPDATE OF LockList, Number ON item BEGIN
    UPDATE TItem SET LockList = NEW.LockList, Number = NEW.Number WHERE item_Guid = OLD.item_id;
END;
CREATE TRIGGER item_delete INSTEAD OF DELETE ON item BEGIN
    DELETE FROM TItem WHERE item_Guid = OLD.item_id;
END;
-- 抽奖 frmLottery：奖品（PrizeTable = prize）与中奖记录（Awards_Save 写入 Prize 的 Award_* 列）同在 Prize 表
CREATE TABLE Prize (Prize_Guid TEXT, Award_ID TEXT, Award_MainPart TEXT, Program_Guid TEXT, Item_Guid TEXT, Prizing_Guid TEXT, Award_EveryNum INTEGER, Award_Batch INTEGER, Award_TurnNo INTEGER, type INTEGER, Award_Date TEXT, x_User_ID TEXT, Is_Lock INTEGER, Is_Del INTEGER, Del_Date TEXT, Del_User TEXT, Del_Note TEXT, prize_id TEXT, prize_title TEXT, prize_num INTEGER, prize_eachNum INTEGER, prize_picPath TEXT, prize_winNum INTEGER, prize_iid TEXT, prize_pgid TEXT, Gift_Activity_Guid TEXT);
-- 抽奖 frmLottery：奖项的奖品顺序（FlowTable = flow）
CREATE TABLE flow (flow_iid TEXT, flow_itid TEXT, flow_sortid INTEGER);
-- 抽奖 frmLottery：中奖记录（AwardsTable = Award，取自 Prize 的中奖行：批次、轮次、已中奖人员；奖品名称取自活动设置写入的 NetLotteryPrize）
CREATE VIEW Award AS
    SELECT p.Prize_Guid, p.Award_ID, p.Award_MainPart, p.Program_Guid, p.Item_Guid, p.Prizing_Guid, p.Award_EveryNum, p.Award_Batch, p.Award_TurnNo, p.type, p.Award_Date,
        p.Program_Guid AS Award_pgid, p.Item_Guid AS Award_iid, p.Item_Guid AS Award_itid, p.Award_ID AS Award_preid, CASE WHEN p.Del_User IS NULL THEN 1 ELSE 0 END AS Award_isvalid,
        d.prize_Title AS prize_title, p.Award_EveryNum AS prize_eachNum
    FROM Prize p LEFT JOIN NetLotteryPrize d ON d.prize_Guid = p.Prizing_Guid WHERE p.Award_ID IS NOT NULL;
-- 抽奖 frmLottery：轮次计划（TurnPlanTable = turnplan）
CREATE TABLE turnplan (turnplan_pgid TEXT, turnplan_classid TEXT, turnplan_everynum INTEGER, turnplan_turnno INTEGER, turnplan_orderno INTEGER, turnplan_isvalid INTEGER);
-- 抽奖 frmLottery：指定中奖、奖项与方案、方案、签到、奖品发放、部门（getdesignateuser、PrintByFastReport）
-- 指定中奖人员（designateuser）：即项目人员名单 frmItemuser 写入的 NetLotteryItemUser（itemuser_TypeID 2=指定中奖）
CREATE VIEW designateuser AS SELECT item_Guid, user_No AS x_user_ID FROM NetLotteryItemUser WHERE itemuser_TypeID = 2;
CREATE TABLE linkitemgroup (Item_Guid TEXT, x_Program_Guid TEXT);
CREATE TABLE Program (Program_Guid TEXT, x_Activity_Guid TEXT, Program_Title TEXT, SortIndex INTEGER, activity_Guid TEXT, program_IsAllowRepickSameitem TEXT, program_IsallowRepickAnotheritem TEXT, program_IsShowCongratulationsPic TEXT, program_mainpart TEXT, program_MainPartDefaultXX TEXT, program_user_NameDefaultXX TEXT, program_PrizeTitleDefaultXX TEXT, program_PrizeTitleDefaultWait TEXT, program_mainpartMaxLength INTEGER, program_IsShowRollingNotice TEXT, program_RollingNoticeBatchNum INTEGER, program_RollingNoticeInterval INTEGER, program_RollingNoticeDirect TEXT, program_MainPartDefaultWait TEXT, program_user_NameDefaultWait TEXT, program_CongratulationsImage TEXT, program_BackgroundImage TEXT, program_IsOpenBeginMusic TEXT, program_BeginMusic TEXT, program_IsOpenEndMusic TEXT, program_EndMusic TEXT, program_EndSeconds INTEGER, program_OrderBy INTEGER, program_IsShowStar TEXT, program_StarBegin INTEGER, program_StarEnd INTEGER, program_StarChar TEXT, program_Interval INTEGER, program_IsRollingNoticeBatch TEXT, program_IsShowAwardCount TEXT, program_IsRollingNoticeItemAsc TEXT, program_IsRollingNoticeItemDesc TEXT, program_RollingNoticeTitleFormat TEXT, program_RollingNoticeConFormat TEXT, program_RollingNoticeUserFormat TEXT, program_AwardCountFormat TEXT, program_RollingNoticeUserColumnsNum INTEGER);
-- 仅限已签到人员（Set_UserCount、getdesignateuser）：签到名单写入签到时间（signInTime）且未作废的签到记录
CREATE VIEW attendancedetail AS SELECT user_No AS x_User_ID, activity_Guid AS x_Activity_Guid FROM signin_Info WHERE signInTime <> '' AND IFNULL(signin_Del, '') <> '1';
CREATE TABLE Prizing (Prizing_Guid TEXT, Teacher_Guid TEXT, Activity_Guid TEXT, Program_Guid TEXT, Item_Guid TEXT);
CREATE TABLE Teacher (Teacher_Guid TEXT, TeacherName TEXT, TeacherPhoto TEXT);
CREATE TABLE Department (Department_Guid TEXT, Department_Name TEXT);
CREATE TABLE dqs_user (user_phone TEXT, grade_level TEXT, InstTitle TEXT, instId TEXT, instDistrictcode TEXT, SchoolId TEXT, SchoolTitle TEXT, SchoolDistrictcode TEXT);
CREATE TABLE dqs_schoolPrize (instId TEXT, grade_level TEXT);
-- 抽奖 frmLottery：轮次条件、指定人员、未中奖统计（StartAwards、GetNextUserData、EndAwards、InitDeskPrize）
-- 轮次条件即轮次计划 frmItemPlanTurn 写入的 albezo_UserItem：指定（itemuser_ItemType=1）的分组每轮一行（itemuser_TempNum 轮次、itemuser_PlaceNum 该轮名额），
-- 各分组的合计行（无轮次）即指定条件（designate_type=3，designate_condition 为分组）
CREATE VIEW albezo_Activity_Turn AS SELECT iu.item_Guid AS turnplan_Guid, iu.itemuser_TempNum AS turnplan_TurnNo, iu.class_Guid AS turnplan_class_Guid, c.class_Title AS turnplan_class_Title, iu.itemuser_PlaceNum AS turnplan_EveryTurn
    FROM albezo_UserItem iu LEFT JOIN albezo_Class c ON c.class_Guid = iu.class_Guid WHERE iu.itemuser_ItemType = 1 AND iu.itemuser_TempNum IS NOT NULL AND iu.user_No IS NULL;
-- 奖项的参与人员（NetLotteryItemUser itemuser_TypeID 1）即允许名单（designate_type=1），禁止中奖人员（TypeID 0）即禁止名单（designate_type=2），条件为“奖品”
CREATE VIEW albezo_Activity_Designate AS SELECT item_Guid AS designate_project, 1 AS designate_isuse, 3 AS designate_type, class_Guid AS designate_condition FROM albezo_UserItem WHERE itemuser_ItemType = 1 AND itemuser_TempNum IS NULL AND user_No IS NULL
    UNION SELECT item_Guid, 1, 2 - itemuser_TypeID, '奖品' FROM NetLotteryItemUser WHERE itemuser_TypeID IN (0, 1);
-- 奖项已抽满（EndAwards）：每个有效的中奖行一行（抽奖写入 Prize 的中奖行，取消中奖的不算）
CREATE VIEW albezo_Activity_AwardsNull AS SELECT Item_Guid AS awardsnull_itemGuid, 1 AS awardsnull_NoAwards, IFNULL(Award_EveryNum, 1) AS awardsnull_PrizeCount FROM Prize WHERE Award_ID IS NOT NULL AND Del_User IS NULL;
CREATE TABLE albezo_content4turnplan (Item_Guid TEXT, turnplan_turnNo INTEGER, turnplan_class_OrderID INTEGER, turnplan_class_Title TEXT, turnplan_class_EveryTurn INTEGER);
-- 抽奖 frmLottery：抽奖人员范围与重置（Set_UserCount、DeleteAwardListAll）
CREATE TABLE t_program (program_Guid TEXT, activity_Guid TEXT, program_SerialNum INTEGER, pro_Guid TEXT, pro_Activityguid TEXT);
CREATE TABLE t_userAllowed (item_Guid TEXT, activity_Guid TEXT);
-- 允许名单中的人员：各奖项的参与人员（Set_UserCount 再按 t_user.item_Guid 限定本奖项）
CREATE VIEW t_allowuser AS SELECT user_No AS userNO FROM NetLotteryItemUser WHERE itemuser_TypeID = 1;
-- 已中奖人员（Set_UserCount 排除已中奖者）：即抽奖保存写入 Prize 的中奖行（Award_ID = 人员编号 user_No）
CREATE VIEW t_award AS SELECT Award_ID AS userNO, Award_ID AS user_Guid, Item_Guid AS item_Guid, Program_Guid AS program_Guid FROM Prize WHERE Award_ID IS NOT NULL AND Del_User IS NULL;
CREATE VIEW lotteryWithResult AS SELECT Award_ID AS userNO, Item_Guid AS item_Guid FROM Prize WHERE Award_ID IS NOT NULL AND Del_User IS NULL;
CREATE TABLE t_programNotPartIn (user_Guid TEXT, program_Guid TEXT, item_Guid TEXT);
CREATE TABLE t_award_record (program_Guid TEXT);
CREATE TABLE t_awardlist (program_Guid TEXT);
-- 抽奖 frmLottery：滚动公告（RollingNoticeGet）
CREATE TABLE wy_lot_user (Guid TEXT, ItemNoBatch INTEGER, CreateTime TEXT, User_No TEXT, ItemType_No TEXT, ItemTitle TEXT, ItemNo TEXT, ItemName TEXT, User_Dep TEXT, User_Name TEXT, Dep_Code TEXT, Dep_Name TEXT, Main_Name TEXT);
CREATE TABLE wy_lot_unicom (Guid TEXT, CreateTime TEXT);
-- 抽奖 frmLottery：控件布局（ControlHelper.getControlSet 读取）
CREATE TABLE control (control_Guid TEXT, control_Form_Name TEXT, control_Name TEXT, control_del INTEGER DEFAULT 0, control_item_Guid TEXT, control_program_Guid TEXT, control_activity_Guid TEXT, control_Global INTEGER, control_Belong INTEGER, control_IsSys INTEGER, control_Type TEXT, control_Title TEXT, control_IsXY INTEGER, control_IsDefaultXY INTEGER, control_Align TEXT, control_X INTEGER, control_Y INTEGER, control_IsWidthHeight INTEGER, control_IsAutoSize INTEGER, control_Width INTEGER, control_Height INTEGER, control_IsBackColor INTEGER, control_BackColor INTEGER, control_IsTransparent INTEGER, control_Transparent INTEGER, control_IsFont INTEGER, control_IsForeColor INTEGER, control_ForeColor INTEGER, control_IsTextAlign INTEGER, control_Font TEXT);
CREATE TABLE control_item (control_item_Guid TEXT, control_item_del INTEGER DEFAULT 0);
CREATE TABLE control_program (control_program_Guid TEXT, control_program_del INTEGER DEFAULT 0);
CREATE TABLE control_activity (control_activity_Guid TEXT, control_activity_del INTEGER DEFAULT 0);
-- 抽奖 frmLottery：中奖区各位置控件的默认排版（InitDeskPrize：编号/主要信息 user_No、姓名 user_Name、头像 user_pic、奖品图片 LayoutPrizePic、奖品名称 item_PrizeTitle）
INSERT INTO control (control_Guid, control_Form_Name, control_Name, control_del, control_item_Guid, control_program_Guid, control_activity_Guid, control_Global, control_Belong, control_IsSys, control_Type, control_Title, control_IsXY, control_IsDefaultXY, control_Align, control_X, control_Y, control_IsWidthHeight, control_IsAutoSize, control_Width, control_Height, control_IsBackColor, control_BackColor, control_IsTransparent, control_Transparent, control_IsFont, control_IsForeColor, control_ForeColor, control_IsTextAlign, control_Font) VALUES
    ('30000000-0000-0000-0000-000000000001', 'frmLottery', 'user_No', 0, NULL, NULL, NULL, 1, 0, 1, 'Label', '编号', 0, 1, '中', 0, 0, 1, 0, 260, 70, 0, 0, 1, 1, 1, 1, -256, 1, '宋体,36,Point,True,False,False,False,134'),
    ('30000000-0000-0000-0000-000000000002', 'frmLottery', 'user_Name', 0, NULL, NULL, NULL, 1, 0, 1, 'Label', '姓名', 0, 1, '中', 0, 0, 1, 0, 260, 40, 0, 0, 1, 1, 1, 1, -10496, 1, '宋体,20,Point,True,False,False,False,134'),
    ('30000000-0000-0000-0000-000000000003', 'frmLottery', 'user_pic', 0, NULL, NULL, NULL, 1, 0, 1, 'PictureBox', '头像', 0, 1, '中', 0, 0, 1, 0, 120, 150, 0, 0, 1, 1, 0, 0, 0, 0, ''),
    ('30000000-0000-0000-0000-000000000004', 'frmLottery', 'LayoutPrizePic', 0, NULL, NULL, NULL, 1, 0, 1, 'PictureBox', '奖品图片', 0, 1, '中', 0, 0, 1, 0, 120, 90, 0, 0, 1, 1, 0, 0, 0, 0, ''),
    ('30000000-0000-0000-0000-000000000005', 'frmLottery', 'item_PrizeTitle', 0, NULL, NULL, NULL, 1, 0, 1, 'Label', '奖品名称', 0, 1, '中', 0, 0, 1, 0, 260, 30, 0, 0, 1, 1, 1, 1, -10496, 1, '宋体,14,Point,False,False,False,False,134');
-- 抽奖 frmLottery：控件布局设置 ControlSet 保存（units_u、activities、units）与显示名称列表（units.control_TitleDataTable）
CREATE TABLE units_u (UNITS_Guid TEXT, activity_Guid TEXT, program_Guid TEXT, item_Guid TEXT, control_Global TEXT, [Order] TEXT, form_Name TEXT, control_Name TEXT, ModelGuid TEXT, control_Title TEXT, TypeGuid TEXT, IsXY TEXT, IsDefaultXY TEXT, defaultX TEXT, defaultAlign TEXT, defaultY TEXT, IsWidthHeight TEXT, defaultWidth TEXT, defaultHeight TEXT, defaultAutoSize TEXT, defaultBackColor TEXT, IsBackColor TEXT, IsTransparent TEXT, defaultTransparent TEXT, IsForeColor TEXT, defaultForeColor TEXT, defaultFont TEXT, IsFont TEXT, defaultTextAlign TEXT, IsTextAlign TEXT, IsChanged TEXT, l_Title TEXT DEFAULT 'X24T');
CREATE TABLE activities (l_Title TEXT DEFAULT 'X24T', form_Name TEXT, control_Name TEXT, activity_Guid TEXT, program_Guid TEXT, item_Guid TEXT, modify TEXT);
CREATE TABLE units (form_Name TEXT, control_Name TEXT, Name TEXT, [Order] TEXT, ModelGuid TEXT, TypeGuid TEXT, IsXY TEXT, IsDefaultXY TEXT, defaultX TEXT, Value TEXT, defaultY TEXT, IsWidthHeight TEXT, defaultWidth TEXT, defaultHeight TEXT, defaultAutoSize TEXT, defaultBackColor TEXT, IsBackColor TEXT, IsTransparent TEXT, defaultTransparent TEXT, IsForeColor TEXT, defaultForeColor TEXT, defaultFont TEXT, IsFont TEXT, defaultModify TEXT);
CREATE TABLE Sys_buttonTitles (form_Name TEXT, prog_Name TEXT, button_Text TEXT, tempValue TEXT, disable TEXT DEFAULT '', orderByIndex INTEGER);
-- 抽奖 frmLottery：每次抽奖后自动打印（204 是/否、205 份数、206 打印机、207 报表文件）
INSERT OR IGNORE INTO Sys_MyParameters (id, value) VALUES (204, '否');
INSERT OR IGNORE INTO Sys_MyParameters (id, value) VALUES (205, '1');
INSERT OR IGNORE INTO Sys_MyParameters (id, value) VALUES (206, '');
INSERT OR IGNORE INTO Sys_MyParameters (id, value) VALUES (207, 'report\LuckyList.frx');
-- 多语言（LangHelper.ReadResource）：抽奖 frmLottery 及其消息框、关于、软件注册窗口的文字（147-223 为开始按钮各状态的默认文字，232 为幸运榜单按钮）
INSERT INTO ut_locallanguage (lang_id, lr_form_name, lr_name, lang_value, lr_type) VALUES
    ('2052', 'frmLottery', '147', '开始', 'Text'),
    ('2052', 'frmLottery', '183', '准备中', 'Text'),
    ('2052', 'frmLottery', '193', '抽奖中', 'Text'),
    ('2052', 'frmLottery', '202', '正在停止', 'Text'),
    ('2052', 'frmLottery', '213', '停止', 'Text'),
    ('2052', 'frmLottery', '223', '已抽完', 'Text'),
    ('2052', 'frmLottery', '232', '幸运榜单', 'Text'),
    ('2052', 'frmLottery', 'LotteryLogin', '立即登录系统', 'Text'),
    ('2052', 'frmLottery', 'LotteryLoginSuccessful', '您好，', 'Text'),
    ('2052', 'frmLottery', 'LotteryMessageTitie', '立即登录？', 'Text'),
    ('2052', 'frmLottery', 'LotteryNotLoginInfo', '抽奖需要先登录系统。' || char(10) || '现在立即登录系统吗？', 'Text'),
    ('2052', 'frmLottery', '{0},但有{1}不能重复中奖！', '{0},但有{1}不能重复中奖！', 'Text'),
    ('2052', 'frmLottery', '{0}不能重复中奖！', '{0}不能重复中奖！', 'Text'),
    ('2052', 'frmLottery', '你必须以系统管理员身份登录才能删除本抽奖活动中所有的获奖记录+名单+用户数据，是否以系统管理员身份登录？', '你必须以系统管理员身份登录才能删除本抽奖活动中所有的获奖记录+名单+用户数据，是否以系统管理员身份登录？', 'Text'),
    ('2052', 'frmLottery', '全屏', '全屏', 'Text'),
    ('2052', 'frmLottery', '出错啦！原因：', '出错啦！原因：', 'Text'),
    ('2052', 'frmLottery', '删除中奖记录失败，请重新操作', '删除中奖记录失败，请重新操作', 'Text'),
    ('2052', 'frmLottery', '即使恢复，抽取的', '即使恢复，抽取的', 'Text'),
    ('2052', 'frmLottery', '完全删除是：把该项目所有抽奖数据全部删除。重抽奖项名单是：只是删除指定活动、指定项目的指定奖项的获奖名单、名次、中奖日期，但用户奖品并未删除。也就是说重抽后，活动项目的抽奖记录和名单会被覆盖，但重抽奖项名单过程中，该项原有的抽奖记录可以根据奖项对应的奖品会有根据情况进行显示。', '完全删除是：把该项目所有抽奖数据全部删除。重抽奖项名单是：只是删除指定活动、指定项目的指定奖项的获奖名单、名次、中奖日期，但用户奖品并未删除。也就是说重抽后，活动项目的抽奖记录和名单会被覆盖，但重抽奖项名单过程中，该项原有的抽奖记录可以根据奖项对应的奖品会有根据情况进行显示。', 'Text'),
    ('2052', 'frmLottery', '强制退出', '强制退出', 'Text'),
    ('2052', 'frmLottery', '当前没有抽奖活动，请先选择抽奖活动', '当前没有抽奖活动，请先选择抽奖活动', 'Text'),
    ('2052', 'frmLottery', '当前活动没有那么多班级参加，您可以到【参加活动抽奖管理】中的班级私有化或（和）班级奖项设置管理启用班级名单后恢复，', '当前活动没有那么多班级参加，您可以到【参加活动抽奖管理】中的班级私有化或（和）班级奖项设置管理启用班级名单后恢复，', 'Text'),
    ('2052', 'frmLottery', '恭喜，删除成功', '恭喜，删除成功', 'Text'),
    ('2052', 'frmLottery', '您好，', '您好，', 'Text'),
    ('2052', 'frmLottery', '您确定要删除抽奖活动项目《{0}》{1}？请认真考虑删除后的后果，此过程无法恢复。', '您确定要删除抽奖活动项目《{0}》{1}？请认真考虑删除后的后果，此过程无法恢复。', 'Text'),
    ('2052', 'frmLottery', '您确实要结束[{0}]的全部运行吗?', '您确实要结束[{0}]的全部运行吗?', 'Text'),
    ('2052', 'frmLottery', '抽奖模式', '抽奖模式', 'Text'),
    ('2052', 'frmLottery', '抽奖需要先登录系统。' || char(10) || '现在立即登录系统吗？', '抽奖需要先登录系统。' || char(10) || '现在立即登录系统吗？', 'Text'),
    ('2052', 'frmLottery', '提示', '提示', 'Text'),
    ('2052', 'frmLottery', '提醒', '提醒', 'Text'),
    ('2052', 'frmLottery', '操作警告', '操作警告', 'Text'),
    ('2052', 'frmLottery', '是否登录确认', '是否登录确认', 'Text'),
    ('2052', 'frmLottery', '暂停中', '暂停中', 'Text'),
    ('2052', 'frmLottery', '暂停滚动', '暂停滚动', 'Text'),
    ('2052', 'frmLottery', '标准屏幕', '标准屏幕', 'Text'),
    ('2052', 'frmLottery', '桌面模式', '桌面模式', 'Text'),
    ('2052', 'frmLottery', '检查到新版本 是否更新吗?', '检查到新版本 是否更新吗?', 'Text'),
    ('2052', 'frmLottery', '没有找到Update.exe文件。', '没有找到Update.exe文件。', 'Text'),
    ('2052', 'frmLottery', '没有找到help.chm帮助文档。', '没有找到help.chm帮助文档。', 'Text'),
    ('2052', 'frmLottery', '活动项目中获奖记录和名单，但会保留抽取的用户名单和用户信息。则是放弃该项所有奖项记录和抽奖名单等数据。是否操作？', '活动项目中获奖记录和名单，但会保留抽取的用户名单和用户信息。则是放弃该项所有奖项记录和抽奖名单等数据。是否操作？', 'Text'),
    ('2052', 'frmLottery', '滚动已暂停', '滚动已暂停', 'Text'),
    ('2052', 'frmLottery', '现在退出{0}吗？', '现在退出{0}吗？', 'Text'),
    ('2052', 'frmLottery', '现在退出帐号(' || char(10) || '{0}' || char(10) || ')了吗？', '现在退出帐号(' || char(10) || '{0}' || char(10) || ')了吗？', 'Text'),
    ('2052', 'frmLottery', '登录暂时已失效！是否立即登录？', '登录暂时已失效！是否立即登录？', 'Text'),
    ('2052', 'frmLottery', '看到"{0}"和"{1}"了吗？点立即开奖哦...', '看到"{0}"和"{1}"了吗？点立即开奖哦...', 'Text'),
    ('2052', 'frmLottery', '确定取消本次抽奖吗?', '确定取消本次抽奖吗?', 'Text'),
    ('2052', 'frmLottery', '立即登录系统', '立即登录系统', 'Text'),
    ('2052', 'frmLottery', '立即登录？', '立即登录？', 'Text'),
    ('2052', 'frmLottery', '第{0}行指定的员工没有在抽奖项目名单中或已中奖且不能再中别奖！你可以将此名单行中的“中奖标志”改为Y并设置对应的时间！', '第{0}行指定的员工没有在抽奖项目名单中或已中奖且不能再中别奖！你可以将此名单行中的“中奖标志”改为Y并设置对应的时间！', 'Text'),
    ('2052', 'frmLottery', '请先选择一个奖级。', '请先选择一个奖级。', 'Text'),
    ('2052', 'frmLottery', '请先选择一个活动。', '请先选择一个活动。', 'Text'),
    ('2052', 'frmLottery', '请先选择当前的活动。', '请先选择当前的活动。', 'Text'),
    ('2052', 'frmLottery', '退出系统？', '退出系统？', 'Text'),
    ('2052', 'frmLottery', '量', '量', 'Text'),
    ('2052', 'frmLottery', '确定', '确定', 'Text'),
    ('2052', 'frmLottery', '当前没有选择抽奖活动，请先选择一个活动！', '当前没有选择抽奖活动，请先选择一个活动！', 'Text'),
    ('2052', 'frmLottery', '请选择项目', '请选择项目', 'Text'),
    ('2052', 'frmLottery', '请选择奖项', '请选择奖项', 'Text'),
    ('2052', 'frmLottery', '一轮人数不能为0', '一轮人数不能为0', 'Text'),
    ('2052', 'frmLottery', '单次中奖错误', '单次中奖错误', 'Text'),
    ('2052', 'frmLottery', '开始抽奖', '开始抽奖', 'Text'),
    ('2052', 'frmLottery', '开始', '开始', 'Text'),
    ('2052', 'frmLottery', '当前奖项没有参与抽奖的人员，无法抽奖！', '当前奖项没有参与抽奖的人员，无法抽奖！', 'Text'),
    ('2052', 'frmLottery', '奖项【{0}】每轮抽取{1}人，但参与抽奖的人员只有{2}人，是否按实际人数抽取？', '奖项【{0}】每轮抽取{1}人，但参与抽奖的人员只有{2}人，是否按实际人数抽取？', 'Text'),
    ('2052', 'frmLottery', '当前项目中参与随机抽取的人员只有{0}人，少于本轮要抽取的{1}人，是否按实际人数抽取？（选“否”修改项目轮次条件）', '当前项目中参与随机抽取的人员只有{0}人，少于本轮要抽取的{1}人，是否按实际人数抽取？（选“否”修改项目轮次条件）', 'Text'),
    ('2052', 'frmLottery', '抽奖条件【{0}】中的人员不足，是否按实际人数抽取？（选“否”修改项目轮次条件）', '抽奖条件【{0}】中的人员不足，是否按实际人数抽取？（选“否”修改项目轮次条件）', 'Text'),
    ('2052', 'frmLottery', '正在处理参与人员数据...', '正在处理参与人员数据...', 'Text'),
    ('2052', 'frmMessageBox', '确定', '确定', 'Text'),
    ('2052', 'frmMessageBox', '取消', '取消', 'Text'),
    ('2052', 'frmMessageBox', '中止', '中止', 'Text'),
    ('2052', 'frmMessageBox', '重试', '重试', 'Text'),
    ('2052', 'frmMessageBox', '忽略', '忽略', 'Text'),
    ('2052', 'frmMessageBox', '是', '是', 'Text'),
    ('2052', 'frmMessageBox', '否', '否', 'Text'),
    ('2052', 'frmAboutBox', '关于', '关于', 'Text'),
    ('2052', 'frmAboutBox', '版本', '版本', 'Text'),
    ('2052', 'frmCertification', '软件注册', '软件注册', 'Text'),
    ('2052', 'frmCertification', '注册状态：', '注册状态：', 'Text'),
    ('2052', 'frmCertification', '未注册', '未注册', 'Text'),
    ('2052', 'frmCertification', '请输入注册码！', '请输入注册码！', 'Text'),
    ('2052', 'frmCertification', '注册码无效，软件未注册！', '注册码无效，软件未注册！', 'Text');

-- 活动设置 frmSetActivity：节目（节目保存/导入写 dbo.program 即 program 表，见上方 Program）的级联删除与其它各片段用到的表
CREATE TABLE programScreenSetting (Screen_Program_Gift_Guid TEXT);
CREATE TABLE repickuser (Gift_Activity_Guid TEXT);
CREATE TABLE user_prize (activity_Guid TEXT);
CREATE TABLE campaign_server_set (campaign_guid TEXT);
CREATE TABLE awarditem (item_Guid TEXT);
-- 活动设置 frmSetActivity：节目删除与项目列表（t_*；t_item 与 T_ITEM、t_prize 与 T_PRIZE 是同一张表）
CREATE TABLE t_record (record_Programguid TEXT);
CREATE TABLE t_prize (prize_Programguid TEXT, program_Guid TEXT, item_Guid TEXT, prize_MainpartFontSet TEXT, prize_MainpartHeight INTEGER);
CREATE TABLE t_rand (rand_Programguid TEXT);
CREATE TABLE t_winner (winner_Programguid TEXT);
CREATE TABLE t_turn (turn_Programguid TEXT);
CREATE TABLE t_prizelist (list_Programguid TEXT);
CREATE TABLE t_item (item_Guid TEXT, item_Programguid TEXT, item_Name TEXT, item_PlaceNum INTEGER, item_EveryTurn INTEGER, item_ColumnsNum INTEGER, item_IsPrizeRolling TEXT, item_IsPrizePicRolling TEXT, item_IsPrizeShow TEXT, item_IsPrizePicShow TEXT, item_IsPrizeRand TEXT, item_showCode TEXT, item_IsCodeRolling TEXT, item_showName TEXT, item_IsNameRolling TEXT, item_IsPicShow TEXT, item_IsPicRolling TEXT, item_IsListPrizePicShow TEXT, item_IsListPrizePicRolling TEXT, item_IsListPrizeTitleShow TEXT, item_IsListPrizeTitleRolling TEXT, item_BackgroundImage TEXT, item_remark TEXT, item_Isremark TEXT, item_Istitle TEXT, item_IsScene TEXT, item_IsSubstring TEXT, item_IsSubstringLeft TEXT, item_IsSubstringCenter TEXT, item_IsSubstringRight TEXT, item_SubstringNum INTEGER, item_Sequence INTEGER, item_NameH2 TEXT, item_OrderItems INTEGER, item_IsRolling TEXT, item_IsUnique TEXT, item_IsShare TEXT, item_IsBackgroundShare TEXT, item_IsBackground TEXT, item_AllowRepeat TEXT, item_CreateDate TEXT, item_UpdateDate TEXT, activity_Guid TEXT, program_Guid TEXT, item_Notes TEXT, item_PrintCount INTEGER, item_IsRolling2 TEXT, item_isWin TEXT, item_IsFilter TEXT, item_SigninFont TEXT, item_AwardsFont TEXT, item_NotesFont TEXT, item_PrizeQuantityFont TEXT, item_SigninFontColor TEXT, item_AwardsFontColor TEXT, item_NotesFontColor TEXT, item_PrizeQuantityFontColor TEXT, item_SigninString TEXT, item_AwardsString TEXT, item_NotesString TEXT, item_PrizeQuantityString TEXT, item_SigninX INTEGER, item_AwardsX INTEGER, item_NotesX INTEGER, item_PrizeQuantityX INTEGER, item_SigninY INTEGER, item_AwardsY INTEGER, item_NotesY INTEGER, item_PrizeQuantityY INTEGER, item_PrizeQuantity INTEGER, item_PrizeQuantityHaveSent INTEGER, item_MainpartHeight INTEGER, item_MainpartFontSet TEXT);
-- 活动设置 frmSetActivity：自动设置主要信息字号（dbo.T_ACTIVITY）
CREATE TABLE T_ACTIVITY (activity_Guid TEXT, activity_MainpartFontSet TEXT);
-- 活动设置 frmSetActivity：项目的保存（[TItem]）
CREATE TABLE TItem (item_Guid TEXT, program_Guid TEXT, item_Title TEXT, item_IsPrizeRolling TEXT, item_IsPrizePicRolling TEXT, item_IsPrizeShow TEXT, item_IsPrizePicShow TEXT, item_IsPrizeRand TEXT, item_Isuser_NoShow TEXT, item_Isuser_NoRolling TEXT, item_Isuser_NameRolling TEXT, item_IsUserPicShow TEXT, item_IsUserPicRolling TEXT, item_Isuser_NameShow TEXT, item_PlaceNum INTEGER, item_OpenPrizeNum INTEGER, item_EveryTurn INTEGER, item_ColumnsNum INTEGER, item_BackgroundImage TEXT, item_orderby INTEGER, item_Remark TEXT, item_Isitem_RemarkShow TEXT, item_Isitem_TitleShow TEXT, item_IsListPrizeTitleRolling TEXT, item_IsListPrizePicRolling TEXT, item_IsListPrizeTitleShow TEXT, item_IsListPrizePicShow TEXT, item_IsOnlySignin TEXT, item_IsSubstring TEXT, item_IsSubstringLeft TEXT, item_IsSubstringCenter TEXT, item_IsSubstringRight TEXT, item_SubstringNum INTEGER, CreateTime TEXT, LockList TEXT, Number INTEGER);
-- 活动设置 frmSetActivity：项目修改后的轮次顺序（units.SetUserTurnNo 读写 chkUserTurnOrder）
CREATE TABLE chkUserTurnOrder (item_Guid TEXT, orderItem_Index INTEGER, orderItem_requireCount INTEGER, orderItem_processCount INTEGER, userTurn_No INTEGER, operator_Koncernperi INTEGER, userTurn_Koncernperi INTEGER, operator_Guid TEXT);
-- 活动设置 frmSetActivity：项目删除、奖品的新建/保存/列表（NetLottery*）；项目人员名单 frmItemuser（NetLotteryItemUser，itemuser_TypeID 0=禁止中奖 1=参与人员 2=指定中奖）
CREATE TABLE NetLotteryPrize (prize_Guid TEXT, item_Guid TEXT, prize_Title TEXT, prize_Num INTEGER, prize_EveryNum INTEGER, prize_PicPath TEXT, prize_ButtonID INTEGER);
CREATE TABLE NetLotteryItem (item_Guid TEXT);
CREATE TABLE NetLotteryItemGet (item_Guid TEXT, program_Guid TEXT);
CREATE TABLE NetLotteryItemUser (item_Guid TEXT, program_Guid TEXT, user_No TEXT, itemuser_TypeID INTEGER);
CREATE TABLE NetLotteryOpen (item_Guid TEXT);
CREATE TABLE NetLotteryPrizeLimit (item_Guid TEXT, program_Guid TEXT);
CREATE TABLE NetLotteryPrizeUser (item_Guid TEXT, program_Guid TEXT);
CREATE TABLE NetLotteryPrizeGet (program_Guid TEXT, prize_Guid TEXT);
CREATE TABLE NetLotteryProgram (program_Guid TEXT, program_IsActivity INTEGER);
-- 活动设置 frmSetActivity：删除方案（活动的删除也先删方案）时删除其奖项，删除奖项时删除其奖品
CREATE TRIGGER Program_delete_TItem AFTER DELETE ON Program BEGIN
    DELETE FROM TItem WHERE program_Guid = OLD.Program_Guid;
END;
CREATE TRIGGER TItem_delete_NetLotteryPrize AFTER DELETE ON TItem BEGIN
    DELETE FROM NetLotteryPrize WHERE item_Guid = OLD.item_Guid;
END;
-- 活动设置 frmSetActivity：活动/节目/项目/奖品的排序（infoMove）：即各列表排序所用的序号 Activity.MakeCode、Program.program_OrderBy、TItem.item_orderby、NetLotteryPrize.prize_ButtonID
CREATE VIEW tbSetLottery_activity AS SELECT Activity_Guid AS activity_Guid, Activity_Title AS activity_name, IFNULL(MakeCode, 0) AS activity_number, 1 AS activity_visible FROM Activity WHERE Activity_Guid IS NOT NULL;
CREATE VIEW tbSetLottery_program AS SELECT Program_Guid AS program_Guid, Program_Title AS program_name, IFNULL(program_OrderBy, 0) AS program_number, 1 AS program_visible, activity_Guid FROM Program WHERE Program_Guid IS NOT NULL;
CREATE VIEW tbSetLottery_item AS SELECT item_Guid, item_Title AS item_name, IFNULL(item_orderby, 0) AS item_number, 1 AS item_visible, program_Guid FROM TItem;
CREATE VIEW tbSetLottery_prize AS SELECT prize_Guid, prize_Title AS prize_name, IFNULL(prize_ButtonID, 0) AS prize_number, 1 AS prize_visible, item_Guid FROM NetLotteryPrize;
CREATE TRIGGER tbSetLottery_activity_update INSTEAD OF UPDATE ON tbSetLottery_activity BEGIN
    UPDATE Activity SET MakeCode = NEW.activity_number WHERE Activity_Guid = OLD.activity_Guid;
END;
CREATE TRIGGER tbSetLottery_program_update INSTEAD OF UPDATE ON tbSetLottery_program BEGIN
    UPDATE Program SET program_OrderBy = NEW.program_number WHERE Program_Guid = OLD.program_Guid;
END;
CREATE TRIGGER tbSetLottery_item_update INSTEAD OF UPDATE ON tbSetLottery_item BEGIN
    UPDATE TItem SET item_orderby = NEW.item_number WHERE item_Guid = OLD.item_Guid;
END;
CREATE TRIGGER tbSetLottery_prize_update INSTEAD OF UPDATE ON tbSetLottery_prize BEGIN
    UPDATE NetLotteryPrize SET prize_ButtonID = NEW.prize_number WHERE prize_Guid = OLD.prize_Guid;
END;
-- 活动设置 frmSetActivity：活动导入（TY_*）
CREATE TABLE TY_Activity (Guid TEXT, Name TEXT, prizedrawAutoFlag TEXT, prizedrawManualFlag TEXT, UseStartDate TEXT, UseendDate TEXT, StartTime TEXT, EndTime TEXT, FrontEndUrl TEXT, picurl TEXT, pic TEXT, picW TEXT, picH TEXT, dmurl TEXT, dmpic TEXT, hotelsurl TEXT, hotelspic TEXT, Remark TEXT, CreatedOn TEXT, Order1 INTEGER, period_on TEXT, prizeRange_on TEXT, BGPicFlag TEXT, NumFlag TEXT, VIPSet_Guid TEXT, GiftWalley TEXT, oncepay TEXT, onceget TEXT, IsBomb TEXT, MondayFlag TEXT, DayFlag TEXT, ymdFlag TEXT, WaveetylcardFlag TEXT, Buyc TEXT, RandomSeatPic TEXT, GameFlag TEXT, SMSsendFlag TEXT, Agio TEXT, Price TEXT, sendc TEXT, randompcl TEXT, LotteryGuid TEXT);
CREATE TABLE TY_ActivityProgram (Guid TEXT, Activity_Guid TEXT, PrintOrder INTEGER);
CREATE TABLE TY_ActivityItem (Program_Guid TEXT, Item_Guid TEXT);
CREATE TABLE TY_Item (Guid TEXT, Name TEXT);
CREATE TABLE TY_Winnerdist (Guid TEXT);
-- 活动设置 frmSetActivity：活动导出（tblactivity_his）、节目导出模板（page1_example）
CREATE TABLE tblactivity_his (fcount INTEGER, ffactivityId TEXT, fstatus TEXT, fauCount INTEGER, fauName TEXT, fisActive INTEGER, fisInnerGrade INTEGER, fuserName TEXT, ftime TEXT, fisdel INTEGER, fctime TEXT, fdtime TEXT, fcreateid TEXT, fdeleteid TEXT);
CREATE TABLE tbluser (fid TEXT, fcnname TEXT);
CREATE TABLE page1_example (Name TEXT);
-- 活动设置 frmSetActivity：项目导入（lottery_activity）
CREATE TABLE lottery_activity (GUID TEXT, GroupGUID TEXT, ActivityName TEXT, ActivityNo TEXT, DisplayIndex TEXT, AddFixDayAfterPass TEXT, MapCode TEXT, FixDayFlag TEXT, AllowRaw TEXT, PickupBeginFlag TEXT, PickupEndFlag TEXT, DrawEndFlag TEXT, WinRateFlag TEXT, AllowPickup TEXT, DrawBeginFlag TEXT, PickupOnly TEXT, RewardBase TEXT, LotteryType TEXT, Once TEXT, Column25 TEXT, XID INTEGER, BeginTime TEXT, EndTime TEXT, DisplayType TEXT, BonusRule TEXT, Column24 TEXT, IncomeRule TEXT, Column24Copy TEXT, Column27 TEXT, Column28 TEXT, Column29 TEXT, Column31 TEXT, Column30 TEXT, Column32 TEXT);
-- 活动设置 frmSetActivity：奖金设定的导入/导出（tbUser、tbLotteryRule、tbActivity、tbXML、tbLotteryActivityPrize）
CREATE TABLE tbUser (ID TEXT, UserName TEXT);
CREATE TABLE tbLotteryRule (ID TEXT, RuleName TEXT);
CREATE TABLE tbActivity (ID TEXT, LotteryRuleID TEXT, Number TEXT);
CREATE TABLE tbXML (ID TEXT, ParentID TEXT, Project TEXT, StraightMoney INTEGER, GroupMoney INTEGER, ActivityID TEXT, XMLCount INTEGER, AwardID TEXT, UserID TEXT);
CREATE TABLE tbLotteryActivityPrize (ID TEXT, ActivityID TEXT, LotteryRuleAwardID TEXT, AwardName TEXT, AwardText TEXT);
-- 活动设置 frmSetActivity：项目导出的标签与选手（[lanriRel_TM_Staff].[dbo].tb_*）
CREATE TABLE tb_activity (ATCode TEXT, AID TEXT, ActivityCode TEXT, ActivityName TEXT, StratDate TEXT, EndDate TEXT);
CREATE TABLE tb_activity_player (ATCode TEXT, pid TEXT, regtime TEXT, state INTEGER, nChoose TEXT, index1 INTEGER);
CREATE TABLE tb_player_Activity (pid TEXT, AID TEXT, Code TEXT, IdCard TEXT, Name TEXT, UserName TEXT, CompanyName TEXT, Nation TEXT, KeepPhotoPhoneUrl TEXT);
CREATE TABLE tb_tag_activity_player (pid TEXT, TagCode TEXT);
CREATE TABLE tb_tag (state INTEGER, type INTEGER, TagName TEXT, TagCode TEXT, CategoryCode TEXT, UserID TEXT);
CREATE TABLE tb_category (CategoryCode TEXT, CompanyName TEXT, NodeId TEXT, TeemName TEXT);
CREATE TABLE tb_user (userId TEXT, account TEXT, UserLogin TEXT, CategoryCode TEXT, TeemCode TEXT, UserName TEXT, Nation TEXT, Gender TEXT, KeepPhotoPhoneUrl TEXT);
CREATE TABLE tb_toolUser (UserName TEXT);
CREATE TABLE tb_toolUserload (LoadTag TEXT, AID TEXT, UserID TEXT, iNo TEXT, TagCode TEXT, Nation TEXT);
-- 活动设置 frmSetActivity：节目保存前的主要信息配置数量检查（program_MainpartCheck）；默认要求 0 个，检查通过
CREATE TABLE program_Mainpart (Group_Object TEXT);
CREATE TABLE group_object_MainPart (GroupNo TEXT, QTY INTEGER);
CREATE TABLE group_Object_Detail (GroupNo TEXT);
INSERT INTO group_object_MainPart (GroupNo, QTY) VALUES ('', 0);
-- 活动设置 frmSetActivity：新建活动的默认主办信息（301 主办单位 302 联系人 303 手机 304 电话 305 传真 306 地址 307 邮编 308 主页 309 邮箱）、
-- 选择并分配用户模块（203）、奖品图片的最大宽高（408/409）
INSERT OR IGNORE INTO Sys_MyParameters (id, value) VALUES (203, '0');
INSERT OR IGNORE INTO Sys_MyParameters (id, value) VALUES (301, '');
INSERT OR IGNORE INTO Sys_MyParameters (id, value) VALUES (302, '');
INSERT OR IGNORE INTO Sys_MyParameters (id, value) VALUES (303, '');
INSERT OR IGNORE INTO Sys_MyParameters (id, value) VALUES (304, '');
INSERT OR IGNORE INTO Sys_MyParameters (id, value) VALUES (305, '');
INSERT OR IGNORE INTO Sys_MyParameters (id, value) VALUES (306, '');
INSERT OR IGNORE INTO Sys_MyParameters (id, value) VALUES (307, '');
INSERT OR IGNORE INTO Sys_MyParameters (id, value) VALUES (308, '');
INSERT OR IGNORE INTO Sys_MyParameters (id, value) VALUES (309, '');
INSERT OR IGNORE INTO Sys_MyParameters (id, value) VALUES (408, '100');
INSERT OR IGNORE INTO Sys_MyParameters (id, value) VALUES (409, '100');
-- 活动设置 frmSetActivity：滚动公告移动方向的标题（units.program_RollingNoticeDirectDataTable）
INSERT INTO ut_locallanguage (lang_id, lr_form_name, lr_name, lang_value, lr_type) SELECT '2052', 'Information', '不移动', '不移动', 'Text' WHERE NOT EXISTS (SELECT 1 FROM ut_locallanguage WHERE lang_id = '2052' AND lr_form_name = 'Information' AND lr_name = '不移动');
INSERT INTO ut_locallanguage (lang_id, lr_form_name, lr_name, lang_value, lr_type) SELECT '2052', 'Information', '向左移动', '向左移动', 'Text' WHERE NOT EXISTS (SELECT 1 FROM ut_locallanguage WHERE lang_id = '2052' AND lr_form_name = 'Information' AND lr_name = '向左移动');
INSERT INTO ut_locallanguage (lang_id, lr_form_name, lr_name, lang_value, lr_type) SELECT '2052', 'Information', '向右移动', '向右移动', 'Text' WHERE NOT EXISTS (SELECT 1 FROM ut_locallanguage WHERE lang_id = '2052' AND lr_form_name = 'Information' AND lr_name = '向右移动');
INSERT INTO ut_locallanguage (lang_id, lr_form_name, lr_name, lang_value, lr_type) SELECT '2052', 'Information', '向上移动', '向上移动', 'Text' WHERE NOT EXISTS (SELECT 1 FROM ut_locallanguage WHERE lang_id = '2052' AND lr_form_name = 'Information' AND lr_name = '向上移动');
-- 多语言（LangHelper.ReadResource）：活动设置 frmSetActivity 的提示与导入列名（字符串表中的 frmSetActivity_80_* 键及各片段的中文键）、项目人员名单 frmItemuser 的标题
INSERT INTO ut_locallanguage (lang_id, lr_form_name, lr_name, lang_value, lr_type) SELECT v.column1, v.column2, v.column3, v.column4, 'Text' FROM (VALUES
    ('2052', 'frmSetActivity', 'frmSetActivity_80_8925', '你没有选择活动,请选择活动后再进行操作!'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_9022', '请输入节目名称!'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_9026', '请选择主要信息!'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_9031', '开始遮罩位要小于结束遮罩位'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_9036', '星号不能为空'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_9041', '滚动间隔时间要在1到1000之间!'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_9046', '滚动公告的间隔时间要在50到2000之间!'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_9050', '自动结束的秒数要大于等于3!'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_9055', '滚动公告每批人数不能小于0!'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_9077', '已经存在名称相同的节目!'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_9311', '添加节目成功!'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_9316', '添加节目失败!'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_9326', '已经存在名称相同的节目!'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_9565', '修改节目成功!'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_9570', '修改节目失败!'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_11167', '活动名称'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_11172', '节目名称'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_11207', '第'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_11212', '行,活动'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_11217', '不存在,跳过
'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_11222', '行,节目名称'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_11374', '已存在,跳过
'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_11404', '行,保存失败,跳过
'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_130440', '主要信息'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_130492', '主要信息最大长度'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_130544', '主要信息默认显示'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_130596', '姓名默认显示'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_130648', '奖品默认显示'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_130700', '主要信息等待时显示'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_130752', '姓名等待时显示'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_130804', '奖品等待时显示'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_130856', '是否显示星号'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_130908', '星号开始位'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_130960', '星号结束位'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_131012', '星号字符'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_131064', '是否打开开始音乐'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_131116', '开始音乐'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_131168', '是否打开结束音乐'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_131220', '结束音乐'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_131272', '背景图片'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_131324', '是否显示恭喜图片'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_131376', '恭喜图片'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_131428', '允许重复抽取本项目'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_131480', '允许重复抽取其它项目'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_131532', '是否显示获奖次数'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_131584', '获奖次数格式'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_131636', '是否显示滚动公告'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_131688', '滚动公告移动方向'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_131740', '滚动公告标题格式'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_131792', '滚动公告内容格式'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_131844', '滚动公告人员格式'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_131896', '滚动公告人员列数'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_131948', '滚动公告按项目顺序'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_132000', '滚动公告按项目倒序'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_132052', '滚动公告分批显示'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_132104', '滚动公告每批人数'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_132156', '滚动间隔时间'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_132208', '滚动公告间隔时间'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_132260', '自动结束秒数'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_132312', '节目导入模板'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_132486', '行,主要信息不存在,跳过
'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_132538', '行,开始遮罩位要小于结束遮罩位,跳过
'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_132590', '行,星号不能为空,跳过
'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_132642', '行,滚动间隔时间要在1到1000之间,跳过
'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_132694', '行,滚动公告的间隔时间要在50到2000之间,跳过
'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_132746', '行,自动结束的秒数要大于等于3,跳过
'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_132798', '行,滚动公告每批人数不能小于0,跳过
'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_132850', '行,主要信息'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_132902', '的值有重复,请检查人员的'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_132954', ',跳过
'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_133006', '行,检查主要信息失败,跳过
'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_133214', '行,节目名称为空,跳过
'),
    ('2052', 'frmSetActivity', 'frmSetActivity_80_133358', '成功导入{0}条,错误{1}条
{2}'),
    ('2052', 'frmSetActivity', '编号', '编号'),
    ('2052', 'frmSetActivity', '姓名', '姓名'),
    ('2052', 'frmSetActivity', '部门', '部门'),
    ('2052', 'frmSetActivity', '职务', '职务'),
    ('2052', 'frmSetActivity', '公司', '公司'),
    ('2052', 'frmSetActivity', '手机', '手机'),
    ('2052', 'frmSetActivity', '座机', '座机'),
    ('2052', 'frmSetActivity', '邮箱', '邮箱'),
    ('2052', 'frmSetActivity', '身份证', '身份证'),
    ('2052', 'frmSetActivity', ',彩种规则名', ',彩种规则名'),
    ('2052', 'frmSetActivity', ',用户名', ',用户名'),
    ('2052', 'frmSetActivity', 'Int32 优先级', 'Int32 优先级'),
    ('2052', 'frmSetActivity', 'Int32 单张面额使用限制', 'Int32 单张面额使用限制'),
    ('2052', 'frmSetActivity', 'NVarChar 使用门店', 'NVarChar 使用门店'),
    ('2052', 'frmSetActivity', 'String 五舍六入', 'String 五舍六入'),
    ('2052', 'frmSetActivity', 'String 活动编码', 'String 活动编码'),
    ('2052', 'frmSetActivity', 'String 赠品U8code', 'String 赠品U8code'),
    ('2052', 'frmSetActivity', 'String 销售U8Code', 'String 销售U8Code'),
    ('2052', 'frmSetActivity', '上调{0}次数成功', '上调{0}次数成功'),
    ('2052', 'frmSetActivity', '下调{0}次数成功', '下调{0}次数成功'),
    ('2052', 'frmSetActivity', '不使用', '不使用'),
    ('2052', 'frmSetActivity', '不匹配！', '不匹配！'),
    ('2052', 'frmSetActivity', '不存在,跳过
', '不存在,跳过
'),
    ('2052', 'frmSetActivity', '中奖名单<东西>', '中奖名单<东西>'),
    ('2052', 'frmSetActivity', '中奖率(‱)', '中奖率(‱)'),
    ('2052', 'frmSetActivity', '会员价', '会员价'),
    ('2052', 'frmSetActivity', '你没有选择活动,请选择活动后再进行操作!', '你没有选择活动,请选择活动后再进行操作!'),
    ('2052', 'frmSetActivity', '促销活动模板', '促销活动模板'),
    ('2052', 'frmSetActivity', '促销活动模板_', '促销活动模板_'),
    ('2052', 'frmSetActivity', '保存', '保存'),
    ('2052', 'frmSetActivity', '修改失败!', '修改失败!'),
    ('2052', 'frmSetActivity', '修改成功!', '修改成功!'),
    ('2052', 'frmSetActivity', '允许博彩', '允许博彩'),
    ('2052', 'frmSetActivity', '允许领取未抽取', '允许领取未抽取'),
    ('2052', 'frmSetActivity', '公式说明1', '公式说明1'),
    ('2052', 'frmSetActivity', '公式说明2', '公式说明2'),
    ('2052', 'frmSetActivity', '公式说明3', '公式说明3'),
    ('2052', 'frmSetActivity', '公式（单品）', '公式（单品）'),
    ('2052', 'frmSetActivity', '关于计算方式的说明', '关于计算方式的说明'),
    ('2052', 'frmSetActivity', '冻结天数', '冻结天数'),
    ('2052', 'frmSetActivity', '删除全部活动和活动下的节目奖项项目完毕!', '删除全部活动和活动下的节目奖项项目完毕!'),
    ('2052', 'frmSetActivity', '删除全部活动和活动下的节目奖项项目没有执行!', '删除全部活动和活动下的节目奖项项目没有执行!'),
    ('2052', 'frmSetActivity', '删除活动和活动下的节目奖项项目只执行了一半!', '删除活动和活动下的节目奖项项目只执行了一半!'),
    ('2052', 'frmSetActivity', '删除活动和活动下的节目奖项项目完毕!', '删除活动和活动下的节目奖项项目完毕!'),
    ('2052', 'frmSetActivity', '删除项目', '删除项目'),
    ('2052', 'frmSetActivity', '单位奖金', '单位奖金'),
    ('2052', 'frmSetActivity', '原价\无折扣', '原价\无折扣'),
    ('2052', 'frmSetActivity', '取价格（**ALBEZO_12元**）', '取价格（**ALBEZO_12元**）'),
    ('2052', 'frmSetActivity', '同级个数', '同级个数'),
    ('2052', 'frmSetActivity', '和活动期号', '和活动期号'),
    ('2052', 'frmSetActivity', '固定价', '固定价'),
    ('2052', 'frmSetActivity', '地图编号', '地图编号'),
    ('2052', 'frmSetActivity', '复制成功', '复制成功'),
    ('2052', 'frmSetActivity', '天数（100）', '天数（100）'),
    ('2052', 'frmSetActivity', '奖金设定导入模板', '奖金设定导入模板'),
    ('2052', 'frmSetActivity', '奖金设定导出记录', '奖金设定导出记录'),
    ('2052', 'frmSetActivity', '奖项名称', '奖项名称'),
    ('2052', 'frmSetActivity', '已存在,跳过', '已存在,跳过'),
    ('2052', 'frmSetActivity', '已存在！', '已存在！'),
    ('2052', 'frmSetActivity', '已经存在标题相同的项目!', '已经存在标题相同的项目!'),
    ('2052', 'frmSetActivity', '平级金额', '平级金额'),
    ('2052', 'frmSetActivity', '年会不是狂欢节,不是联欢晚会,更不是华而不实的舞台表演。那于万众期待之中各项节目的推出,其中必有一幅引人入胜的精彩图案!', '年会不是狂欢节,不是联欢晚会,更不是华而不实的舞台表演。那于万众期待之中各项节目的推出,其中必有一幅引人入胜的精彩图案!'),
    ('2052', 'frmSetActivity', '开始位要大于0', '开始位要大于0'),
    ('2052', 'frmSetActivity', '开始抽取时间', '开始抽取时间'),
    ('2052', 'frmSetActivity', '开始时间', '开始时间'),
    ('2052', 'frmSetActivity', '开始遮罩位不能为0', '开始遮罩位不能为0'),
    ('2052', 'frmSetActivity', '开始遮罩位要小于结束遮罩位', '开始遮罩位要小于结束遮罩位'),
    ('2052', 'frmSetActivity', '开始领取时间', '开始领取时间'),
    ('2052', 'frmSetActivity', '当前只有唯一一个项目，不需要排序', '当前只有唯一一个项目，不需要排序'),
    ('2052', 'frmSetActivity', '当前是最大数字的项目，不能再向下移动', '当前是最大数字的项目，不能再向下移动'),
    ('2052', 'frmSetActivity', '当前是最小数字的项目，不能再向上移动', '当前是最小数字的项目，不能再向上移动'),
    ('2052', 'frmSetActivity', '彩种规则名', '彩种规则名'),
    ('2052', 'frmSetActivity', '您确认删除全部活动吗?', '您确认删除全部活动吗?'),
    ('2052', 'frmSetActivity', '您确认删除该活动吗?', '您确认删除该活动吗?'),
    ('2052', 'frmSetActivity', '成功更新{0}条,错误{1}条', '成功更新{0}条,错误{1}条'),
    ('2052', 'frmSetActivity', '所有', '所有'),
    ('2052', 'frmSetActivity', '批发价', '批发价'),
    ('2052', 'frmSetActivity', '折扣', '折扣'),
    ('2052', 'frmSetActivity', '折扣（% 表示）', '折扣（% 表示）'),
    ('2052', 'frmSetActivity', '操作完成，成功！

请尽快与开发人员联系，而且请暂勿操作！', '操作完成，成功！

请尽快与开发人员联系，而且请暂勿操作！'),
    ('2052', 'frmSetActivity', '新建', '新建'),
    ('2052', 'frmSetActivity', '新节目', '新节目'),
    ('2052', 'frmSetActivity', '时间（09:00:00）', '时间（09:00:00）'),
    ('2052', 'frmSetActivity', '星号不能为空', '星号不能为空'),
    ('2052', 'frmSetActivity', '是数字，1,50,100', '是数字，1,50,100'),
    ('2052', 'frmSetActivity', '是整数（越大优', '是整数（越大优'),
    ('2052', 'frmSetActivity', '更新', '更新'),
    ('2052', 'frmSetActivity', '未查询到模板文件', '未查询到模板文件'),
    ('2052', 'frmSetActivity', '正在抽取，带{0}第{1}个奖项！', '正在抽取，带{0}第{1}个奖项！'),
    ('2052', 'frmSetActivity', '每行槽数不能大于展示位数!', '每行槽数不能大于展示位数!'),
    ('2052', 'frmSetActivity', '每行槽数不能大于每轮抽出人数!', '每行槽数不能大于每轮抽出人数!'),
    ('2052', 'frmSetActivity', '每轮抽出人数不能大于展示位数!', '每轮抽出人数不能大于展示位数!'),
    ('2052', 'frmSetActivity', '没有找到选择的信息', '没有找到选择的信息'),
    ('2052', 'frmSetActivity', '活动ID', '活动ID'),
    ('2052', 'frmSetActivity', '活动参数模板', '活动参数模板'),
    ('2052', 'frmSetActivity', '活动名称', '活动名称'),
    ('2052', 'frmSetActivity', '活动导入成功 {0} 个,{1} 个失败。{2}', '活动导入成功 {0} 个,{1} 个失败。{2}'),
    ('2052', 'frmSetActivity', '活动序号', '活动序号'),
    ('2052', 'frmSetActivity', '活动期号', '活动期号'),
    ('2052', 'frmSetActivity', '活动期奖项ID', '活动期奖项ID'),
    ('2052', 'frmSetActivity', '活动期奖项名', '活动期奖项名'),
    ('2052', 'frmSetActivity', '活动编号', '活动编号'),
    ('2052', 'frmSetActivity', '活动项目：{0}删除失败，请联系管理员！', '活动项目：{0}删除失败，请联系管理员！'),
    ('2052', 'frmSetActivity', '活动项目：{0}已被成功删除！', '活动项目：{0}已被成功删除！'),
    ('2052', 'frmSetActivity', '消费规则', '消费规则'),
    ('2052', 'frmSetActivity', '添加', '添加'),
    ('2052', 'frmSetActivity', '添加成功!', '添加成功!'),
    ('2052', 'frmSetActivity', '用户名', '用户名'),
    ('2052', 'frmSetActivity', '确认操作!', '确认操作!'),
    ('2052', 'frmSetActivity', '确认要对活动下中奖人的主要信息自动设置字体大小么？

注意：大量数据时，耗时可能较长，请勿擅自中断操作，执行完毕后，将有提示！
且最好在无人操作时执行（主要针对第三方在线报名活动！）', '确认要对活动下中奖人的主要信息自动设置字体大小么？

注意：大量数据时，耗时可能较长，请勿擅自中断操作，执行完毕后，将有提示！
且最好在无人操作时执行（主要针对第三方在线报名活动！）'),
    ('2052', 'frmSetActivity', '租赁价', '租赁价'),
    ('2052', 'frmSetActivity', '移动的位置超出总数范围', '移动的位置超出总数范围'),
    ('2052', 'frmSetActivity', '第', '第'),
    ('2052', 'frmSetActivity', '等待', '等待'),
    ('2052', 'frmSetActivity', '红利规则', '红利规则'),
    ('2052', 'frmSetActivity', '结束抽取时间', '结束抽取时间'),
    ('2052', 'frmSetActivity', '结束时间', '结束时间'),
    ('2052', 'frmSetActivity', '结束领取时间', '结束领取时间'),
    ('2052', 'frmSetActivity', '编码', '编码'),
    ('2052', 'frmSetActivity', '编码（用"，")分隔）', '编码（用"，")分隔）'),
    ('2052', 'frmSetActivity', '自动设置主要信息字号', '自动设置主要信息字号'),
    ('2052', 'frmSetActivity', '行,LotteryType不能大于PickupOnly！', '行,LotteryType不能大于PickupOnly！'),
    ('2052', 'frmSetActivity', '行,Once不能大于LotteryType！', '行,Once不能大于LotteryType！'),
    ('2052', 'frmSetActivity', '行,Once不能大于PickupOnly！', '行,Once不能大于PickupOnly！'),
    ('2052', 'frmSetActivity', '行,保存失败,跳过', '行,保存失败,跳过'),
    ('2052', 'frmSetActivity', '行,保存失败！', '行,保存失败！'),
    ('2052', 'frmSetActivity', '行,单位奖金', '行,单位奖金'),
    ('2052', 'frmSetActivity', '行,单位奖金为空,跳过', '行,单位奖金为空,跳过'),
    ('2052', 'frmSetActivity', '行,同级个数乘以平级金额大于中奖金额,跳过', '行,同级个数乘以平级金额大于中奖金额,跳过'),
    ('2052', 'frmSetActivity', '行,奖项的平级金额乘以同级个数不等于中奖金额,跳过', '行,奖项的平级金额乘以同级个数不等于中奖金额,跳过'),
    ('2052', 'frmSetActivity', '行,平级金额与中奖等级不匹配,跳过', '行,平级金额与中奖等级不匹配,跳过'),
    ('2052', 'frmSetActivity', '行,彩种规则名', '行,彩种规则名'),
    ('2052', 'frmSetActivity', '行,活动名称', '行,活动名称'),
    ('2052', 'frmSetActivity', '行,活动名称不能为空！', '行,活动名称不能为空！'),
    ('2052', 'frmSetActivity', '行,活动序号在活动表中不存在！', '行,活动序号在活动表中不存在！'),
    ('2052', 'frmSetActivity', '行,活动期号', '行,活动期号'),
    ('2052', 'frmSetActivity', '行,活动编号在活动表中不存在！', '行,活动编号在活动表中不存在！'),
    ('2052', 'frmSetActivity', '行,用户名', '行,用户名'),
    ('2052', 'frmSetActivity', '行,等级小于0,跳过', '行,等级小于0,跳过'),
    ('2052', 'frmSetActivity', '行,金额小于1,跳过', '行,金额小于1,跳过'),
    ('2052', 'frmSetActivity', '设置成功', '设置成功'),
    ('2052', 'frmSetActivity', '该操作比较重要，需要管理员登录！

是否需要现在登录？', '该操作比较重要，需要管理员登录！

是否需要现在登录？'),
    ('2052', 'frmSetActivity', '该活动没有开奖金设定，无需导出', '该活动没有开奖金设定，无需导出'),
    ('2052', 'frmSetActivity', '请先创建或选择项目组!', '请先创建或选择项目组!'),
    ('2052', 'frmSetActivity', '请先创建新活动或选择要编辑的活动！', '请先创建新活动或选择要编辑的活动！'),
    ('2052', 'frmSetActivity', '请先选择要删除的项目！', '请先选择要删除的项目！'),
    ('2052', 'frmSetActivity', '请先选择要操作的项目！', '请先选择要操作的项目！'),
    ('2052', 'frmSetActivity', '请输入展示位数!', '请输入展示位数!'),
    ('2052', 'frmSetActivity', '请输入数字', '请输入数字'),
    ('2052', 'frmSetActivity', '请输入模拟器每行槽数!', '请输入模拟器每行槽数!'),
    ('2052', 'frmSetActivity', '请输入每轮抽出人数!', '请输入每轮抽出人数!'),
    ('2052', 'frmSetActivity', '请输入项目标题!', '请输入项目标题!'),
    ('2052', 'frmSetActivity', '请选择一个图像文件(*.gif;*.jpg;*.bmp;*.png)', '请选择一个图像文件(*.gif;*.jpg;*.bmp;*.png)'),
    ('2052', 'frmSetActivity', '请选择一个选项', '请选择一个选项'),
    ('2052', 'frmSetActivity', '请选择要复制的奖项', '请选择要复制的奖项'),
    ('2052', 'frmSetActivity', '请问您是否要删除活动项目：{0}？

删除后不能恢复，而且该项目下的flv视频、图片等资源不会被删除！！！

如果要删除文件，请到数据库备份目录下批量操作！！！', '请问您是否要删除活动项目：{0}？

删除后不能恢复，而且该项目下的flv视频、图片等资源不会被删除！！！

如果要删除文件，请到数据库备份目录下批量操作！！！'),
    ('2052', 'frmSetActivity', '进入管理员区域', '进入管理员区域'),
    ('2052', 'frmSetActivity', '适应字号成功', '适应字号成功'),
    ('2052', 'frmSetActivity', '选择并分配用户模块', '选择并分配用户模块'),
    ('2052', 'frmSetActivity', '选择并分配用户模块需要编程！
若分配，则使用该模块写工号，否则使用程序默认方式写工号

是否继续？', '选择并分配用户模块需要编程！
若分配，则使用该模块写工号，否则使用程序默认方式写工号

是否继续？'),
    ('2052', 'frmSetActivity', '选项（1日期/天数）', '选项（1日期/天数）'),
    ('2052', 'frmSetActivity', '选项（日期时分/时分）', '选项（日期时分/时分）'),
    ('2052', 'frmSetActivity', '选项（是/否）', '选项（是/否）'),
    ('2052', 'frmSetActivity', '选项（类型解释）', '选项（类型解释）'),
    ('2052', 'frmSetActivity', '限定游戏', '限定游戏'),
    ('2052', 'frmSetActivity', '零售价', '零售价'),
    ('2052', 'frmSetActivity', '额外取用户信息中的手机（**USER_13800000000**）', '额外取用户信息中的手机（**USER_13800000000**）'),
    ('2052', 'frmSetActivity', '额外获取单品信息的SaleNote（**SALENOTE**）', '额外获取单品信息的SaleNote（**SALENOTE**）'),
    ('2052', 'frmSetActivity', '（复制）', '（复制）'),
    ('2052', 'frmSetActivity', '，与活动序号', '，与活动序号'),
    ('2052', 'frmSetActivity', 'jpg|*.jpg|bmp|*.bmp|jpeg|*.jpeg|gif|*.gif|png|*.png|tif|*.tif|all|*.*', 'jpg|*.jpg|bmp|*.bmp|jpeg|*.jpeg|gif|*.gif|png|*.png|tif|*.tif|all|*.*'),
    ('2052', 'frmSetActivity', 'wma|*.wma|wav|*.wav|avi|*.avi|mpg|*.mpg|mp3|*.mp3||*.wmv', 'wma|*.wma|wav|*.wav|avi|*.avi|mpg|*.mpg|mp3|*.mp3||*.wmv'),
    ('2052', 'frmSetActivity', '；', '；'),
    ('2052', 'frmItemuser', '禁止中奖人员', '禁止中奖人员'),
    ('2052', 'frmItemuser', '参与人员编号', '参与人员编号'),
    ('2052', 'frmItemuser', '指定中奖人员', '指定中奖人员')
) AS v WHERE NOT EXISTS (SELECT 1 FROM ut_locallanguage u WHERE u.lang_id = v.column1 AND lower(u.lr_form_name) = lower(v.column2) AND lower(u.lr_name) = lower(v.column3));

-- 系统参数设置 frmMain 的菜单（sys_class channel_ID=1 与 sys_class_Menu）：每个其他菜单不打开的窗口一项
INSERT INTO sys_class (class_Guid, class_Title, channel_ID, class_IsSys, class_IsDev, class_No, class_Content, class_ParentGuid, class_OrderID, class_ParentGuidEnd, class_Level, class_IsUse) VALUES
('10000000-0000-0000-0000-000000000001', '抽奖设置', 1, 1, 0, '', '', '', 1, '10000000-0000-0000-0000-000000000001', 1, 1),
('10000000-0000-0000-0000-000000000011', '活动设置', 1, 1, 0, '', '', '10000000-0000-0000-0000-000000000001', 2, '10000000-0000-0000-0000-000000000001,10000000-0000-0000-0000-000000000011', 2, 1),
('10000000-0000-0000-0000-000000000012', '人员管理', 1, 1, 0, '', '', '10000000-0000-0000-0000-000000000001', 3, '10000000-0000-0000-0000-000000000001,10000000-0000-0000-0000-000000000012', 2, 1),
('10000000-0000-0000-0000-000000000013', '人员分类', 1, 1, 0, '', '', '10000000-0000-0000-0000-000000000001', 4, '10000000-0000-0000-0000-000000000001,10000000-0000-0000-0000-000000000013', 2, 1),
('10000000-0000-0000-0000-000000000014', '签到拍照设置', 1, 1, 0, '', '', '10000000-0000-0000-0000-000000000001', 5, '10000000-0000-0000-0000-000000000001,10000000-0000-0000-0000-000000000014', 2, 1),
('10000000-0000-0000-0000-000000000002', '系统', 1, 1, 0, '', '', '', 6, '10000000-0000-0000-0000-000000000002', 1, 1),
('10000000-0000-0000-0000-000000000021', '系统菜单', 1, 1, 0, '', '', '10000000-0000-0000-0000-000000000002', 7, '10000000-0000-0000-0000-000000000002,10000000-0000-0000-0000-000000000021', 2, 1),
('10000000-0000-0000-0000-000000000022', '系统分类', 1, 1, 0, '', '', '10000000-0000-0000-0000-000000000002', 8, '10000000-0000-0000-0000-000000000002,10000000-0000-0000-0000-000000000022', 2, 1),
('10000000-0000-0000-0000-000000000023', '操作员', 1, 1, 0, '', '', '10000000-0000-0000-0000-000000000002', 9, '10000000-0000-0000-0000-000000000002,10000000-0000-0000-0000-000000000023', 2, 1),
('10000000-0000-0000-0000-000000000024', '系统参数', 1, 1, 0, '', '', '10000000-0000-0000-0000-000000000002', 10, '10000000-0000-0000-0000-000000000002,10000000-0000-0000-0000-000000000024', 2, 1),
('10000000-0000-0000-0000-000000000025', '数据库连接设置', 1, 1, 0, '', '', '10000000-0000-0000-0000-000000000002', 11, '10000000-0000-0000-0000-000000000002,10000000-0000-0000-0000-000000000025', 2, 1),
('10000000-0000-0000-0000-000000000026', '在线升级', 1, 1, 0, '', '', '10000000-0000-0000-0000-000000000002', 12, '10000000-0000-0000-0000-000000000002,10000000-0000-0000-0000-000000000026', 2, 1);
INSERT INTO sys_class_Menu (menu_Guid, class_GUID, menu_FileDirectory, menu_AssemblyName, menu_FormName, menu_Command, menu_WindowState) VALUES
('20000000-0000-0000-0000-000000000011', '10000000-0000-0000-0000-000000000011', 'Form', '', 'albezo.frmSetActivity', '', ''),
('20000000-0000-0000-0000-000000000012', '10000000-0000-0000-0000-000000000012', 'Form', '', 'albezo.frmUserManage', '', ''),
('20000000-0000-0000-0000-000000000013', '10000000-0000-0000-0000-000000000013', 'Form', '', 'albezo.frmClass', 'channel_id=2~', ''),
('20000000-0000-0000-0000-000000000014', '10000000-0000-0000-0000-000000000014', 'Form', '', 'albezo.frmSetVideo', '', ''),
('20000000-0000-0000-0000-000000000021', '10000000-0000-0000-0000-000000000021', 'Form', '', 'albezo.frmSysClass', 'channel_id=1~', ''),
('20000000-0000-0000-0000-000000000022', '10000000-0000-0000-0000-000000000022', 'Form', '', 'albezo.frmSysClass', 'channel_id=5~', ''),
('20000000-0000-0000-0000-000000000023', '10000000-0000-0000-0000-000000000023', 'Form', '', 'albezo.frmSetOpration', '', ''),
('20000000-0000-0000-0000-000000000024', '10000000-0000-0000-0000-000000000024', 'Form', '', 'albezo.frmSetSys', '', ''),
('20000000-0000-0000-0000-000000000025', '10000000-0000-0000-0000-000000000025', 'Form', '', 'albezo.frmConn', '', ''),
('20000000-0000-0000-0000-000000000026', '10000000-0000-0000-0000-000000000026', 'Form', '', 'albezo.frmUpdate', '', '');

-- 多语言（LangHelper.ReadResource）：活动设置 frmSetActivity 各片段的提示、按钮文字、导入模板与导出的列名（英文/编号/编码键的中文由调用处推得）
INSERT INTO ut_locallanguage (lr_form_name, lr_name, lang_value, lr_type, lang_id) VALUES
    ('frmSetActivity', 'askDelProgram', '确定要删除选中的节目吗？删除后该节目下的项目和奖品也将一并删除！', 'Text', '2052'),
    ('frmSetActivity', 'theHint', '提示', 'Text', '2052'),
    ('frmSetActivity', 'successDelProgram', '删除节目成功!', 'Text', '2052'),
    ('frmSetActivity', 'failDelProgram', '删除节目失败!', 'Text', '2052'),
    ('frmSetActivity', 'askDelAllProgram', '确定要删除该活动下的全部节目吗？删除后节目下的项目和奖品也将一并删除！', 'Text', '2052'),
    ('frmSetActivity', 'successDelAll', '删除全部节目成功!', 'Text', '2052'),
    ('frmSetActivity', 'Add', '添加', 'Text', '2052'),
    ('frmSetActivity', 'Save', '保存', 'Text', '2052'),
    ('frmSetActivity', 'itemtitle', '新项目', 'Text', '2052'),
    ('frmSetActivity', 'remark', '备注', 'Text', '2052'),
    ('frmSetActivity', 'numerical', '请输入数字', 'Text', '2052'),
    ('frmSetActivity', 'SelectPro', '请先选择节目!', 'Text', '2052'),
    ('frmSetActivity', 'Message_NotLoginNotify', '你还未登录，不允许访问。是否现在登录系统？', 'Text', '2052'),
    ('frmSetActivity', 'Title_LoginNotify', '未登录系统', 'Text', '2052'),
    ('frmSetActivity', 'tipNoData', '没有可以导出的数据!', 'Text', '2052'),
    ('frmSetActivity', 'btnsetActivity', '活动操作记录', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1165', '活动标题', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1199', '显示标题', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1204', '设为默认活动', 'Text', '2052'),
    ('frmSetActivity', 'className_80_4484', '显示副标题', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1333', '副标题', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1209', '显示签到标题', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1211', '签到标题', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1213', '显示签到副标题', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1215', '签到副标题', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1217', '显示开始按钮', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1219', '显示幸运榜单', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1221', '开启背景音乐', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1223', '背景音乐', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1225', '背景图片', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1227', '签到背景', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1229', '显示对联', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1231', '上联', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1233', '下联', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1235', '按钮-开始', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1237', '按钮-准备中', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1239', '按钮-抽取中', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1241', '按钮-结束', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1243', '按钮-停止中', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1245', '按钮-已抽满', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1247', '幸运榜单', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1249', '显示票券标题', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1251', '票券标题', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1254', '开始时间', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1256', '结束时间', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1258', '联系人', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1260', '手机', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1262', '电话', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1264', '传真', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1266', '地址', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1268', '邮编', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1270', '电子邮件', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1272', '网址', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1274', '主办单位', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1276', '协办单位', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1253', '抽奖活动导入', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1016', '第', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1278', '行,活动标题为空,跳过' || char(13, 10), 'Text', '2052'),
    ('frmSetActivity', 'className_80_1280', '开始,准备中,抽奖中,正在停止,停止,已抽完', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1284', ',开始,', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1285', '行,按钮-开始的文字不能使用其它按钮的默认文字', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1240', '跳过' || char(13, 10), 'Text', '2052'),
    ('frmSetActivity', 'className_80_1287', '行,按钮-开始的文字与其它按钮的文字重复,跳过' || char(13, 10), 'Text', '2052'),
    ('frmSetActivity', 'className_80_1292', ',抽奖中,', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1293', '行,按钮-抽取中的文字不能使用其它按钮的默认文字', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1295', '行,按钮-抽取中的文字与其它按钮的文字重复,跳过' || char(13, 10), 'Text', '2052'),
    ('frmSetActivity', 'className_80_1298', ',已抽完,', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1299', '行,按钮-已抽满的文字不能使用其它按钮的默认文字', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1301', '行,按钮-已抽满的文字与其它按钮的文字重复,跳过' || char(13, 10), 'Text', '2052'),
    ('frmSetActivity', 'className_80_1304', ',准备中,', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1305', '行,按钮-准备中的文字不能使用其它按钮的默认文字', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1307', '行,按钮-准备中的文字与其它按钮的文字重复,跳过' || char(13, 10), 'Text', '2052'),
    ('frmSetActivity', 'className_80_1310', ',正在停止,', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1311', '行,按钮-停止中的文字不能使用其它按钮的默认文字', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1313', '行,按钮-停止中的文字与其它按钮的文字重复,跳过' || char(13, 10), 'Text', '2052'),
    ('frmSetActivity', 'className_80_1316', ',停止,', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1317', '行,按钮-结束的文字不能使用其它按钮的默认文字', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1319', '行,按钮-结束的文字与其它按钮的文字重复,跳过' || char(13, 10), 'Text', '2052'),
    ('frmSetActivity', 'className_80_1336', '行,活动', 'Text', '2052'),
    ('frmSetActivity', 'className_80_1338', '已存在,跳过' || char(13, 10), 'Text', '2052'),
    ('frmSetActivity', 'className_80_1340', '行,保存失败,跳过' || char(13, 10), 'Text', '2052'),
    ('frmSetActivity', 'className_80_1341', '成功导入{0}条,错误{1}条' || char(13, 10) || '{2}', 'Text', '2052'),
    ('frmSetActivity', 'TagName', '标签名称', 'Text', '2052'),
    ('frmSetActivity', 'TagCode', '标签编码', 'Text', '2052'),
    ('frmSetActivity', 'ActivityCode', '活动编码', 'Text', '2052'),
    ('frmSetActivity', 'TagState', '标签状态', 'Text', '2052'),
    ('frmSetActivity', 'ActivityName', '活动名称', 'Text', '2052'),
    ('frmSetActivity', 'ActivityAddress', '活动时间', 'Text', '2052'),
    ('frmSetActivity', 'JoinDate', '报名时间', 'Text', '2052'),
    ('frmSetActivity', 'JoinState', '参赛状态', 'Text', '2052'),
    ('frmSetActivity', 'NumPwd', '参赛号码', 'Text', '2052'),
    ('frmSetActivity', 'PlayerName', '选手姓名', 'Text', '2052'),
    ('frmSetActivity', 'UserName', '登录账号', 'Text', '2052'),
    ('frmSetActivity', 'ToolUser', '工具用户', 'Text', '2052'),
    ('frmSetActivity', 'CompanyName', '公司名称', 'Text', '2052'),
    ('frmSetActivity', 'TeemName', '路队', 'Text', '2052'),
    ('frmSetActivity', 'CategoryName', '团队名称', 'Text', '2052'),
    ('frmSetActivity', 'Nation', '民族', 'Text', '2052'),
    ('frmSetActivity', 'Gender', '性别', 'Text', '2052'),
    ('frmSetActivity', 'AdminIconFromPath', '管理员头像', 'Text', '2052'),
    ('frmSetActivity', 'PlayerIconFromPath', '选手头像', 'Text', '2052'),
    ('frmSetActivity', 'TagType', '标签类型', 'Text', '2052'),
    ('frmSetActivity', 'CategoryCode', '类别编码', 'Text', '2052'),
    ('frmSetActivity', 'TeemCode', '团队编码', 'Text', '2052'),
    ('frmSetActivity', 'StartDate', '开始日期', 'Text', '2052'),
    ('frmSetActivity', 'EndDate', '结束日期', 'Text', '2052'),
    ('frmSetActivity', 'nChoose', '选择次数', 'Text', '2052'),
    ('frmSetActivity', 'ReceiveCount', '领取次数', 'Text', '2052'),
    ('frmSetActivity', 'ToolUserName', '工具用户名', 'Text', '2052'),
    ('frmSetActivity', 'LoadTag', '装载标签', 'Text', '2052'),
    ('frmSetActivity', 'LoadNo', '装载编号', 'Text', '2052'),
    ('frmSetActivity', 'PlayerNation', '选手民族', 'Text', '2052'),
    ('frmSetActivity', 'UserNation', '用户民族', 'Text', '2052'),
    ('frmSetActivity', 'IdCard', '身份证号', 'Text', '2052'),
    ('frmSetActivity', 'Name', '姓名', 'Text', '2052'),
    ('frmSetActivity', 'NoRec', '没有可以导出的数据!', 'Text', '2052'),
    ('frmSetActivity', 'ActivityLog', '活动参赛记录', 'Text', '2052'),
    ('frmSetActivity', '纰紧碘碧砰碉碴碱碵碹碵碱碹碦碧碱碣碰碻碩碞碟碥碫碥碣碥碫碴碱碹碦碭碱碹碦碭碲碹碹碧礁碃碸碣碩碱碹碦碲碹碹碣碱碹碦碲碹碹碷碹碹碦碩碩碩碬巩碏碣', '确定要删除选中的奖品吗？', 'Text', '2052'),
    ('frmSetActivity', '碎碉碉碃碰碤碩碃碬碱碹碹碇碃', '删除确认', 'Text', '2052'),
    ('frmSetActivity', '纰紧碗碉碞碤碧碱碤碨碥碣碻碰碨碵碲碤碭碹碞碹碹碧礁碝碱碻碭碹碫碗碵碻碃碇碕碕碛碜碌碍碻礁', '删除奖品成功!', 'Text', '2052'),
    ('frmSetActivity', '纰紧碇碞碕碢碧碬碹碬碞碤碬碰碤碭碃碌碨碱碸碲碃碌碨碥碥碤碥碬碜碊碬碤碤碥碲碦碩碬碉碸碥碨碦碭碴碪碎碭碹碤礁碗碕碌碊碋碛碌碜碌碏碏碏碏礁', '删除奖品失败!', 'Text', '2052'),
    ('frmSetActivity', '纰紧碗碊碇碜碌碛碏碖碣碪碸碭碸碲碪碋碬碎接碊碍碼碸碲碤碨碩碲碪碋碥碳碗碹碲碲碗碪碫碸礁碧碣碸碳碃碤碨碷碨碼碶碩碝碸碲碥碬碉碸碶碱碻碭碹碫碣碃碤碸碧碤礁', '确定要删除该项目下的全部奖品吗？', 'Text', '2052'),
    ('frmSetActivity', '纰紧碫碨碤碣碭碤碱碞碥碱碶碰碶碩碴碪碸碮碱碻碭碹碫碉碱碹碨碬碗碹碤碱碽碤碮碥碨碥碨碤碨碤碤碱碬碫碱碹碦碍碣碣碨碤礁', '图片文件(*.jpg;*.png;*.bmp;*.gif)|*.jpg;*.png;*.bmp;*.gif|所有文件(*.*)|*.*', 'Text', '2052'),
    ('frmSetActivity', '纰紧碗碉碗碶碨碱碲碦碘碻碵碲侍碾碭碤碥碫碥碱碤碰碱碣碱碶碩碣碱碣碥蹿硬碌碱碤碱碬碰碥碤碩碶碩碫礁', '奖品数量必须是每次抽出数量的整数倍!', 'Text', '2052'),
    ('frmSetActivity', 'DisplayType', 'DisplayType', 'Text', '2052'),
    ('frmSetActivity', 'PickupOnly', 'PickupOnly', 'Text', '2052'),
    ('frmSetActivity', 'LotteryType', 'LotteryType', 'Text', '2052'),
    ('frmSetActivity', 'Once', 'Once', 'Text', '2052'),
    ('frmSetActivity', 'DisplayIndex', 'DisplayIndex', 'Text', '2052'),
    ('frmSetActivity', 'Column24', 'Column24', 'Text', '2052'),
    ('frmSetActivity', 'Column25', 'Column25', 'Text', '2052'),
    ('frmSetActivity', 'Column26', 'Column26', 'Text', '2052'),
    ('frmSetActivity', 'Column27', 'Column27', 'Text', '2052'),
    ('frmSetActivity', 'Column28', 'Column28', 'Text', '2052'),
    ('frmSetActivity', 'Column29', 'Column29', 'Text', '2052'),
    ('frmSetActivity', 'Column30', 'Column30', 'Text', '2052'),
    ('frmSetActivity', 'Column31', 'Column31', 'Text', '2052'),
    ('frmSetActivity', 'Column32', 'Column32', 'Text', '2052'),
    ('frmSetActivity', '{#s_setactivity_tip_saveactivity_notitle}', '请输入活动标题!', 'Text', '2052'),
    ('frmSetActivity', '{#s_sysconfig_tip_sp}', '开始|准备中|抽奖中|正在停止|停止|已抽完', 'Text', '2052'),
    ('frmSetActivity', '{#s_sysconfig_tip_key_begin}', '|开始|', 'Text', '2052'),
    ('frmSetActivity', '{#s_sysconfig_tip_bkey_err}', '按钮文字不能使用其它按钮的默认文字：{0}', 'Text', '2052'),
    ('frmSetActivity', '{#s_sysconfig_tip_keys_err1}', '按钮-开始的文字与其它按钮的文字重复!', 'Text', '2052'),
    ('frmSetActivity', '{#s_sysconfig_tip_key_drawing}', '|抽奖中|', 'Text', '2052'),
    ('frmSetActivity', '{#s_sysconfig_tip_keys_err2}', '按钮-抽取中的文字与其它按钮的文字重复!', 'Text', '2052'),
    ('frmSetActivity', '{#s_sysconfig_tip_key_drawed}', '|已抽完|', 'Text', '2052'),
    ('frmSetActivity', '{#s_sysconfig_tip_keys_err3}', '按钮-已抽满的文字与其它按钮的文字重复!', 'Text', '2052'),
    ('frmSetActivity', '{#s_sysconfig_tip_key_loading}', '|准备中|', 'Text', '2052'),
    ('frmSetActivity', '{#s_sysconfig_tip_keys_err4}', '按钮-准备中的文字与其它按钮的文字重复!', 'Text', '2052'),
    ('frmSetActivity', '{#s_sysconfig_tip_key_ending}', '|正在停止|', 'Text', '2052'),
    ('frmSetActivity', '{#s_sysconfig_tip_keys_err5}', '按钮-停止中的文字与其它按钮的文字重复!', 'Text', '2052'),
    ('frmSetActivity', '{#s_sysconfig_tip_key_end}', '|停止|', 'Text', '2052'),
    ('frmSetActivity', '{#s_sysconfig_tip_keys_err6}', '按钮-结束的文字与其它按钮的文字重复!', 'Text', '2052'),
    ('frmSetActivity', '{#s_setactivity_tip_saveactivity_have}', '已经存在标题相同的活动!', 'Text', '2052'),
    ('frmSetActivity', '{#s_setactivity_tip_saveactivity_ok}', '添加活动成功!', 'Text', '2052'),
    ('frmSetActivity', '{#s_setactivity_tip_saveactivity_fail}', '添加活动失败!', 'Text', '2052'),
    ('frmSetActivity', '{#s_setactivity_tip_updateactivity_have}', '已经存在标题相同的活动!', 'Text', '2052'),
    ('frmSetActivity', '{#s_setactivity_tip_updateactivity_ok}', '修改活动成功!', 'Text', '2052'),
    ('frmSetActivity', '{#s_setactivity_tip_updateactivity_fail}', '修改活动失败!', 'Text', '2052'),
    ('frmSetActivity', '13564', '主要信息[{0}]的配置数量不足，请先为[{1}]配置足够的主要信息！', 'Text', '2052'),
    ('frmSetActivity', '13609', '提示', 'Text', '2052'),
    ('frmSetActivity', '13656', '检查主要信息的配置数量失败！', 'Text', '2052'),
    ('frmSetActivity', '13698', '错误', 'Text', '2052'),
    ('frmSetActivity', 'msg49_2', '确定要删除选中的项目吗？该项目下的奖品也将一并删除！', 'Text', '2052'),
    ('frmSetActivity', 'msg1_7', '删除确认', 'Text', '2052'),
    ('frmSetActivity', 'msg49_24', '删除项目成功!', 'Text', '2052'),
    ('frmSetActivity', 'msg49_16', '删除项目失败!', 'Text', '2052'),
    ('frmSetActivity', 'msg49_18', '确定要删除该节目下的全部项目吗？项目下的奖品也将一并删除！', 'Text', '2052'),
    ('frmSetActivity', 'msg1_8', '删除确认', 'Text', '2052'),
    ('frmSetActivity', 'msg49_25', '删除全部项目成功!', 'Text', '2052'),
    ('frmSetActivity', 'msg49_26', '请先选择项目!', 'Text', '2052'),
    ('frmSetActivity', 'msg49_5', '保存', 'Text', '2052'),
    ('frmSetActivity', 'msg49_27', '请先选择项目!', 'Text', '2052'),
    ('frmSetActivity', 'msg49_28', '项目的名额不是数字，请先设置项目的名额!', 'Text', '2052'),
    ('frmSetActivity', 'msg49_29', '请先选择项目!', 'Text', '2052'),
    ('frmSetActivity', 'msg49_30', '请输入奖品名称!', 'Text', '2052'),
    ('frmSetActivity', 'msg49_31', '奖品数量必须大于0!', 'Text', '2052'),
    ('frmSetActivity', 'msg49_32', '每次抽出数量必须大于0!', 'Text', '2052'),
    ('frmSetActivity', 'msg49_33', '每次抽出数量不能大于奖品数量!', 'Text', '2052'),
    ('frmSetActivity', 'msg49_34', '奖品数量必须是每次抽出数量的整数倍!', 'Text', '2052'),
    ('frmSetActivity', 'msg49_35', '奖品的抽取次数必须是项目每轮人数的整数倍!', 'Text', '2052'),
    ('frmSetActivity', 'msg49_36', '已经存在名称相同的奖品!', 'Text', '2052'),
    ('frmSetActivity', 'msg49_37', '添加奖品成功!', 'Text', '2052'),
    ('frmSetActivity', 'msg49_38', '添加奖品失败!', 'Text', '2052'),
    ('frmSetActivity', 'msg49_39', '已经存在名称相同的奖品!', 'Text', '2052'),
    ('frmSetActivity', 'msg49_40', '修改奖品成功!', 'Text', '2052'),
    ('frmSetActivity', 'msg49_41', '修改奖品失败!', 'Text', '2052'),
    ('frmSetActivity', 'msg49_48', '项目的名额不是数字，请先设置项目的名额!', 'Text', '2052'),
    ('frmSetActivity', 'msg49_6', '添加', 'Text', '2052'),
    ('frmSetActivity', 'msg49_10', '新奖品', 'Text', '2052');
-- 多语言（LangHelper.ReadResource）：人员管理 frmUserManage 各片段的提示、状态栏文字、导入/导出列名
INSERT INTO ut_locallanguage (lr_form_name, lr_name, lang_value, lr_type, lang_id) VALUES
    ('frmUserManage', '班级GUID', '班级GUID', 'Text', '2052'),
    ('frmUserManage', '姓名', '姓名', 'Text', '2052'),
    ('frmUserManage', '职务', '职务', 'Text', '2052'),
    ('frmUserManage', '单位名称', '单位名称', 'Text', '2052'),
    ('frmUserManage', '图片文件(*.jpg,*.png,*.bmp,*.gif)|*.jpg;*.png;*.bmp;*.gif|所有文件(*.*)|*.*', '图片文件(*.jpg,*.png,*.bmp,*.gif)|*.jpg;*.png;*.bmp;*.gif|所有文件(*.*)|*.*', 'Text', '2052'),
    ('frmUserManage', '保存照片时，工号不能为空！', '保存照片时，工号不能为空！', 'Text', '2052'),
    ('frmUserManage', '该用户的照片已经存在，是否要覆盖？(否则退出，不覆盖图片！)', '该用户的照片已经存在，是否要覆盖？(否则退出，不覆盖图片！)', 'Text', '2052'),
    ('frmUserManage', '操作提示', '操作提示', 'Text', '2052'),
    ('frmUserManage', '保存照片失败！', '保存照片失败！', 'Text', '2052'),
    ('frmUserManage', '未选择Sheet名！', '未选择Sheet名！', 'Text', '2052'),
    ('frmUserManage', '正在检查excel中的数据，时间可能需要几分钟，请稍候...', '正在检查excel中的数据，时间可能需要几分钟，请稍候...', 'Text', '2052'),
    ('frmUserManage', '打印重点人员资料', '打印重点人员资料', 'Text', '2052'),
    ('frmUserManage', '分割符仅支持单个字符!', '分割符仅支持单个字符!', 'Text', '2052'),
    ('frmUserManage', '处理行: ', '处理行: ', 'Text', '2052'),
    ('frmUserManage', ' 成功: ', ' 成功: ', 'Text', '2052'),
    ('frmUserManage', ' 成功', ' 成功', 'Text', '2052'),
    ('frmUserManage', ' [重复: ', ' [重复: ', 'Text', '2052'),
    ('frmUserManage', ']', ']', 'Text', '2052'),
    ('frmUserManage', '用户信息导入完成! 成功: {0} 行, 重复: {1} 行.', '用户信息导入完成! 成功: {0} 行, 重复: {1} 行.', 'Text', '2052'),
    ('frmUserManage', '用户信息导入初始化失败!', '用户信息导入初始化失败!', 'Text', '2052'),
    ('frmUserManage', '当图片文件名重复时将替换原来图片,确定继续吗?', '当图片文件名重复时将替换原来图片,确定继续吗?', 'Text', '2052'),
    ('frmUserManage', '当图片文件名重复时将替换原来图片', '当图片文件名重复时将替换原来图片', 'Text', '2052'),
    ('frmUserManage', ' 导入: ', ' 导入: ', 'Text', '2052'),
    ('frmUserManage', '用户关联照片导入成功! {0} 个.', '用户关联照片导入成功! {0} 个.', 'Text', '2052'),
    ('frmUserManage', 'NoDataForImport', 'Excel中没有可以导入的数据!', 'Text', '2052'),
    ('frmUserManage', 'NeedColUserNoOrMobile', '请先指定编号所在的列!', 'Text', '2052'),
    ('frmUserManage', 'ImortErrUserIDNotMatch', '编号列与数据不匹配，读取编号出错!', 'Text', '2052'),
    ('frmUserManage', 'AlreadyImport', '已处理：', 'Text', '2052'),
    ('frmUserManage', 'NoExistAddSucc', '，已存在/新增：', 'Text', '2052'),
    ('frmUserManage', 'Piece', '条 ', 'Text', '2052'),
    ('frmUserManage', 'ImortResult', '导入完成! 已存在(跳过): {0} 条, 新增: {1} 条.', 'Text', '2052'),
    ('frmUserManage', 'ErrDataSourceOrCol', '数据源或列的设置有误，导入失败!', 'Text', '2052'),
    ('frmUserManage', 'PCheckLeftPClassID', '请先选择人员分类!', 'Text', '2052'),
    ('frmUserManage', 'ImportHeadPhoto', '正在导入照片，请稍候...', 'Text', '2052'),
    ('frmUserManage', 'AddmsgUser', '添加', 'Text', '2052'),
    ('frmUserManage', 'CloseTokenModify', '修改', 'Text', '2052'),
    ('frmUserManage', '请先填写人员工号！', '请先填写人员工号！', 'Text', '2052'),
    ('frmUserManage', '人员工号已存在！', '人员工号已存在！', 'Text', '2052'),
    ('frmUserManage', 'AddmsgSucc', '添加人员成功!', 'Text', '2052'),
    ('frmUserManage', 'AddMsgErr', '添加人员失败!', 'Text', '2052'),
    ('frmUserManage', 'ModifyMsgSucc', '修改人员成功!', 'Text', '2052'),
    ('frmUserManage', 'ModifyMsgErr', '修改人员失败!', 'Text', '2052'),
    ('frmUserManage', 'MethodErrorInput', '保存失败，请检查输入的资料!', 'Text', '2052'),
    ('frmUserManage', 'CheckRow', '请先选择要删除的人员!', 'Text', '2052'),
    ('frmUserManage', 'OnlyDelSelfClick', '一次只能删除一个人员，请只选择一行!', 'Text', '2052'),
    ('frmUserManage', 'DeIDNo', '删除编号为', 'Text', '2052'),
    ('frmUserManage', 'addmsgUWPhoto', '的人员及其照片；', 'Text', '2052'),
    ('frmUserManage', 'delOnlyPhoto', '的照片(保留人员)；', 'Text', '2052'),
    ('frmUserManage', 'delPerOnly', '的人员；', 'Text', '2052'),
    ('frmUserManage', 'DeConfirm', '确定要执行以下操作吗？' || char(13, 10) || '{0}', 'Text', '2052'),
    ('frmUserManage', 'Confirm', '确认', 'Text', '2052'),
    ('frmUserManage', 'DelMsgSucc', '编号为{0}的人员已删除!', 'Text', '2052'),
    ('frmUserManage', 'DelMsgErr', '删除编号为{0}的人员失败!', 'Text', '2052'),
    ('frmUserManage', 'DataElErr', '删除出错，请检查数据!', 'Text', '2052'),
    ('frmUserManage', '打开报表"{0}"错误，请检查报表文件是否存在或是报表文件格式损坏，需要打印"{1}"吗？', '打开报表"{0}"错误，请检查报表文件是否存在或是报表文件格式损坏，需要打印"{1}"吗？', 'Text', '2052'),
    ('frmUserManage', '错误：{0}', '错误：{0}', 'Text', '2052'),
    ('frmUserManage', '单行打印(后)', '单行打印(后)', 'Text', '2052'),
    ('frmUserManage', '请选择打印项！', '请选择打印项！', 'Text', '2052'),
    ('frmUserManage', '当前不支持选择打印多项！', '当前不支持选择打印多项！', 'Text', '2052'),
    ('frmUserManage', '请至少选择一个员工资料！', '请至少选择一个员工资料！', 'Text', '2052'),
    ('frmUserManage', '单行打印(前)', '单行打印(前)', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:3958', '正在处理图片,请稍候...', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:5160', '确定要把照片目录中的全部图片处理为滚动头像吗？', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:5265', '处理图片', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:5211', '正在处理第', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:5906', '个图片', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:5351', '已处理完成图片共{0}个', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:4352', '出错已停止处理', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:5967', '你还未登录，不允许访问。是否现在登录系统？', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:6013', '未登录系统', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:5634', '正在全选,请稍候..', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:5680', '操作完成..', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:5728', '正在反选,请稍候..', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:5777', '操作完成..', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:4018', '没有勾选记录可供操作,请先勾选记录后再操作..', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:5821', '和本地图像', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:5864', '的本地图像', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:5889', '记录', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:4092', '确定要删除选中的{0}吗？', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:4138', '删除确认', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:2516', '编号', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:5946', '没有选择任何记录..', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:4204', '成功删除了记录{0}条,但删除了{1}条记录失败,失败用户编号如下{2}', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:4262', '成功删除了记录{0}条', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:6148', '操作出错,没有删除记录..', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:6195', '没有选中部门,请选择后重试..', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:4374', '未找到要移动到的部门,请先选择好部门..', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:4432', '确定要把选中的记录移动到[{0}]吗？', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:4478', '移动确认', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:3225', '分类', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:4530', '成功移动{0}条记录到新部门,但{1}条记录移动失败,失败用户编号如下{2}', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:4578', '成功移动{0}条记录到新部门', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:6246', '操作失败,请稍候重试..', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:5024', '没有勾选内容可供打印..', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:3636', '打印表格-普通列表', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:6292', '系统错误,未能完成操作..', 'Text', '2052'),
    ('frmUserManage', 'rfRc3wV8lM25cO:3576', '打印表格-背面贴纸', 'Text', '2052'),
    ('frmUserManage', '导出部分人员_', '导出部分人员_', 'Text', '2052'),
    ('frmUserManage', 'temp', '人员资料', 'Text', '2052'),
    ('frmUserManage', 'msg000157', '删除当前页的', 'Text', '2052'),
    ('frmUserManage', 'task000079', '个人员及其照片', 'Text', '2052'),
    ('frmUserManage', 'msg000158', '删除当前页的', 'Text', '2052'),
    ('frmUserManage', 'task000081', '个人员的照片(保留人员)', 'Text', '2052'),
    ('frmUserManage', 'task000083', '个人员', 'Text', '2052'),
    ('frmUserManage', 'panel000018', '确定要{0}吗？', 'Text', '2052'),
    ('frmUserManage', 'su000138', '删除确认', 'Text', '2052'),
    ('frmUserManage', 'panel000019', '成功删除了记录{0}条,但删除了{1}条记录失败,失败用户编号如下{2}', 'Text', '2052'),
    ('frmUserManage', 'panel000020', '成功删除了记录{0}条', 'Text', '2052'),
    ('frmUserManage', 'task000085', '删除全部人员及其照片', 'Text', '2052'),
    ('frmUserManage', 'task000087', '删除全部人员的照片(保留人员)', 'Text', '2052'),
    ('frmUserManage', 'panel000157', '删除全部人员', 'Text', '2052'),
    ('frmUserManage', 'panel000159', '已清空全部人员!', 'Text', '2052'),
    ('frmUserManage', 'task000089', '删除全部人员失败!', 'Text', '2052'),
    ('frmUserManage', 'panel000160', '已删除全部人员!', 'Text', '2052'),
    ('frmUserManage', 'msg000150', '没有可以导出的数据!', 'Text', '2052'),
    ('frmUserManage', 'panel000106', '人员资料_当前页_', 'Text', '2052'),
    ('frmUserManage', 'task000090', '人员资料', 'Text', '2052'),
    ('frmUserManage', 'my0000190', '工号', 'Text', '2052'),
    ('frmUserManage', 'name00156', '编号', 'Text', '2052'),
    ('frmUserManage', 'my0000191', '姓名', 'Text', '2052'),
    ('frmUserManage', 'my0000192', '部门', 'Text', '2052'),
    ('frmUserManage', 'my0000193', '职务', 'Text', '2052'),
    ('frmUserManage', 'my0000194', '公司', 'Text', '2052'),
    ('frmUserManage', 'my0000195', '身份证', 'Text', '2052'),
    ('frmUserManage', 'my0000205', '手机', 'Text', '2052'),
    ('frmUserManage', 'my0000206', '座机', 'Text', '2052'),
    ('frmUserManage', 'my0000207', '邮箱', 'Text', '2052'),
    ('frmUserManage', 'panel000161', '人员资料_全部_', 'Text', '2052'),
    ('frmUserManage', 'richTextBox264', '正在处理，请稍候...', 'Text', '2052'),
    ('frmUserManage', 'my0000386', '编号只能输入数字!', 'Text', '2052'),
    ('frmUserManage', 'my0000431', '编号最大位数只能输入数字!', 'Text', '2052'),
    ('frmUserManage', 'dialog000055', '文本文件(*.txt)|*.txt|所有文件(*.*)|*.*', 'Text', '2052'),
    ('frmUserManage', 'my0000432', '第一行为标题行，导入时将跳过第一行，确定继续吗？', 'Text', '2052'),
    ('frmUserManage', 'my0000433', '导入确认', 'Text', '2052'),
    ('frmUserManage', 'Excel文件|*.xls;*.xlsx', 'Excel文件|*.xls;*.xlsx', 'Text', '2052'),
    ('frmUserManage', '正在预览Excel中的数据，请稍候...', '正在预览Excel中的数据，请稍候...', 'Text', '2052'),
    ('frmUserManage', '请先选择Excel中的Sheet表名！', '请先选择Excel中的Sheet表名！', 'Text', '2052'),
    ('frmUserManage', '正在导入Excel数据，请稍候...', '正在导入Excel数据，请稍候...', 'Text', '2052'),
    ('frmUserManage', '对不起,当前Excel文件为空,请添加数据后再试一次。', '对不起,当前Excel文件为空,请添加数据后再试一次。', 'Text', '2052'),
    ('frmUserManage', '正在读取第 ', '正在读取第 ', 'Text', '2052'),
    ('frmUserManage', ' 列,共 ', ' 列,共 ', 'Text', '2052'),
    ('frmUserManage', ' 列...', ' 列...', 'Text', '2052'),
    ('frmUserManage', '分班', '分班', 'Text', '2052'),
    ('frmUserManage', '学号', '学号', 'Text', '2052'),
    ('frmUserManage', '手机', '手机', 'Text', '2052'),
    ('frmUserManage', '家庭电话', '家庭电话', 'Text', '2052'),
    ('frmUserManage', '邮箱', '邮箱', 'Text', '2052'),
    ('frmUserManage', '身份证', '身份证', 'Text', '2052'),
    ('frmUserManage', '公司', '公司', 'Text', '2052'),
    ('frmUserManage', '读取完毕,共 ', '读取完毕,共 ', 'Text', '2052'),
    ('frmUserManage', ' 列!', ' 列!', 'Text', '2052'),
    ('frmUserManage', '对不起，学号列不能为空!', '对不起，学号列不能为空!', 'Text', '2052'),
    ('frmUserManage', ' 行数据...', ' 行数据...', 'Text', '2052'),
    ('frmUserManage', ' 条数据!', ' 条数据!', 'Text', '2052'),
    ('frmUserManage', 'conCheckBatchClassGuid', '请先选择用户分类!', 'Text', '2052'),
    ('frmUserManage', 'conCheckBeginNum', '请输入起始编号!', 'Text', '2052'),
    ('frmUserManage', 'conCheckEndNum', '请输入结束编号!', 'Text', '2052'),
    ('frmUserManage', 'conCheckStepNum', '请输入步进数!', 'Text', '2052'),
    ('frmUserManage', 'conCheckNumMaxLength', '请输入编号最大位数!', 'Text', '2052'),
    ('frmUserManage', 'conBatchClassOnlineING', '正在批量添加，请稍候...', 'Text', '2052'),
    ('frmUserManage', 'resUpdate', '覆盖: ', 'Text', '2052'),
    ('frmUserManage', 'commNumber', ' 个 ', 'Text', '2052'),
    ('frmUserManage', 'conExist', '已存在(跳过): ', 'Text', '2052'),
    ('frmUserManage', 'resInsertD', '新增: ', 'Text', '2052'),
    ('frmUserManage', 'conCreate', '已生成: ', 'Text', '2052'),
    ('frmUserManage', 'conSkipped', '...', 'Text', '2052'),
    ('frmUserManage', 'conAutoFinished', '批量添加完成! {0}', 'Text', '2052');
-- 多语言（LangHelper.ReadResource）：中奖名单 frmLuckyList 各片段的提示、页签文字、列名（View_Lottery 的列名保持原名）
INSERT INTO ut_locallanguage (lr_form_name, lr_name, lang_value, lr_type, lang_id) VALUES
    ('frmLuckyList', ' 小计', ' 小计', 'Text', '2052'),
    ('frmLuckyList', ' 总计', ' 总计', 'Text', '2052'),
    ('frmLuckyList', '请选择中奖人员', '请选择中奖人员', 'Text', '2052'),
    ('frmLuckyList', '你确定这些中奖人领取奖品[{0}]？', '你确定这些中奖人领取奖品[{0}]？', 'Text', '2052'),
    ('frmLuckyList', '确认', '确认', 'Text', '2052'),
    ('frmLuckyList', '人员姓名', '人员姓名', 'Text', '2052'),
    ('frmLuckyList', '默认领取人', '默认领取人', 'Text', '2052'),
    ('frmLuckyList', '辅助字段', '辅助字段', 'Text', '2052'),
    ('frmLuckyList', '领取', '领取', 'Text', '2052'),
    ('frmLuckyList', '奖品', '奖品', 'Text', '2052'),
    ('frmLuckyList', '奖品领取成功!', '奖品领取成功!', 'Text', '2052'),
    ('frmLuckyList', '该奖品更新失败!', '该奖品更新失败!', 'Text', '2052'),
    ('frmLuckyList', '奖品领取失败!', '奖品领取失败!', 'Text', '2052'),
    ('frmLuckyList', '当前没有[{0}] 可以导出', '当前没有[{0}] 可以导出', 'Text', '2052'),
    ('frmLuckyList', '导出excel', '导出excel', 'Text', '2052'),
    ('frmLuckyList', '揭晓列表', '揭晓列表', 'Text', '2052'),
    ('frmLuckyList', 'LuckyList_No', '你还未登录，不允许访问。是否现在登录系统？', 'Text', '2052'),
    ('frmLuckyList', 'alert', '未登录系统', 'Text', '2052'),
    ('frmLuckyList', 'LuckyList_Class', '分类', 'Text', '2052'),
    ('frmLuckyList', 'activity_XinyunBangdanText', '幸运榜单', 'Text', '2052'),
    ('frmLuckyList', 'tpAwardCount', '汇总表', 'Text', '2052'),
    ('frmLuckyList', 'tpAwardList', '中奖名单', 'Text', '2052'),
    ('frmLuckyList', 'tpPrizeCount', '奖品汇总表', 'Text', '2052'),
    ('frmLuckyList', 'program_xinyunghejinxintuichu', '全部节目', 'Text', '2052'),
    ('frmLuckyList', 'item_quanputexingjuxd', '全部项目', 'Text', '2052'),
    ('frmLuckyList', 'qingxuanzendq', '请选择中奖人员', 'Text', '2052'),
    ('frmLuckyList', 'zhongchou', '重抽', 'Text', '2052'),
    ('frmLuckyList', 'quxiaozj', '取消中奖', 'Text', '2052'),
    ('frmLuckyList', 'fou4ShifouQej', '确定要对活动[{1}]中选中的中奖记录{0}吗？', 'Text', '2052'),
    ('frmLuckyList', 'kindTip', '温馨提示', 'Text', '2052'),
    ('frmLuckyList', 'dgvAwardList_StateHe', '状态', 'Text', '2052'),
    ('frmLuckyList', 'states6', '取消中奖', 'Text', '2052'),
    ('frmLuckyList', 'xuanzeyyjc', '请选择要颁奖的中奖记录', 'Text', '2052'),
    ('frmLuckyList', 'dgvAwardList_Prize_actualStatussHe', '领奖状态', 'Text', '2052'),
    ('frmLuckyList', 'profile1', '已领奖', 'Text', '2052'),
    ('frmLuckyList', 'departmentjpsb', '颁奖失败', 'Text', '2052'),
    ('frmLuckyList', '没有找到打印文件''{0}''！', '没有找到打印文件''{0}''！', 'Text', '2052'),
    ('frmLuckyList', '请检查您的系统是否安装了打印机！', '请检查您的系统是否安装了打印机！', 'Text', '2052'),
    ('frmLuckyList', '没有找到任何记录,不用导出{0}中奖统计...', '没有找到任何记录,不用导出{0}中奖统计...', 'Text', '2052'),
    ('frmLuckyList', '中奖统计', '中奖统计', 'Text', '2052'),
    ('frmLuckyList', '中奖统计导出', '中奖统计导出', 'Text', '2052'),
    ('frmLuckyList', '先要选择需要未领取记录...', '先要选择需要未领取记录...', 'Text', '2052'),
    ('frmLuckyList', 'state', '状态', 'Text', '2052'),
    ('frmLuckyList', '已作废', '已作废', 'Text', '2052'),
    ('frmLuckyList', '领取确认时间', '领取确认时间', 'Text', '2052'),
    ('frmLuckyList', '设置未领取成功！', '设置未领取成功！', 'Text', '2052'),
    ('frmLuckyList', '设置未领取失败...', '设置未领取失败...', 'Text', '2052'),
    ('frmLuckyList', '设置失败...', '设置失败...', 'Text', '2052'),
    ('frmLuckyList', '先要选择需要弃奖的记录...', '先要选择需要弃奖的记录...', 'Text', '2052'),
    ('frmLuckyList', '弃奖就表示是该领奖的人没有领取该奖品,请注意仔细确认。' || char(13, 10) || '是否确认弃奖？', '弃奖就表示是该领奖的人没有领取该奖品,请注意仔细确认。' || char(13, 10) || '是否确认弃奖？', 'Text', '2052'),
    ('frmLuckyList', '询问', '询问', 'Text', '2052'),
    ('frmLuckyList', '弃奖', '弃奖', 'Text', '2052'),
    ('frmLuckyList', '恭喜您确认弃奖成功...', '恭喜您确认弃奖成功...', 'Text', '2052'),
    ('frmLuckyList', '设置已领奖失败...', '设置已领奖失败...', 'Text', '2052'),
    ('frmLuckyList', '设置已领奖失败', '设置已领奖失败', 'Text', '2052'),
    ('frmLuckyList', '没有找到任何记录,不用导出{0}获奖名单...', '没有找到任何记录,不用导出{0}获奖名单...', 'Text', '2052'),
    ('frmLuckyList', '获奖名单', '获奖名单', 'Text', '2052'),
    ('frmLuckyList', '获奖名单导出', '获奖名单导出', 'Text', '2052'),
    ('frmLuckyList', '先要选择需要作废...', '先要选择需要作废...', 'Text', '2052'),
    ('frmLuckyList', '作废就表示没有该抽奖记录,请注意仔细确认。' || char(13, 10) || '是否确认作废提名记录？', '作废就表示没有该抽奖记录,请注意仔细确认。' || char(13, 10) || '是否确认作废提名记录？', 'Text', '2052'),
    ('frmLuckyList', '恭喜您作废成功...', '恭喜您作废成功...', 'Text', '2052'),
    ('frmLuckyList', '作废失败...', '作废失败...', 'Text', '2052'),
    ('frmLuckyList', '没有找到任何记录...', '没有找到任何记录...', 'Text', '2052'),
    ('frmLuckyList', '作废记录失败...', '作废记录失败...', 'Text', '2052'),
    ('frmLuckyList', '没有选择要取消确认的中奖记录', '没有选择要取消确认的中奖记录', 'Text', '2052'),
    ('frmLuckyList', '确认要启用选中的中奖记录？', '确认要启用选中的中奖记录？', 'Text', '2052'),
    ('frmLuckyList', '操作确认', '操作确认', 'Text', '2052'),
    ('frmLuckyList', '删除', '删除', 'Text', '2052'),
    ('frmLuckyList', '√', '√', 'Text', '2052'),
    ('frmLuckyList', '中奖状态', '中奖状态', 'Text', '2052'),
    ('frmLuckyList', '有效', '有效', 'Text', '2052'),
    ('frmLuckyList', '停用成功', '停用成功', 'Text', '2052'),
    ('frmLuckyList', '停用失败', '停用失败', 'Text', '2052'),
    ('frmLuckyList', '操作失败', '操作失败', 'Text', '2052'),
    ('frmLuckyList', '工号', '工号', 'Text', '2052'),
    ('frmLuckyList', '姓名', '姓名', 'Text', '2052'),
    ('frmLuckyList', '奖品选中', '奖品选中', 'Text', '2052'),
    ('frmLuckyList', '序号', '序号', 'Text', '2052'),
    ('frmLuckyList', '已确认', '已确认', 'Text', '2052'),
    ('frmLuckyList', '停用', '停用', 'Text', '2052'),
    ('frmLuckyList', '主键On', '0', 'Text', '2052'),
    ('frmLuckyList', 'ID', 'ID', 'Text', '2052'),
    ('frmLuckyList', 'allow', 'allow', 'Text', '2052'),
    ('frmLuckyList', 'check', 'check', 'Text', '2052'),
    ('frmLuckyList', 'Round', 'Round', 'Text', '2052'),
    ('frmLuckyList', 'RoundType', 'RoundType', 'Text', '2052'),
    ('frmLuckyList', 'CreateTime', 'CreateTime', 'Text', '2052'),
    ('frmLuckyList', '描述', '描述', 'Text', '2052'),
    ('frmLuckyList', '员工工号', '员工工号', 'Text', '2052'),
    ('frmLuckyList', '未登记', '未登记', 'Text', '2052'),
    ('frmLuckyList', '员工姓名', '员工姓名', 'Text', '2052'),
    ('frmLuckyList', '考试总分', '考试总分', 'Text', '2052'),
    ('frmLuckyList', '所属公司', '所属公司', 'Text', '2052'),
    ('frmLuckyList', '所属车间', '所属车间', 'Text', '2052'),
    ('frmLuckyList', '所属班组', '所属班组', 'Text', '2052'),
    ('frmLuckyList', '编号', '编号', 'Text', '2052'),
    ('frmLuckyList', '登记日期', '登记日期', 'Text', '2052'),
    ('frmLuckyList', '排名值', '排名值', 'Text', '2052'),
    ('frmLuckyList', '最高单次得分', '最高单次得分', 'Text', '2052'),
    ('frmLuckyList', '中奖凭证', '中奖凭证', 'Text', '2052'),
    ('frmLuckyList', '中奖备注', '中奖备注', 'Text', '2052'),
    ('frmLuckyList', '奖品价格', '奖品价格', 'Text', '2052'),
    ('frmLuckyList', '抽奖批次', '抽奖批次', 'Text', '2052'),
    ('frmLuckyList', '奖池', '奖池', 'Text', '2052'),
    ('frmLuckyList', '活动奖池', '活动奖池', 'Text', '2052'),
    ('frmLuckyList', '抽奖活动', '抽奖活动', 'Text', '2052'),
    ('frmLuckyList', '中奖登记日期', '中奖登记日期', 'Text', '2052'),
    ('frmLuckyList', '兑奖登记日期', '兑奖登记日期', 'Text', '2052'),
    ('frmLuckyList', '岗位', '岗位', 'Text', '2052'),
    ('frmLuckyList', '考试分数', '考试分数', 'Text', '2052'),
    ('frmLuckyList', '本次没有相应的[{0}]信息，没必要导出', '本次没有相应的[{0}]信息，没必要导出', 'Text', '2052'),
    ('frmLuckyList', '排行榜', '排行榜', 'Text', '2052'),
    ('frmLuckyList', '中奖名单', '中奖名单', 'Text', '2052'),
    ('frmLuckyList', '幸运抽奖', '幸运抽奖', 'Text', '2052'),
    ('frmLuckyList', '奖品统计', '奖品统计', 'Text', '2052');
-- 多语言（LangHelper.ReadResource）：导入 frmImportInfo 的提示、状态栏文字与文件过滤器
INSERT INTO ut_locallanguage (lr_form_name, lr_name, lang_value, lr_type, lang_id) VALUES
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_07', 'Excel文件(*.xls;*.xlsx;*.xlsm)|*.xls;*.xlsx;*.xlsm|所有文件(*.*)|*.*', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_11', '读取Excel工作表失败：', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_18', '请先选择Excel中的Sheet表名！', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_30', '对不起,当前Excel文件为空,请添加数据后再试一次。', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_31', '正在读取第 ', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_32', ' 列,共 ', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_33', ' 列...', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_34', '读取完毕,共 ', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_35', ' 列!', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_38', '请先为Excel的列选择对应的数据库字段！', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_39', '正在读取第 ', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_41', ' 行数据...', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_42', '读取完毕,共 ', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_43', ' 条数据!', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_46', '请先为Excel的列选择对应的数据库字段！', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_47', '对应的字段少于模板要求的字段，请为每个字段选择对应的列！', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_48', '处理行: ', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_49', ' 列数不符,跳过', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_50', ' 成功: ', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_51', ' 行', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_52', '导入完成! 成功: {0} 行.', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_53', '导入完成! 成功: {0} 行, 列数不符: {1} 行.', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_54', '导入失败：', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_55', '文本文件(*.txt)|*.txt|所有文件(*.*)|*.*', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_56', '第一行为标题行，导入时将跳过第一行，确定继续吗？', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_57', '导入确认', 'Text', '2052'),
    ('frmImportInfo', 'ALBEZOFormFrmImportInfo_60', '未选择Sheet名！', 'Text', '2052');
-- 多语言（LangHelper.ReadResource）：签到名单 frmSigninList 签到时写入的 signInType 值（"0" = 有效）
INSERT INTO ut_locallanguage (lr_form_name, lr_name, lang_value, lr_type, lang_id) VALUES
    ('frmSigninList', 'lbSignIn', '0', 'Text', '2052');
-- 多语言（LangHelper.ReadResource）：拍照签到 frmSigninByVideo 的提示
INSERT INTO ut_locallanguage (lr_form_name, lr_name, lang_value, lr_type, lang_id) VALUES
    ('frmSigninByVideo', '摄像头没找到', '摄像头没找到', 'Text', '2052'),
    ('frmSigninByVideo', '没有可用的摄像头画面！', '没有可用的摄像头画面！', 'Text', '2052'),
    ('frmSigninByVideo', '保存照片时，工号不能为空！', '保存照片时，工号不能为空！', 'Text', '2052'),
    ('frmSigninByVideo', '请先拍照！', '请先拍照！', 'Text', '2052'),
    ('frmSigninByVideo', '该用户的照片已经存在，是否要覆盖？(否则退出，不覆盖图片！)', '该用户的照片已经存在，是否要覆盖？(否则退出，不覆盖图片！)', 'Text', '2052'),
    ('frmSigninByVideo', '操作提示', '操作提示', 'Text', '2052'),
    ('frmSigninByVideo', '照片保存成功！', '照片保存成功！', 'Text', '2052'),
    ('frmSigninByVideo', '保存照片失败！', '保存照片失败！', 'Text', '2052');
-- 多语言（LangHelper.GetValue("Information", …) 只认唯一一行）：units 的提示、颜色/光标/对齐方式的名称
INSERT INTO ut_locallanguage (lr_form_name, lr_name, lang_value, lr_type, lang_id) VALUES
    ('Information', '文件：{0}  已存在,是否替换...', '文件：{0}  已存在,是否替换...', 'Text', '2052'),
    ('Information', '文件：{0}  复制失败,请检查原文件或磁盘状态...', '文件：{0}  复制失败,请检查原文件或磁盘状态...', 'Text', '2052'),
    ('Information', '窗体背景色[form_Background]', '窗体背景色[form_Background]', 'Text', '2052'),
    ('Information', '窗体文字颜色[form_ForeColor]', '窗体文字颜色[form_ForeColor]', 'Text', '2052'),
    ('Information', 'Group背景色[groupBox_Background]', 'Group背景色[groupBox_Background]', 'Text', '2052'),
    ('Information', 'Group文字颜色[groupBox_ForeColor]', 'Group文字颜色[groupBox_ForeColor]', 'Text', '2052'),
    ('Information', 'Panel背景色[panel_Background]', 'Panel背景色[panel_Background]', 'Text', '2052'),
    ('Information', 'Panel文字颜色[panel_ForeColor]', 'Panel文字颜色[panel_ForeColor]', 'Text', '2052'),
    ('Information', '状态条背景色[statusStrip_Background]', '状态条背景色[statusStrip_Background]', 'Text', '2052'),
    ('Information', '页面TabControl背景色[tabControl_Background]', '页面TabControl背景色[tabControl_Background]', 'Text', '2052'),
    ('Information', '页面TabControl文字颜色[tabControl_ForeColor]', '页面TabControl文字颜色[tabControl_ForeColor]', 'Text', '2052'),
    ('Information', '设置默认', '设置默认', 'Text', '2052'),
    ('Information', '系统', '系统', 'Text', '2052'),
    ('Information', '手形', '手形', 'Text', '2052'),
    ('Information', '十字形', '十字形', 'Text', '2052'),
    ('Information', '左上角', '左上角', 'Text', '2052'),
    ('Information', '左下角', '左下角', 'Text', '2052'),
    ('Information', '右上角', '右上角', 'Text', '2052'),
    ('Information', '右下角', '右下角', 'Text', '2052'),
    ('Information', '正中上', '正中上', 'Text', '2052'),
    ('Information', '正中下', '正中下', 'Text', '2052'),
    ('Information', '左中右', '左中右', 'Text', '2052'),
    ('Information', '右中左', '右中左', 'Text', '2052'),
    ('Information', '左中间顶部', '左中间顶部', 'Text', '2052'),
    ('Information', '左中间底部', '左中间底部', 'Text', '2052'),
    ('Information', '左中间', '左中间', 'Text', '2052'),
    ('Information', '正中间', '正中间', 'Text', '2052'),
    ('Information', '右中间', '右中间', 'Text', '2052'),
    ('Information', '右中间顶部', '右中间顶部', 'Text', '2052'),
    ('Information', '已安装 {0}，为使用该字体，需要重启系统', '已安装 {0}，为使用该字体，需要重启系统', 'Text', '2052'),
    ('Information', '安装字体错误: {0}', '安装字体错误: {0}', 'Text', '2052'),
    ('Information', '无法打开指定的路径：{0}', '无法打开指定的路径：{0}', 'Text', '2052'),
    ('Information', '未获取到有效生产单信息...', '未获取到有效生产单信息...', 'Text', '2052'),
    ('Information', '未获取到订单生产数据,可能单号错误..', '未获取到订单生产数据,可能单号错误..', 'Text', '2052'),
    ('Information', '未获取到单次加工数,可能设置错误..', '未获取到单次加工数,可能设置错误..', 'Text', '2052'),
    ('Information', '单次加工次数大于合格品数,可能设置错误..', '单次加工次数大于合格品数,可能设置错误..', 'Text', '2052'),
    ('Information', '未获取到有效员工授权信息...', '未获取到有效员工授权信息...', 'Text', '2052');
-- 多语言（LangHelper.GetValue("Error", …)）：控件布局设置 ControlSet 的提示与默认字体
INSERT INTO ut_locallanguage (lr_form_name, lr_name, lang_value, lr_type, lang_id) VALUES
    ('Error', '请选择“使用通用设置”!', '请选择“使用通用设置”!', 'Text', '2052'),
    ('Error', '请选择显示名称!', '请选择显示名称!', 'Text', '2052'),
    ('Error', '宽度应可以被转换成一个字符串(范围-2147483648～2147483647).示例:5', '宽度应可以被转换成一个字符串(范围-2147483648～2147483647).示例:5', 'Text', '2052'),
    ('Error', '高度应可以被转换成一个字符串(范围-2147483648～2147483647).示例:5', '高度应可以被转换成一个字符串(范围-2147483648～2147483647).示例:5', 'Text', '2052'),
    ('Error', 'X坐标应可以被转换成一个字符串(格式:正负小数数格式).示例:-10.5', 'X坐标应可以被转换成一个字符串(格式:正负小数数格式).示例:-10.5', 'Text', '2052'),
    ('Error', 'Y坐标应可以被转换成一个字符串(格式:正负小数数格式).示例:-10.5', 'Y坐标应可以被转换成一个字符串(格式:正负小数数格式).示例:-10.5', 'Text', '2052'),
    ('Error', '编码或数据异常!', '编码或数据异常!', 'Text', '2052'),
    ('Error', ' 组分 “{0}” 已保存!', ' 组分 “{0}” 已保存!', 'Text', '2052'),
    ('Error', '请选择需要清空的项目!', '请选择需要清空的项目!', 'Text', '2052'),
    ('Error', '请选择需要还原的项目!', '请选择需要还原的项目!', 'Text', '2052'),
    ('Error', ' 组分 “{0}” 已还原!', ' 组分 “{0}” 已还原!', 'Text', '2052'),
    ('Error', '宋体,9,Point,False,False,False,False,134', '宋体,9,Point,False,False,False,False,134', 'Text', '2052'),
    ('Error', ' “{0}” 作用范围为活动，本模块未绑定相关活动!', ' “{0}” 作用范围为活动，本模块未绑定相关活动!', 'Text', '2052'),
    ('Error', ' “{0}” 作用范围为活动/节目，本模块未绑定相关节目!', ' “{0}” 作用范围为活动/节目，本模块未绑定相关节目!', 'Text', '2052'),
    ('Error', ' “{0}” 作用范围为项目，本模块未绑定相关项目!', ' “{0}” 作用范围为项目，本模块未绑定相关项目!', 'Text', '2052');
-- 多语言（LangHelper.GetValue("common", …)）：Files 导出 Excel 的提示
INSERT INTO ut_locallanguage (lr_form_name, lr_name, lang_value, lr_type, lang_id) VALUES
    ('common', '请选择Excel文件保存的路径：', '请选择Excel文件保存的路径：', 'Text', '2052'),
    ('common', '表中没有数据', '表中没有数据', 'Text', '2052'),
    ('common', '提示', '提示', 'Text', '2052'),
    ('common', '导出的Excel文件最多只能包含255列。', '导出的Excel文件最多只能包含255列。', 'Text', '2052'),
    ('common', '导出的Excel文件失败，原因：{0}', '导出的Excel文件失败，原因：{0}', 'Text', '2052'),
    ('common', '异常', '异常', 'Text', '2052'),
    ('common', '已经成功导出为Excel文件！', '已经成功导出为Excel文件！', 'Text', '2052');
-- 多语言（LangHelper.GetValue("50117", …)）：DataGridViewHelper 导出时重名列的前缀
INSERT INTO ut_locallanguage (lr_form_name, lr_name, lang_value, lr_type, lang_id) VALUES
    ('50117', '通用', '通用', 'Text', '2052');
-- 多语言（LangHelper.GetValue("PGF_Slide_Font_Default", …)）：ControlHelper 的默认字体
INSERT INTO ut_locallanguage (lr_form_name, lr_name, lang_value, lr_type, lang_id) VALUES
    ('PGF_Slide_Font_Default', '宋体,9,Point,False,False,False,False', '宋体,9,Point,False,False,False,False', 'Text', '2052');
-- 多语言（LangHelper.GetValue("24TT_TeacherAssessBag", …)）：打印中奖名单 PrintLuckyList 的标题与字体
INSERT INTO ut_locallanguage (lr_form_name, lr_name, lang_value, lr_type, lang_id) VALUES
    ('24TT_TeacherAssessBag', 'str_Luckydraw', '中奖名单', 'Text', '2052'),
    ('24TT_TeacherAssessBag', 'str_CheckBoxFont', '宋体', 'Text', '2052');
-- 多语言（LangHelper.GetValue("AutoUpdateInfo1", …)）：AutoUpdate 的提示
INSERT INTO ut_locallanguage (lr_form_name, lr_name, lang_value, lr_type, lang_id) VALUES
    ('AutoUpdateInfo1', '加载本地更新配置文件失败！', '加载本地更新配置文件失败！', 'Text', '2052'),
    ('AutoUpdateInfo1', '错误', '错误', 'Text', '2052');
-- issue 17：手工签到 frmSigninByVideo 保存时为当前活动签到，签到失败（没有该人员的签到记录或已作废）的提示同签到名单
INSERT INTO ut_locallanguage (lr_form_name, lr_name, lang_value, lr_type, lang_id) VALUES
    ('frmSigninByVideo', 'SignInErrorMsg', '签到失败', 'Text', '2052');
-- issue 14：抽奖桌面控件显示设置（ControlSet）列出的 frmLottery 控件（units.control_TitleDataTable：prog_Name 为控件名）
INSERT INTO Sys_buttonTitles (form_Name, prog_Name, button_Text, tempValue, disable, orderByIndex) VALUES
    ('frmLottery', 'lblactivity_Title', '活动标题', '01', '', 1),
    ('frmLottery', 'lblactivity_Subhead', '活动副标题', '02', '', 2),
    ('frmLottery', 'lbfirstcouplet', '上联', '03', '', 3),
    ('frmLottery', 'lbsecondcouplet', '下联', '04', '', 4),
    ('frmLottery', 'gbxactivityOption', '活动方案选择框', '05', '', 5),
    ('frmLottery', 'lbxActivity', '活动列表', '06', '', 6),
    ('frmLottery', 'lbxProgram', '方案列表', '07', '', 7),
    ('frmLottery', 'lvwItem', '项目列表', '08', '', 8),
    ('frmLottery', 'lblitem_Title', '项目标题', '09', '', 9),
    ('frmLottery', 'lblitem_Remark', '项目备注', '10', '', 10),
    ('frmLottery', 'lblprizingTitle', '奖品名称', '11', '', 11),
    ('frmLottery', 'pbxprizingPic', '奖品图片', '12', '', 12),
    ('frmLottery', 'pbxCongratulationsPic', '祝贺图片', '13', '', 13),
    ('frmLottery', 'btnBegin', '开始按钮', '14', '', 14),
    ('frmLottery', 'btnXinyunBangdan', '幸运榜单按钮', '15', '', 15),
    ('frmLottery', 'lblCountAwards', '中奖人数', '16', '', 16),
    ('frmLottery', 'lblRollingNotice', '滚动通知', '17', '', 17),
    ('frmLottery', 'menuStrip1', '菜单栏', '18', '', 18),
    ('frmLottery', 'ControlSet', '控件显示设置面板', '19', '', 19);
-- issue 11：项目人员名单 frmItemuser 按编号添加人员时的提示
INSERT INTO ut_locallanguage (lang_id, lr_form_name, lr_name, lang_value, lr_type) VALUES
    ('2052', 'frmItemuser', '没有该编号的人员', '没有该编号的人员', 'Text');
-- issue 10：抽奖 frmLottery 的暂停菜单（frmLottery_Load 以 LangHelper.getNames 按控件名设置文字，tsmiPause_Click 以“暂停滚动”比较暂停菜单的文字）
INSERT INTO ut_locallanguage (lang_id, lr_form_name, lr_name, lang_value, lr_type) VALUES
    ('2052', 'frmLottery', 'tsmiPause', '暂停滚动', 'Text'),
    ('2052', 'frmLottery', 'tsmiPause1', '暂停滚动', 'Text');
