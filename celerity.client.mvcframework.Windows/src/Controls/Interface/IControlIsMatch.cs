namespace celerity.client.mvcframework.Windows.Controls.Interface {
    /// <summary>
    /// 控件是否可用检测标识
    /// </summary>
    public interface IControlIsMatch {
        /// <summary>
        /// 是否已经匹配
        /// </summary>
        /// <returns></returns>
        bool IsMatch();
    }
}
