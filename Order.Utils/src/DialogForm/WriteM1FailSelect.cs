/*
 * Numbered choices, starting at 1, for how to proceed after a failed M1 chip write.
 */
namespace Order.Utils.DialogForm
{
    /// <summary>
    /// 回写M1芯片失败时选择项
    /// </summary>
    public enum WriteM1FailSelect
    {
        ReWrite = 1,
        RePrint = 2,
        ExitPrint = 3,
    }
}
