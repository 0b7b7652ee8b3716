/*
 * Carries one row of other-ticket-code data in memory, with a field and a property for each column
 * plus a change marker used when saving lists. An instance is built in one of four ways: empty
 * with field defaults, copied from another instance, from explicit values, or read from a DataRow
 * whose nulls become zeros, empty strings or the current time. F_Id has no setter, so the key can
 * only be set through a constructor. The class is marked Serializable, but the change marker is
 * excluded from serialization.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
    /// <summary>
    /// 其他票种实体类
    /// </summary>
    [Serializable]
    public class Tb_PrjPlayOtherTicketCode
    {
        public Tb_PrjPlayOtherTicketCode() { }

        /// <summary>
        /// Copies every column value through the source's getters. SaveListState is not copied, so
        /// the copy starts at 0. A null source throws NullReferenceException on the first read.
        /// </summary>
        public Tb_PrjPlayOtherTicketCode(Tb_PrjPlayOtherTicketCode mMode)
        {
            f_Id = mMode.F_Id;
            f_PrjPlayId = mMode.F_PrjPlayId;
            f_PrjPlaySeatPicAreaId = mMode.F_PrjPlaySeatPicAreaId;
            f_GroupName = mMode.F_GroupName;
            f_OtherTicketCodeName = mMode.F_OtherTicketCodeName;
            f_OtherTicketCodeType = mMode.F_OtherTicketCodeType;
            f_OtherTicketCode = mMode.F_OtherTicketCode;
            f_Mobile = mMode.F_Mobile;
            f_StateId = mMode.F_StateId;
            f_OrderId = mMode.F_OrderId;
            f_OrderItemId = mMode.F_OrderItemId;
            f_EditDate = mMode.F_EditDate;
            f_LockNo = mMode.F_LockNo;
            f_LockEndTime = mMode.F_LockEndTime;
            f_LockUser = mMode.F_LockUser;
            f_CheckCount = mMode.F_CheckCount;
        }

        /// <summary>
        /// Parameter names match the field names, so this. is needed to assign the fields rather
        /// than the parameters themselves.
        /// </summary>
        public Tb_PrjPlayOtherTicketCode(int f_Id, int f_PrjPlayId, int f_PrjPlaySeatPicAreaId, string f_GroupName, string f_OtherTicketCodeName, int f_OtherTicketCodeType, string f_OtherTicketCode, string f_Mobile, byte f_StateId, int f_OrderId, int f_OrderItemId, DateTime f_EditDate, string f_LockNo, DateTime f_LockEndTime, string f_LockUser, int f_CheckCount)
	    {
            this.f_Id = f_Id;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PrjPlaySeatPicAreaId = f_PrjPlaySeatPicAreaId;
            this.f_GroupName = f_GroupName;
            this.f_OtherTicketCodeName = f_OtherTicketCodeName;
            this.f_OtherTicketCodeType = f_OtherTicketCodeType;
            this.f_OtherTicketCode = f_OtherTicketCode;
            this.f_Mobile = f_Mobile;
            this.f_StateId = f_StateId;
            this.f_OrderId = f_OrderId;
            this.f_OrderItemId = f_OrderItemId;
            this.f_EditDate = f_EditDate;
            this.f_LockNo = f_LockNo;
            this.f_LockEndTime = f_LockEndTime;
            this.f_LockUser = f_LockUser;
            this.f_CheckCount = f_CheckCount;
	    }

        /// <summary>
        /// Each column is checked with IsNull before its value is cast. A column missing from the
        /// row's table makes IsNull throw ArgumentException.
        /// </summary>
        public Tb_PrjPlayOtherTicketCode(DataRow dr)
        {
            // The casts unbox directly, so the stored type must match exactly: an int column read
            // as (int) works, but a long or decimal value throws InvalidCastException.
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            f_PrjPlaySeatPicAreaId = dr.IsNull("F_PrjPlaySeatPicAreaId") ? 0 : (int)dr["F_PrjPlaySeatPicAreaId"];
            f_GroupName = dr.IsNull("F_GroupName") ? string.Empty : (string)dr["F_GroupName"];
            f_OtherTicketCodeName = dr.IsNull("F_OtherTicketCodeName") ? string.Empty : (string)dr["F_OtherTicketCodeName"];
            f_OtherTicketCodeType = dr.IsNull("F_OtherTicketCodeType") ? 0 : (int)dr["F_OtherTicketCodeType"];
            f_OtherTicketCode = dr.IsNull("F_OtherTicketCode") ? string.Empty : (string)dr["F_OtherTicketCode"];
            f_Mobile = dr.IsNull("F_Mobile") ? string.Empty : (string)dr["F_Mobile"];
            // F_StateId must be stored as a byte for the (byte) unbox to work; a null state
            // becomes 0.
            f_StateId = dr.IsNull("F_StateId") ? Convert.ToByte(0) : (byte)dr["F_StateId"];
            f_OrderId = dr.IsNull("F_OrderId") ? 0 : (int)dr["F_OrderId"];
            f_OrderItemId = dr.IsNull("F_OrderItemId") ? 0 : (int)dr["F_OrderItemId"];
            // A null edit date is replaced by DateTime.Now at load time, so two loads of the same
            // row can give different values.
            f_EditDate = dr.IsNull("F_EditDate") ? DateTime.Now : (DateTime)dr["F_EditDate"];
            f_LockNo = dr.IsNull("F_LockNo") ? string.Empty : (string)dr["F_LockNo"];
            // Likewise, a null lock end time becomes the current time, so a row with no lock reads
            // as if its lock ends at the moment it was loaded.
            f_LockEndTime = dr.IsNull("F_LockEndTime") ? DateTime.Now : (DateTime)dr["F_LockEndTime"];
            f_LockUser = dr.IsNull("F_LockUser") ? string.Empty : (string)dr["F_LockUser"];
            f_CheckCount = dr.IsNull("F_CheckCount") ? 0 : (int)dr["F_CheckCount"];
        }

        #region Model
		/// <summary>
		/// Field initialisers give the parameterless constructor empty strings instead of null and
		/// the current time for both dates; the other constructors overwrite them.
		/// </summary>
		private int f_Id;
		private int f_PrjPlayId;
		private int f_PrjPlaySeatPicAreaId;
		private string f_GroupName=string.Empty;
		private string f_OtherTicketCodeName=string.Empty;
		private int f_OtherTicketCodeType;
		private string f_OtherTicketCode=string.Empty;
		private string f_Mobile=string.Empty;
		private byte f_StateId;
		private int f_OrderId;
		private int f_OrderItemId;
		/// <summary>
		/// DateTime.Now is read when each instance is created, not once for the class.
		/// </summary>
		private DateTime f_EditDate=DateTime.Now;
		private string f_LockNo=string.Empty;
		private DateTime f_LockEndTime=DateTime.Now;
		private string f_LockUser=string.Empty;
		/// <summary>
		/// Starts at zero and changes only through the setter or the constructors; nothing here
		/// increments it.
		/// </summary>
		private int f_CheckCount=0;

        /// <summary>
        /// 主键
        /// </summary>
        public int F_Id
        {
            // Read-only: changing the key after construction needs a new instance built through
            // one of the constructors.
            get { return f_Id; }
        }

        /// <summary>
        /// 场次计划ID
        /// </summary>
        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }

        /// <summary>
        /// 座位图区域ID
        /// </summary>
        public int F_PrjPlaySeatPicAreaId
        {
            get { return f_PrjPlaySeatPicAreaId; }
            set { f_PrjPlaySeatPicAreaId = value; }
        }

        /// <summary>
        /// 分区组名
        /// </summary>
        public string F_GroupName
        {
            get { return f_GroupName; }
            set { f_GroupName = value; }
        }
        
        /// <summary>
        /// 其他票种码名
        /// </summary>
        public string F_OtherTicketCodeName
        {
            get { return f_OtherTicketCodeName; }
            set { f_OtherTicketCodeName = value; }
        }
        
        /// <summary>
        /// 其他票种码类型
        /// </summary>
        public int F_OtherTicketCodeType
        {
            get { return f_OtherTicketCodeType; }
            set { f_OtherTicketCodeType = value; }
        }
        
        /// <summary>
        /// 其他票种码
        /// </summary>
        public string F_OtherTicketCode
        {
            get { return f_OtherTicketCode; }
            set { f_OtherTicketCode = value; }
        }
        
        /// <summary>
        /// 手机号
        /// </summary>
        public string F_Mobile
        {
            get { return f_Mobile; }
            set { f_Mobile = value; }
        }
        
        /// <summary>
        /// 状态
        /// </summary>
        public byte F_StateId
        {
            get { return f_StateId; }
            set { f_StateId = value; }
        }
        
        /// <summary>
        /// 表Tb_OrdOrder的主键
        /// </summary>
        public int F_OrderId
        {
            get { return f_OrderId; }
            set { f_OrderId = value; }
        }
        
        /// <summary>
        /// 表Tb_OrdOrderItem的主键
        /// </summary>
        public int F_OrderItemId
        {
            get { return f_OrderItemId; }
            set { f_OrderItemId = value; }
        }
        
        /// <summary>
        /// 编辑日期
        /// </summary>
        public DateTime F_EditDate
        {
            get { return f_EditDate; }
            set { f_EditDate = value; }
        }
        
        /// <summary>
        /// 锁座号
        /// </summary>
        public string F_LockNo
        {
            get { return f_LockNo; }
            set { f_LockNo = value; }
        }
        
        /// <summary>
        /// 锁座时间
        /// </summary>
        public DateTime F_LockEndTime
        {
            get { return f_LockEndTime; }
            set { f_LockEndTime = value; }
        }
        
        /// <summary>
        /// 锁座人员
        /// </summary>
        public string F_LockUser
        {
            get { return f_LockUser; }
            set { f_LockUser = value; }
        }

        /// <summary>
        /// 检票次数
        /// </summary>
        public int F_CheckCount
        {
            get { return f_CheckCount; }
            set { f_CheckCount = value; }
        }
        #endregion

        #region SaveListState: 0 Unchange, 1 Added, 2 Modified, 3 Deleted
        /// <summary>
        /// NonSerialized keeps the marker out of the serialized form, so a deserialized instance
        /// has 0 (Unchange) whatever it held before.
        /// </summary>
        [NonSerialized]
        private byte saveListState = 0;

        /// <summary>
        /// 0 Unchange, 1 Added, 2 Modified, 3 Deleted
        /// </summary>
        /// <remarks>不对应Tb_PrjPlayOtherTicketCode的成员字段</remarks>
        public byte SaveListState
        {
            get
            {
                return saveListState;
            }
            // Any byte is accepted; nothing restricts the value to the four listed states.
            set
            {
                saveListState = value;
            }
        }
        #endregion
    }
}
