namespace albezo.Code
{
    /// <summary>
    /// 抽奖用的常量（传给 frmLottery.Set_UserCount 的人员范围选择符）
    /// </summary>
    public static class ConstHelper
    {
        /// <summary>
        /// 全部提名人员：不限定班级（Set_UserCount 中的 "myTextEmpty"）
        /// </summary>
        public const string const_Nominate = "myTextEmpty";

        /// <summary>
        /// 可中奖的提名人员：未中本奖项且属于各班级（Set_UserCount 中的 "list_unawardAndisallowrepick"）
        /// </summary>
        public const string const_NominateWinning = "list_unawardAndisallowrepick";
    }
}
