/*
 * Lists the thirty SQL parameter names for a note record, in the same order as the first thirty
 * fields of Tb_Note, from F_Id to F_RelationOrderNo. Each property returns @ plus the column name
 * from a literal, with no state. Tb_Note also holds F_MsgId, F_Msg, SaveListState and
 * SmsChannelTypeId, which have no entry in this list.
 */
namespace Member.Model.Parameter
{
    public class Tb_NoteParameter
    {
		/// <summary>
		/// Suffix numbers run 0 to 29 and equal each field's position in Tb_Note, so F_SendDate_6
		/// matches Tb_Note's seventh field.
		/// </summary>
		public string F_Id_0
        {
            get { return "@F_Id"; }
        }
		public string F_FId_1
        {
            get { return "@F_FId"; }
        }
		public string F_AddSerial_2
        {
            get { return "@F_AddSerial"; }
        }
		public string F_Add_3
        {
            get { return "@F_Add"; }
        }
		public string F_Title_4
        {
            get { return "@F_Title"; }
        }
		public string F_Content_5
        {
            get { return "@F_Content"; }
        }
		public string F_SendDate_6
        {
            get { return "@F_SendDate"; }
        }
		public string F_StateId_7
        {
            get { return "@F_StateId"; }
        }
		public string F_StateDesc_8
        {
            get { return "@F_StateDesc"; }
        }
		public string F_SendCount_9
        {
            get { return "@F_SendCount"; }
        }
		public string F_ReSendDate_10
        {
            get { return "@F_ReSendDate"; }
        }
		public string F_IsTiming_11
        {
            get { return "@F_IsTiming"; }
        }
		public string F_Source_12
        {
            get { return "@F_Source"; }
        }
		public string F_TypeId_13
        {
            get { return "@F_TypeId"; }
        }
		public string F_RelationType_14
        {
            get { return "@F_RelationType"; }
        }
		public string F_RelationId_15
        {
            get { return "@F_RelationId"; }
        }
		public string F_IsBulk_16
        {
            get { return "@F_IsBulk"; }
        }
		public string F_Reply_17
        {
            get { return "@F_Reply"; }
        }
		public string F_ReplyDate_18
        {
            get { return "@F_ReplyDate"; }
        }
		public string F_AuthorId_19
        {
            get { return "@F_AuthorId"; }
        }
		public string F_OrganId_20
        {
            get { return "@F_OrganId"; }
        }
		public string F_CreateDate_21
        {
            get { return "@F_CreateDate"; }
        }
		public string F_SmsChannelId_22
        {
            get { return "@F_SmsChannelId"; }
        }
		public string F_SmsMonitorTypeId_23
        {
            get { return "@F_SmsMonitorTypeId"; }
        }
		public string F_SmsMonitorDate_24
        {
            get { return "@F_SmsMonitorDate"; }
        }
		/// <summary>
		/// The 2 in F_IsUseSmsChannelId2, F_SmsChannelId2, F_SmsMonitorTypeId2 and
		/// F_SmsMonitorDate2 is part of the column name. The position number is the one after the
		/// final underscore.
		/// </summary>
		public string F_IsUseSmsChannelId2_25
        {
            get { return "@F_IsUseSmsChannelId2"; }
        }
		public string F_SmsChannelId2_26
        {
            get { return "@F_SmsChannelId2"; }
        }
		public string F_SmsMonitorTypeId2_27
        {
            get { return "@F_SmsMonitorTypeId2"; }
        }
		public string F_SmsMonitorDate2_28
        {
            get { return "@F_SmsMonitorDate2"; }
        }
		/// <summary>
		/// Position 29 is the last entry. Tb_Note's later fields have no parameter name in this
		/// class.
		/// </summary>
		public string F_RelationOrderNo_29
        {
            get { return "@F_RelationOrderNo"; }
        }
    }
}
