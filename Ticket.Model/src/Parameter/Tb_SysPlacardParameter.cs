using System.Data.SqlClient;

namespace Ticket.Model.Parameter
{
    /// <summary> 
    /// 广告牌表参数表 
    /// </summary>
    public class Tb_SysPlacardParameter
    {
	    /// <summary> 
        /// 编号
        /// </summary> 
        public string F_Id_0
	    {
            // Same order and names as the fields of Tb_SysPlacard, so each placard column maps to
            // one parameter here, numbered from 0.
            get { return "@F_Id"; }
	    }

	    /// <summary> 
        /// 类型(1.广播2.广告)
        /// </summary> 
        public string F_Type_1
	    {
            get { return "@F_Type"; }
	    }

	    /// <summary> 
        /// 标题
        /// </summary> 
        public string F_Title_2
	    {
            get { return "@F_Title"; }
	    }

	    /// <summary> 
        /// 广告牌内容
        /// </summary> 
        public string F_Content_3
	    {
            // The content is binary, so the value bound to this name is the byte array from
            // F_Content.
            get { return "@F_Content"; }
	    }

	    /// <summary> 
        /// 播放开始日期
        /// </summary> 
        public string F_StartDate_4
	    {
            get { return "@F_StartDate"; }
	    }

	    /// <summary> 
        /// 播放结束日期
        /// </summary> 
        public string F_EndDate_5
	    {
            get { return "@F_EndDate"; }
	    }

	    /// <summary> 
        /// 创建玩法所属机构编号
        /// </summary> 
        public string F_OrganId_6
	    {
            get { return "@F_OrganId"; }
	    }

	    /// <summary> 
        /// 编辑状态
        /// </summary> 
        public string F_EditStateId_7
	    {
            get { return "@F_EditStateId"; }
	    }

	    /// <summary> 
        /// 编辑人
        /// </summary> 
        public string F_EditMan_8
	    {
            get { return "@F_EditMan"; }
	    }

	    /// <summary> 
        /// 编辑时间
        /// </summary> 
        public string F_EditTime_9
	    {
            get { return "@F_EditTime"; }
	    }

    }
}
