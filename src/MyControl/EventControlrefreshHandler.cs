namespace albezo.MyControl
{
    /// <summary>
    /// 控件设置保存或还原后刷新窗体控件的事件委托，返回刷新结果（ControlSet.NMax）
    /// </summary>
    /// <param name="e">刷新事件参数（窗体名、控件名）</param>
    public delegate int EventControlrefreshHandler(EventControlrefreshArg e);
}
