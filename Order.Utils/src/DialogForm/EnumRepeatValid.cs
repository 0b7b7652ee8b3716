namespace Order.Utils.DialogForm
{
    /// <summary>
    /// 重复验票处理方式
    /// </summary>
    public enum EnumRepeatValid
    {
        /// <summary>
        /// 打印错废票
        /// </summary>
        PrintFailMark = 1,
        /// <summary>
        /// 中断验票
        /// </summary>
        BreakVailid = 2,
        /// <summary>
        /// 退出验票处理
        /// </summary>
        ExitValid = 3,
    }
}
