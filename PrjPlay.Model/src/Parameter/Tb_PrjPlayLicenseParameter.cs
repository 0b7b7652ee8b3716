/*
 * Returns the SQL parameter name for each column of a license record, one read-only string
 * property per column. Each getter returns a fixed literal made of '@' and the column name, with
 * the property's trailing ordinal dropped, so F_Id_0 yields "@F_Id" and F_License_5 yields
 * "@F_License". No fields are kept, so every instance returns the same names.
 */
namespace PrjPlay.Model.Parameter
{
    /// <summary>
    /// 名称：Tb_PrjPlayLicenseParameter
    /// 日期：2011/11/9 13:16:54
    /// 说明：使用权管理参数命名空间
    /// </summary>
    public class Tb_PrjPlayLicenseParameter
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string F_Id_0
        {
            get
            {
                return "@F_Id";
            }
        }
        /// <summary>
        /// 项目_编号
        /// </summary>
        public string F_PrjId_1
        {
            get
            {
                return "@F_PrjId";
            }
        }
        /// <summary>
        /// 场次
        /// </summary>
        public string F_PrjPlayId_2
        {
            get
            {
                return "@F_PrjPlayId";
            }
        }
        /// <summary>
        /// 单位编号
        /// </summary>
        public string F_OrganId_3
        {
            get
            {
                return "@F_OrganId";
            }
        }
        /// <summary>
        /// 使用权编号(有效值外部导入)
        /// </summary>
        public string F_AuthorId_4
        {
            get
            {
                // The ordinal never reaches the string, so this name is identical to the one other
                // parameter classes here return for a column of the same name.
                return "@F_AuthorId";
            }
        }
        /// <summary>
        /// 用户使用权
        /// </summary>
        public string F_License_5
        {
            get
            {
                return "@F_License";
            }
        }
        /// <summary>
        /// 记录状态
        /// </summary>
        public string F_EditStateId_6
        {
            get
            {
                return "@F_EditStateId";
            }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string F_EditMan_7
        {
            get
            {
                return "@F_EditMan";
            }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string F_EditTime_8
        {
            get
            {
                return "@F_EditTime";
            }
        }
    }
}
