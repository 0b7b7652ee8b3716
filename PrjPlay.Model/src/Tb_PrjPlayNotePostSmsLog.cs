/*
 * Holds one row of the performance SMS sending log in memory, as private fields behind public
 * properties. Objects are built in four ways: empty, where strings start as String.Empty and dates
 * at the current time; as a field-by-field copy of another instance; from one argument per column;
 * or from a DataRow, where DBNull columns take the same kind of defaults. F_Id has no setter, so
 * the id comes only from a constructor. SaveListState is an extra byte that no constructor sets,
 * so it begins at 0 in every new object. The class is marked Serializable, so its fields,
 * SaveListState included, go with it when serialized.
 */
using System;
using System.Data;
namespace PrjPlay.Model
{
    /// <summary>
    /// 表名：Tb_PrjPlayNotePostSmsLog
    /// 日期：2012/10/24 11:00:20
    /// 排序：按编号升序排序
    /// 说明：演出短信发送日常日志
    /// </summary>
    [Serializable]
    public class Tb_PrjPlayNotePostSmsLog
    {
          #region 私有变量集
        /// <summary>
        /// 编号
        /// </summary>
        private int f_Id;
        /// <summary>
        /// 短信模版编号
        /// </summary>
        private int f_NoteTempleteId;
        /// <summary>
        /// 短信模版名称
        /// </summary>
        private string f_NoteTempleteName;
        /// <summary>
        /// 电子票短信模版
        /// </summary>
        private string f_ETicketTemplete;
        /// <summary>
        /// 短信模版类型
        /// </summary>
        private byte f_NoteTempleteTypeId;
        /// <summary>
        /// 短信编号
        /// </summary>
        private int f_NoteID;
        /// <summary>
        /// 短信内容
        /// </summary>
        private string f_Note;
        /// <summary>
        /// 接收手机号(111,222,333)
        /// </summary>
        private string f_SendToMobile;
        /// <summary>
        /// 接收手机次数
        /// </summary>
        private int f_SendToMobileCount;
        /// <summary>
        /// 单位_编号 0为全部单位
        /// </summary>
        private int f_OrganId;
        /// <summary>
        /// 项目编号(演出)_编号
        /// </summary>
        private int f_PrjPlayId;
        /// <summary>
        /// 项目演出名称
        /// </summary>
        private string f_PrjPlayIName;
        /// <summary>
        /// 排序号
        /// </summary>
        private int f_OrderId;
        /// <summary>
        /// 日志记录类型
        /// </summary>
        private byte f_TypeId;
        /// <summary>
        /// 记录状态
        /// </summary>
        private byte f_EditStateId;
        /// <summary>
        /// 发送时间
        /// </summary>
        private DateTime f_SendTime;
        /// <summary>
        /// 修改人
        /// </summary>
        private string f_EditMan;
        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime f_EditTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime f_CreateDate;
        /// <summary>
        /// 创建用户
        /// </summary>
        private string f_CreateUser;
        #endregion
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_PrjPlayNotePostSmsLog()
        {
            // Only strings and dates are set; ints and bytes keep the language default 0, so F_Id,
            // F_OrganId and F_TypeId all read 0 until set.
            f_NoteTempleteName = String.Empty;
            f_ETicketTemplete = String.Empty;
            f_Note = String.Empty;
            f_SendToMobile = String.Empty;
            // DateTime.Now is read once for each date field, so send, edit and create times can
            // differ by a few ticks.
            f_SendTime = DateTime.Now;
            f_PrjPlayIName = String.Empty;
            f_EditMan = String.Empty;
            f_EditTime = DateTime.Now;
            f_CreateDate = DateTime.Now;
            f_CreateUser = String.Empty;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mMode"></param>
        public Tb_PrjPlayNotePostSmsLog(Tb_PrjPlayNotePostSmsLog mMode)
        {
            // Each field is taken from mMode's public getter; a null mMode throws
            // NullReferenceException here, and saveListState is not copied, so the copy reads 0
            // however the source was set. Strings are shared rather than duplicated, which leaves
            // the objects independent because .NET strings are immutable.
            f_Id = mMode.F_Id;
            f_NoteTempleteId = mMode.F_NoteTempleteId;
            f_NoteTempleteName = mMode.F_NoteTempleteName;
            f_ETicketTemplete = mMode.F_ETicketTemplete;
            f_NoteTempleteTypeId = mMode.F_NoteTempleteTypeId;
            f_NoteID = mMode.F_NoteID;
            f_Note = mMode.F_Note;
            f_SendToMobile = mMode.F_SendToMobile;
            f_SendToMobileCount = mMode.F_SendToMobileCount;
            // Copy order follows the argument order of the next constructor, not the declaration
            // order: send time comes right after the mobile count.
            f_SendTime = mMode.F_SendTime;
            f_OrganId = mMode.F_OrganId;
            f_PrjPlayId = mMode.F_PrjPlayId;
            f_PrjPlayIName = mMode.F_PrjPlayIName;
            f_OrderId = mMode.F_OrderId;
            f_TypeId = mMode.F_TypeId;
            f_EditStateId = mMode.F_EditStateId;
            f_EditMan = mMode.F_EditMan;
            f_EditTime = mMode.F_EditTime;
            f_CreateDate = mMode.F_CreateDate;
            f_CreateUser = mMode.F_CreateUser;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_PrjPlayNotePostSmsLog(int f_Id, int f_NoteTempleteId, string f_NoteTempleteName, string f_ETicketTemplete, byte f_NoteTempleteTypeId, int f_NoteID, string f_Note, string f_SendToMobile, int f_SendToMobileCount, DateTime f_SendTime, int f_OrganId, int f_PrjPlayId, string f_PrjPlayIName, int f_OrderId, byte f_TypeId, byte f_EditStateId, string f_EditMan, DateTime f_EditTime, DateTime f_CreateDate, string f_CreateUser)
        {
            // Arguments are stored as given, with no checks; a null string stays null here, while
            // the other constructors never leave a string null. f_SendTime is the tenth argument,
            // after f_SendToMobileCount, not where its field is declared, so positional callers
            // must follow this list.
            this.f_Id = f_Id;
            this.f_NoteTempleteId = f_NoteTempleteId;
            this.f_NoteTempleteName = f_NoteTempleteName;
            this.f_ETicketTemplete = f_ETicketTemplete;
            this.f_NoteTempleteTypeId = f_NoteTempleteTypeId;
            this.f_NoteID = f_NoteID;
            this.f_Note = f_Note;
            this.f_SendToMobile = f_SendToMobile;
            this.f_SendToMobileCount = f_SendToMobileCount;
            this.f_SendTime = f_SendTime;
            this.f_OrganId = f_OrganId;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PrjPlayIName = f_PrjPlayIName;
            this.f_OrderId = f_OrderId;
            this.f_TypeId = f_TypeId;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
            this.f_CreateDate = f_CreateDate;
            this.f_CreateUser = f_CreateUser;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_PrjPlayNotePostSmsLog( DataRow dr)
        {
            // Each column is looked up by name; a DBNull becomes 0, String.Empty, byte 0 or
            // DateTime.Now, and any other value is unboxed by a cast, so its type must match the
            // field exactly. An Int64 or Int16 value in an int column throws InvalidCastException,
            // and a column absent from the row's table throws from IsNull.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_NoteTempleteId = dr.IsNull("F_NoteTempleteId") ? 0 : (int)dr["F_NoteTempleteId"];
            this.f_NoteTempleteName = dr.IsNull("F_NoteTempleteName") ? String.Empty : (string)dr["F_NoteTempleteName"];
            this.f_ETicketTemplete = dr.IsNull("F_ETicketTemplete") ? String.Empty : (string)dr["F_ETicketTemplete"];
            // Convert.ToByte(0) gives the byte zero for a null, so both branches are byte; the
            // stored value itself must be a boxed Byte, or the cast throws.
            this.f_NoteTempleteTypeId = dr.IsNull("F_NoteTempleteTypeId") ? Convert.ToByte(0) : (byte)dr["F_NoteTempleteTypeId"];
            this.f_NoteID = dr.IsNull("F_NoteID") ? 0 : (int)dr["F_NoteID"];
            this.f_Note = dr.IsNull("F_Note") ? String.Empty : (string)dr["F_Note"];
            this.f_SendToMobile = dr.IsNull("F_SendToMobile") ? String.Empty : (string)dr["F_SendToMobile"];
            this.f_SendToMobileCount = dr.IsNull("F_SendToMobileCount") ? 0 : (int)dr["F_SendToMobileCount"];
            // A null send time becomes the moment this row is read, and afterwards it cannot be
            // told apart from a stored time.
            this.f_SendTime = dr.IsNull("F_SendTime") ? DateTime.Now : (DateTime)dr["F_SendTime"];
            this.f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
            this.f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            this.f_PrjPlayIName = dr.IsNull("F_PrjPlayIName") ? String.Empty : (string)dr["F_PrjPlayIName"];
            this.f_OrderId = dr.IsNull("F_OrderId") ? 0 : (int)dr["F_OrderId"];
            this.f_TypeId = dr.IsNull("F_TypeId") ? Convert.ToByte(0) : (byte)dr["F_TypeId"];
            this.f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            this.f_EditMan = dr.IsNull("F_EditMan") ? String.Empty : (string)dr["F_EditMan"];
            this.f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
            // Edit time and create date get the same fallback, so two nulls read from one row end
            // up with nearly equal but separately taken times.
            this.f_CreateDate = dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime)dr["F_CreateDate"];
            this.f_CreateUser = dr.IsNull("F_CreateUser") ? String.Empty : (string)dr["F_CreateUser"];
        }
        #endregion
        #region 有get.set属性集
        /// <summary>
        /// 编号
        /// </summary>
        public int F_Id
        {
            get
            {
                // Only a getter, so the id is fixed once a constructor has run.
                return f_Id;
            }
        }
        /// <summary>
        /// 短信模版编号
        /// </summary>
        public int F_NoteTempleteId
        {
            set
            {
                // Like every setter in this class, this one assigns without any check; negative or
                // zero ids are kept as given.
                f_NoteTempleteId = value;
            }
            get
            {
                return f_NoteTempleteId;
            }
        }
        /// <summary>
        /// 短信模版名称
        /// </summary>
        public string F_NoteTempleteName
        {
            set
            {
                f_NoteTempleteName = value;
            }
            get
            {
                // The spelling Templete is used in the property, the field and the DataRow column
                // name, so the column must be named that way for the row constructor to find it.
                return f_NoteTempleteName;
            }
        }
        /// <summary>
        /// 电子票短信模版
        /// </summary>
        public string F_ETicketTemplete
        {
            set
            {
                f_ETicketTemplete = value;
            }
            get
            {
                return f_ETicketTemplete;
            }
        }
        /// <summary>
        /// 短信模版类型
        /// </summary>
        public byte F_NoteTempleteTypeId
        {
            set
            {
                f_NoteTempleteTypeId = value;
            }
            get
            {
                return f_NoteTempleteTypeId;
            }
        }
        /// <summary>
        /// 短信编号
        /// </summary>
        public int F_NoteID
        {
            set
            {
                f_NoteID = value;
            }
            get
            {
                return f_NoteID;
            }
        }
        /// <summary>
        /// 短信内容
        /// </summary>
        public string F_Note
        {
            set
            {
                f_Note = value;
            }
            get
            {
                return f_Note;
            }
        }
        /// <summary>
        /// 接收手机号(111,222,333)
        /// </summary>
        public string F_SendToMobile
        {
            set
            {
                // The numbers are kept as one string; the setter neither splits nor validates
                // them.
                f_SendToMobile = value;
            }
            get
            {
                return f_SendToMobile;
            }
        }
        /// <summary>
        /// 接收手机次数
        /// </summary>
        public int F_SendToMobileCount
        {
            set
            {
                // The count is a separate field; nothing here keeps it in step with how many
                // numbers F_SendToMobile holds, e.g. setting the list to three numbers leaves the
                // count unchanged.
                f_SendToMobileCount = value;
            }
            get
            {
                return f_SendToMobileCount;
            }
        }
        /// <summary>
        /// 单位_编号 0为全部单位
        /// </summary>
        public int F_OrganId
        {
            set
            {
                // 0 is also the fallback for a DBNull column, so a null unit and an explicit 0
                // cannot be told apart.
                f_OrganId = value;
            }
            get
            {
                return f_OrganId;
            }
        }
        /// <summary>
        /// 项目编号(演出)_编号
        /// </summary>
        public int F_PrjPlayId
        {
            set
            {
                f_PrjPlayId = value;
            }
            get
            {
                return f_PrjPlayId;
            }
        }
        /// <summary>
        /// 项目演出名称
        /// </summary>
        public string F_PrjPlayIName
        {
            set
            {
                // The property keeps the name F_PrjPlayIName as written, matching the DataRow
                // column "F_PrjPlayIName" read in the constructor.
                f_PrjPlayIName = value;
            }
            get
            {
                return f_PrjPlayIName;
            }
        }
        /// <summary>
        /// 排序号
        /// </summary>
        public int F_OrderId
        {
            set
            {
                f_OrderId = value;
            }
            get
            {
                return f_OrderId;
            }
        }
        /// <summary>
        /// 日志记录类型
        /// </summary>
        public byte F_TypeId
        {
            set
            {
                // The log type and the template type in F_NoteTempleteTypeId are both bytes with 0
                // as the null fallback.
                f_TypeId = value;
            }
            get
            {
                return f_TypeId;
            }
        }
        /// <summary>
        /// 记录状态
        /// </summary>
        public byte F_EditStateId
        {
            set
            {
                // A byte: values 0 to 255 only, and an int needs an explicit cast before it can be
                // assigned.
                f_EditStateId = value;
            }
            get
            {
                return f_EditStateId;
            }
        }
        /// <summary>
        /// 发送时间
        /// </summary>
        public DateTime F_SendTime
        {
            set
            {
                // Settable, so the DateTime.Now placed by the constructors can be replaced with
                // the real send time.
                f_SendTime = value;
            }
            get
            {
                return f_SendTime;
            }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string F_EditMan
        {
            set
            {
                f_EditMan = value;
            }
            get
            {
                return f_EditMan;
            }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime F_EditTime
        {
            set
            {
                f_EditTime = value;
            }
            get
            {
                return f_EditTime;
            }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime F_CreateDate
        {
            set
            {
                f_CreateDate = value;
            }
            get
            {
                return f_CreateDate;
            }
        }
        /// <summary>
        /// 创建用户
        /// </summary>
        public string F_CreateUser
        {
            set
            {
                // Last of the column setters; the create fields change only through constructors
                // or these setters, never on their own.
                f_CreateUser = value;
            }
            get
            {
                return f_CreateUser;
            }
        }
        #endregion
        #region 没有get,set的属性集
        /// <summary>
        /// Not a column: no constructor reads or copies it, so this initializer gives 0 in every
        /// new object and only the property below changes it.
        /// </summary>
        private byte saveListState = 0;
        public byte SaveListState
        {
            set { saveListState = value; }
            get { return saveListState; }
        }
        #endregion
    }
}
