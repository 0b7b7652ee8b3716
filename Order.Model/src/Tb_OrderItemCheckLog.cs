/*
 * Holds one order-item check record as a serializable entity: order, item, play, seat and price
 * ids, bar code and two-dimensional code, check time, count, physical medium id, state, editor and
 * edit time. Instances come from four constructors: an empty default, a field-by-field copy of
 * another instance, one taking every value, and one reading a DataRow in which a null column falls
 * back to 0, an empty string or the current time. SaveListState is carried alongside the row data,
 * and no constructor sets it, so it starts at 0 on every instance.
 */
using System;
using System.Data;
namespace Order.Model
{
    /// <summary>
    /// Tb_OrderItemCheckLog实体类
    /// </summary>
    [Serializable]
    public class Tb_OrderItemCheckLog
    {
        #region Model
        /// <summary>
        /// Exposed through a get-only property, so the id can only come from one of the
        /// constructors.
        /// </summary>
        private int f_Id;
        private int f_OrderId;
        private int f_OrderItemId;
        private int f_PrjPlayId;
        private int f_PrjPlaySeatId;
        private int f_PriceId;
        /// <summary>
        /// String fields start as empty rather than null, so a default-constructed instance returns
        /// no null for them unless a caller assigns null.
        /// </summary>
        private string f_BarCode = string.Empty;
        private string f_TwoDimensionalCode = string.Empty;
        private int f_CheckTime;
        private int f_Count;
        private int f_ClientPhysicalMediaId;
        private byte f_StateId;
        private string f_EditUser = string.Empty;
        /// <summary>
        /// Set when the object is created, so a default-constructed log carries its construction
        /// time until a caller changes it.
        /// </summary>
        private DateTime f_EditDate = DateTime.Now;
        /// <summary>
        /// 对象状态
        /// </summary>
        private Byte saveListState = 0;

        /// <summary>
        /// 默认构造
        /// </summary>
        public Tb_OrderItemCheckLog()
        {
        }

        /// <summary>
        /// 根据实体复制
        /// </summary>
        /// <param name="mMode"></param>
        public Tb_OrderItemCheckLog(Tb_OrderItemCheckLog mMode)
        {
            // Reads every public property of mMode, so a null mMode throws NullReferenceException.
            // SaveListState is not among the copied values, so the copy holds 0 there whatever the
            // source held.
            this.f_Id = mMode.F_Id;
            this.f_OrderId = mMode.F_OrderId;
            this.f_OrderItemId = mMode.F_OrderItemId;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_PrjPlaySeatId = mMode.F_PrjPlaySeatId;
            this.f_PriceId = mMode.F_PriceId;
            this.f_BarCode = mMode.F_BarCode;
            this.f_TwoDimensionalCode = mMode.F_TwoDimensionalCode;
            this.f_CheckTime = mMode.F_CheckTime;
            this.f_Count = mMode.F_Count;
            this.f_ClientPhysicalMediaId = mMode.F_ClientPhysicalMediaId;
            this.f_StateId = mMode.F_StateId;
            this.f_EditUser = mMode.F_EditUser;
            this.f_EditDate = mMode.F_EditDate;
        }

        /// <summary>
        /// 全部参数实体构造
        /// </summary>
		/// <param name="f_Id">f_Id</param>
		/// <param name="f_OrderId">f_OrderId</param>
		/// <param name="f_OrderItemId">f_OrderItemId</param>
		/// <param name="f_PrjPlayId">f_PrjPlayId</param>
		/// <param name="f_PrjPlaySeatId">f_PrjPlaySeatId</param>
		/// <param name="f_PriceId">f_PriceId</param>
		/// <param name="f_BarCode">f_BarCode</param>
		/// <param name="f_TwoDimensionalCode">f_TwoDimensionalCode</param>
		/// <param name="f_CheckTime">f_CheckTime</param>
		/// <param name="f_Count">f_Count</param>
		/// <param name="f_ClientPhysicalMediaId">f_ClientPhysicalMediaId</param>
		/// <param name="f_StateId">f_StateId</param>
		/// <param name="f_EditUser">f_EditUser</param>
		/// <param name="f_EditDate">f_EditDate</param>
        public Tb_OrderItemCheckLog(int f_Id, int f_OrderId, int f_OrderItemId, int f_PrjPlayId, int f_PrjPlaySeatId, int f_PriceId, string f_BarCode, string f_TwoDimensionalCode, int f_CheckTime, int f_Count, int f_ClientPhysicalMediaId, byte f_StateId, string f_EditUser, DateTime f_EditDate)
        {
			// Stores each argument as given with no checks. Null strings passed here stay null,
			// unlike the DataRow constructor, which maps null columns to empty strings.
			this.f_Id = f_Id;
			this.f_OrderId = f_OrderId;
			this.f_OrderItemId = f_OrderItemId;
			this.f_PrjPlayId = f_PrjPlayId;
			this.f_PrjPlaySeatId = f_PrjPlaySeatId;
			this.f_PriceId = f_PriceId;
			this.f_BarCode = f_BarCode;
			this.f_TwoDimensionalCode = f_TwoDimensionalCode;
			this.f_CheckTime = f_CheckTime;
			this.f_Count = f_Count;
			this.f_ClientPhysicalMediaId = f_ClientPhysicalMediaId;
			this.f_StateId = f_StateId;
			this.f_EditUser = f_EditUser;
			this.f_EditDate = f_EditDate;
        }

