/*
 * Holds one record with 26 data values plus SaveListState, built through six constructors: empty,
 * copy, three that take 23, 25 or 26 values as arguments, and one that reads a DataRow by column
 * name. The argument constructors build on one another: the 23-value one leaves F_PayParameter and
 * F_PostUserName empty and F_IsAcceptPrjPay false, the 25-value one adds the two strings, and the
 * 26-value one sets all three. Reading from a row turns nulls into 0, empty strings, false or the
 * current time. F_Id can be set only through a constructor.
 */
using System;
using System.Data;

namespace Ticket.Model
{
    /// <summary>
    /// Lets serializers that require this attribute write all fields, each of which is a primitive,
    /// string, bool or DateTime.
    /// </summary>
    [Serializable]
    public class Tb_SysOrgan
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_SysOrgan()
        {
        }

        /// <summary>
        /// Sets only the 23 values it takes. F_PayParameter and F_PostUserName keep their
        /// string.Empty initializers and F_IsAcceptPrjPay keeps false, so callers needing other
        /// values must set the properties afterwards or use a longer overload.
        /// </summary>
        public Tb_SysOrgan(int f_Id, int f_PId, string f_POrganPath, string f_Name, string f_ShortName, string f_AdministrationRegionPath, int f_ProvinceId, int f_CityId, string f_Linkman, string f_PostCode, string f_Address, string f_Fax, string f_Phone, string f_Mobile, string f_Email, string f_Url, string f_Desc, byte f_Level, byte f_Type, bool f_IsDisbributor, byte f_EditStateId, string f_EditMan, DateTime f_EditTime)
        {
            this.f_Id = f_Id;
            this.f_PId = f_PId;
            this.f_POrganPath = f_POrganPath;
            this.f_Name = f_Name;
            this.f_ShortName = f_ShortName;
            this.f_AdministrationRegionPath = f_AdministrationRegionPath;
            this.f_ProvinceId = f_ProvinceId;
            this.f_CityId = f_CityId;
            this.f_Linkman = f_Linkman;
            this.f_PostCode = f_PostCode;
            this.f_Address = f_Address;
            this.f_Fax = f_Fax;
            this.f_Phone = f_Phone;
            this.f_Mobile = f_Mobile;
            this.f_Email = f_Email;
            this.f_Url = f_Url;
            this.f_Desc = f_Desc;
            this.f_Level = f_Level;
            this.f_Type = f_Type;
            this.f_IsDisbributor = f_IsDisbributor;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
        }

