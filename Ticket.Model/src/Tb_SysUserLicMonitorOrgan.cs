/*
 * Represents one configuration row that ties a monitored organization and login name to
 * F_LicOrganId, F_LicCode and F_LicExpiryDate values, held as a serializable object with a private
 * field per property. Four constructors build it: an empty one, a copy, one that takes every
 * value, and one that reads a System.Data.DataRow and maps null columns to 0, string.Empty or
 * DateTime.Now. F_Id can only be read and is fixed at construction. It is the sole input to
 * ToString, Equals and GetHashCode, so records with the same key count as the same item in
 * hash-based collections.
 */
using System;

namespace Ticket.Model
{
    #region 表名：Tb_SysUserLicMonitorOrgan 中文名称：消息过期提醒机构配置表
 
    /// <summary>
    /// 表名:Tb_SysUserLicMonitorOrgan<br />
    /// 说明:消息过期提醒机构配置表
    /// </summary>	
    [Serializable]
    public class Tb_SysUserLicMonitorOrgan:IEquatable<Tb_SysUserLicMonitorOrgan>
    {
        #region 构造函数
        /// <summary>
        /// 无参数构造函数
        /// </summary>		
        public Tb_SysUserLicMonitorOrgan() { }
        /// <summary>
        /// 复制构造函数
        /// </summary>		
        /// <param name="mMode">可用于构造此对象的 Tb_SysUserLicMonitorOrgan 对象</param>		
        public Tb_SysUserLicMonitorOrgan(Tb_SysUserLicMonitorOrgan mMode)
        {
            // Copies all thirteen column values, F_Id included. mMode must be non-null, and
            // SaveListState is not carried over, so the copy starts at 0.
            this.f_Id = mMode.F_Id;
            this.f_OrganId = mMode.F_OrganId;
            this.f_UserName = mMode.F_UserName;
            this.f_LicOrganId = mMode.F_LicOrganId;
            this.f_LicOrganName = mMode.F_LicOrganName;
            this.f_LicCode = mMode.F_LicCode;
            this.f_LicTypeId = mMode.F_LicTypeId;
            this.f_LicExpiryDate = mMode.F_LicExpiryDate;
            this.f_EditStateId = mMode.F_EditStateId;
            this.f_EditMan = mMode.F_EditMan;
            this.f_EditTime = mMode.F_EditTime;
            this.f_CreateMan = mMode.F_CreateMan;
            this.f_CreateTime = mMode.F_CreateTime;
        }
        /// <summary>
        /// 全参数构造函数
        /// </summary>		
        /// <param name="f_Id">主键</param>
        /// <param name="f_OrganId">被监控的机构ID</param>
        /// <param name="f_UserName">登录名,如果是总店用户名，则监控下面所有子机构</param>
        /// <param name="f_LicOrganId">密钥机构ID</param>
        /// <param name="f_LicOrganName">机构名称</param>
        /// <param name="f_LicCode">密钥CODE</param>
        /// <param name="f_LicTypeId">2级字典表类型类型</param>
        /// <param name="f_LicExpiryDate">过期日期</param>
        /// <param name="f_EditStateId">1级字典表状态</param>
        /// <param name="f_EditMan">编辑  人</param>
        /// <param name="f_EditTime">编辑时间</param>
        /// <param name="f_CreateMan">创建人</param>
        /// <param name="f_CreateTime">创建时间</param>
        public Tb_SysUserLicMonitorOrgan(int f_Id, int f_OrganId, string f_UserName, int f_LicOrganId, string f_LicOrganName, string f_LicCode, byte f_LicTypeId, DateTime f_LicExpiryDate, byte f_EditStateId, string f_EditMan, DateTime f_EditTime, string f_CreateMan, DateTime f_CreateTime)
        {
            // Stores each argument without checks. f_LicTypeId and f_EditStateId are bytes, so the
            // caller must already hold values from 0 to 255, and a null string argument overrides
            // the string.Empty default.
            this.f_Id = f_Id;
            this.f_OrganId = f_OrganId;
            this.f_UserName = f_UserName;
            this.f_LicOrganId = f_LicOrganId;
            this.f_LicOrganName = f_LicOrganName;
            this.f_LicCode = f_LicCode;
            this.f_LicTypeId = f_LicTypeId;
            this.f_LicExpiryDate = f_LicExpiryDate;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
            this.f_CreateMan = f_CreateMan;
            this.f_CreateTime = f_CreateTime;
        }
        /// <summary>
        /// DataRow构造函数
        /// </summary>		
        /// <param name="dr">可用于构造此对象的 DataRow 对象</param>		
        public Tb_SysUserLicMonitorOrgan(System.Data.DataRow dr)
        {
            // Columns are unboxed by direct cast, so each must hold exactly the expected CLR type.
            // F_LicTypeId and F_EditStateId need Byte values, and an Int32 or Int16 there throws
            // InvalidCastException.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
            this.f_UserName = dr.IsNull("F_UserName") ? string.Empty : (string)dr["F_UserName"];
            this.f_LicOrganId = dr.IsNull("F_LicOrganId") ? 0 : (int)dr["F_LicOrganId"];
            this.f_LicOrganName = dr.IsNull("F_LicOrganName") ? string.Empty : (string)dr["F_LicOrganName"];
            this.f_LicCode = dr.IsNull("F_LicCode") ? string.Empty : (string)dr["F_LicCode"];
            // Convert.ToByte(0) keeps both branches of the conditional typed as byte, so a null
            // type id reads as 0.
            this.f_LicTypeId = dr.IsNull("F_LicTypeId") ? Convert.ToByte(0) : (byte)dr["F_LicTypeId"];
            // A null F_LicExpiryDate becomes DateTime.Now at the moment the row is read, so the
            // record shows an expiry at that instant instead of no date. Compared with any later
            // clock reading, it shows as already past.
            this.f_LicExpiryDate = dr.IsNull("F_LicExpiryDate") ? DateTime.Now : (DateTime)dr["F_LicExpiryDate"];
            this.f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            this.f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            this.f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
            this.f_CreateMan = dr.IsNull("F_CreateMan") ? string.Empty : (string)dr["F_CreateMan"];
            this.f_CreateTime = dr.IsNull("F_CreateTime") ? DateTime.Now : (DateTime)dr["F_CreateTime"];
        }
        #endregion

