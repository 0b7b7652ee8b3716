using System.Windows.Forms;

namespace celerity.client.mvcframework.Windows.Controls.Interface {
    /// <summary>
    /// 容器支持下拉列表接口，定义下拉列表访问要使用的常用方法
    /// </summary>
    public interface ICombobox {
        /// <summary>
        /// 获得下拉列表组件
        /// </summary>
        System.Windows.Forms.ComboBox BaseComboBox { get; }

        /// <summary>
        /// 清楚下拉列表中选项
        /// </summary>
        void ResetContent();

        /// <summary>
        /// 向下拉列表框添加数据
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <param name="bMergeToDisplay"></param>
        void AddItem(string name, object value, bool bMergeToDisplay);


        /// <summary>
        /// 向下拉列表框添加数据
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        void AddItem(string name, object value);

        /// <summary>
        /// 从下拉列表框删除数据
        /// </summary>
        /// <param name="value"></param>
        void RemoveItem(object value);

        /// <summary>
        /// 使用数据源加载下拉列表
        /// </summary>
        /// <param name="datasource"></param>
        /// <param name="strNameColumnName"></param>
        /// <param name="strValueColumnName"></param>
        /// <param name="strFilter"></param>
        /// <param name="blnAppend"></param>
        /// <returns></returns>
        int LoadDatasource(object datasource, string strNameColumnName, string strValueColumnName, string strFilter, bool blnAppend);

        /// <summary>
        /// 使用数据源加载下拉列表
        /// </summary>
        /// <param name="datasource"></param>
        int LoadDatasource(object datasource);

        /// <summary>
        /// Fills this list from another ICombobox. The blnAppend flag and the int result are left
        /// to each implementation.
        /// </summary>
        int CopyDataSource(ICombobox cbx, bool blnAppend);

        /// <summary>
        /// This overload takes no append flag, so the behaviour chosen in its place depends on the
        /// implementation.
        /// </summary>
        int CopyDataSource(ICombobox cbx);
    }
}