        /// <summary>
        /// 根据数据表生成
        /// </summary>
        /// <param name="dr"></param>
        public Tb_OrderItemCheckLog(DataRow dr)
        {
            // IsNull(string) throws when the row's table has no column of that name. Each direct
            // cast such as (int) throws InvalidCastException unless the column's data type matches
            // exactly; for example, a long-typed F_Id column fails here even when the value is
            // small.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_OrderId = dr.IsNull("F_OrderId") ? 0 : (int)dr["F_OrderId"];
            this.f_OrderItemId = dr.IsNull("F_OrderItemId") ? 0 : (int)dr["F_OrderItemId"];
            this.f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            this.f_PrjPlaySeatId = dr.IsNull("F_PrjPlaySeatId") ? 0 : (int)dr["F_PrjPlaySeatId"];
            this.f_PriceId = dr.IsNull("F_PriceId") ? 0 : (int)dr["F_PriceId"];
            this.f_BarCode = dr.IsNull("F_BarCode") ? string.Empty : (string)dr["F_BarCode"];
            this.f_TwoDimensionalCode = dr.IsNull("F_TwoDimensionalCode") ? string.Empty : (string)dr["F_TwoDimensionalCode"];
            // F_CheckTime is converted to int here, so this column may hold a byte or an int
            // value.
            this.f_CheckTime = dr.IsNull("F_CheckTime") ? 0 : Convert.ToInt32(dr["F_CheckTime"]);
            this.f_Count = dr.IsNull("F_Count") ? 0 : (int)dr["F_Count"];
            this.f_ClientPhysicalMediaId = dr.IsNull("F_ClientPhysicalMediaId") ? 0 : (int)dr["F_ClientPhysicalMediaId"];
            // The (byte) cast needs a byte-typed column. A null state becomes 0.
            this.f_StateId = dr.IsNull("F_StateId") ? Convert.ToByte(0) : (byte)dr["F_StateId"];
            this.f_EditUser = dr.IsNull("F_EditUser") ? string.Empty : (string)dr["F_EditUser"];
            // A null edit date takes the time of loading, not a stored value.
            this.f_EditDate = dr.IsNull("F_EditDate") ? DateTime.Now : (DateTime)dr["F_EditDate"];
        }


		/// <summary>
		/// f_Id
		/// </summary>		
		public int F_Id
		{
			// There is no setter, so F_Id changes only through a constructor.
			get{ return f_Id; }
		}
		/// <summary>
		/// f_OrderId
		/// </summary>		
		public int F_OrderId
		{
			get{ return f_OrderId; }
			set{ f_OrderId = value; }
		}
		/// <summary>
		/// f_OrderItemId
		/// </summary>		
		public int F_OrderItemId
		{
			get{ return f_OrderItemId; }
			set{ f_OrderItemId = value; }
		}
		/// <summary>
		/// f_PrjPlayId
		/// </summary>		
		public int F_PrjPlayId
		{
			get{ return f_PrjPlayId; }
			set{ f_PrjPlayId = value; }
		}
		/// <summary>
		/// f_PrjPlaySeatId
		/// </summary>		
		public int F_PrjPlaySeatId
		{
			get{ return f_PrjPlaySeatId; }
			set{ f_PrjPlaySeatId = value; }
		}
		/// <summary>
		/// f_PriceId
		/// </summary>		
		public int F_PriceId
		{
			get{ return f_PriceId; }
			set{ f_PriceId = value; }
		}
		/// <summary>
		/// f_BarCode
		/// </summary>		
		public string F_BarCode
		{
			get{ return f_BarCode; }
			set{ f_BarCode = value; }
		}
		/// <summary>
		/// f_TwoDimensionalCode
		/// </summary>		
		public string F_TwoDimensionalCode
		{
			get{ return f_TwoDimensionalCode; }
			set{ f_TwoDimensionalCode = value; }
		}
		/// <summary>
		/// f_CheckTime
		/// </summary>		
		public int F_CheckTime
		{
			// This property is typed int, and the DataRow constructor converts the column to int,
			// so byte and int columns both load.
			get{ return f_CheckTime; }
			set{ f_CheckTime = value; }
		}
		/// <summary>
		/// f_Count
		/// </summary>		
		public int F_Count
		{
			get{ return f_Count; }
			set{ f_Count = value; }
		}
		/// <summary>
		/// f_ClientPhysicalMediaId
		/// </summary>		
		public int F_ClientPhysicalMediaId
		{
			get{ return f_ClientPhysicalMediaId; }
			set{ f_ClientPhysicalMediaId = value; }
		}
		/// <summary>
		/// f_StateId
		/// </summary>		
		public byte F_StateId
		{
			get{ return f_StateId; }
			set{ f_StateId = value; }
		}
		/// <summary>
		/// f_EditUser
		/// </summary>		
		public string F_EditUser
		{
			get{ return f_EditUser; }
			set{ f_EditUser = value; }
		}
		/// <summary>
		/// f_EditDate
		/// </summary>		
		public DateTime F_EditDate
		{
			get{ return f_EditDate; }
			set{ f_EditDate = value; }
		}
		/// <summary>
		/// 对象状态
		/// </summary>		
		public Byte SaveListState
		{
			// This value is not read from the DataRow and not copied by the copy constructor.
			// Whoever tracks save state has to set it after building the object.
			get{ return saveListState; }
			set{ saveListState = value; }
		}
		#endregion Model
    }
}
