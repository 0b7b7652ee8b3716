/*
 * Lists the SQL parameter names for a sale-policy authorization record, each property returning
 * '@' plus its column name without the trailing ordinal. The getters hold only constants, so
 * F_User_4 yields "@F_User" whatever the instance.
 */
namespace PrjPlay.Model.Parameter
{
    /// <summary>
    /// 名称：Tb_PrjPlaySalePolicyLicParameter
    /// 日期：2011/11/9 13:16:54
    /// 说明：销售政策授权参数命名空间
    /// </summary>
    public class Tb_PrjPlaySalePolicyLicParameter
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
        /// 项目演出模版编号
        /// </summary>
        public string F_PrjPlaySalePolicyId_1
        {
            get
            {
                // The string is the full column name "@F_PrjPlaySalePolicyId"; only _1 is cut from
                // the property name.
                return "@F_PrjPlaySalePolicyId";
            }
        }
        /// <summary>
        /// 项目编号_编号
        /// </summary>
        public string F_PrjPlayId_2
        {
            get
            {
                return "@F_PrjPlayId";
            }
        }
        /// <summary>
        /// 单位_编号
        /// </summary>
        public string F_OrganId_3
        {
            get
            {
                return "@F_OrganId";
            }
        }
        /// <summary>
        /// 用户
        /// </summary>
        public string F_User_4
        {
            get
            {
                return "@F_User";
            }
        }
        /// <summary>
        /// 是否用户配置打印选项
        /// </summary>
        public string F_IsUserPrintOption_5
        {
            get
            {
                // The two switches for print options and discount are separate names,
                // "@F_IsUserPrintOption" and "@F_IsUserDiscount".
                return "@F_IsUserPrintOption";
            }
        }
        /// <summary>
        /// 是否用户打折
        /// </summary>
        public string F_IsUserDiscount_6
        {
            get
            {
                return "@F_IsUserDiscount";
            }
        }
        /// <summary>
        /// 授权售票价格编号列
        /// </summary>
        public string F_PriceIdList_7
        {
            get
            {
                // A single parameter carries the whole price id list; only its name is fixed here,
                // not how the list is written.
                return "@F_PriceIdList";
            }
        }
        /// <summary>
        /// 修改用户
        /// </summary>
        public string F_EditUser_8
        {
            get
            {
                return "@F_EditUser";
            }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string F_EditDate_9
        {
            get
            {
                // Edit names here are EditUser and EditDate, as in the credit class, not EditMan
                // and EditTime.
                return "@F_EditDate";
            }
        }
    }
}
