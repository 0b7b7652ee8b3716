namespace PrjPlay.Model.Parameter
{
    public class Tb_PrjPlayNoteTempleteParameter
    {
        /// <summary>
        /// 主键，自增
        /// </summary>
        public string F_Id_0
        {
            get { return "@F_Id"; }
        }
        /// <summary>
        /// F_Name 名称
        /// </summary>
        public string F_Name_1
        {
            get { return "@F_Name"; }
        }
        /// <summary>
        /// F_OrganId 运营商ID
        /// </summary>
        public string F_OrganId_2
        {
            get { return "@F_OrganId"; }
        }

        /// <summary>
        /// F_PrjPlayId 计划Id
        /// </summary>
        public string F_PrjPlayId_3
        {
            get { return "@F_PrjPlayId"; }
        }

        /// <summary>
        /// F_CodeId 编码（N1 N2……）
        /// </summary>
        public string F_CodeId_4
        {
            get { return "@F_CodeId"; }
        }

        /// <summary>
        /// F_ETicketTemplete 电子票模板
        /// </summary>
        public string F_ETicketTemplete_5
        {
            // The same "@F_ETicketTemplete" name is returned by the send-log parameter class,
            // where it holds the template content. If a log is written together with a template
            // update in one command, the two values collide.
            get { return "@F_ETicketTemplete"; }
        }

        /// <summary>
        /// F_ETicketFormat 电子票格式
        /// </summary>
        public string F_ETicketFormat_6
        {
            get { return "@F_ETicketFormat"; }
        }
        /// <summary>
        /// F_SendTimeStartHH 发送时间开始小时
        /// </summary>
        public string F_SendTimeStartHH_7
        {
            // The send window is split into four parameters: start hour, start minute, end hour
            // and end minute. This class does not enforce any range or order between them.
            get { return "@F_SendTimeStartHH"; }
        }
        /// <summary>
        /// F_SendTimeStartMM 发送时间开始分
        /// </summary>
        public string F_SendTimeStartMM_8
        {
            get { return "@F_SendTimeStartMM"; }
        }
        /// <summary>
        /// F_SendTimeEndHH 发送时间结束小时
        /// </summary>
        public string F_SendTimeEndHH_9
        {
            get { return "@F_SendTimeEndHH"; }
        }
        /// <summary>
        /// F_SendTimeEndMM 发送时间结束分
        /// </summary>
        public string F_SendTimeEndMM_10
        {
            get { return "@F_SendTimeEndMM"; }
        }
        /// <summary>
        /// F_AheadMinute 提前多少分钟发送
        /// </summary>
        public string F_AheadMinute_11
        {
            get { return "@F_AheadMinute"; }
        }
        /// <summary>
        /// F_BookSendTime 预定后x分钟发送
        /// </summary>
        public string F_BookSendTime_12
        {
            get { return "@F_BookSendTime"; }
        }
        /// <summary>
        /// F_BookSendDay
        /// </summary>
        public string F_BookSendDay_13
        {
            get { return "@F_BookSendDay"; }
        }
        /// <summary>
        /// F_BookSendWeek
        /// </summary>
        public string F_BookSendWeek_14
        {
            get { return "@F_BookSendWeek"; }
        }
        /// <summary>
        /// F_TypeId 推送类型ID 参考Tb_Type中推送类型ID
        /// </summary>
        public string F_TypeId_15
        {
            // The type id refers to a push type entry in Tb_Type, as the comment states.
            get { return "@F_TypeId"; }
        }
        /// <summary>
        /// F_StartTime 推送活动开始日期
        /// </summary>
        public string F_StartTime_16
        {
            get { return "@F_StartTime"; }
        }
        /// <summary>
        /// F_EndTime 推送活动结束日期
        /// </summary>
        public string F_EndTime_17
        {
            get { return "@F_EndTime"; }
        }
        /// <summary>
        /// F_Desc 描述
        /// </summary>
        public string F_Desc_18
        {
            get { return "@F_Desc"; }
        }
        /// <summary>
        /// F_EditStateId 状态ID参考Tb_Type中状态ID
        /// </summary>
        public string F_EditStateId_19
        {
            get { return "@F_EditStateId"; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string F_EditMan_20
        {
            get { return "@F_EditMan"; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string F_EditTime_21
        {
            get { return "@F_EditTime"; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string F_CreateDate_22
        {
            get { return "@F_CreateDate"; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string F_CreateUser_23
        {
            // The creation fields use F_CreateUser, while the edit fields use F_EditMan. Both
            // spellings are part of the column contract.
            get { return "@F_CreateUser"; }
        }
    }
}
