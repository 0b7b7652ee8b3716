/*
 * Holds one note row in memory as thirty-four private fields behind plain get and set properties,
 * filled by a default, copy, all-fields or DataRow constructor. The copy, all-fields and DataRow
 * constructors each raise any of the six DateTime fields that lie below 1753-01-01 12:00:00 to
 * that value, which is near the lower bound of the SQL Server datetime type. Identity is the
 * integer F_Id alone: Equals and GetHashCode both use it, and ToString prints it. SaveListState
 * and SmsChannelTypeId are set only through their properties, and no constructor reads or copies
 * them.
 */
using System;
using System.Data;

namespace Member.Model
{
    [Serializable]
    public class Tb_Note : IEquatable<Tb_Note>
    {
        #region 变量声明

		/// <summary>
		/// Integer fields start at 0. A new note therefore has F_Id 0 until one is assigned.
		/// </summary>
		private int f_Id;		
		private int f_FId;		
		/// <summary>
		/// String fields start empty rather than null. The all-fields constructor and the setters
		/// can still store null if given it.
		/// </summary>
		private string f_AddSerial = string.Empty;		
		private string f_Add = string.Empty;		
		private string f_Title = string.Empty;		
		private string f_Content = string.Empty;		
		/// <summary>
		/// Date fields start at DateTime.Now, taken when the object is built. A default-constructed
		/// note therefore never holds DateTime.MinValue.
		/// </summary>
		private DateTime f_SendDate = DateTime.Now;		
		/// <summary>
		/// The byte fields (StateId, Source, TypeId and both SmsMonitorTypeId fields) hold 0 to 255
		/// and start at 0.
		/// </summary>
		private byte f_StateId;		
		private string f_StateDesc = string.Empty;		
		private int f_SendCount;		
		private DateTime f_ReSendDate = DateTime.Now;		
		/// <summary>
		/// The bool fields start at false.
		/// </summary>
		private bool f_IsTiming;		
		private byte f_Source;		
		private byte f_TypeId;		
		private int f_RelationType;		
		private int f_RelationId;		
		private bool f_IsBulk;		
		private string f_Reply = string.Empty;		
		private DateTime f_ReplyDate = DateTime.Now;		
		private string f_AuthorId = string.Empty;		
		private int f_OrganId;		
		private DateTime f_CreateDate = DateTime.Now;		
		private int f_SmsChannelId;		
		private byte f_SmsMonitorTypeId;		
		private DateTime f_SmsMonitorDate = DateTime.Now;		
		private bool f_IsUseSmsChannelId2;		
		private int f_SmsChannelId2;		
		private byte f_SmsMonitorTypeId2;		
		private DateTime f_SmsMonitorDate2 = DateTime.Now;		
		private string f_RelationOrderNo = string.Empty;		
		/// <summary>
		/// F_MsgId and F_Msg have no name in Tb_NoteParameter, yet the copy, all-fields and DataRow
		/// constructors all set them.
		/// </summary>
		private string f_MsgId = string.Empty;		
		private string f_Msg = string.Empty;
		/// <summary>
		/// saveListState and smsChannelTypeId are not row columns. No constructor assigns them, so
		/// a copy or a DataRow load leaves both at 0.
		/// </summary>
		private byte saveListState = 0;
		private int smsChannelTypeId = 0;

        #endregion
        
        #region 构造函数		
		
		/// <summary>
		/// Leaves every field at its initializer: empty strings, zeros, false, and the current time
		/// for each date. No date floor is applied, since DateTime.Now is already above it.
		/// </summary>
		public Tb_Note()
		{
		}
		
