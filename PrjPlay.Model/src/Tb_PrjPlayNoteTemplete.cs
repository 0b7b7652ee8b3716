/*
 * Holds one e-ticket notification template record and keeps its format data in two forms: a
 * dictionary of string pairs, and that dictionary serialized by BinaryFormatter into the byte
 * array that F_ETicketFormat exposes and the DataRow constructor reads. Assigning
 * F_ETicketFormatDict writes the bytes at once. Reading it rebuilds the dictionary from the bytes
 * only while the cached copy is empty, and a nested binder limits which types the formatter may
 * create. Instances come from the default constructor, a copy of another instance, a full argument
 * list or a DataRow, and only the constructors set F_Id.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using PrjPlay.Model.Parameter;

namespace PrjPlay.Model
{
	[Serializable]
	public class Tb_PrjPlayNoteTemplete
	{
		/// <summary>
		/// F_Id has no setter, so this field is set only in the constructors.
		/// </summary>
		private int f_Id;
		private int f_OrganId;
		private int f_PrjPlayId;
		private int f_CodeId;
		/// <summary>
		/// Serialized form of f_ETicketFormatDict. The default constructor fills it with an empty
		/// dictionary, and the DataRow constructor fills it with the column bytes or an empty
		/// array.
		/// </summary>
		private byte[] f_ETicketFormat;
		private int f_SendTimeStartHH;
		private int f_SendTimeStartMM;
		private int f_SendTimeEndHH;
		private int f_SendTimeEndMM;
		private int f_AheadMinute;
		private int f_BookSendDay;
		private int f_BookSendWeek;
		private byte f_TypeId;
		private byte f_EditStateId;
		private string f_Name = string.Empty;
		private string f_ETicketTemplete = string.Empty;
		/// <summary>
		/// DateTime fields start at the moment of construction, and the DataRow constructor uses
		/// the same fallback for null columns.
		/// </summary>
		private DateTime f_BookSendTime = DateTime.Now;
		private DateTime f_StartTime = DateTime.Now;
		private DateTime f_EndTime = DateTime.Now;
		private string f_Desc = string.Empty;
		private string f_EditMan = string.Empty;
		private DateTime f_EditTime = DateTime.Now;
		private DateTime f_CreateDate = DateTime.Now;
		private string f_CreateUser = string.Empty;
		/// <summary>
		/// Cache of the deserialized format; the F_ETicketFormatDict getter treats an empty
		/// dictionary as not yet loaded.
		/// </summary>
		private Dictionary<string, string> f_ETicketFormatDict = new Dictionary<string, string>();

		public Tb_PrjPlayNoteTemplete()
		{
		    // Serializes the still-empty dictionary, so a new template starts with bytes that
		    // deserialize to an empty dictionary rather than with a null array.
		    using (MemoryStream ms = new MemoryStream())
		    {
		        IFormatter iFormat = new BinaryFormatter();
		        iFormat.Serialize(ms, f_ETicketFormatDict);
                ms.Flush();
                // GetBuffer hands over the stream's internal array, whose length follows the
                // stream's capacity, so it can run past the last serialized byte.
                f_ETicketFormat = ms.GetBuffer();
                ms.Close();
		    }
		}

		/// <summary>
		/// Copies every field except the dictionary cache and SaveListState. The byte array is
		/// shared by reference, so the copy's first F_ETicketFormatDict read deserializes those
		/// shared bytes. A null mMode throws NullReferenceException.
		/// </summary>
		public Tb_PrjPlayNoteTemplete(Tb_PrjPlayNoteTemplete mMode)
		{
		    f_Id = mMode.F_Id;
		    f_Name = mMode.F_Name;
            f_OrganId = mMode.F_OrganId;
            f_PrjPlayId = mMode.F_PrjPlayId;
            f_CodeId = mMode.F_CodeId;
            f_ETicketTemplete = mMode.F_ETicketTemplete;
            f_ETicketFormat = mMode.F_ETicketFormat;
            f_SendTimeStartHH = mMode.F_SendTimeStartHH;
            f_SendTimeStartMM = mMode.F_SendTimeStartMM;
            f_SendTimeEndHH = mMode.F_SendTimeEndHH;
            f_SendTimeEndMM = mMode.F_SendTimeEndMM;
            f_AheadMinute = mMode.F_AheadMinute;
            f_BookSendTime = mMode.F_BookSendTime;
            f_BookSendDay = mMode.F_BookSendDay;
            f_BookSendWeek = mMode.F_BookSendWeek;
            f_TypeId = mMode.F_TypeId;
            f_StartTime = mMode.F_StartTime;
            f_EndTime = mMode.F_EndTime;
            f_Desc = mMode.F_Desc;
            f_EditStateId = mMode.F_EditStateId;
            f_EditMan = mMode.F_EditMan;
            f_EditTime = mMode.F_EditTime;
            f_CreateDate = mMode.F_CreateDate;
            f_CreateUser = mMode.F_CreateUser;
		}

		/// <summary>
		/// The arguments come in the order id, name, organ, play, code, template text and format
		/// bytes, followed by the send-time fields. The bytes are stored as given, and the
		/// dictionary is only derived later on read.
		/// </summary>
		public Tb_PrjPlayNoteTemplete(int f_Id, string f_Name,int f_OrganId, int f_PrjPlayId, int f_CodeId, string f_ETicketTemplete, byte[] f_ETicketFormat, int f_SendTimeStartHH, int f_SendTimeStartMM, int f_SendTimeEndHH, int f_SendTimeEndMM, int f_AheadMinute, DateTime f_BookSendTime, int f_BookSendDay, int f_BookSendWeek, byte f_TypeId, DateTime f_StartTime, DateTime f_EndTime, string f_Desc, byte f_EditStateId, string f_EditMan, DateTime f_EditTime, DateTime f_CreateDate, string f_CreateUser)
		{
			this.f_Id= f_Id;
			this.f_Name = f_Name;
            this.f_OrganId = f_OrganId;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_CodeId = f_CodeId;
            this.f_ETicketTemplete = f_ETicketTemplete;
            this.f_ETicketFormat = f_ETicketFormat;
            this.f_SendTimeStartHH = f_SendTimeStartHH;
            this.f_SendTimeStartMM = f_SendTimeStartMM;
            this.f_SendTimeEndHH = f_SendTimeEndHH;
            this.f_SendTimeEndMM = f_SendTimeEndMM;
            this.f_AheadMinute = f_AheadMinute;
            this.f_BookSendTime = f_BookSendTime;
            this.f_BookSendDay = f_BookSendDay;
            this.f_BookSendWeek = f_BookSendWeek;
            this.f_TypeId = f_TypeId;
            this.f_StartTime = f_StartTime;
            this.f_EndTime = f_EndTime;
            this.f_Desc = f_Desc;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
            this.f_CreateDate = f_CreateDate;
            this.f_CreateUser = f_CreateUser;
		}

		/// <summary>
		/// Null columns fall back to 0, an empty string, an empty byte array or DateTime.Now. Other
		/// values are unboxed with a direct cast, so the stored type must match exactly (int for
		/// F_Id, byte for F_TypeId); otherwise InvalidCastException is thrown.
		/// </summary>
		public Tb_PrjPlayNoteTemplete(DataRow dr)
		{
		    f_Id = dr.IsNull("F_Id") ? default(int) : (int)dr["F_Id"];
		    f_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];
            f_OrganId = dr.IsNull("F_OrganId") ? default(int) : (int)dr["F_OrganId"];
		    f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? default(int) : (int)dr["F_PrjPlayId"];
		    f_CodeId = dr.IsNull("F_CodeId") ? default(int) : (int)dr["F_CodeId"];
		    f_ETicketTemplete = dr.IsNull("F_ETicketTemplete") ? string.Empty : (string)dr["F_ETicketTemplete"];
		    // An empty array makes F_ETicketFormatDict return an empty dictionary without trying
		    // to deserialize.
		    f_ETicketFormat = dr.IsNull("F_ETicketFormat") ? new byte[0] : (byte[])dr["F_ETicketFormat"];
		    f_SendTimeStartHH = dr.IsNull("F_SendTimeStartHH") ? default(int) : (int)dr["F_SendTimeStartHH"];
		    f_SendTimeStartMM = dr.IsNull("F_SendTimeStartMM") ? default(int) : (int)dr["F_SendTimeStartMM"];
		    f_SendTimeEndHH = dr.IsNull("F_SendTimeEndHH") ? default(int) : (int)dr["F_SendTimeEndHH"];
		    f_SendTimeEndMM = dr.IsNull("F_SendTimeEndMM") ? default(int) : (int)dr["F_SendTimeEndMM"];
		    f_AheadMinute = dr.IsNull("F_AheadMinute") ? default(int) : (int)dr["F_AheadMinute"];
		    f_BookSendTime = dr.IsNull("F_BookSendTime") ? DateTime.Now : (DateTime)dr["F_BookSendTime"];
		    f_BookSendDay = dr.IsNull("F_BookSendDay") ? default(int) : (int)dr["F_BookSendDay"];
		    f_BookSendWeek = dr.IsNull("F_BookSendWeek") ? default(int) : (int)dr["F_BookSendWeek"];
		    f_TypeId = dr.IsNull("F_TypeId") ? Convert.ToByte(0) : (byte)dr["F_TypeId"];
		    f_StartTime = dr.IsNull("F_StartTime") ? DateTime.Now : (DateTime)dr["F_StartTime"];
		    f_EndTime = dr.IsNull("F_EndTime") ? DateTime.Now : (DateTime)dr["F_EndTime"];
		    f_Desc = dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
		    f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
		    f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
		    f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
		    f_CreateDate = dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime)dr["F_CreateDate"];
		    f_CreateUser = dr.IsNull("F_CreateUser") ? string.Empty : (string)dr["F_CreateUser"];
		}
		#region Model

		/// <summary>
		/// 模板ID
		/// </summary>
		public int F_Id
		{
			// Read-only outside the class; a new instance keeps 0 unless built from a row, a copy
			// or the argument list.
			get{ return f_Id; }
		}
		/// <summary>
		/// 模板名称
		/// </summary>
		public string F_Name
		{
            get { return f_Name; }
            set { f_Name = value; }
		}

        /// <summary>
        /// 绑定演出机构ID
        /// </summary>
		public int F_OrganId
		{
            get { return f_OrganId; }
            set { f_OrganId = value; }
		}
		/// <summary>
		/// 绑定演出ID
		/// </summary>
		public int F_PrjPlayId
		{
            set { f_PrjPlayId = value; }
            get { return f_PrjPlayId; }
		}
		/// <summary>
		/// 绑定座位图编码ID
		/// </summary>
		public int F_CodeId
		{
            set { f_CodeId = value; }
            get { return f_CodeId; }
		}
		/// <summary>
		/// 电子票模板
		/// </summary>
		public string F_ETicketTemplete
		{
            set { f_ETicketTemplete = value; }
            get { return f_ETicketTemplete; }
		}
		/// <summary>
		/// 电子票序列化
		/// </summary>
		public byte[] F_ETicketFormat
		{
            set { f_ETicketFormat = value; }
            get { return f_ETicketFormat; }
		}
		/// <summary>
		/// 发送开始时间点
		/// </summary>
		public int F_SendTimeStartHH
		{
            // Together with F_SendTimeStartMM, this stores the start of the send window as
            // separate hour and minute numbers. Nothing checks the range, so values such as 25 or
            // 70 are kept as given.
            set { f_SendTimeStartHH = value; }
            get { return f_SendTimeStartHH; }
		}
		/// <summary>
		/// 发送开始时间分钟点
		/// </summary>
		public int F_SendTimeStartMM
		{
            set { f_SendTimeStartMM = value; }
            get { return f_SendTimeStartMM; }
		}
		/// <summary>
		/// 发送结束时间点
		/// </summary>
		public int F_SendTimeEndHH
		{
            set { f_SendTimeEndHH = value; }
            get { return f_SendTimeEndHH; }
		}
		/// <summary>
		/// 发送结束时间分钟点
		/// </summary>
		public int F_SendTimeEndMM
		{
            set { f_SendTimeEndMM = value; }
            get { return f_SendTimeEndMM; }
		}
		/// <summary>
		/// 演出开始前 多少分钟发送
		/// </summary>
		public int F_AheadMinute
		{
            set { f_AheadMinute = value; }
            get { return f_AheadMinute; }
		}
		/// <summary>
		/// 预定发送时间
		/// </summary>
		public DateTime F_BookSendTime
		{
            set { f_BookSendTime = value; }
            get { return f_BookSendTime; }
		}
		/// <summary>
		/// 没月天数||预定发送|| 10   -1保留    -2限购前几天
		/// </summary>
		public int F_BookSendDay
		{
            set { f_BookSendDay = value; }
            get { return f_BookSendDay; }
		}
		/// <summary>
		/// 每周的哪天|0||每周
		/// </summary>
		public int F_BookSendWeek
		{
            set { f_BookSendWeek = value; }
            get { return f_BookSendWeek; }
		}
		/// <summary>
		/// "销售开始,销售开始2,销售开始3,销售开始4,销售开始5,开票开始提前,提前,按场次开始时间,按场次结束时间，按日期"
		/// </summary>
		public byte F_TypeId
		{
            set { f_TypeId = value; }
            get { return f_TypeId; }
		}
		/// <summary>
		/// 单张票发送时间范围(开始时间)
		/// </summary>
		public DateTime F_StartTime
		{
            set { f_StartTime = value; }
            get { return f_StartTime; }
		}
		/// <summary>
		/// 单张票发送时间范围(结束时间)
		/// </summary>
		public DateTime F_EndTime
		{
            set { f_EndTime = value; }
            get { return f_EndTime; }
		}
		/// <summary>
		/// 描述
		/// </summary>
		public string F_Desc
		{
            set { f_Desc = value; }
            get { return f_Desc; }
		}
		/// <summary>
		/// 编辑状态1:增加,2:修改,3:删除
		/// </summary>
		public byte F_EditStateId
		{
            set { f_EditStateId = value; }
            get { return f_EditStateId; }
		}
		/// <summary>
		/// 编辑人
		/// </summary>
		public string F_EditMan
		{
            set { f_EditMan = value; }
            get { return f_EditMan; }
		}
		/// <summary>
		/// 编辑时间
		/// </summary>
		public DateTime F_EditTime
		{
            set { f_EditTime = value; }
            get { return f_EditTime; }
		}

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime F_CreateDate
        {
            get { return f_CreateDate; }
            set { f_CreateDate = value; }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public string F_CreateUser
        {
            get { return f_CreateUser; }
            set { f_CreateUser = value; }
        }

        /// <summary>
        /// Keeps the dictionary and F_ETicketFormat paired: the getter loads from the bytes on
        /// demand and the setter writes the bytes. The returned dictionary is the live cache, so
        /// editing its entries does not change F_ETicketFormat until a dictionary is assigned
        /// again.
        /// </summary>
        public Dictionary<string,string> F_ETicketFormatDict
        {
            get 
            {
                if (f_ETicketFormat != null)
                {
                    // Deserializes only when the cache is empty and bytes exist. A populated cache
                    // is returned as is, even if F_ETicketFormat was assigned afterwards, and
                    // bytes holding an empty dictionary are deserialized again on every read.
                    if (f_ETicketFormatDict.Count == 0 && f_ETicketFormat.Length > 0)
                    {
                        try
                        {
                            Stream inputStream = new MemoryStream(f_ETicketFormat);

                            IFormatter iFormat = new BinaryFormatter();
                            // The binder allows only the dictionary, its key-value pair types and
                            // string comparers from the core library; any other type in the stream
                            // raises SerializationException.
                            iFormat.Binder = new ETicketFormatBinder();
                            f_ETicketFormatDict = (Dictionary<string,string>)iFormat.Deserialize(inputStream);
                        }
                        catch (Exception e)
                        {
                            // Any failure, such as a rejected type or malformed bytes, leaves an
                            // empty dictionary, so a bad stored format reads as no entries and is
                            // tried again on the next read.
                            f_ETicketFormatDict = new Dictionary<string, string>();
                        }
                    }
                }
                
                
                return f_ETicketFormatDict;
            }
            set 
            { 
                // The cache becomes the caller's own instance, so later edits to it are seen by
                // the getter but are not serialized.
                f_ETicketFormatDict = value;

                using (MemoryStream ms = new MemoryStream())
                {
                    IFormatter iFormat = new BinaryFormatter();
                    iFormat.Serialize(ms, f_ETicketFormatDict);
                    ms.Flush();
                    f_ETicketFormat = ms.GetBuffer();
                    ms.Close();
                }
            }
        }
        /// <summary>
        /// Starts at 0 in every constructor; the copy constructor does not carry it over.
        /// </summary>
        private byte saveListState = default(byte);
        
        //0 未知 1 insert 2 Modify 3 Delete
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
        #endregion Model

        /// <summary>
        /// Resolves each type named in the stream and returns it only if it comes from the same
        /// assembly as string and is one of the allowed dictionary types or implements
        /// IEqualityComparer&lt;string&gt;.
        /// </summary>
        internal sealed class ETicketFormatBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // With throwOnError false, a name that cannot be resolved yields null and falls
                // through to the exception below rather than raising a load error.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type != null && type.Assembly == typeof(string).Assembly
                    && (type == typeof(Dictionary<string, string>)
                        || type == typeof(KeyValuePair<string, string>)
                        || type == typeof(KeyValuePair<string, string>[])
                        || typeof(IEqualityComparer<string>).IsAssignableFrom(type)))
                {
                    return type;
                }
                // Stops deserialization; the F_ETicketFormatDict getter catches this and
                // substitutes an empty dictionary.
                throw new SerializationException("Unexpected type: " + typeName);
            }
        }
	}
}
