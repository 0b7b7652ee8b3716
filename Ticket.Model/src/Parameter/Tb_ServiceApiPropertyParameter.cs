using System.Data.SqlClient;

namespace Ticket.Model.Parameter
{
    /// <summary> 
    /// 接口属性参数表 
    /// </summary>
    public class Tb_ServiceApiPropertyParameter
    {
	    /// <summary> 
        /// 编号
        /// </summary> 
        public string F_Id_0
	    {
            // Parameter names for per-service properties; the suffix gives the position, starting
            // at 0.
            get { return "@F_Id"; }
	    }

	    /// <summary> 
        /// 服务编号
        /// </summary> 
        public string F_ServiceApiId_1
	    {
            get { return "@F_ServiceApiId"; }
	    }

	    /// <summary> 
        /// 代码编号
        /// </summary> 
        public string F_CodeId_2
	    {
            get { return "@F_CodeId"; }
	    }

	    /// <summary> 
        /// 值
        /// </summary> 
        public string F_Value_3
	    {
            get { return "@F_Value"; }
	    }

	    /// <summary> 
        /// 支持最低版本
        /// </summary> 
        public string F_Ver_4
	    {
            // The lowest supported version and the expiry time are separate limits; a property can
            // be cut off by either one.
            get { return "@F_Ver"; }
	    }

	    /// <summary> 
        /// 过期时间
        /// </summary> 
        public string F_EndDate_5
	    {
            get { return "@F_EndDate"; }
	    }

	    /// <summary> 
        /// 编辑状态
        /// </summary> 
        public string F_EditStateId_6
	    {
            get { return "@F_EditStateId"; }
	    }

	    /// <summary> 
        /// 编辑人
        /// </summary> 
        public string F_EditMan_7
	    {
            get { return "@F_EditMan"; }
	    }

	    /// <summary> 
        /// 编辑时间
        /// </summary> 
        public string F_EditTime_8
	    {
            get { return "@F_EditTime"; }
	    }

    }
}