		/// <summary>
		/// Copies the thirty-two row fields from mMode through its properties and then applies the
		/// date floor. A null mMode throws NullReferenceException on the first read. SaveListState
		/// and SmsChannelTypeId are not copied and stay 0.
		/// </summary>
		public Tb_Note(Tb_Note mMode)
		{
			this.f_Id = mMode.F_Id;
			this.f_FId = mMode.F_FId;
			this.f_AddSerial = mMode.F_AddSerial;
			this.f_Add = mMode.F_Add;
			this.f_Title = mMode.F_Title;
			this.f_Content = mMode.F_Content;
			this.f_SendDate = mMode.F_SendDate;
			this.f_StateId = mMode.F_StateId;
			this.f_StateDesc = mMode.F_StateDesc;
			this.f_SendCount = mMode.F_SendCount;
			this.f_ReSendDate = mMode.F_ReSendDate;
			this.f_IsTiming = mMode.F_IsTiming;
			this.f_Source = mMode.F_Source;
			this.f_TypeId = mMode.F_TypeId;
			this.f_RelationType = mMode.F_RelationType;
			this.f_RelationId = mMode.F_RelationId;
			this.f_IsBulk = mMode.F_IsBulk;
			this.f_Reply = mMode.F_Reply;
			this.f_ReplyDate = mMode.F_ReplyDate;
			this.f_AuthorId = mMode.F_AuthorId;
			this.f_OrganId = mMode.F_OrganId;
			this.f_CreateDate = mMode.F_CreateDate;
			this.f_SmsChannelId = mMode.F_SmsChannelId;
			this.f_SmsMonitorTypeId = mMode.F_SmsMonitorTypeId;
			this.f_SmsMonitorDate = mMode.F_SmsMonitorDate;
			this.f_IsUseSmsChannelId2 = mMode.F_IsUseSmsChannelId2;
			this.f_SmsChannelId2 = mMode.F_SmsChannelId2;
			this.f_SmsMonitorTypeId2 = mMode.F_SmsMonitorTypeId2;
			this.f_SmsMonitorDate2 = mMode.F_SmsMonitorDate2;
			this.f_RelationOrderNo = mMode.F_RelationOrderNo;
			this.f_MsgId = mMode.F_MsgId;
			this.f_Msg = mMode.F_Msg;
            // The floor is parsed on every call. For example, a source F_SendDate of
            // DateTime.MinValue (year 1) comes out as 1753-01-01 12:00:00, while any date at or
            // after the floor is kept as is.
            DateTime dateMin = DateTime.Parse("1753-01-01 12:00:00");
			// Each of the six dates is compared on its own, so raising one leaves the others
			// untouched.
			if (f_SendDate < dateMin)
			{
				f_SendDate = dateMin;
			}
			if (f_ReSendDate < dateMin)
			{
				f_ReSendDate = dateMin;
			}
			if (f_ReplyDate < dateMin)
			{
				f_ReplyDate = dateMin;
			}
			if (f_CreateDate < dateMin)
			{
				f_CreateDate = dateMin;
			}
			if (f_SmsMonitorDate < dateMin)
			{
				f_SmsMonitorDate = dateMin;
			}
			if (f_SmsMonitorDate2 < dateMin)
			{
				f_SmsMonitorDate2 = dateMin;
			}
		}
				
