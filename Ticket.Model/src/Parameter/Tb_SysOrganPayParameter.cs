namespace Ticket.Model.Parameter
{
    /// <summary>
    /// 系统站点支付方式管理
    /// </summary>
    public class Tb_SysOrganPayParameter
    {
        /// <summary>
        /// F_Id
        /// </summary>
        public string F_Id_0
        {
            // Each getter returns the placeholder with its "@" prefix, so callers pass it to the
            // parameter as is. The number after the property name only orders the properties; it
            // is not part of the name.
            get { return "@F_Id"; }
        }

        /// <summary>
        /// F_Name
        /// </summary>
        public string F_Name_1
        {
            get { return "@F_Name"; }
        }

        /// <summary>
        /// F_OrganId
        /// </summary>
        public string F_OrganId_2
        {
            get { return "@F_OrganId"; }
        }

        /// <summary>
        /// F_PayParameter
        /// </summary>
        public string F_PayParameter_3
        {
            // This class has no placeholder for F_PayCodeId or the plugin fields that
            // Tb_SysPayment carries, so those values cannot be bound through it.
            get { return "@F_PayParameter"; }
        }

        /// <summary>
        /// F_IsDefault
        /// </summary>
        public string F_IsDefault_4
        {
            get { return "@F_IsDefault"; }
        }

        /// <summary>
        /// F_EditStateId
        /// </summary>
        public string F_EditStateId_5
        {
            get { return "@F_EditStateId"; }
        }

        /// <summary>
        /// F_EditMan
        /// </summary>
        public string F_EditMan_6
        {
            get { return "@F_EditMan"; }
        }

        /// <summary>
        /// F_EditTime
        /// </summary>
        public string F_EditTime_7
        {
            get { return "@F_EditTime"; }
        }

        /// <summary>
        /// 系统站点支付方式管理 构造方法
        /// </summary>
        public Tb_SysOrganPayParameter()
        {

        }

    }
}
