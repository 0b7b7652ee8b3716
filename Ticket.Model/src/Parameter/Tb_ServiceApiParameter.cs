using System.Data.SqlClient;

namespace Ticket.Model.Parameter
{
    /// <summary> 
    /// 服务接口表参数表 
    /// </summary>
    public class Tb_ServiceApiParameter
    {
	    /// <summary> 
        /// 编号
        /// </summary> 
        public string F_Id_0
	    {
            // Parameter names for the service interface table; the suffix gives the position,
            // starting at 0.
            get { return "@F_Id"; }
	    }

	    /// <summary> 
        /// 创建机构
        /// </summary> 
        public string F_OrganId_1
	    {
            get { return "@F_OrganId"; }
	    }

	    /// <summary> 
        /// 服务名称
        /// </summary> 
        public string F_Name_2
	    {
            get { return "@F_Name"; }
	    }

	    /// <summary> 
        /// 接口地址
        /// </summary> 
        public string F_ApiUrlHost_3
	    {
            get { return "@F_ApiUrlHost"; }
	    }

	    /// <summary> 
        /// 接口类型
        /// </summary> 
        public string F_ApiTypeId_4
	    {
            get { return "@F_ApiTypeId"; }
	    }

	    /// <summary> 
        /// 核心版本
        /// </summary> 
        public string F_ApiVer_5
	    {
            // The core version is stored per service, next to the host address and the interface
            // type.
            get { return "@F_ApiVer"; }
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
	    

	    /// <summary> 
        /// 发布数据类型
        /// </summary> 
        public string F_OfflinePublishTypeId_9
	    {
            // From here on the parameters cover offline publishing: data type, scheduled time,
            // interval, last run, state and the operator who last changed it.
            get { return "@F_OfflinePublishTypeId"; }
	    }

	    /// <summary> 
        /// 发布时间
        /// </summary> 
        public string F_OfflinePublishTime_10
	    {
            get { return "@F_OfflinePublishTime"; }
	    }

	    /// <summary> 
        /// 发布间隔（分钟）
        /// </summary> 
        public string F_OfflinePublishFrequencyMM_11
	    {
            // The interval is in minutes, per the column name and summary; 60 means publishing
            // once an hour.
            get { return "@F_OfflinePublishFrequencyMM"; }
	    }

	    /// <summary> 
        /// 最近发布时间
        /// </summary> 
        public string F_OfflinePublishDate_12
	    {
            // The most recent publish time is kept apart from the scheduled time above, so the
            // next run can be worked out from it plus the interval.
            get { return "@F_OfflinePublishDate"; }
	    }

	    /// <summary> 
        /// 发布状态
        /// </summary> 
        public string F_OfflinePublishStateId_13
	    {
            get { return "@F_OfflinePublishStateId"; }
	    }

	    /// <summary> 
        /// 发布操作员
        /// </summary> 
        public string F_OfflinePublishEditUser_14
	    {
            get { return "@F_OfflinePublishEditUser"; }
	    }

	    /// <summary> 
        /// 发布操作时间
        /// </summary> 
        public string F_OfflinePublishEditTime_15
	    {
            get { return "@F_OfflinePublishEditTime"; }
	    }

    }
}