		/// <summary>
		/// Stores every argument unchanged, including null strings and out-of-range values, and
		/// then applies the same date floor. Arguments bind by position in the field order, so the
		/// three int parameters after f_TypeId can be swapped without any compile error.
		/// SaveListState and SmsChannelTypeId stay 0.
		/// </summary>
		public Tb_Note(int f_Id, int f_FId, string f_AddSerial, string f_Add, string f_Title, string f_Content, DateTime f_SendDate, byte f_StateId, string f_StateDesc, int f_SendCount, DateTime f_ReSendDate, bool f_IsTiming, byte f_Source, byte f_TypeId, int f_RelationType, int f_RelationId, bool f_IsBulk, string f_Reply, DateTime f_ReplyDate, string f_AuthorId, int f_OrganId, DateTime f_CreateDate, int f_SmsChannelId, byte f_SmsMonitorTypeId, DateTime f_SmsMonitorDate, bool f_IsUseSmsChannelId2, int f_SmsChannelId2, byte f_SmsMonitorTypeId2, DateTime f_SmsMonitorDate2, string f_RelationOrderNo, string f_MsgId,string f_Msg)
		{
			this.f_Id = f_Id;
			this.f_FId = f_FId;
			this.f_AddSerial = f_AddSerial;
			this.f_Add = f_Add;
			this.f_Title = f_Title;
			this.f_Content = f_Content;
			this.f_SendDate = f_SendDate;
			this.f_StateId = f_StateId;
			this.f_StateDesc = f_StateDesc;
			this.f_SendCount = f_SendCount;
			this.f_ReSendDate = f_ReSendDate;
			this.f_IsTiming = f_IsTiming;
			this.f_Source = f_Source;
			this.f_TypeId = f_TypeId;
			this.f_RelationType = f_RelationType;
			this.f_RelationId = f_RelationId;
			this.f_IsBulk = f_IsBulk;
			this.f_Reply = f_Reply;
			this.f_ReplyDate = f_ReplyDate;
			this.f_AuthorId = f_AuthorId;
			this.f_OrganId = f_OrganId;
			this.f_CreateDate = f_CreateDate;
			this.f_SmsChannelId = f_SmsChannelId;
			this.f_SmsMonitorTypeId = f_SmsMonitorTypeId;
			this.f_SmsMonitorDate = f_SmsMonitorDate;
			this.f_IsUseSmsChannelId2 = f_IsUseSmsChannelId2;
			this.f_SmsChannelId2 = f_SmsChannelId2;
			this.f_SmsMonitorTypeId2 = f_SmsMonitorTypeId2;
			this.f_SmsMonitorDate2 = f_SmsMonitorDate2;
			this.f_RelationOrderNo = f_RelationOrderNo;
			this.f_MsgId = f_MsgId;
			this.f_Msg = f_Msg;
            // The floor is the same one the copy constructor uses. Dates assigned later through
            // the properties are never raised to it.
            DateTime dateMin = DateTime.Parse("1753-01-01 12:00:00");
			if (this.f_SendDate < dateMin)
			{
				this.f_SendDate = dateMin;
			}
			if (this.f_ReSendDate < dateMin)
			{
				this.f_ReSendDate = dateMin;
			}
			if (this.f_ReplyDate < dateMin)
			{
				this.f_ReplyDate = dateMin;
			}
			if (this.f_CreateDate < dateMin)
			{
				this.f_CreateDate = dateMin;
			}
			if (this.f_SmsMonitorDate < dateMin)
			{
				this.f_SmsMonitorDate = dateMin;
			}
			if (this.f_SmsMonitorDate2 < dateMin)
			{
				this.f_SmsMonitorDate2 = dateMin;
			}
		}
		
