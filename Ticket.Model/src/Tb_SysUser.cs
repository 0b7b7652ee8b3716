/*
 * Carries one user record as plain fields: the table columns, plus three lists and a web
 * organization id and name that are not read from the row. An instance is built empty, copied from
 * another user, or loaded from a DataRow, where a null column falls back to 0, false, an empty
 * string or the current time. The copy constructor carries the lists and web organization values
 * over, but the DataRow constructor leaves them at their initial values. A freshly loaded user
 * therefore has no function points, menus or organization properties until a caller assigns them.
 * SaveListState is a change flag kept apart from the columns.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Ticket.Model
{
    /// <summary>
    /// 实体类Tb_SysUser 系统用户（列见 Tb_SysUserParameter；F_ApiVer、F_PostUrl5、F_Sid、F_ClientPhysicalMediaId 为调用方读取的扩展列）
    /// 登录后由网关随 UserSession 返回，UserListFunc/UserListMenu/OrganPropertyList 为该用户的功能点、菜单与单位属性。
    /// </summary>
    [Serializable]
    public class Tb_SysUser
    {
        #region 字段
        private int f_Id;
        private string f_UserName = string.Empty;
        private string f_CName = string.Empty;
        private string f_EName = string.Empty;
        private byte f_Sex;
        /// <summary>
        /// Every DateTime field here starts at DateTime.Now instead of DateTime.MinValue, and the
        /// DataRow constructor uses the same fallback for nulls. A missing date therefore looks
        /// like the time the object was built.
        /// </summary>
        private DateTime f_Birthday = DateTime.Now;
        private string f_Address = string.Empty;
        private string f_Phone = string.Empty;
        private string f_Fax = string.Empty;
        private string f_Mobile = string.Empty;
        private string f_PostCode = string.Empty;
        private string f_Email = string.Empty;
        private byte f_LogonState;
        private string f_LastIP = string.Empty;
        private string f_Desc = string.Empty;
        private int f_OrganId;
        private byte f_Type;
        private byte f_Level;
        private string f_UsbKeyNo = string.Empty;
        private string f_EditMan = string.Empty;
        private byte f_UsbKeyState;
        private string f_ProInfo = string.Empty;
        private int f_PrintID;
        private byte f_EditStateId;
        private DateTime f_EditTime = DateTime.Now;
        private byte f_OtherSystemCode;
        private string f_AppID = string.Empty;
        private string f_Passport = string.Empty;
        /// <summary>
        /// Nothing in this class compares this time or F_TmpCodeTime against the clock. Any expiry
        /// check is left to callers, and they see the construction time when the column was null.
        /// </summary>
        private DateTime f_PassportValid = DateTime.Now;
        private string f_AppKey = string.Empty;
        private string f_SignKey = string.Empty;
        private string f_3desKey = string.Empty;
        private string f_AccessKey = string.Empty;
        private string f_AppUrl = string.Empty;
        private string f_Token = string.Empty;
        private string f_AppIp = string.Empty;
        private string f_TmpCode = string.Empty;
        private DateTime f_TmpCodeTime = DateTime.Now;
        /// <summary>
        /// Both flags default to false, and a null column also loads as false.
        /// </summary>
        private bool f_MobileCheck;
        private bool f_EmailCheck;
        /// <summary>
        /// These four fields are read from the DataRow like the rest, so the table or query passed
        /// to the constructor must include these columns too.
        /// </summary>
        private string f_ApiVer = string.Empty;
        private string f_PostUrl5 = string.Empty;
        private string f_Sid = string.Empty;
        private int f_ClientPhysicalMediaId;
        /// <summary>
        /// The three lists start as empty, non-null lists, so callers can add to them at once. They
        /// are not columns and no DataRow value ever reaches them.
        /// </summary>
        private List<Tb_SysFuncPoint> _userListFunc = new List<Tb_SysFuncPoint>();
        private List<Tb_SysMenu> _userListMenu = new List<Tb_SysMenu>();
        private List<Tb_SysOrganProperty> _organPropertyList = new List<Tb_SysOrganProperty>();
        /// <summary>
        /// Not a column either. It is set only through WebOrganId and WebOrganName or the copy
        /// constructor, and nothing in this class keeps it in step with F_OrganId.
        /// </summary>
        private int _webOrganId;
        private string _webOrganName = string.Empty;
        /// <summary>
        /// No constructor sets this, so each new, copied or loaded user starts at 0.
        /// </summary>
        private byte saveListState = 0;
        #endregion

        #region 构造
        public Tb_SysUser()
        {
        }

        /// <summary>
        /// Copies every column plus the lists and web organization values, but not SaveListState. A
        /// null mMode throws NullReferenceException at the first read.
        /// </summary>
        public Tb_SysUser(Tb_SysUser mMode)
        {
            f_Id = mMode.F_Id;
            f_UserName = mMode.F_UserName;
            f_CName = mMode.F_CName;
            f_EName = mMode.F_EName;
            f_Sex = mMode.F_Sex;
            f_Birthday = mMode.F_Birthday;
            f_Address = mMode.F_Address;
            f_Phone = mMode.F_Phone;
            f_Fax = mMode.F_Fax;
            f_Mobile = mMode.F_Mobile;
            f_PostCode = mMode.F_PostCode;
            f_Email = mMode.F_Email;
            f_LogonState = mMode.F_LogonState;
            f_LastIP = mMode.F_LastIP;
            f_Desc = mMode.F_Desc;
            f_OrganId = mMode.F_OrganId;
            f_Type = mMode.F_Type;
            f_Level = mMode.F_Level;
            f_UsbKeyNo = mMode.F_UsbKeyNo;
            f_EditMan = mMode.F_EditMan;
            f_UsbKeyState = mMode.F_UsbKeyState;
            f_ProInfo = mMode.F_ProInfo;
            f_PrintID = mMode.F_PrintID;
            f_EditStateId = mMode.F_EditStateId;
            f_EditTime = mMode.F_EditTime;
            f_OtherSystemCode = mMode.F_OtherSystemCode;
            f_AppID = mMode.F_AppID;
            f_Passport = mMode.F_Passport;
            f_PassportValid = mMode.F_PassportValid;
            f_AppKey = mMode.F_AppKey;
            f_SignKey = mMode.F_SignKey;
            f_3desKey = mMode.F_3desKey;
            f_AccessKey = mMode.F_AccessKey;
            f_AppUrl = mMode.F_AppUrl;
            f_Token = mMode.F_Token;
            f_AppIp = mMode.F_AppIp;
            f_TmpCode = mMode.F_TmpCode;
            f_TmpCodeTime = mMode.F_TmpCodeTime;
            f_MobileCheck = mMode.F_MobileCheck;
            f_EmailCheck = mMode.F_EmailCheck;
            f_ApiVer = mMode.F_ApiVer;
            f_PostUrl5 = mMode.F_PostUrl5;
            f_Sid = mMode.F_Sid;
            f_ClientPhysicalMediaId = mMode.F_ClientPhysicalMediaId;
            // These three assignments copy references, not list contents. The copy and mMode share
            // the same List objects, so adding a menu through one user shows up in the other until
            // either property is given a new list.
            _userListFunc = mMode.UserListFunc;
            _userListMenu = mMode.UserListMenu;
            _organPropertyList = mMode.OrganPropertyList;
            // Copied here although the DataRow constructor never sets them, so they carry over
            // only through a copy or a direct assignment.
            _webOrganId = mMode.WebOrganId;
            _webOrganName = mMode.WebOrganName;
        }

        /// <summary>
        /// Each of the forty-four columns is looked up by name, so every one must exist or DataRow
        /// throws ArgumentException. Values are unboxed with direct casts, which need the exact
        /// stored type. F_Id, F_OrganId, F_PrintID and F_ClientPhysicalMediaId must be int, the
        /// state, type, level and sex fields must be byte, and the two check flags must be bool.
        /// </summary>
        public Tb_SysUser(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_UserName = dr.IsNull("F_UserName") ? string.Empty : (string)dr["F_UserName"];
            f_CName = dr.IsNull("F_CName") ? string.Empty : (string)dr["F_CName"];
            f_EName = dr.IsNull("F_EName") ? string.Empty : (string)dr["F_EName"];
            // A byte cast on a boxed int fails: a column stored as int that holds 1 throws
            // InvalidCastException instead of loading as 1.
            f_Sex = dr.IsNull("F_Sex") ? Convert.ToByte(0) : (byte)dr["F_Sex"];
            // A null date loads as the current time, matching the field initializer, not as a
            // minimum or empty date.
            f_Birthday = dr.IsNull("F_Birthday") ? DateTime.Now : (DateTime)dr["F_Birthday"];
            f_Address = dr.IsNull("F_Address") ? string.Empty : (string)dr["F_Address"];
            f_Phone = dr.IsNull("F_Phone") ? string.Empty : (string)dr["F_Phone"];
            f_Fax = dr.IsNull("F_Fax") ? string.Empty : (string)dr["F_Fax"];
            f_Mobile = dr.IsNull("F_Mobile") ? string.Empty : (string)dr["F_Mobile"];
            f_PostCode = dr.IsNull("F_PostCode") ? string.Empty : (string)dr["F_PostCode"];
            f_Email = dr.IsNull("F_Email") ? string.Empty : (string)dr["F_Email"];
            f_LogonState = dr.IsNull("F_LogonState") ? Convert.ToByte(0) : (byte)dr["F_LogonState"];
            f_LastIP = dr.IsNull("F_LastIP") ? string.Empty : (string)dr["F_LastIP"];
            f_Desc = dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
            f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
            f_Type = dr.IsNull("F_Type") ? Convert.ToByte(0) : (byte)dr["F_Type"];
            f_Level = dr.IsNull("F_Level") ? Convert.ToByte(0) : (byte)dr["F_Level"];
            f_UsbKeyNo = dr.IsNull("F_UsbKeyNo") ? string.Empty : (string)dr["F_UsbKeyNo"];
            f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            f_UsbKeyState = dr.IsNull("F_UsbKeyState") ? Convert.ToByte(0) : (byte)dr["F_UsbKeyState"];
            f_ProInfo = dr.IsNull("F_ProInfo") ? string.Empty : (string)dr["F_ProInfo"];
            f_PrintID = dr.IsNull("F_PrintID") ? 0 : (int)dr["F_PrintID"];
            f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
            f_OtherSystemCode = dr.IsNull("F_OtherSystemCode") ? Convert.ToByte(0) : (byte)dr["F_OtherSystemCode"];
            f_AppID = dr.IsNull("F_AppID") ? string.Empty : (string)dr["F_AppID"];
            f_Passport = dr.IsNull("F_Passport") ? string.Empty : (string)dr["F_Passport"];
            // The validity time follows the same rule, so a null here reads back as the moment of
            // loading.
            f_PassportValid = dr.IsNull("F_PassportValid") ? DateTime.Now : (DateTime)dr["F_PassportValid"];
            f_AppKey = dr.IsNull("F_AppKey") ? string.Empty : (string)dr["F_AppKey"];
            f_SignKey = dr.IsNull("F_SignKey") ? string.Empty : (string)dr["F_SignKey"];
            f_3desKey = dr.IsNull("F_3desKey") ? string.Empty : (string)dr["F_3desKey"];
            f_AccessKey = dr.IsNull("F_AccessKey") ? string.Empty : (string)dr["F_AccessKey"];
            f_AppUrl = dr.IsNull("F_AppUrl") ? string.Empty : (string)dr["F_AppUrl"];
            f_Token = dr.IsNull("F_Token") ? string.Empty : (string)dr["F_Token"];
            f_AppIp = dr.IsNull("F_AppIp") ? string.Empty : (string)dr["F_AppIp"];
            f_TmpCode = dr.IsNull("F_TmpCode") ? string.Empty : (string)dr["F_TmpCode"];
            f_TmpCodeTime = dr.IsNull("F_TmpCodeTime") ? DateTime.Now : (DateTime)dr["F_TmpCodeTime"];
            // These casts need bool values in the row, and a null loads as false.
            f_MobileCheck = dr.IsNull("F_MobileCheck") ? false : (bool)dr["F_MobileCheck"];
            f_EmailCheck = dr.IsNull("F_EmailCheck") ? false : (bool)dr["F_EmailCheck"];
            // The last four columns are required like all the others. A row without them fails
            // here instead of leaving the fields empty.
            f_ApiVer = dr.IsNull("F_ApiVer") ? string.Empty : (string)dr["F_ApiVer"];
            f_PostUrl5 = dr.IsNull("F_PostUrl5") ? string.Empty : (string)dr["F_PostUrl5"];
            f_Sid = dr.IsNull("F_Sid") ? string.Empty : (string)dr["F_Sid"];
            // The lists, WebOrganId, WebOrganName and SaveListState keep their initial values
            // here, so a caller must fill them after loading if they are needed.
            f_ClientPhysicalMediaId = dr.IsNull("F_ClientPhysicalMediaId") ? 0 : (int)dr["F_ClientPhysicalMediaId"];
        }
        #endregion

        #region 属性
        public int F_Id
        {
            get { return f_Id; }
            set { f_Id = value; }
        }

        public string F_UserName
        {
            get { return f_UserName; }
            set { f_UserName = value; }
        }

        public string F_CName
        {
            get { return f_CName; }
            set { f_CName = value; }
        }

        public string F_EName
        {
            get { return f_EName; }
            set { f_EName = value; }
        }

        public byte F_Sex
        {
            get { return f_Sex; }
            set { f_Sex = value; }
        }

        public DateTime F_Birthday
        {
            get { return f_Birthday; }
            set { f_Birthday = value; }
        }

        public string F_Address
        {
            get { return f_Address; }
            set { f_Address = value; }
        }

        public string F_Phone
        {
            get { return f_Phone; }
            set { f_Phone = value; }
        }

        public string F_Fax
        {
            get { return f_Fax; }
            set { f_Fax = value; }
        }

        public string F_Mobile
        {
            get { return f_Mobile; }
            set { f_Mobile = value; }
        }

        public string F_PostCode
        {
            get { return f_PostCode; }
            set { f_PostCode = value; }
        }

        public string F_Email
        {
            get { return f_Email; }
            set { f_Email = value; }
        }

        public byte F_LogonState
        {
            get { return f_LogonState; }
            set { f_LogonState = value; }
        }

        public string F_LastIP
        {
            get { return f_LastIP; }
            set { f_LastIP = value; }
        }

        public string F_Desc
        {
            get { return f_Desc; }
            set { f_Desc = value; }
        }

        public int F_OrganId
        {
            get { return f_OrganId; }
            set { f_OrganId = value; }
        }

        public byte F_Type
        {
            get { return f_Type; }
            set { f_Type = value; }
        }

        public byte F_Level
        {
            get { return f_Level; }
            set { f_Level = value; }
        }

        public string F_UsbKeyNo
        {
            get { return f_UsbKeyNo; }
            set { f_UsbKeyNo = value; }
        }

        public string F_EditMan
        {
            get { return f_EditMan; }
            set { f_EditMan = value; }
        }

        public byte F_UsbKeyState
        {
            get { return f_UsbKeyState; }
            set { f_UsbKeyState = value; }
        }

        public string F_ProInfo
        {
            get { return f_ProInfo; }
            set { f_ProInfo = value; }
        }

        public int F_PrintID
        {
            get { return f_PrintID; }
            set { f_PrintID = value; }
        }

        public byte F_EditStateId
        {
            get { return f_EditStateId; }
            set { f_EditStateId = value; }
        }

        public DateTime F_EditTime
        {
            get { return f_EditTime; }
            set { f_EditTime = value; }
        }

        public byte F_OtherSystemCode
        {
            get { return f_OtherSystemCode; }
            set { f_OtherSystemCode = value; }
        }

        public string F_AppID
        {
            get { return f_AppID; }
            set { f_AppID = value; }
        }

        public string F_Passport
        {
            get { return f_Passport; }
            set { f_Passport = value; }
        }

        public DateTime F_PassportValid
        {
            get { return f_PassportValid; }
            set { f_PassportValid = value; }
        }

        public string F_AppKey
        {
            get { return f_AppKey; }
            set { f_AppKey = value; }
        }

        public string F_SignKey
        {
            get { return f_SignKey; }
            set { f_SignKey = value; }
        }

        public string F_3desKey
        {
            get { return f_3desKey; }
            set { f_3desKey = value; }
        }

        public string F_AccessKey
        {
            get { return f_AccessKey; }
            set { f_AccessKey = value; }
        }

        public string F_AppUrl
        {
            get { return f_AppUrl; }
            set { f_AppUrl = value; }
        }

        public string F_Token
        {
            get { return f_Token; }
            set { f_Token = value; }
        }

        public string F_AppIp
        {
            get { return f_AppIp; }
            set { f_AppIp = value; }
        }

        public string F_TmpCode
        {
            get { return f_TmpCode; }
            set { f_TmpCode = value; }
        }

        public DateTime F_TmpCodeTime
        {
            get { return f_TmpCodeTime; }
            set { f_TmpCodeTime = value; }
        }

        public bool F_MobileCheck
        {
            get { return f_MobileCheck; }
            set { f_MobileCheck = value; }
        }

        public bool F_EmailCheck
        {
            get { return f_EmailCheck; }
            set { f_EmailCheck = value; }
        }

        public string F_ApiVer
        {
            get { return f_ApiVer; }
            set { f_ApiVer = value; }
        }

        public string F_PostUrl5
        {
            get { return f_PostUrl5; }
            set { f_PostUrl5 = value; }
        }

        public string F_Sid
        {
            get { return f_Sid; }
            set { f_Sid = value; }
        }

        public int F_ClientPhysicalMediaId
        {
            get { return f_ClientPhysicalMediaId; }
            set { f_ClientPhysicalMediaId = value; }
        }

        /// <summary>
        /// The setter takes any list, including null, and after that the getter returns whatever
        /// was set. Setting it on one of two copied users ends their sharing of this list only.
        /// </summary>
        public List<Tb_SysFuncPoint> UserListFunc
        {
            get { return _userListFunc; }
            set { _userListFunc = value; }
        }

        public List<Tb_SysMenu> UserListMenu
        {
            get { return _userListMenu; }
            set { _userListMenu = value; }
        }

        public List<Tb_SysOrganProperty> OrganPropertyList
        {
            get { return _organPropertyList; }
            set { _organPropertyList = value; }
        }

        /// <summary>
        /// Starts at 0 and is never loaded from a row. It is set only by callers or by copying
        /// another user.
        /// </summary>
        public int WebOrganId
        {
            get { return _webOrganId; }
            set { _webOrganId = value; }
        }

        /// <summary>
        /// Starts empty and, like WebOrganId, is not loaded from a row.
        /// </summary>
        public string WebOrganName
        {
            get { return _webOrganName; }
            set { _webOrganName = value; }
        }

        /// <summary>
        /// 更改数据状态 0-无更改，1-添加，2-修改，3-删除
        /// </summary>
        public byte SaveListState
        {
            // Setting other properties never changes this value, so a caller that edits a user
            // must set it itself.
            get { return saveListState; }
            set { saveListState = value; }
        }
        #endregion
    }
}
