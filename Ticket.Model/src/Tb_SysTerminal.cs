/*
 * Holds one terminal record: organ id, names, printer serial and model, contact details, a licence
 * string with its end date, install user and date, activation and logon flags, and the logon user
 * and time. It can be built empty, copied from another instance, given explicit values, or loaded
 * from a DataRow in which null columns load as 0, string.Empty, false or DateTime.Now. F_Id has a
 * public setter here, so callers can change it after construction. SaveListState sits outside the
 * column set and is neither loaded nor copied.
 */
using System;
using System.Data;
namespace Ticket.Model
{
    /// <summary>
    /// 验票机
    /// </summary>
    [Serializable]
    public class Tb_SysTerminal
    {
        public Tb_SysTerminal()
        { }

        /// <summary>
        /// Copies the column values through the source's getters. SaveListState stays 0 in the
        /// copy, and a null source throws NullReferenceException.
        /// </summary>
        public Tb_SysTerminal(Tb_SysTerminal mMode)
        {
            f_Id = mMode.F_Id;
            f_OrganId = mMode.F_OrganId;
            f_Name = mMode.F_Name;
            f_NameEn = mMode.F_NameEn;
            f_PrinterSN = mMode.F_PrinterSN;
            f_PrinterModel = mMode.F_PrinterModel;
            f_Contact = mMode.F_Contact;
            f_Moble = mMode.F_Moble;
            f_Address = mMode.F_Address;
            f_Email = mMode.F_Email;
            f_Lincess = mMode.F_Lincess;
            f_InstalUser = mMode.F_InstalUser;
            f_InstalDate = mMode.F_InstalDate;
            f_LincessEndDate = mMode.F_LincessEndDate;
            f_Desc = mMode.F_Desc;
            f_IsActivation = mMode.F_IsActivation;
            f_IsLogon = mMode.F_IsLogon;
            f_LogonUserName = mMode.F_LogonUserName;
            f_LogonDate = mMode.F_LogonDate;
        }

        #region Model
        /// <summary>
        /// Assigns the arguments in declared order without checks. A null string argument is stored
        /// as null, while the field initializers and the DataRow constructor use string.Empty.
        /// </summary>
        public Tb_SysTerminal(int f_Id,int f_OrganId,string f_Name,string f_NameEn,string f_PrinterSN,string f_PrinterModel,string f_Contact,string f_Moble,string f_Address,string f_Email,string f_Lincess,string f_InstalUser,DateTime f_InstalDate,DateTime f_LincessEndDate,string f_Desc,bool f_IsActivation,bool f_IsLogon,string f_LogonUserName,DateTime f_LogonDate)
        {
            this.f_Id=f_Id; 
            this.f_OrganId=f_OrganId; 
            this.f_Name=f_Name; 
            this.f_NameEn=f_NameEn; 
            this.f_PrinterSN=f_PrinterSN; 
            this.f_PrinterModel=f_PrinterModel; 
            this.f_Contact=f_Contact; 
            this.f_Moble=f_Moble; 
            this.f_Address=f_Address; 
            this.f_Email=f_Email; 
            this.f_Lincess=f_Lincess; 
            this.f_InstalUser=f_InstalUser; 
            this.f_InstalDate=f_InstalDate; 
            this.f_LincessEndDate=f_LincessEndDate; 
            this.f_Desc=f_Desc; 
            this.f_IsActivation=f_IsActivation; 
            this.f_IsLogon=f_IsLogon; 
            this.f_LogonUserName=f_LogonUserName; 
            this.f_LogonDate=f_LogonDate; 
        }

        /// <summary>
        /// Every non-null value is unboxed to its exact field type. A bit column must come back as
        /// bool and a date column as DateTime, otherwise InvalidCastException is thrown. A column
        /// absent from the table makes IsNull throw ArgumentException.
        /// </summary>
        public Tb_SysTerminal(DataRow dr)
        {
            //id
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
            f_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"]; 
            f_NameEn = dr.IsNull("F_NameEn") ? string.Empty : (string)dr["F_NameEn"]; 
            f_PrinterSN = dr.IsNull("F_PrinterSN") ? string.Empty : (string)dr["F_PrinterSN"]; 
            f_PrinterModel = dr.IsNull("F_PrinterModel") ? string.Empty : (string)dr["F_PrinterModel"]; 
            f_Contact = dr.IsNull("F_Contact") ? string.Empty : (string)dr["F_Contact"]; 
            f_Moble = dr.IsNull("F_Moble") ? string.Empty : (string)dr["F_Moble"]; 
            f_Address = dr.IsNull("F_Address") ? string.Empty : (string)dr["F_Address"]; 
            f_Email = dr.IsNull("F_Email") ? string.Empty : (string)dr["F_Email"]; 
            f_Lincess = dr.IsNull("F_Lincess") ? string.Empty : (string)dr["F_Lincess"]; 
            f_InstalUser = dr.IsNull("F_InstalUser") ? string.Empty : (string)dr["F_InstalUser"]; 
            // Each null date column calls DateTime.Now on its own, so two null dates in one row
            // can differ by a few ticks. Neither can later be told apart from a real timestamp.
            f_InstalDate = dr.IsNull("F_InstalDate") ? DateTime.Now : (DateTime)dr["F_InstalDate"];
            f_LincessEndDate = dr.IsNull("F_LincessEndDate") ? DateTime.Now : (DateTime)dr["F_LincessEndDate"];
            f_Desc = dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"]; 
            // A null activation or logon flag loads as false, the same as a stored false.
            f_IsActivation = dr.IsNull("F_IsActivation") ? false : (bool)dr["F_IsActivation"]; 
            f_IsLogon = dr.IsNull("F_IsLogon") ? false : (bool)dr["F_IsLogon"]; 
            f_LogonUserName = dr.IsNull("F_LogonUserName") ? string.Empty : (string)dr["F_LogonUserName"]; 
            f_LogonDate = dr.IsNull("F_LogonDate") ? DateTime.Now : (DateTime)dr["F_LogonDate"];
        }