		/// <summary>
		/// Reads each field by column name. IsNull throws ArgumentException when a column is
		/// missing from the row's table. Each unboxing cast throws InvalidCastException unless the
		/// stored value has exactly the C# type written. For example, a column holding a short for
		/// F_StateId fails the (byte) cast.
		/// </summary>
		public Tb_Note(DataRow dr)
		{
			// A null integer column becomes 0, so a null F_Id gives the same identity as a new
			// note.
			this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
			this.f_FId = dr.IsNull("F_FId") ? 0 : (int)dr["F_FId"];
			this.f_AddSerial = dr.IsNull("F_AddSerial") ? string.Empty : (string)dr["F_AddSerial"];
			this.f_Add = dr.IsNull("F_Add") ? string.Empty : (string)dr["F_Add"];
			this.f_Title = dr.IsNull("F_Title") ? string.Empty : (string)dr["F_Title"];
			this.f_Content = dr.IsNull("F_Content") ? string.Empty : (string)dr["F_Content"];
			// A null date column becomes the load time (DateTime.Now), not the 1753 floor. A
			// non-null date below the floor is raised afterwards.
			this.f_SendDate = dr.IsNull("F_SendDate") ? DateTime.Now : (DateTime)dr["F_SendDate"];
			// A null byte column gives 0 through Convert.ToByte(0).
			this.f_StateId = dr.IsNull("F_StateId") ? Convert.ToByte(0) : (byte)dr["F_StateId"];
			this.f_StateDesc = dr.IsNull("F_StateDesc") ? string.Empty : (string)dr["F_StateDesc"];
			this.f_SendCount = dr.IsNull("F_SendCount") ? 0 : (int)dr["F_SendCount"];
			this.f_ReSendDate = dr.IsNull("F_ReSendDate") ? DateTime.Now : (DateTime)dr["F_ReSendDate"];
			// A null bit column gives false.
			this.f_IsTiming = dr.IsNull("F_IsTiming") ? false : (bool)dr["F_IsTiming"];
			this.f_Source = dr.IsNull("F_Source") ? Convert.ToByte(0) : (byte)dr["F_Source"];
			this.f_TypeId = dr.IsNull("F_TypeId") ? Convert.ToByte(0) : (byte)dr["F_TypeId"];
			this.f_RelationType = dr.IsNull("F_RelationType") ? 0 : (int)dr["F_RelationType"];
			this.f_RelationId = dr.IsNull("F_RelationId") ? 0 : (int)dr["F_RelationId"];
			this.f_IsBulk = dr.IsNull("F_IsBulk") ? false : (bool)dr["F_IsBulk"];
			this.f_Reply = dr.IsNull("F_Reply") ? string.Empty : (string)dr["F_Reply"];
			this.f_ReplyDate = dr.IsNull("F_ReplyDate") ? DateTime.Now : (DateTime)dr["F_ReplyDate"];
			this.f_AuthorId = dr.IsNull("F_AuthorId") ? string.Empty : (string)dr["F_AuthorId"];
			this.f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
			this.f_CreateDate = dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime)dr["F_CreateDate"];
			this.f_SmsChannelId = dr.IsNull("F_SmsChannelId") ? 0 : (int)dr["F_SmsChannelId"];
			this.f_SmsMonitorTypeId = dr.IsNull("F_SmsMonitorTypeId") ? Convert.ToByte(0) : (byte)dr["F_SmsMonitorTypeId"];
			this.f_SmsMonitorDate = dr.IsNull("F_SmsMonitorDate") ? DateTime.Now : (DateTime)dr["F_SmsMonitorDate"];
			this.f_IsUseSmsChannelId2 = dr.IsNull("F_IsUseSmsChannelId2") ? false : (bool)dr["F_IsUseSmsChannelId2"];
			this.f_SmsChannelId2 = dr.IsNull("F_SmsChannelId2") ? 0 : (int)dr["F_SmsChannelId2"];
			this.f_SmsMonitorTypeId2 = dr.IsNull("F_SmsMonitorTypeId2") ? Convert.ToByte(0) : (byte)dr["F_SmsMonitorTypeId2"];
			this.f_SmsMonitorDate2 = dr.IsNull("F_SmsMonitorDate2") ? DateTime.Now : (DateTime)dr["F_SmsMonitorDate2"];
			this.f_RelationOrderNo = dr.IsNull("F_RelationOrderNo") ? string.Empty : (string)dr["F_RelationOrderNo"];
			// F_MsgId and F_Msg are read like the other columns, so the row must contain both or
			// IsNull throws.
			this.f_MsgId = dr.IsNull("F_MsgId") ? string.Empty : (string)dr["F_MsgId"];
			this.f_Msg = dr.IsNull("F_Msg") ? string.Empty : (string)dr["F_Msg"];
			// The floor is applied after every column is read, so it covers stored dates and
			// DateTime.Now fallbacks alike.
			DateTime dateMin = DateTime.Parse("1753-01-01 12:00:00");
			if (f_SendDate < dateMin)
			{
				f_SendDate = dateMin;
			}
			if (f_ReSendDate < dateMin)
			{
				f_ReSendDate = dateMin;
			}
			if (f_ReplyDate < dateMin)
			{
				f_ReplyDate = dateMin;
			}
			if (f_CreateDate < dateMin)
			{
				f_CreateDate = dateMin;
			}
			if (f_SmsMonitorDate < dateMin)
			{
				f_SmsMonitorDate = dateMin;
			}
			if (f_SmsMonitorDate2 < dateMin)
			{
				f_SmsMonitorDate2 = dateMin;
			}
		}
        #endregion
        #region 属性        
		/// <summary>
		/// The properties pass values straight through with no checks. Setting a date here bypasses
		/// the 1753 floor, and strings may be set to null.
		/// </summary>
		public int F_Id
		{
			set{f_Id=value;}
			get{return f_Id;}
		}
		public int F_FId
		{
			set{f_FId=value;}
			get{return f_FId;}
		}
		public string F_AddSerial
		{
			set{f_AddSerial=value;}
			get{return f_AddSerial;}
		}
		public string F_Add
		{
			set{f_Add=value;}
			get{return f_Add;}
		}
		public string F_Title
		{
			set{f_Title=value;}
			get{return f_Title;}
		}
		public string F_Content
		{
			set{f_Content=value;}
			get{return f_Content;}
		}
		public DateTime F_SendDate
		{
			set{f_SendDate=value;}
			get{return f_SendDate;}
		}
		public byte F_StateId
		{
			set{f_StateId=value;}
			get{return f_StateId;}
		}
		public string F_StateDesc
		{
			set{f_StateDesc=value;}
			get{return f_StateDesc;}
		}
		public int F_SendCount
		{
			set{f_SendCount=value;}
			get{return f_SendCount;}
		}
		public DateTime F_ReSendDate
		{
			set{f_ReSendDate=value;}
			get{return f_ReSendDate;}
		}
		public bool F_IsTiming
		{
			set{f_IsTiming=value;}
			get{return f_IsTiming;}
		}
		public byte F_Source
		{
			set{f_Source=value;}
			get{return f_Source;}
		}
		public byte F_TypeId
		{
			set{f_TypeId=value;}
			get{return f_TypeId;}
		}
		public int F_RelationType
		{
			set{f_RelationType=value;}
			get{return f_RelationType;}
		}
		public int F_RelationId
		{
			set{f_RelationId=value;}
			get{return f_RelationId;}
		}
		public bool F_IsBulk
		{
			set{f_IsBulk=value;}
			get{return f_IsBulk;}
		}
		public string F_Reply
		{
			set{f_Reply=value;}
			get{return f_Reply;}
		}
		public DateTime F_ReplyDate
		{
			set{f_ReplyDate=value;}
			get{return f_ReplyDate;}
		}
		public string F_AuthorId
		{
			set{f_AuthorId=value;}
			get{return f_AuthorId;}
		}
		public int F_OrganId
		{
			set{f_OrganId=value;}
			get{return f_OrganId;}
		}
		public DateTime F_CreateDate
		{
			set{f_CreateDate=value;}
			get{return f_CreateDate;}
		}
		public int F_SmsChannelId
		{
			set{f_SmsChannelId=value;}
			get{return f_SmsChannelId;}
		}
		public byte F_SmsMonitorTypeId
		{
			set{f_SmsMonitorTypeId=value;}
			get{return f_SmsMonitorTypeId;}
		}
		public DateTime F_SmsMonitorDate
		{
			set{f_SmsMonitorDate=value;}
			get{return f_SmsMonitorDate;}
		}
		public bool F_IsUseSmsChannelId2
		{
			set{f_IsUseSmsChannelId2=value;}
			get{return f_IsUseSmsChannelId2;}
		}
		public int F_SmsChannelId2
		{
			set{f_SmsChannelId2=value;}
			get{return f_SmsChannelId2;}
		}
		public byte F_SmsMonitorTypeId2
		{
			set{f_SmsMonitorTypeId2=value;}
			get{return f_SmsMonitorTypeId2;}
		}
		public DateTime F_SmsMonitorDate2
		{
			set{f_SmsMonitorDate2=value;}
			get{return f_SmsMonitorDate2;}
		}
		public string F_RelationOrderNo
		{
			set{f_RelationOrderNo=value;}
			get{return f_RelationOrderNo;}
		}
		public string F_MsgId
		{
			set{f_MsgId=value;}
			get{return f_MsgId;}
		}
		public string F_Msg
		{
			set{f_Msg=value;}
			get{return f_Msg;}
		}
		/// <summary>
		/// Not a row column. It is set only through this property and reads 0 on any note built by
		/// a constructor.
		/// </summary>
		public byte SaveListState
		{
			set{saveListState = value;}
			get{return saveListState;}
		}
		public int SmsChannelTypeId
		{
			set{smsChannelTypeId = value;}
			get{return smsChannelTypeId;}
		}
		#endregion

		/// <summary>
		/// Prints only the id, so F_Id 42 gives "id:42" whatever the other fields hold.
		/// </summary>
		public override String ToString()
		{
			return String.Format("id:{0}",
				F_Id);
		}

		/// <summary>
		/// Two notes are equal when their F_Id values match, whatever their other fields. Two
		/// default-constructed notes both have F_Id 0 and so compare equal. A null other throws
		/// NullReferenceException when its F_Id is read.
		/// </summary>
		public bool Equals(Tb_Note other)
		{
		   bool isEquals = false;
		   if(this.F_Id == other.F_Id){
				isEquals = true;
			}

			return isEquals;
		}

		/// <summary>
		/// Returns F_Id's hash, which for an int is the value itself, so it stays consistent with
		/// Equals. If F_Id changes while the note sits in a HashSet or is used as a Dictionary key,
		/// the note stays filed under its old hash.
		/// </summary>
		public override int GetHashCode()
		{
			return F_Id.GetHashCode();
		}
	}
}
