/*
 * Represents a change or cancellation notice for a project play as a serializable record of
 * twenty-three column fields and a save-list marker. It carries the old and new play times, an
 * electronic-ticket template name with its raw format bytes, a planned send time with a sent flag,
 * and success and failure counts with a completion time. Records can be built empty, copied,
 * filled from all values, or read from a DataRow whose columns are named like the properties. F_Id
 * is read-only and is the sole basis of Equals, GetHashCode and ToString.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
    /// <summary>
    /// 项目场次调整变更通知信息
    /// </summary>
    [Serializable()]
    public class Tb_PrjPlayChangeNoteSms : IEquatable<Tb_PrjPlayChangeNoteSms>
    {
        /// <summary>
        /// Set only by the constructors, since F_Id has no setter; the empty constructor leaves it
        /// at 0, which is also what a DBNull column yields.
        /// </summary>
        private int f_Id;           //标识ID
        private string f_Name = String.Empty;         //通知名称
        private int f_OrganId;           //机构ID
        private int f_PrjPlayId;           //项目场次
        /// <summary>
        /// Text kept alongside f_PrjPlayId; nothing in this class keeps the two in agreement, so a
        /// caller that changes one must update the other itself.
        /// </summary>
        private string f_PrjPlayIdName = String.Empty;         //项目场次
        private int f_ETicketTempleteId;           //电子票模板
        /// <summary>
        /// Likewise a string kept next to f_ETicketTempleteId, with no link between them enforced
        /// here.
        /// </summary>
        private string f_ETicketTemplete = String.Empty;         //电子票模板
        /// <summary>
        /// Has no initializer, so the empty constructor leaves it null, while the DataRow
        /// constructor turns a DBNull column into an empty array; code reading F_ETicketFormat must
        /// handle both null and length 0.
        /// </summary>
        private byte[] f_ETicketFormat;           //电子票格式信息
        private byte f_TypeId;           //调整类型：0 变更  1取消
        /// <summary>
        /// The date fields from here on start at construction time through their initializers, so a
        /// fresh record shows identical old and new play times until they are assigned.
        /// </summary>
        private DateTime f_OldPlayDate = DateTime.Now;           //原定时间
        private DateTime f_NewPlayDate = DateTime.Now;           //新定时间
        /// <summary>
        /// Stored as a byte rather than a bool, so the DataRow column must arrive as Byte for the
        /// cast in the DataRow constructor to succeed.
        /// </summary>
        private byte f_IsBookSend;           //是否已经发送
        private DateTime f_BookSendTime = DateTime.Now;           //计划发送时间
        private string f_Desc = String.Empty;         //场次说明——备注
        private byte f_EditStateId;           //编辑状态：参见枚举
        private string f_EditMan = String.Empty;         //编辑人
        private DateTime f_EditTime = DateTime.Now;           //编辑时间
        private DateTime f_CreateDate = DateTime.Now;           //创建日期
        private string f_CreateUser = String.Empty;         //创建用户
        /// <summary>
        /// Plain counters that callers set through the properties; this class neither increments
        /// them nor relates them to each other or to F_SuccessTime.
        /// </summary>
        private int f_SuccessCount;           //成功数量
        private DateTime f_SuccessTime = DateTime.Now;           //全部成功时间
        private int f_FailCount;           //不成功数量
        private string f_SelectOrderState = String.Empty;         //选定客户状态

        /// <summary>
        /// Pending-save marker outside the column set; no constructor assigns it, so copies and
        /// rows loaded from a DataRow start at 0.
        /// </summary>
        private byte saveListState = 0;
        /// <summary>
        /// 构造函数——赋初值
        /// </summary>
        public Tb_PrjPlayChangeNoteSms()
        {
        }
        /// <summary>
        /// 构造函数——克隆
        /// </summary>
        /// <param name="mMode"></param>
        public Tb_PrjPlayChangeNoteSms(Tb_PrjPlayChangeNoteSms mMode)
        {
            // Copies each property of mMode, which must not be null; the strings are shared but
            // cannot change in place.
            this.f_Id = mMode.F_Id;
            this.f_Name = mMode.F_Name;
            this.f_OrganId = mMode.F_OrganId;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_PrjPlayIdName = mMode.F_PrjPlayIdName;
            this.f_ETicketTempleteId = mMode.F_ETicketTempleteId;
            this.f_ETicketTemplete = mMode.F_ETicketTemplete;
            // The byte array is copied by reference, so altering its elements through either
            // record alters both, while assigning a new array to one record leaves the other
            // untouched.
            this.f_ETicketFormat = mMode.F_ETicketFormat;
            this.f_TypeId = mMode.F_TypeId;
            this.f_OldPlayDate = mMode.F_OldPlayDate;
            this.f_NewPlayDate = mMode.F_NewPlayDate;
            this.f_IsBookSend = mMode.F_IsBookSend;
            this.f_BookSendTime = mMode.F_BookSendTime;
            this.f_Desc = mMode.F_Desc;
            this.f_EditStateId = mMode.F_EditStateId;
            this.f_EditMan = mMode.F_EditMan;
            this.f_EditTime = mMode.F_EditTime;
            this.f_CreateDate = mMode.F_CreateDate;
            this.f_CreateUser = mMode.F_CreateUser;
            this.f_SuccessCount = mMode.F_SuccessCount;
            this.f_SuccessTime = mMode.F_SuccessTime;
            this.f_FailCount = mMode.F_FailCount;
            this.f_SelectOrderState = mMode.F_SelectOrderState;
        }
        /// <summary>
        /// 构造函数——全参数
        /// </summary>
        /// <param name="f_Id"></param>
        /// <param name="f_Name"></param>
        /// <param name="f_OrganId"></param>
        /// <param name="f_PrjPlayId"></param>
        /// <param name="f_PrjPlayIdName"></param>
        /// <param name="f_ETicketTempleteId"></param>
        /// <param name="f_ETicketTemplete"></param>
        /// <param name="f_ETicketFormat"></param>
        /// <param name="f_TypeId"></param>
        /// <param name="f_OldPlayDate"></param>
        /// <param name="f_NewPlayDate"></param>
        /// <param name="f_IsBookSend"></param>
        /// <param name="f_BookSendTime"></param>
        /// <param name="f_Desc"></param>
        /// <param name="f_EditStateId"></param>
        /// <param name="f_EditMan"></param>
        /// <param name="f_EditTime"></param>
        /// <param name="f_CreateDate"></param>
        /// <param name="f_CreateUser"></param>
        /// <param name="f_SuccessCount"></param>
        /// <param name="f_SuccessTime"></param>
        /// <param name="f_FailCount"></param>
        /// <param name="f_SelectOrderState"></param>
        public Tb_PrjPlayChangeNoteSms(int f_Id,string f_Name,int f_OrganId,int f_PrjPlayId,string f_PrjPlayIdName,int f_ETicketTempleteId,string f_ETicketTemplete,byte[] f_ETicketFormat,byte f_TypeId,DateTime f_OldPlayDate,DateTime f_NewPlayDate,byte f_IsBookSend,DateTime f_BookSendTime,string f_Desc,byte f_EditStateId,string f_EditMan,DateTime f_EditTime,DateTime f_CreateDate,string f_CreateUser,int f_SuccessCount,DateTime f_SuccessTime,int f_FailCount,string f_SelectOrderState)
        {
            // Assigns each argument straight through; a null string or array passed here stays
            // null, whereas the DataRow path substitutes empty values.
            this.f_Id = f_Id;
            this.f_Name = f_Name;
            this.f_OrganId = f_OrganId;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PrjPlayIdName = f_PrjPlayIdName;
            this.f_ETicketTempleteId = f_ETicketTempleteId;
            this.f_ETicketTemplete = f_ETicketTemplete;
            this.f_ETicketFormat = f_ETicketFormat;
            this.f_TypeId = f_TypeId;
            this.f_OldPlayDate = f_OldPlayDate;
            this.f_NewPlayDate = f_NewPlayDate;
            this.f_IsBookSend = f_IsBookSend;
            this.f_BookSendTime = f_BookSendTime;
            this.f_Desc = f_Desc;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
            this.f_CreateDate = f_CreateDate;
            this.f_CreateUser = f_CreateUser;
            this.f_SuccessCount = f_SuccessCount;
            this.f_SuccessTime = f_SuccessTime;
            this.f_FailCount = f_FailCount;
            this.f_SelectOrderState = f_SelectOrderState;
        }
        /// <summary>
        /// 构造函数，使用数据行赋值
        /// </summary>
        /// <param name="dr">DataRow</param>
        public Tb_PrjPlayChangeNoteSms(DataRow dr)
        {
            // Every column is tested with IsNull and then unboxed by a direct cast, so each
            // non-null value must already be the exact CLR type: int for IDs and counts, byte for
            // F_TypeId, F_IsBookSend and F_EditStateId, byte[] for F_ETicketFormat and DateTime
            // for the dates. Any other type raises InvalidCastException, and a missing column
            // raises ArgumentException.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];
            this.f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
            this.f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            this.f_PrjPlayIdName = dr.IsNull("F_PrjPlayIdName") ? string.Empty : (string)dr["F_PrjPlayIdName"];
            this.f_ETicketTempleteId = dr.IsNull("F_ETicketTempleteId") ? 0 : (int)dr["F_ETicketTempleteId"];
            this.f_ETicketTemplete = dr.IsNull("F_ETicketTemplete") ? string.Empty : (string)dr["F_ETicketTemplete"];
            // A DBNull format yields a new empty array rather than null, so a record loaded here
            // never has a null F_ETicketFormat.
            this.f_ETicketFormat = dr.IsNull("F_ETicketFormat") ? new Byte[0] : (byte[])dr["F_ETicketFormat"];
            this.f_TypeId = dr.IsNull("F_TypeId") ? Convert.ToByte(0) : (byte)dr["F_TypeId"];
            // A null date column is filled with the current time at load, so a row with no
            // F_SuccessTime, for example, reads back as the moment of loading; the record alone
            // cannot show that the value was missing.
            this.f_OldPlayDate = dr.IsNull("F_OldPlayDate") ? DateTime.Now : (DateTime)dr["F_OldPlayDate"];
            this.f_NewPlayDate = dr.IsNull("F_NewPlayDate") ? DateTime.Now : (DateTime)dr["F_NewPlayDate"];
            this.f_IsBookSend = dr.IsNull("F_IsBookSend") ? Convert.ToByte(0) : (byte)dr["F_IsBookSend"];
            this.f_BookSendTime = dr.IsNull("F_BookSendTime") ? DateTime.Now : (DateTime)dr["F_BookSendTime"];
            this.f_Desc = dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
            this.f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            this.f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            this.f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
            this.f_CreateDate = dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime)dr["F_CreateDate"];
            this.f_CreateUser = dr.IsNull("F_CreateUser") ? string.Empty : (string)dr["F_CreateUser"];
            this.f_SuccessCount = dr.IsNull("F_SuccessCount") ? 0 : (int)dr["F_SuccessCount"];
            this.f_SuccessTime = dr.IsNull("F_SuccessTime") ? DateTime.Now : (DateTime)dr["F_SuccessTime"];
            this.f_FailCount = dr.IsNull("F_FailCount") ? 0 : (int)dr["F_FailCount"];
            this.f_SelectOrderState = dr.IsNull("F_SelectOrderState") ? string.Empty : (string)dr["F_SelectOrderState"];
        }
        #region public属性
        /// <summary>
        /// [标识ID]
        /// 标识ID      取值范围：整数   默认值：Auto Increment(1, 1)
        /// </summary>
        public int F_Id
        {
            // Read-only: an ID reaches the record only through one of the constructors.
            get { return f_Id; }
        }
        /// <summary>
        /// [通知名称]
        /// 通知名称      取值范围：最大长度：200   默认值：''
        /// </summary>
        public string F_Name
        {
            get { return f_Name; }
            set { f_Name = value; }
        }
        /// <summary>
        /// [机构ID]
        /// 机构ID      取值范围：整数   默认值：0
        /// </summary>
        public int F_OrganId
        {
            get { return f_OrganId; }
            set { f_OrganId = value; }
        }
        /// <summary>
        /// [项目场次]
        /// 项目场次      取值范围：整数   默认值：0
        /// </summary>
        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }
        /// <summary>
        /// [项目场次]
        /// 项目场次      取值范围：最大长度：200   默认值：''
        /// </summary>
        public string F_PrjPlayIdName
        {
            get { return f_PrjPlayIdName; }
            set { f_PrjPlayIdName = value; }
        }
        /// <summary>
        /// [电子票模板]
        /// 电子票模板      取值范围：整数   默认值：0
        /// </summary>
        public int F_ETicketTempleteId
        {
            get { return f_ETicketTempleteId; }
            set { f_ETicketTempleteId = value; }
        }
        /// <summary>
        /// [电子票模板]
        /// 电子票模板      取值范围：最大长度：200   默认值：''
        /// </summary>
        public string F_ETicketTemplete
        {
            get { return f_ETicketTemplete; }
            set { f_ETicketTemplete = value; }
        }
        /// <summary>
        /// [电子票格式信息]
        /// 电子票格式信息      取值范围：取值见对应的取值枚举
        /// </summary>
        public byte[] F_ETicketFormat
        {
            // Returns the stored array itself, not a copy, so a caller that edits the returned
            // bytes edits this record's data.
            get { return f_ETicketFormat; }
            set { f_ETicketFormat = value; }
        }
        /// <summary>
        /// [调整类型：0 变更  1取消]
        /// 调整类型：0 变更  1取消      取值范围：0=变更
        ///1=取消       默认值：0
        /// </summary>
        public byte F_TypeId
        {
            // The setter stores any byte from 0 to 255 as given; nothing here restricts it to 0 or
            // 1.
            get { return f_TypeId; }
            set { f_TypeId = value; }
        }
        /// <summary>
        /// [原定时间]
        /// 原定时间      取值范围：取值见对应的取值枚举
        /// </summary>
        public DateTime F_OldPlayDate
        {
            get { return f_OldPlayDate; }
            set { f_OldPlayDate = value; }
        }
        /// <summary>
        /// [新定时间]
        /// 新定时间      取值范围：取值见对应的取值枚举
        /// </summary>
        public DateTime F_NewPlayDate
        {
            get { return f_NewPlayDate; }
            set { f_NewPlayDate = value; }
        }
        /// <summary>
        /// [是否已经发送]
        /// 是否已经发送      取值范围：0=未发送            1=已发送   默认值：0
        /// </summary>
        public byte F_IsBookSend
        {
            // As with F_TypeId, the setter accepts any byte, not only 0 or 1.
            get { return f_IsBookSend; }
            set { f_IsBookSend = value; }
        }
        /// <summary>
        /// [计划发送时间]
        /// 计划发送时间      取值范围：取值见对应的取值枚举
        /// </summary>
        public DateTime F_BookSendTime
        {
            get { return f_BookSendTime; }
            set { f_BookSendTime = value; }
        }
        /// <summary>
        /// [场次说明——备注]
        /// 场次说明——备注      取值范围：最大长度：500   默认值：''
        /// </summary>
        public string F_Desc
        {
            get { return f_Desc; }
            set { f_Desc = value; }
        }
        /// <summary>
        /// [编辑状态：参见枚举]
        /// 编辑状态：参见枚举      取值范围：参加枚举   默认值：0
        /// </summary>
        public byte F_EditStateId
        {
            get { return f_EditStateId; }
            set { f_EditStateId = value; }
        }
        /// <summary>
        /// [编辑人]
        /// 编辑人      取值范围：最大长度：50   默认值：''
        /// </summary>
        public string F_EditMan
        {
            get { return f_EditMan; }
            set { f_EditMan = value; }
        }
        /// <summary>
        /// [编辑时间]
        /// 编辑时间      取值范围：取值见对应的取值枚举
        /// </summary>
        public DateTime F_EditTime
        {
            get { return f_EditTime; }
            set { f_EditTime = value; }
        }
        /// <summary>
        /// [创建日期]
        /// 创建日期      取值范围：取值见对应的取值枚举
        /// </summary>
        public DateTime F_CreateDate
        {
            get { return f_CreateDate; }
            set { f_CreateDate = value; }
        }
        /// <summary>
        /// [创建用户]
        /// 创建用户      取值范围：最大长度：50   默认值：''
        /// </summary>
        public string F_CreateUser
        {
            get { return f_CreateUser; }
            set { f_CreateUser = value; }
        }
        /// <summary>
        /// [成功数量]
        /// 成功数量      取值范围：整数   默认值：0
        /// </summary>
        public int F_SuccessCount
        {
            get { return f_SuccessCount; }
            set { f_SuccessCount = value; }
        }
        /// <summary>
        /// [全部成功时间]
        /// 全部成功时间      取值范围：取值见对应的取值枚举
        /// </summary>
        public DateTime F_SuccessTime
        {
            get { return f_SuccessTime; }
            set { f_SuccessTime = value; }
        }
        /// <summary>
        /// [不成功数量]
        /// 不成功数量      取值范围：整数   默认值：0
        /// </summary>
        public int F_FailCount
        {
            get { return f_FailCount; }
            set { f_FailCount = value; }
        }
        /// <summary>
        /// [选定客户状态]
        /// 选定客户状态      取值范围：最大长度：50   默认值：''
        /// </summary>
        public string F_SelectOrderState
        {
            get { return f_SelectOrderState; }
            set { f_SelectOrderState = value; }
        }
        /// <summary>
        /// 保存列表状态：0=不保存，1=新加，2=修改
        /// </summary>
        public byte SaveListState { get { return saveListState; } set { saveListState = value; } }
        public override string ToString()
        {
            // Shows only the ID, for example id:42 for a record with F_Id 42.
            return string.Format("id:{0}", F_Id);
        }
        /// <summary>
        /// Compares F_Id only, so a notice loaded twice from the same row compares equal even if
        /// one copy has since been edited; other must be non-null because its F_Id is read without
        /// a check.
        /// </summary>
        public bool Equals(Tb_PrjPlayChangeNoteSms other)
        {
            bool result = false;
            if ((this.F_Id == other.F_Id))
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Uses the hash of F_Id, matching Equals; because F_Id has no setter, the hash of a record
        /// stays fixed once it is constructed.
        /// </summary>
        public override int GetHashCode()
        {
            return this.F_Id.GetHashCode();
        }
        #endregion
    }
}
