namespace BrideNor
{
    /// <summary>
    /// 对控件进行正则表达式校验。
    /// </summary>
    public interface IControlIsMatch
    {
        /// <summary>
        /// 是否匹配。
        /// </summary>
        /// <returns>是否匹配。</returns>
        bool IsMatch();
    }
}
