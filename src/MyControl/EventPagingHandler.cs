namespace albezo.MyControl
{
    /// <summary>
    /// 翻页事件：取得当前页数据，返回记录总数
    /// </summary>
    /// <param name="e">翻页参数（当前页码）</param>
    /// <returns>记录总数</returns>
    public delegate int EventPagingHandler(EventPagingArg e);
}
