/*
 * Holds one service API property row in memory: an API id, a code byte, a value string, a version
 * string, an end date and edit-audit fields. An instance can be built four ways: empty, copied
 * from another instance, from explicit values, or from a DataRow whose null columns become
 * defaults. F_Id has only a getter, so only the copying, explicit and DataRow constructors set it;
 * an empty instance keeps 0. None of the constructors fill SaveListState.
 */
using System;
using System.Data;
namespace Ticket.Model
{
	/// <summary>
    /// Tb_ServiceApiProperty:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tb_ServiceApiProperty
    {
        public Tb_ServiceApiProperty()
        { }

		    /// <summary>
		    /// Copies each column value through the source's public getters. SaveListState is not
		    /// copied, so the copy starts at 0. A null argument throws NullReferenceException on
		    /// the first read.
		    /// </summary>
		    public Tb_ServiceApiProperty(Tb_ServiceApiProperty mMode)
        {
            f_Id=mMode.F_Id ;
            f_ServiceApiId=mMode.F_ServiceApiId ;
            f_CodeId=mMode.F_CodeId ;
            f_Value=mMode.F_Value ;
            f_Ver=mMode.F_Ver ;
            f_EndDate=mMode.F_EndDate ;
            f_EditStateId=mMode.F_EditStateId ;
            f_EditMan=mMode.F_EditMan ;
            f_EditTime=mMode.F_EditTime ;
        }

		#region Model
		public Tb_ServiceApiProperty(int f_Id,int f_ServiceApiId,byte f_CodeId,string f_Value,string f_Ver,DateTime f_EndDate,byte f_EditStateId,string f_EditMan,DateTime f_EditTime)
        {
			this.f_Id=f_Id; 
			this.f_ServiceApiId=f_ServiceApiId; 
			this.f_CodeId=f_CodeId; 
			this.f_Value=f_Value; 
			this.f_Ver=f_Ver; 
			this.f_EndDate=f_EndDate; 
			this.f_EditStateId=f_EditStateId; 
			this.f_EditMan=f_EditMan; 
			this.f_EditTime=f_EditTime; 
        }

        /// <summary>
        /// Each column is checked with IsNull before its unboxing cast, because casting
        /// DBNull.Value would throw. A non-null value must be exactly the cast type (int, byte,
        /// string, DateTime) or InvalidCastException is thrown. A column missing from the table
        /// makes IsNull throw ArgumentException.
        /// </summary>
        public Tb_ServiceApiProperty(DataRow dr)
		    {
            //id
		        f_Id= dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
		        f_ServiceApiId= dr.IsNull("F_ServiceApiId") ? 0 : (int)dr["F_ServiceApiId"];
		        f_CodeId= dr.IsNull("F_CodeId") ? Convert.ToByte(0) : (byte)dr["F_CodeId"];
		        f_Value= dr.IsNull("F_Value") ? string.Empty :  (string)dr["F_Value"];
		        f_Ver= dr.IsNull("F_Ver") ? string.Empty :  (string)dr["F_Ver"];
		        // A null end date becomes the current local time, so after loading it cannot be
		        // told apart from a real date equal to that moment.
		        f_EndDate= dr.IsNull("F_EndDate") ? DateTime.Now : (DateTime)dr["F_EndDate"];
		        f_EditStateId= dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
		        f_EditMan= dr.IsNull("F_EditMan") ? string.Empty :  (string)dr["F_EditMan"];
		        f_EditTime= dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
        }

		int f_Id;
        int f_ServiceApiId;
        byte f_CodeId;
        string f_Value=String.Empty;
        string f_Ver=String.Empty;
        DateTime f_EndDate=DateTime.Now;
        byte f_EditStateId;
        string f_EditMan=String.Empty;
        DateTime f_EditTime=DateTime.Now;
		public int F_Id
		{
		    get { return f_Id; }
		}
		public int F_ServiceApiId
		{
			set{ f_ServiceApiId=value;}
			get{return f_ServiceApiId;}
		}
		public byte F_CodeId
		{
			set{ f_CodeId=value;}
			get{return f_CodeId;}
		}
		public string F_Value
		{
			set{ f_Value=value;}
			get{return f_Value;}
		}
		public string F_Ver
		{
			set{ f_Ver=value;}
			get{return f_Ver;}
		}
		/// <summary>
		/// 过期时间
		/// </summary>
		public DateTime F_EndDate
		{
			set{ f_EndDate=value;}
			get{return f_EndDate;}
		}
		/// <summary>
		/// 数据状态
		/// </summary>
		public byte F_EditStateId
		{
			set{ f_EditStateId=value;}
			get{return f_EditStateId;}
		}
		/// <summary>
		/// 操作人
		/// </summary>
		public string F_EditMan
		{
			set{ f_EditMan=value;}
			get{return f_EditMan;}
		}
		/// <summary>
		/// 操作时间
		/// </summary>
		public DateTime F_EditTime
		{
			set{ f_EditTime=value;}
			get{return f_EditTime;}
		}

        private byte saveListState = 0;
        public byte SaveListState
        {
            set { saveListState = value; }
            get { return saveListState; }
        }
		#endregion Model

	}
}
