/*
 * Supplies fixed SQL parameter names, each an F_ name prefixed with @, as read-only string
 * properties. The class keeps no state, so every instance returns the same 23 values. The numeric
 * suffix on each property name runs from 0 to 22 in declaration order, which gives each name a
 * position as well as a spelling.
 */
namespace Ticket.Model.Parameter
{
    public class Tb_SmsChannelConfigParameter
    {
        /// <summary>
        /// Each getter returns a string literal and computes nothing at run time, so a name change
        /// has to be made in both the property name and its literal.
        /// </summary>
        public string F_Id_0
        {
            get { return "@F_Id"; }
        }
            public string F_Name_1
        {
            get { return "@F_Name"; }
        }
            public string F_SmsTypeCodeId_2
        {
            get { return "@F_SmsTypeCodeId"; }
        }
            public string F_ChannelServiceCodeId_3
        {
            get { return "@F_ChannelServiceCodeId"; }
        }
            public string F_ChannelId_4
        {
            get { return "@F_ChannelId"; }
        }
            public string F_AddUrl_5
        {
            get { return "@F_AddUrl"; }
        }
            public string F_UserName_6
        {
            get { return "@F_UserName"; }
        }
            /// <summary>
            /// Returns only the parameter name for the F_PassWord column, never a password value.
            /// </summary>
            public string F_PassWord_7
        {
            get { return "@F_PassWord"; }
        }
            public string F_Sign_8
        {
            get { return "@F_Sign"; }
        }
            public string F_IsUseDefaultSign_9
        {
            get { return "@F_IsUseDefaultSign"; }
        }
            public string F_TransferMob_10
        {
            get { return "@F_TransferMob"; }
        }
            public string F_SecondLeveNol_11
        {
            get { return "@F_SecondLeveNol"; }
        }
            public string F_Desc_12
        {
            get { return "@F_Desc"; }
        }
            public string F_OrganId_13
        {
            get { return "@F_OrganId"; }
        }
            public string F_EditStateId_14
        {
            get { return "@F_EditStateId"; }
        }
            public string F_EditMan_15
        {
            get { return "@F_EditMan"; }
        }
            public string F_EditTime_16
        {
            get { return "@F_EditTime"; }
        }
            /// <summary>
            /// F_AddUrlBalance_17 through F_AddUrlSendCountReport_20 come after F_EditTime_16
            /// rather than next to F_AddUrl_5, so the suffix follows declaration order and does not
            /// group related names.
            /// </summary>
            public string F_AddUrlBalance_17
        {
            get { return "@F_AddUrlBalance"; }
        }
            public string F_AddUrlSendStateReportGet_18
        {
            get { return "@F_AddUrlSendStateReportGet"; }
        }
            public string F_AddUrlGetReCover_19
        {
            get { return "@F_AddUrlGetReCover"; }
        }
            public string F_AddUrlSendCountReport_20
        {
            get { return "@F_AddUrlSendCountReport"; }
        }
            public string F_Balance_21
        {
            get { return "@F_Balance"; }
        }
            public string F_BalanceTime_22
        {
            get { return "@F_BalanceTime"; }
        }
    }
}
