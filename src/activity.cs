namespace albezo
{
    /// <summary>
    /// 活动表 activity 的列名
    /// </summary>
    public class activity
    {
        /// <summary>
        /// 活动排行榜标题列
        /// </summary>
        public static string activity_XinyunBangdanText = "activity_XinyunBangdanText";
    }
}
