using System.Data.Common;
namespace UniversalCheckTicket.Model.Parameter
{ 
    ///<summary>
    ///参数类 Tb_CheckMonitorMapParameter。
    ///</summary>
    public class Tb_CheckMonitorMapParameter
    {
        /// <summary>
        /// 备案ID
        /// </summary>
        public string F_Id_0 { get { return "@F_Id";} }
        /// <summary>
        /// 审核机构ID
        /// </summary>
        public string F_OrganId_1 { get { return "@F_OrganId";} }
        /// <summary>
        /// 场馆ID
        /// </summary>
        public string F_VenueId_2 { get { return "@F_VenueId";} }
        /// <summary>
        /// 名称中文
        /// </summary>
        public string F_Name_3 { get { return "@F_Name";} }
        /// <summary>
        /// 名称英文
        /// </summary>
        public string F_NameEn_4 { get { return "@F_NameEn";} }
        /// <summary>
        /// 区域数
        /// </summary>
        public string F_AreaCount_5 { get { return "@F_AreaCount";} }
        /// <summary>
        /// 终端数
        /// </summary>
        public string F_TerminalCount_6 { get { return "@F_TerminalCount";} }
        /// <summary>
        /// 宽
        /// </summary>
        public string F_Weight_7 { get { return "@F_Weight";} }
        /// <summary>
        /// 高
        /// </summary>
        public string F_Height_8 { get { return "@F_Height";} }
        /// <summary>
        /// 背景图片ID
        /// </summary>
        public string F_BackGroundPic_9 { get { return "@F_BackGroundPic";} }
        /// <summary>
        /// 背景图片ID
        /// </summary>
        public string F_BackGroundPicID_10 { get { return "@F_BackGroundPicID";} }
        /// <summary>
        /// 描述中文
        /// </summary>
        public string F_Desc_11 { get { return "@F_Desc";} }
        /// <summary>
        /// 描述英文
        /// </summary>
        public string F_DescEn_12 { get { return "@F_DescEn";} }
        /// <summary>
        /// 数据状态（0正常1=申请修改）
        /// </summary>
        public string F_EditStateId_13 { get { return "@F_EditStateId";} }
        /// <summary>
        /// 修改人
        /// </summary>
        public string F_EditMan_14 { get { return "@F_EditMan";} }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string F_EditTime_15 { get { return "@F_EditTime";} }
        /// <summary>
        /// 原ID（工作流产生的新数据保存修改）
        /// </summary>
        public string F_OldId_16 { get { return "@F_OldId";} }
    }
}
