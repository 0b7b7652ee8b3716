namespace PrjPlay.Model.Parameter
{
    /// <summary>
    /// 行政端-计划配置-短信模板-发送日志
    /// </summary>
    public class Tb_PrjPlayNotePostSmsLogParameter
    {
        /// <summary>
        ///  主键，自增
        /// </summary>
        public string F_Id_0
        {
            // These are the parameter names for the SMS send log table. The properties run from
            // suffix 0 to 19, in the same order as the columns are listed.
            get { return "@F_Id"; }
        }
        /// <summary>
        /// F_NoteTempleteId 短信模板主表主键
        /// </summary>
        public string F_NoteTempleteId_1
        {
            get { return "@F_NoteTempleteId"; }
        }
        /// <summary>
        /// F_NoteTempleteName 短信模板名称
        /// </summary>
        public string F_NoteTempleteName_2
        {
            get { return "@F_NoteTempleteName"; }
        }

        /// <summary>
        /// F_ETicketTemplete 模板内容
        /// </summary>
        public string F_ETicketTemplete_3
        {
            get { return "@F_ETicketTemplete"; }
        }
        /// <summary>
        /// F_NoteTempleteTypeId 短信模板类型--参考Tb_Type--短信
        /// </summary>
        public string F_NoteTempleteTypeId_4
        {
            get { return "@F_NoteTempleteTypeId"; }
        }

        /// <summary>
        /// F_NoteID
        /// </summary>
        public string F_NoteID_5
        {
            // This parameter is kept separate from "@F_Note", which carries the message text.
            // Binding the text to this name would put it in the wrong column.
            get { return "@F_NoteID"; }
        }
        /// <summary>
        /// F_Note 短信内容
        /// </summary>
        public string F_Note_6
        {
            get { return "@F_Note"; }
        }

        /// <summary>
        /// F_SendToMobile 发送手机号字符串
        /// </summary>
        public string F_SendToMobile_7
        {
            // The mobile numbers go in one string, and their count goes in the separate
            // "@F_SendToMobileCount" parameter. Nothing here keeps the two values consistent.
            get { return "@F_SendToMobile"; }
        }
        /// <summary>
        /// F_SendToMobileCount 发送手机号个数
        /// </summary>
        public string F_SendToMobileCount_8
        {
            get { return "@F_SendToMobileCount"; }
        }
        /// <summary>
        /// F_SendTime 发送时间
        /// </summary>
        public string F_SendTime_9
        {
            get { return "@F_SendTime"; }
        }
        /// <summary>
        /// F_OrganId 运营商ID
        /// </summary>
        public string F_OrganId_10
        {
            get { return "@F_OrganId"; }
        }
        /// <summary>
        /// F_PrjPlayId 计划Id
        /// </summary>
        public string F_PrjPlayId_11
        {
            get { return "@F_PrjPlayId"; }
        }
        /// <summary>
        /// F_PrjPlayIName 计划名称
        /// </summary>
        public string F_PrjPlayIName_12
        {
            // The parameter name is spelled F_PrjPlayIName, and it has to match the column name
            // exactly.
            get { return "@F_PrjPlayIName"; }
        }

        /// <summary>
        /// F_OrderId 订单Id（预留）
        /// </summary>
        public string F_OrderId_13
        {
            // The comment marks this order id as reserved.
            get { return "@F_OrderId"; }
        }
        /// <summary>
        /// F_TypeId 发送类型Id
        /// </summary>
        public string F_TypeId_14
        {
            get { return "@F_TypeId"; }
        }
        /// <summary>
        /// 状态 1-有效,2-无效
        /// </summary>
        public string F_EditStateId_15
        {
            get { return "@F_EditStateId"; }
        }
        /// <summary>
        /// F_EditMan 修改人
        /// </summary>
        public string F_EditMan_16
        {
            get { return "@F_EditMan"; }
        }
        /// <summary>
        /// F_EditTime 修改时间
        /// </summary>
        public string F_EditTime_17
        {
            get { return "@F_EditTime"; }
        }
        /// <summary>
        /// F_CreateDate 创建时间
        /// </summary>
        public string F_CreateDate_18
        {
            get { return "@F_CreateDate"; }
        }
        /// <summary>
        /// F_CreateUser 创建人
        /// </summary>
        public string F_CreateUser_19
        {
            get { return "@F_CreateUser"; }
        }
    }
}
