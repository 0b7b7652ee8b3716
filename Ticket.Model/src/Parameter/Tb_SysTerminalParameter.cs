namespace Ticket.Model.Parameter
{
    /// <summary>
    /// 终端信息表类
    /// </summary>
    /// <history>
    /// 2012-05-21 12:07:50  
    /// </history>
    public class Tb_SysTerminalParameter
    {
        #region 构造
        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_SysTerminalParameter()
        {
            // Holds no state; every instance returns the same fixed parameter names.
            ;
        }
        #endregion
        #region 属性
        /// <summary>
        /// F_Id
        /// </summary>
        public string F_Id_0
        {
            // Each property returns a literal "@"-prefixed name meant to match the column of the
            // same name. The numeric suffix in the property name gives its position; renaming a
            // column means changing the literal here.
            get { return "@F_Id"; }
        }
        /// <summary>
        /// F_OrganId
        /// </summary>
        public string F_OrganId_1
        {
            get { return "@F_OrganId"; }
        }
        /// <summary>
        /// F_Name
        /// </summary>
        public string F_Name_2
        {
            get { return "@F_Name"; }
        }
        /// <summary>
        /// F_NameEn
        /// </summary>
        public string F_NameEn_3
        {
            get { return "@F_NameEn"; }
        }
        /// <summary>
        /// F_PrinterSN
        /// </summary>
        public string F_PrinterSN_4
        {
            get { return "@F_PrinterSN"; }
        }
        /// <summary>
        /// F_PrinterModel
        /// </summary>
        public string F_PrinterModel_5
        {
            get { return "@F_PrinterModel"; }
        }
        /// <summary>
        /// F_Contact
        /// </summary>
        public string F_Contact_6
        {
            get { return "@F_Contact"; }
        }
        /// <summary>
        /// F_Moble
        /// </summary>
        public string F_Moble_7
        {
            // The literal keeps the column's spelling "Moble"; it must match the parameter name
            // used in the SQL, so it cannot be corrected here alone.
            get { return "@F_Moble"; }
        }
        /// <summary>
        /// F_Address
        /// </summary>
        public string F_Address_8
        {
            get { return "@F_Address"; }
        }
        /// <summary>
        /// F_Email
        /// </summary>
        public string F_Email_9
        {
            get { return "@F_Email"; }
        }
        /// <summary>
        /// F_Lincess
        /// </summary>
        public string F_Lincess_10
        {
            // "Lincess" is spelled as the column is, and the same applies to F_LincessEndDate
            // below.
            get { return "@F_Lincess"; }
        }
        /// <summary>
        /// F_InstalUser
        /// </summary>
        public string F_InstalUser_11
        {
            get { return "@F_InstalUser"; }
        }
        /// <summary>
        /// F_InstalDate
        /// </summary>
        public string F_InstalDate_12
        {
            get { return "@F_InstalDate"; }
        }
        /// <summary>
        /// F_LincessEndDate
        /// </summary>
        public string F_LincessEndDate_13
        {
            get { return "@F_LincessEndDate"; }
        }
        /// <summary>
        /// F_Desc
        /// </summary>
        public string F_Desc_14
        {
            get { return "@F_Desc"; }
        }
        /// <summary>
        /// F_IsActivation
        /// </summary>
        public string F_IsActivation_15
        {
            get { return "@F_IsActivation"; }
        }
        /// <summary>
        /// F_IsLogon
        /// </summary>
        public string F_IsLogon_16
        {
            get { return "@F_IsLogon"; }
        }
        /// <summary>
        /// F_LogonUserName
        /// </summary>
        public string F_LogonUserName_17
        {
            get { return "@F_LogonUserName"; }
        }
        /// <summary>
        /// F_LogonDate
        /// </summary>
        public string F_LogonDate_18
        {
            // Last position is 18, so this class supplies 19 parameter names in all.
            get { return "@F_LogonDate"; }
        }
        #endregion
    }
}
