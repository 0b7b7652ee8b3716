namespace Order.Utils.DialogForm
{
    /// <summary>
    /// 验票对话框选择
    /// </summary>
    public enum ValidSelect
    {
        /// <summary>
        /// 回收继续验票
        /// </summary>
        ReValid = 1,
        /// <summary>
        /// 丢弃继续验票
        /// </summary>
        BreakVailid = 2,
        /// <summary>
        /// 返回到打印
        /// </summary>
        RePrint = 3,
        /// <summary>
        /// 退出验票处理
        /// </summary>
        ExitValid = 4,
    }
}
