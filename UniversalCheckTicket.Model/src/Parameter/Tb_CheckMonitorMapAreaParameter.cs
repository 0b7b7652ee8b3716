using System.Data.Common;
namespace UniversalCheckTicket.Model.Parameter
{ 
    ///<summary>
    ///参数类 Tb_CheckMonitorMapAreaParameter。
    ///</summary>
    public class Tb_CheckMonitorMapAreaParameter
    {
        /// <summary>
        /// 区域ID
        /// </summary>
        public string F_Id_0 { get { return "@F_Id";} }
        /// <summary>
        /// 检票监控场馆ID
        /// </summary>
        public string F_CheckMonitorMapId_1 { get { return "@F_CheckMonitorMapId";} }
        /// <summary>
        /// 范围json
        /// </summary>
        public string F_Geometry_2 { get { return "@F_Geometry";} }
        /// <summary>
        /// 名称中文
        /// </summary>
        public string F_Name_3 { get { return "@F_Name";} }
        /// <summary>
        /// 名称英文
        /// </summary>
        public string F_NameEn_4 { get { return "@F_NameEn";} }
        /// <summary>
        /// 负责检票机构ID
        /// </summary>
        public string F_CheckOrganId_5 { get { return "@F_CheckOrganId";} }
        /// <summary>
        /// 负责组
        /// </summary>
        public string F_CheckGroupName_6 { get { return "@F_CheckGroupName";} }
        /// <summary>
        /// 颜色
        /// </summary>
        public string F_BackColor_7 { get { return "@F_BackColor";} }
        /// <summary>
        /// 透明度
        /// </summary>
        public string F_ColorTransparent_8 { get { return "@F_ColorTransparent";} }
        /// <summary>
        /// 文字
        /// </summary>
        public string F_Word_9 { get { return "@F_Word";} }
        /// <summary>
        /// 描述中文
        /// </summary>
        public string F_Desc_10 { get { return "@F_Desc";} }
        /// <summary>
        /// 描述英文
        /// </summary>
        public string F_DescEn_11 { get { return "@F_DescEn";} }
        /// <summary>
        /// 修改人
        /// </summary>
        public string F_EditMan_12 { get { return "@F_EditMan";} }
        /// <summary>
        /// 数据状态（0正常1=申请修改）
        /// </summary>
        public string F_EditStateId_13 { get { return "@F_EditStateId";} }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string F_EditTime_14 { get { return "@F_EditTime";} }
        /// <summary>
        /// 原ID（工作流产生的新数据保存修改）
        /// </summary>
        public string F_OldId_15 { get { return "@F_OldId";} }
    }
}