        /// <summary>
        /// Copies all 26 data fields, including the three the 23-value constructor omits, but not
        /// SaveListState, which starts at 0 in the copy. Strings are shared by reference, which is
        /// harmless because .NET strings cannot be changed.
        /// </summary>
        public Tb_SysOrgan(Tb_SysOrgan mMode)
        {
            f_Id = mMode.F_Id;
            f_PId = mMode.F_PId;
            f_POrganPath = mMode.F_POrganPath;
            f_Name = mMode.F_Name;
            f_ShortName = mMode.F_ShortName;
            f_AdministrationRegionPath = mMode.F_AdministrationRegionPath;
            f_ProvinceId = mMode.F_ProvinceId;
            f_CityId = mMode.F_CityId;
            f_Linkman = mMode.F_Linkman;
            f_PostCode = mMode.F_PostCode;
            f_Address = mMode.F_Address;
            f_Fax = mMode.F_Fax;
            f_Phone = mMode.F_Phone;
            f_Mobile = mMode.F_Mobile;
            f_Email = mMode.F_Email;
            f_Url = mMode.F_Url;
            f_Desc = mMode.F_Desc;
            f_Level = mMode.F_Level;
            f_Type = mMode.F_Type;
            f_IsDisbributor = mMode.F_IsDisbributor;
            f_EditStateId = mMode.F_EditStateId;
            f_EditMan = mMode.F_EditMan;
            f_EditTime = mMode.F_EditTime;
            // These three are read through the properties like the rest, so a source built with
            // the 23-value constructor passes on empty strings and false rather than null.
            f_PayParameter = mMode.F_PayParameter;
            f_PostUserName = mMode.F_PostUserName;
            f_IsAcceptPrjPay = mMode.F_IsAcceptPrjPay;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_SysOrgan(int f_Id, int f_PId, string f_POrganPath, string f_Name, string f_ShortName, string f_AdministrationRegionPath, int f_ProvinceId, int f_CityId, string f_Linkman, string f_PostCode, string f_Address, string f_Fax, string f_Phone, string f_Mobile, string f_Email, string f_Url, string f_Desc, byte f_Level, byte f_Type, bool f_IsDisbributor, byte f_EditStateId, string f_EditMan, DateTime f_EditTime, string f_PayParameter, string f_PostUserName)
        {
            // Matches the 23-value constructor plus F_PayParameter and F_PostUserName.
            // F_IsAcceptPrjPay stays at its false initializer, so this overload gives the same
            // object as the 26-value one called with false.
            this.f_Id = f_Id;
            this.f_PId = f_PId;
            this.f_POrganPath = f_POrganPath;
            this.f_Name = f_Name;
            this.f_ShortName = f_ShortName;
            this.f_AdministrationRegionPath = f_AdministrationRegionPath;
            this.f_ProvinceId = f_ProvinceId;
            this.f_CityId = f_CityId;
            this.f_Linkman = f_Linkman;
            this.f_PostCode = f_PostCode;
            this.f_Address = f_Address;
            this.f_Fax = f_Fax;
            this.f_Phone = f_Phone;
            this.f_Mobile = f_Mobile;
            this.f_Email = f_Email;
            this.f_Url = f_Url;
            this.f_Desc = f_Desc;
            this.f_Level = f_Level;
            this.f_Type = f_Type;
            this.f_IsDisbributor = f_IsDisbributor;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
            this.f_PayParameter = f_PayParameter;
            this.f_PostUserName = f_PostUserName;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_SysOrgan(int f_Id, int f_PId, string f_POrganPath, string f_Name, string f_ShortName, string f_AdministrationRegionPath, int f_ProvinceId, int f_CityId, string f_Linkman, string f_PostCode, string f_Address, string f_Fax, string f_Phone, string f_Mobile, string f_Email, string f_Url, string f_Desc, byte f_Level, byte f_Type, bool f_IsDisbributor, byte f_EditStateId, string f_EditMan, DateTime f_EditTime, string f_PayParameter, string f_PostUserName, bool f_IsAcceptPrjPay)
        {
            // The only argument constructor that sets every data field; only SaveListState is left
            // at its initial 0.
            this.f_Id = f_Id;
            this.f_PId = f_PId;
            this.f_POrganPath = f_POrganPath;
            this.f_Name = f_Name;
            this.f_ShortName = f_ShortName;
            this.f_AdministrationRegionPath = f_AdministrationRegionPath;
            this.f_ProvinceId = f_ProvinceId;
            this.f_CityId = f_CityId;
            this.f_Linkman = f_Linkman;
            this.f_PostCode = f_PostCode;
            this.f_Address = f_Address;
            this.f_Fax = f_Fax;
            this.f_Phone = f_Phone;
            this.f_Mobile = f_Mobile;
            this.f_Email = f_Email;
            this.f_Url = f_Url;
            this.f_Desc = f_Desc;
            this.f_Level = f_Level;
            this.f_Type = f_Type;
            this.f_IsDisbributor = f_IsDisbributor;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
            this.f_PayParameter = f_PayParameter;
            this.f_PostUserName = f_PostUserName;
            this.f_IsAcceptPrjPay = f_IsAcceptPrjPay;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_SysOrgan(DataRow dr)
        {
            // Every column named below must exist in the row's table, the last three included.
            // IsNull throws ArgumentException for a missing name, so a row from a query that
            // omits, for example, F_IsAcceptPrjPay cannot be passed here.
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_PId = dr.IsNull("F_PId") ? 0 : (int)dr["F_PId"];
            f_POrganPath = dr.IsNull("F_POrganPath") ? string.Empty : (string)dr["F_POrganPath"];
            f_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];
            f_ShortName = dr.IsNull("F_ShortName") ? string.Empty : (string)dr["F_ShortName"];
            f_AdministrationRegionPath = dr.IsNull("F_AdministrationRegionPath") ? string.Empty : (string)dr["F_AdministrationRegionPath"];
            // Unboxing casts require the stored type to match exactly: an int column reads
            // correctly, but a boxed short or long throws InvalidCastException.
            f_ProvinceId = dr.IsNull("F_ProvinceId") ? 0 : (int)dr["F_ProvinceId"];
            f_CityId = dr.IsNull("F_CityId") ? 0 : (int)dr["F_CityId"];
            f_Linkman = dr.IsNull("F_Linkman") ? string.Empty : (string)dr["F_Linkman"];
            f_PostCode = dr.IsNull("F_PostCode") ? string.Empty : (string)dr["F_PostCode"];
            f_Address = dr.IsNull("F_Address") ? string.Empty : (string)dr["F_Address"];
            f_Fax = dr.IsNull("F_Fax") ? string.Empty : (string)dr["F_Fax"];
            f_Phone = dr.IsNull("F_Phone") ? string.Empty : (string)dr["F_Phone"];
            f_Mobile = dr.IsNull("F_Mobile") ? string.Empty : (string)dr["F_Mobile"];
            f_Email = dr.IsNull("F_Email") ? string.Empty : (string)dr["F_Email"];
            f_Url = dr.IsNull("F_Url") ? string.Empty : (string)dr["F_Url"];
            f_Desc = dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
            // F_Level and F_Type need byte-typed columns for the same reason; Convert.ToByte(0)
            // only supplies a byte zero for the null case.
            f_Level = dr.IsNull("F_Level") ? Convert.ToByte(0) : (byte)dr["F_Level"];
            f_Type = dr.IsNull("F_Type") ? Convert.ToByte(0) : (byte)dr["F_Type"];
            // The short-circuit && keeps the cast from running on DBNull. A null column gives
            // !true, so the result is false and no cast runs; a stored true gives true && true.
            // Casting DBNull to bool would throw InvalidCastException.
            f_IsDisbributor = !dr.IsNull("F_IsDisbributor") && (bool)dr["F_IsDisbributor"];
            f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            // A null edit time becomes the moment of reading, not a stored value, so reading the
            // same row twice can give different times.
            f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
            f_PayParameter = dr.IsNull("F_PayParameter") ? string.Empty : (string)dr["F_PayParameter"];
            f_PostUserName = dr.IsNull("F_PostUserName") ? string.Empty : (string)dr["F_PostUserName"];
            f_IsAcceptPrjPay = !dr.IsNull("F_IsAcceptPrjPay") && (bool)dr["F_IsAcceptPrjPay"];
        }

        #region
        private int f_Id;
        /// <summary>
        /// Has no setter, so once an object is built its id is fixed; a different id requires
        /// building a new object through a constructor.
        /// </summary>
        public int F_Id { get { return f_Id; } }

        private int f_PId;
        public int F_PId { get { return f_PId; } set { f_PId = value; } }

        /// <summary>
        /// Each string field starts as string.Empty, so the parameterless constructor yields no
        /// null strings, though the setters still accept null.
        /// </summary>
        private string f_POrganPath = string.Empty;
        public string F_POrganPath { get { return f_POrganPath; } set { f_POrganPath = value; } }

        private string f_Name = string.Empty;
        public string F_Name { get { return f_Name; } set { f_Name = value; } }

        private string f_ShortName = string.Empty;
        public string F_ShortName { get { return f_ShortName; } set { f_ShortName = value; } }

        private string f_AdministrationRegionPath = string.Empty;
        public string F_AdministrationRegionPath { get { return f_AdministrationRegionPath; } set { f_AdministrationRegionPath = value; } }

        private int f_ProvinceId;
        public int F_ProvinceId { get { return f_ProvinceId; } set { f_ProvinceId = value; } }

        private int f_CityId;
        public int F_CityId { get { return f_CityId; } set { f_CityId = value; } }

        private string f_Linkman = string.Empty;
        public string F_Linkman { get { return f_Linkman; } set { f_Linkman = value; } }

        private string f_PostCode = string.Empty;
        public string F_PostCode { get { return f_PostCode; } set { f_PostCode = value; } }

        private string f_Address = string.Empty;
        public string F_Address { get { return f_Address; } set { f_Address = value; } }

        private string f_Fax = string.Empty;
        public string F_Fax { get { return f_Fax; } set { f_Fax = value; } }

        private string f_Phone = string.Empty;
        public string F_Phone { get { return f_Phone; } set { f_Phone = value; } }

        private string f_Mobile = string.Empty;
        public string F_Mobile { get { return f_Mobile; } set { f_Mobile = value; } }

        private string f_Email = string.Empty;
        public string F_Email { get { return f_Email; } set { f_Email = value; } }

        private string f_Url = string.Empty;
        public string F_Url { get { return f_Url; } set { f_Url = value; } }

        private string f_Desc = string.Empty;
        public string F_Desc { get { return f_Desc; } set { f_Desc = value; } }

        private byte f_Level;
        public byte F_Level { get { return f_Level; } set { f_Level = value; } }

        private byte f_Type;
        public byte F_Type { get { return f_Type; } set { f_Type = value; } }

        /// <summary>
        /// The property and the DataRow column share this spelling. The row is read by the literal
        /// string, so renaming only one side would break that read.
        /// </summary>
        private bool f_IsDisbributor;
        public bool F_IsDisbributor { get { return f_IsDisbributor; } set { f_IsDisbributor = value; } }

        private byte f_EditStateId;
        public byte F_EditStateId { get { return f_EditStateId; } set { f_EditStateId = value; } }

        private string f_EditMan = string.Empty;
        public string F_EditMan { get { return f_EditMan; } set { f_EditMan = value; } }

        private DateTime f_EditTime = DateTime.Now;
        public DateTime F_EditTime { get { return f_EditTime; } set { f_EditTime = value; } }

        private string f_PayParameter = string.Empty;
        public string F_PayParameter { get { return f_PayParameter; } set { f_PayParameter = value; } }

        private string f_PostUserName = string.Empty;
        public string F_PostUserName { get { return f_PostUserName; } set { f_PostUserName = value; } }

        /// <summary>
        /// Explicitly set to false, which is also a bool field's default; the 23- and 25-value
        /// constructors leave this value unchanged.
        /// </summary>
        private bool f_IsAcceptPrjPay = false;
        public bool F_IsAcceptPrjPay { get { return f_IsAcceptPrjPay; } set { f_IsAcceptPrjPay = value; } }

        /// <summary>
        /// Filled by no constructor, the copy constructor included, and read from no column, so
        /// only the setter gives it a value other than 0.
        /// </summary>
        private byte saveListState = 0;
        public byte SaveListState { get { return saveListState; } set { saveListState = value; } }
        #endregion
    }
}