        int f_Id;
        int f_OrganId;
        string f_Name=String.Empty;
        string f_NameEn=String.Empty;
        string f_PrinterSN=String.Empty;
        string f_PrinterModel=String.Empty;
        string f_Contact=String.Empty;
        string f_Moble=String.Empty;
        string f_Address=String.Empty;
        string f_Email=String.Empty;
        string f_Lincess=String.Empty;
        string f_InstalUser=String.Empty;
        /// <summary>
        /// The date initializers run before every constructor body. They only remain when the
        /// default constructor is used, giving the instance its creation time in all three date
        /// fields until they are set.
        /// </summary>
        DateTime f_InstalDate=DateTime.Now;
        DateTime f_LincessEndDate=DateTime.Now;
        string f_Desc=String.Empty;
        bool f_IsActivation;
        bool f_IsLogon;
        string f_LogonUserName=String.Empty;
        DateTime f_LogonDate=DateTime.Now;
        /// <summary>
        /// id
        /// </summary>
        public int F_Id
        {
            // Because this setter exists, F_Id can be reassigned after loading, and copies made
            // afterwards take the new value.
            set{ f_Id=value;}
            get{return f_Id;}
        }
        public int F_OrganId
        {
            set { f_OrganId = value; }
            get { return f_OrganId; }
        }
        public string F_Name
        {
            set{ f_Name=value;}
            get{return f_Name;}
        }
        public string F_NameEn
        {
            set{ f_NameEn=value;}
            get{return f_NameEn;}
        }
        public string F_PrinterSN
        {
            set{ f_PrinterSN=value;}
            get{return f_PrinterSN;}
        }
        public string F_PrinterModel
        {
            set{ f_PrinterModel=value;}
            get{return f_PrinterModel;}
        }
        public string F_Contact
        {
            set{ f_Contact=value;}
            get{return f_Contact;}
        }
        public string F_Moble
        {
            set{ f_Moble=value;}
            get{return f_Moble;}
        }
        public string F_Address
        {
            set{ f_Address=value;}
            get{return f_Address;}
        }
        public string F_Email
        {
            set{ f_Email=value;}
            get{return f_Email;}
        }
        public string F_Lincess
        {
            set{ f_Lincess=value;}
            get{return f_Lincess;}
        }
        public string F_InstalUser
        {
            set{ f_InstalUser=value;}
            get{return f_InstalUser;}
        }
        public DateTime F_InstalDate
        {
            set{ f_InstalDate=value;}
            get{return f_InstalDate;}
        }
        public DateTime F_LincessEndDate
        {
            set{ f_LincessEndDate=value;}
            get{return f_LincessEndDate;}
        }
        public string F_Desc
        {
            set{ f_Desc=value;}
            get{return f_Desc;}
        }
        /// <summary>
        /// 是否激活本检票机
        /// </summary>
        public bool F_IsActivation
        {
            set { f_IsActivation = value; }
            get { return f_IsActivation; }
        }
        /// <summary>
        /// 是否注销 true=是 false=否
        /// </summary>
        public bool F_IsLogon
        {
            set{ f_IsLogon=value;}
            get{return f_IsLogon;}
        }
        public string F_LogonUserName
        {
            set { f_LogonUserName = value; }
            get { return f_LogonUserName; }
        }
        public DateTime F_LogonDate
        {
            set { f_LogonDate = value; }
            get { return f_LogonDate; }
        }
        /// <summary>
        /// No constructor reads or copies SaveListState; it holds 0 until a caller sets it.
        /// </summary>
        private byte saveListState = 0;
        public byte SaveListState
        {
            set { saveListState = value; }
            get { return saveListState; }
        }
        #endregion Model
    }
}
