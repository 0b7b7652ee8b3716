namespace Ticket.Model.Parameter
{
    /// <summary>
    /// 系统代码表类
    /// </summary>
    /// <history>
    /// 2011/6/2 13:45:54&nbsp;&nbsp;&nbsp;&nbsp;
    /// </history>
    public class Tb_SysBaseCodeParameter
    {
        #region 构造
        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_SysBaseCodeParameter()
        {
            // Holds no state; each property returns a constant parameter name.
            ;
        }
        #endregion
        #region 属性
        /// <summary>
        /// F_Id
        /// </summary>
        public string F_Id_0
        {
            get { return "@F_Id"; }
        }
        /// <summary>
        /// 父节点编码值
        /// </summary>
        public string F_PId_1
        {
            get { return "@F_PId"; }
        }
        /// <summary>
        /// 编码值
        /// </summary>
        public string F_CodeId_2
        {
            get { return "@F_CodeId"; }
        }
        /// <summary>
        /// 编码名称
        /// </summary>
        public string F_Name_3
        {
            get { return "@F_Name"; }
        }
        /// <summary>
        /// 编码标识
        /// </summary>
        public string F_CodeMark_4
        {
            get { return "@F_CodeMark"; }
        }
        /// <summary>
        /// 排序ID
        /// </summary>
        public string F_OrderId_5
        {
            get { return "@F_OrderId"; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string F_Desc_6
        {
            get { return "@F_Desc"; }
        }
        /// <summary>
        /// 是否为叶子节点(0为叶子，其他为非叶子)
        /// </summary>
        public string F_IsLeaf_7
        {
            // The value rule is the reverse of a usual boolean: 0 means leaf and any other value
            // means non-leaf.
            get { return "@F_IsLeaf"; }
        }
        /// <summary>
        /// 是否系统节点,0为系统节点，1为用户节点
        /// </summary>
        public string F_IsSysNode_8
        {
            // Also inverted: 0 marks a system node and 1 a user node.
            get { return "@F_IsSysNode"; }
        }
        /// <summary>
        /// 来源 0为xml 1为数据库，3为其他
        /// </summary>
        public string F_Source_9
        {
            // The listed values skip 2: 0 xml, 1 database, 3 other.
            get { return "@F_Source"; }
        }
        /// <summary>
        /// 编辑状态 0为无变化，1为新增，2为修改，3为删除
        /// </summary>
        public string F_EditStateId_10
        {
            // Uses the same 0 to 3 coding as SaveListState on the entity classes.
            get { return "@F_EditStateId"; }
        }
        /// <summary>
        /// 语言种类 1为中文，2为英文
        /// </summary>
        public string F_IsLanguage_11
        {
            get { return "@F_IsLanguage"; }
        }
        #endregion
    }
}
