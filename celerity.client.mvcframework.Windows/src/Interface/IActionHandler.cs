namespace celerity.client.mvcframework.Windows.Interface {
    /// <summary>
    /// 执行标准接口
    /// </summary>
    public interface IActionHandler {
        /// <summary>
        /// 执行函数标准
        /// </summary>
        /// <param name="strAction">函数名称</param>
        /// <param name="objParam">参数</param>
        /// <returns>返回值</returns>
        object Execute(string strAction, params object[] objParam);
    }
}
