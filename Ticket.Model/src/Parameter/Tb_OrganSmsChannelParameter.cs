namespace Ticket.Model.Parameter
{
    /// <summary>
    /// 渠道方短信通道管理
    /// </summary>
    public class Tb_OrganSmsChannelParameter
    {
        /// <summary>
        /// F_Id
        /// </summary>
        public string F_Id_0
        {
            // The returned text includes the "@" prefix and must match the placeholder in the SQL
            // exactly.
            get { return "@F_Id"; }
        }

        /// <summary>
        /// F_SmsId
        /// </summary>
        public string F_SmsId_1
        {
            get { return "@F_SmsId"; }
        }

        /// <summary>
        /// F_SmsTypeCodeId
        /// </summary>
        public string F_SmsTypeCodeId_2
        {
            get { return "@F_SmsTypeCodeId"; }
        }

        /// <summary>
        /// F_OrganId
        /// </summary>
        public string F_OrganId_3
        {
            // Other parameter classes in this namespace also return "@F_OrganId". The shared name
            // is only the placeholder text and does not link the statements.
            get { return "@F_OrganId"; }
        }

        /// <summary>
        /// F_EditStateId
        /// </summary>
        public string F_EditStateId_4
        {
            get { return "@F_EditStateId"; }
        }

        /// <summary>
        /// F_EditMan
        /// </summary>
        public string F_EditMan_5
        {
            get { return "@F_EditMan"; }
        }

        /// <summary>
        /// F_EditTime
        /// </summary>
        public string F_EditTime_6
        {
            get { return "@F_EditTime"; }
        }

        /// <summary>
        /// 渠道方短信通道管理 构造方法
        /// </summary>
        public Tb_OrganSmsChannelParameter()
        {

        }

    }
}
