using System.Collections.Generic;

namespace StringProtection
{
    /// <summary>
    /// 字符串表：按编号（UTF-16 串表中的偏移，下一编号 = 编号 + 4 + 2 × 长度）取字符串
    /// </summary>
    public static class StringTable
    {
        private static readonly Dictionary<int, string> strings = new Dictionary<int, string>
        {
            { 284, "2052" },
            { 480, "http://www.vendor.example" },
            { 1228, "宋体" },
            { 8896, "class_Guid" },
            { 20552, ";" },
            { 20602, ".xls" },
            { 20614, ".xlsx" },
            { 20628, ".xlsm" },
            { 24496, ",isnull(ltrim(rtrim(u.user_No)),'') as " },
            { 25352, ",isnull(ltrim(rtrim(u.user_Dept)),'') as " },
            { 25438, ",isnull(ltrim(rtrim(u.user_Post)),'') as " },
            { 25524, ",isnull(ltrim(rtrim(u.user_Mobile)),'') as " },
            { 25614, ",isnull(ltrim(rtrim(u.user_Phone)),'') as " },
            { 25702, ",isnull(ltrim(rtrim(u.user_Email)),'') as " },
            { 25790, ",isnull(ltrim(rtrim(u.user_IDCard)),'') as " },
            { 25880, ",isnull(ltrim(rtrim(u.user_Company)),'') as " },
            { 38386, "u.user_No" },
            { 38408, "u.user_Name" },
            { 42284, ",isnull(ltrim(rtrim(u.user_Name)),'') as " },
            { 67892, "/Update.exe" },
            { 177492, "正在检查更新....请您稍候！" },
            { 177526, "发现新版本，建议您立即在线升级" },
            { 177560, "当前已经是最新版本，无需升级！" },
            { 177594, "http://vendor.example/" },
            { 177642, "/changelog.html?to=" },
            { 206976, "selecttabindex=" },
            { 207010, "userTable u left join sys_class c on u.class_Guid=c.class_Guid" },
            { 207138, "u.class_Guid,c.class_Title as " },
            { 207202, "lbUserListClassTitle" },
            { 207246, "lbUserListUserNumber" },
            { 207290, "lbUserListPersonName" },
            { 207334, "lbUserListDepartments" },
            { 207380, "lbUserListJobPosition" },
            { 207426, "lbUserListMobilePhone" },
            { 207472, "lbUserListOfficePhone" },
            { 207518, "lbUserListMailAddress" },
            { 207564, "lbUserListCertificate" },
            { 207610, "lbUserListCompanyName" },
            { 207656, "Excel文件|*.xls;*.xlsx" },
            { 207700, "正在预览Excel中的数据，请稍候..." },
            { 207744, "请先选择Excel中的Sheet表名！" },
            { 207786, "正在导入Excel数据，请稍候..." },
        };

        public static string Get(int id)
        {
            return strings[id];
        }
    }
}