        #region 字段，属性，索引
        /// <summary>
        /// Only constructors write this field, and with no setter the key used by Equals and
        /// GetHashCode stays fixed for the object's life.
        /// </summary>
        private int f_Id;
        /// <summary>
        /// 主键
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
        }

        private int f_OrganId;
        /// <summary>
        /// 被监控的机构ID
        /// </summary>
        public int F_OrganId
        {
            get { return f_OrganId; }
            set { f_OrganId = value; }
        }

        /// <summary>
        /// Defaults to string.Empty through its initializer, as do the other text fields, so a
        /// parameterless object starts without nulls.
        /// </summary>
        private string f_UserName = string.Empty;
        /// <summary>
        /// 登录名,如果是总店用户名，则监控下面所有子机构
        /// </summary>
        public string F_UserName
        {
            get { return f_UserName; }
            set { f_UserName = value; }
        }

        private int f_LicOrganId;
        /// <summary>
        /// 密钥机构ID
        /// </summary>
        public int F_LicOrganId
        {
            get { return f_LicOrganId; }
            set { f_LicOrganId = value; }
        }

        private string f_LicOrganName = string.Empty;
        /// <summary>
        /// 机构名称
        /// </summary>
        public string F_LicOrganName
        {
            get { return f_LicOrganName; }
            set { f_LicOrganName = value; }
        }

        private string f_LicCode = string.Empty;
        /// <summary>
        /// 密钥CODE
        /// </summary>
        public string F_LicCode
        {
            get { return f_LicCode; }
            set { f_LicCode = value; }
        }

        private byte f_LicTypeId;
        /// <summary>
        /// 2级字典表类型类型
        /// </summary>
        public byte F_LicTypeId
        {
            get { return f_LicTypeId; }
            set { f_LicTypeId = value; }
        }

        /// <summary>
        /// This initializer runs for each instance, so a parameterless object gets its creation
        /// time as the expiry, and the other constructors overwrite it.
        /// </summary>
        private DateTime f_LicExpiryDate = DateTime.Now;
        /// <summary>
        /// 过期日期
        /// </summary>
        public DateTime F_LicExpiryDate
        {
            get { return f_LicExpiryDate; }
            set { f_LicExpiryDate = value; }
        }

        /// <summary>
        /// Held as a byte, and this class sets no range rule beyond the byte limits of 0 to 255.
        /// </summary>
        private byte f_EditStateId;
        /// <summary>
        /// 1级字典表状态
        /// </summary>
        public byte F_EditStateId
        {
            get { return f_EditStateId; }
            set { f_EditStateId = value; }
        }

        private string f_EditMan = string.Empty;
        /// <summary>
        /// 编辑  人
        /// </summary>
        public string F_EditMan
        {
            get { return f_EditMan; }
            set { f_EditMan = value; }
        }

        private DateTime f_EditTime = DateTime.Now;
        /// <summary>
        /// 编辑时间
        /// </summary>
        public DateTime F_EditTime
        {
            get { return f_EditTime; }
            set { f_EditTime = value; }
        }

        private string f_CreateMan = string.Empty;
        /// <summary>
        /// 创建人
        /// </summary>
        public string F_CreateMan
        {
            get { return f_CreateMan; }
            set { f_CreateMan = value; }
        }

        private DateTime f_CreateTime = DateTime.Now;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime F_CreateTime
        {
            get { return f_CreateTime; }
            set { f_CreateTime = value; }
        }

        //非数据库字段的属性
        private byte saveListState = 0;
        /// <summary>
        /// 用于存储列表时的状态（表示A增加被重置过，且没有被B更新过）
        /// </summary>
        public byte SaveListState
        {
            // No constructor sets it, so it stays 0 until assigned, including on copies made with
            // the copy constructor.
            get { return saveListState; }
            set { saveListState = value; }
        }	
	
        /// <summary>
        /// 显示本身字段值！
        /// </summary>
        public override string ToString()
        {
            // Formats only the key, so F_Id 15 gives id:15.
            return string.Format("id:{0}", F_Id);
        }

        /// <summary>
        /// 等于
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(Tb_SysUserLicMonitorOrgan other)
        {
            // Compares F_Id alone. Records with F_Id 15 but a different F_OrganId or F_LicCode are
            // equal, and two objects both left at F_Id 0 are equal too. Passing null throws, since
            // other.F_Id is read without a check.
            bool b = false;
            if (this.F_Id == other.F_Id)
            {
                b = true;
            }
            return b;
        }

        /// <summary>
        /// 获取账户Hash Code，以检查账户的唯一性
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Matches Equals by hashing only F_Id, and Int32.GetHashCode returns the number
            // itself, so F_Id 15 hashes to 15. Because F_Id cannot change, the hash stays stable
            // while the object is in a HashSet or Dictionary.
            return this.F_Id.GetHashCode();
        }
        #endregion
    }	
    #endregion
}
