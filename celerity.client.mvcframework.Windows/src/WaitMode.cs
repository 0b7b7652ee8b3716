namespace celerity.client.mvcframework.Windows {
    /// <summary>
    /// 界面等待状态处理模式
    /// </summary>
    public enum WaitMode {
        /// <summary>
        /// 进度条等待 - 业务操作正在进行，程序将等待结果
        /// </summary>
        ProgressWait,
        /// <summary>
        /// 提交单据
        /// </summary>
        ProgressSubmit,
        /// <summary>
        ///  发送数据
        /// </summary>
        ProgressSend,
        /// <summary>
        /// 正在导出
        /// </summary>
        ProgressExport,
        /// <summary>
        /// 正在导入
        /// </summary>
        ProgressImport,
        /// <summary>
        /// 正在载入 
        /// </summary>
        ProgressLoad,
        /// <summary>
        /// 正在查询
        /// </summary>
        ProgressQuery,
        ProgressBar,
        Loading,
        LoadingData,
        DeletingData,
        Search,
        ImageAndText
    }
}
