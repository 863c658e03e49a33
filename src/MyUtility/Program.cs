namespace MyUtility
{
    /// <summary>
    /// 抽奖数据表名（表名同时是列名前缀：{表名}_id、{表名}_title …）
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// 奖项表：item（item_id、item_pgid、item_title、item_placeNum …，与活动设置写入的 item_* 列同名）
        /// </summary>
        public const string ItemTable = "item";

        /// <summary>
        /// 奖品表：prize（prize_id、prize_title、prize_num、prize_eachNum、prize_picPath …，与活动设置写入的 prize_* 列同名）
        /// </summary>
        public const string PrizeTable = "prize";

        /// <summary>
        /// 奖项的奖品顺序表：flow（flow_iid = 奖品、flow_itid = 奖项、flow_sortid = 顺序）
        /// </summary>
        public const string FlowTable = "flow";

        /// <summary>
        /// 中奖记录：Award（Award_batch、Award_turnno …，即抽奖保存到 Prize 表的 Award_* 列）
        /// </summary>
        public const string AwardsTable = "Award";

        /// <summary>
        /// 轮次计划表：turnplan（turnplan_everynum、turnplan_pgid、turnplan_isvalid …）
        /// </summary>
        public const string TurnPlanTable = "turnplan";

        /// <summary>
        /// 抽奖人员类别表：class（class_id、class_title）
        /// </summary>
        public const string SelectUserTypeTable = "class";
    }
}
