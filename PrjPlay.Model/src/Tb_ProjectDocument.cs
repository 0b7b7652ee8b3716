/*
 * Carries one row of a project document table, including the file bytes, metadata text, sort order
 * and usage counters. The parameterless, copy, all-values and DataRow constructors fill the
 * private fields, and the properties expose them, with F_Id read-only. F_FileContent is the only
 * mutable reference-type field: the copy constructor and the setter store the array reference as
 * given, so instances can share one buffer. SaveListState is a separate flag that no constructor
 * copies or reads.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
	/// <summary>
	/// 作品文件/图片表(Tb_ProjectDocument:)实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Tb_ProjectDocument 
	{
		/// <summary>
		/// Strings start empty, the type id, sort order and counters at 0, and both dates at the
		/// moment of construction.
		/// </summary>
		public Tb_ProjectDocument()
		{}
		#region Model
		private int f_Id;
		private int f_ProjectId;
		private string f_FileName=string.Empty;
		private string f_FilePath=string.Empty;
		private byte f_DocumentTypeId;
		private string f_Suffix=string.Empty;
		/// <summary>
		/// What a reader finds here depends on the constructor used. The parameterless constructor
		/// leaves null, because there is no initializer. The DataRow constructor with DBNull gives
		/// an empty array. The other constructors hold the array supplied.
		/// </summary>
		private byte[] f_FileContent;
		private double f_FileSize;
		private string f_Name=string.Empty;
		private string f_Subtitle=string.Empty;
		private string f_Keywords=string.Empty;
		private string f_Description=string.Empty;
		private string f_LinkUrl=string.Empty;
		private int f_SortId;
		private int f_ClickkCount;
		private int f_AttentionCount;
		private int f_ForwardCount;
		private int f_BuyCount;
		private int f_DownloadCount;
		private byte f_EditStateId;
		private string f_EditMan=string.Empty;
		private DateTime f_EditTime=DateTime.Now;
		private string f_CreateMan=string.Empty;
		private DateTime f_CreateTime=DateTime.Now;
		
        private byte saveListState = 0;        // 记录该类是否增加修改删除状态
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mMode">Tb_ProjectDocument实体类</param>
		public Tb_ProjectDocument(PrjPlay.Model.Tb_ProjectDocument mMode)
		{
			// Copies through public properties, so a null mMode throws NullReferenceException;
			// SaveListState is not copied and stays 0.
			this.f_Id = mMode.F_Id;
			this.f_ProjectId = mMode.F_ProjectId;
			this.f_FileName = mMode.F_FileName;
			this.f_FilePath = mMode.F_FilePath;
			this.f_DocumentTypeId = mMode.F_DocumentTypeId;
			this.f_Suffix = mMode.F_Suffix;
			// Only the array reference is copied: both instances then share one buffer, so
			// changing a byte through either one changes the other.
			this.f_FileContent = mMode.F_FileContent;
			this.f_FileSize = mMode.F_FileSize;
			this.f_Name = mMode.F_Name;
			this.f_Subtitle = mMode.F_Subtitle;
			this.f_Keywords = mMode.F_Keywords;
			this.f_Description = mMode.F_Description;
			this.f_LinkUrl = mMode.F_LinkUrl;
			this.f_SortId = mMode.F_SortId;
			this.f_ClickkCount = mMode.F_ClickkCount;
			this.f_AttentionCount = mMode.F_AttentionCount;
			this.f_ForwardCount = mMode.F_ForwardCount;
			this.f_BuyCount = mMode.F_BuyCount;
			this.f_DownloadCount = mMode.F_DownloadCount;
			this.f_EditStateId = mMode.F_EditStateId;
			this.f_EditMan = mMode.F_EditMan;
			this.f_EditTime = mMode.F_EditTime;
			this.f_CreateMan = mMode.F_CreateMan;
			this.f_CreateTime = mMode.F_CreateTime;
		}

		/// <summary>
        /// 带全部参数的构造函数
        /// </summary>
		public Tb_ProjectDocument(int f_Id,int f_ProjectId,string f_FileName,string f_FilePath,byte f_DocumentTypeId,string f_Suffix,byte[] f_FileContent,double f_FileSize,string f_Name,string f_Subtitle,string f_Keywords,string f_Description,string f_LinkUrl,int f_SortId,int f_ClickkCount,int f_AttentionCount,int f_ForwardCount,int f_BuyCount,int f_DownloadCount,byte f_EditStateId,string f_EditMan,DateTime f_EditTime,string f_CreateMan,DateTime f_CreateTime)
		{
		    // Arguments are stored as given, including a null byte array or null strings. Nothing
		    // checks that F_FileSize matches the content length.
		    this.f_Id = f_Id;
		    this.f_ProjectId = f_ProjectId;
		    this.f_FileName = f_FileName;
		    this.f_FilePath = f_FilePath;
		    this.f_DocumentTypeId = f_DocumentTypeId;
		    this.f_Suffix = f_Suffix;
		    this.f_FileContent = f_FileContent;
		    this.f_FileSize = f_FileSize;
		    this.f_Name = f_Name;
		    this.f_Subtitle = f_Subtitle;
		    this.f_Keywords = f_Keywords;
		    this.f_Description = f_Description;
		    this.f_LinkUrl = f_LinkUrl;
		    this.f_SortId = f_SortId;
		    this.f_ClickkCount = f_ClickkCount;
		    this.f_AttentionCount = f_AttentionCount;
		    this.f_ForwardCount = f_ForwardCount;
		    this.f_BuyCount = f_BuyCount;
		    this.f_DownloadCount = f_DownloadCount;
		    this.f_EditStateId = f_EditStateId;
		    this.f_EditMan = f_EditMan;
		    this.f_EditTime = f_EditTime;
		    this.f_CreateMan = f_CreateMan;
		    this.f_CreateTime = f_CreateTime;
		}
		 
        /// <summary>
		/// 通过一条有数据的数据行构造
        /// </summary>
		public Tb_ProjectDocument(DataRow dr)
		{
		    // Every column is tested with IsNull and then unboxed by a direct cast, so each
		    // column's runtime type must match the field exactly. A column absent from the row's
		    // table makes IsNull throw ArgumentException.
		    this.f_Id = dr.IsNull("F_Id")?0:(int)dr["F_Id"];
		    this.f_ProjectId = dr.IsNull("F_ProjectId")?0:(int)dr["F_ProjectId"];
		    this.f_FileName = dr.IsNull("F_FileName")?string.Empty:(string)dr["F_FileName"];
		    this.f_FilePath = dr.IsNull("F_FilePath")?string.Empty:(string)dr["F_FilePath"];
		    // (byte) needs a System.Byte value; DBNull gives document type 0, the same as the
		    // parameterless default.
		    this.f_DocumentTypeId = dr.IsNull("F_DocumentTypeId" )?Convert.ToByte(0):(byte)dr["F_DocumentTypeId"];
		    this.f_Suffix = dr.IsNull("F_Suffix")?string.Empty:(string)dr["F_Suffix"];
		    // DBNull yields a new zero-length array rather than null, so Length reads 0 instead of
		    // throwing. Otherwise the entity holds the same array object stored in the row, so
		    // changing its bytes changes the row's value too.
		    this.f_FileContent = dr.IsNull("F_FileContent")?new byte[0]:(byte[])dr["F_FileContent"];
		    // (double)0 keeps both branches of the conditional typed as double. The non-null
		    // branch needs the column to yield System.Double, and a decimal or single value throws
		    // InvalidCastException.
		    this.f_FileSize = dr.IsNull("F_FileSize")?(double)0:(double)dr["F_FileSize"];
		    this.f_Name = dr.IsNull("F_Name")?string.Empty:(string)dr["F_Name"];
		    this.f_Subtitle = dr.IsNull("F_Subtitle")?string.Empty:(string)dr["F_Subtitle"];
		    this.f_Keywords = dr.IsNull("F_Keywords")?string.Empty:(string)dr["F_Keywords"];
		    this.f_Description = dr.IsNull("F_Description")?string.Empty:(string)dr["F_Description"];
		    this.f_LinkUrl = dr.IsNull("F_LinkUrl")?string.Empty:(string)dr["F_LinkUrl"];
		    // The sort order and the five counters are unboxed as int, so each column must yield
		    // System.Int32; DBNull gives 0.
		    this.f_SortId = dr.IsNull("F_SortId")?0:(int)dr["F_SortId"];
		    this.f_ClickkCount = dr.IsNull("F_ClickkCount")?0:(int)dr["F_ClickkCount"];
		    this.f_AttentionCount = dr.IsNull("F_AttentionCount")?0:(int)dr["F_AttentionCount"];
		    this.f_ForwardCount = dr.IsNull("F_ForwardCount")?0:(int)dr["F_ForwardCount"];
		    this.f_BuyCount = dr.IsNull("F_BuyCount")?0:(int)dr["F_BuyCount"];
		    this.f_DownloadCount = dr.IsNull("F_DownloadCount")?0:(int)dr["F_DownloadCount"];
		    this.f_EditStateId = dr.IsNull("F_EditStateId" )?Convert.ToByte(0):(byte)dr["F_EditStateId"];
		    this.f_EditMan = dr.IsNull("F_EditMan")?string.Empty:(string)dr["F_EditMan"];
		    // Null edit and creation times become the time of reading rather than stored values,
		    // and the two can differ slightly because DateTime.Now is read twice.
		    this.f_EditTime = dr.IsNull("F_EditTime")?DateTime.Now:(DateTime)dr["F_EditTime"];
		    this.f_CreateMan = dr.IsNull("F_CreateMan")?string.Empty:(string)dr["F_CreateMan"];
		    this.f_CreateTime = dr.IsNull("F_CreateTime")?DateTime.Now:(DateTime)dr["F_CreateTime"];
		}    
		#endregion

		#region PublicMethod
			/// <summary>
		/// Id
		/// </summary>
		public int F_Id
		{
		    // No setter, so the identifier changes only through a constructor; for example, a
		    // DBNull F_Id column gives 0.
		    get
		    {
		        return f_Id; 
		    }
		}
		/// <summary>
		/// Id
		/// </summary>
		public int F_ProjectId
		{
		    set
		    {
		        f_ProjectId = value; 
		    }
		    get
		    {
		        return f_ProjectId; 
		    }
		}
		/// <summary>
		/// 文件名
		/// </summary>
		public string F_FileName
		{
		    set
		    {
		        f_FileName = value; 
		    }
		    get
		    {
		        return f_FileName; 
		    }
		}
		/// <summary>
		/// 路径
		/// </summary>
		public string F_FilePath
		{
		    set
		    {
		        f_FilePath = value; 
		    }
		    get
		    {
		        return f_FilePath; 
		    }
		}
		/// <summary>
		/// 文档类型Id
		/// </summary>
		public byte F_DocumentTypeId
		{
		    set
		    {
		        f_DocumentTypeId = value; 
		    }
		    get
		    {
		        return f_DocumentTypeId; 
		    }
		}
		/// <summary>
		/// 后缀
		/// </summary>
		public string F_Suffix
		{
		    set
		    {
		        f_Suffix = value; 
		    }
		    get
		    {
		        return f_Suffix; 
		    }
		}
		/// <summary>
		/// 图片内容
		/// </summary>
		public byte[] F_FileContent
		{
		    // Stores the reference given, without copying, so later changes to the caller's array
		    // show through this property; null is accepted.
		    set
		    {
		        f_FileContent = value; 
		    }
		    // Returns the stored array itself, so a caller can change the entity's bytes in place.
		    get
		    {
		        return f_FileContent; 
		    }
		}
		/// <summary>
		/// 文件大小
		/// </summary>
		public double F_FileSize
		{
		    // Holds any double; nothing here ties it to F_FileContent.Length.
		    set
		    {
		        f_FileSize = value; 
		    }
		    get
		    {
		        return f_FileSize; 
		    }
		}
		/// <summary>
		/// 名称
		/// </summary>
		public string F_Name
		{
		    set
		    {
		        f_Name = value; 
		    }
		    get
		    {
		        return f_Name; 
		    }
		}
		/// <summary>
		/// 副标题
		/// </summary>
		public string F_Subtitle
		{
		    set
		    {
		        f_Subtitle = value; 
		    }
		    get
		    {
		        return f_Subtitle; 
		    }
		}
		/// <summary>
		/// 关键字/首字母/笔画数/拼音
		/// </summary>
		public string F_Keywords
		{
		    set
		    {
		        f_Keywords = value; 
		    }
		    get
		    {
		        return f_Keywords; 
		    }
		}
		/// <summary>
		/// 描述
		/// </summary>
		public string F_Description
		{
		    set
		    {
		        f_Description = value; 
		    }
		    get
		    {
		        return f_Description; 
		    }
		}
		/// <summary>
		/// 链接URL
		/// </summary>
		public string F_LinkUrl
		{
		    set
		    {
		        f_LinkUrl = value; 
		    }
		    get
		    {
		        return f_LinkUrl; 
		    }
		}
		/// <summary>
		/// 排序Id
		/// </summary>
		public int F_SortId
		{
		    set
		    {
		        f_SortId = value; 
		    }
		    get
		    {
		        return f_SortId; 
		    }
		}
		/// <summary>
		/// 点击量
		/// </summary>
		public int F_ClickkCount
		{
		    // The counters are plain ints with no bounds, so any value, including a negative one,
		    // is stored as given.
		    set
		    {
		        f_ClickkCount = value; 
		    }
		    get
		    {
		        return f_ClickkCount; 
		    }
		}
		/// <summary>
		/// 关注量
		/// </summary>
		public int F_AttentionCount
		{
		    set
		    {
		        f_AttentionCount = value; 
		    }
		    get
		    {
		        return f_AttentionCount; 
		    }
		}
		/// <summary>
		/// 收藏量
		/// </summary>
		public int F_ForwardCount
		{
		    set
		    {
		        f_ForwardCount = value; 
		    }
		    get
		    {
		        return f_ForwardCount; 
		    }
		}
		/// <summary>
		/// 购买量
		/// </summary>
		public int F_BuyCount
		{
		    set
		    {
		        f_BuyCount = value; 
		    }
		    get
		    {
		        return f_BuyCount; 
		    }
		}
		/// <summary>
		/// 下载量
		/// </summary>
		public int F_DownloadCount
		{
		    set
		    {
		        f_DownloadCount = value; 
		    }
		    get
		    {
		        return f_DownloadCount; 
		    }
		}
		/// <summary>
		/// 编辑状态Id
		/// </summary>
		public byte F_EditStateId
		{
		    set
		    {
		        f_EditStateId = value; 
		    }
		    get
		    {
		        return f_EditStateId; 
		    }
		}
		/// <summary>
		/// 编辑人员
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
		/// 编辑时间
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
		/// 创建人员
		/// </summary>
		public string F_CreateMan
		{
		    set
		    {
		        f_CreateMan = value; 
		    }
		    get
		    {
		        return f_CreateMan; 
		    }
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime F_CreateTime
		{
		    set
		    {
		        f_CreateTime = value; 
		    }
		    get
		    {
		        return f_CreateTime; 
		    }
		}

        /// <summary>
        /// 保存当前字段状态(为0时不保存,为1插入,为2修改)
        /// </summary>
        public byte SaveListState
        {
            get
            {
                return saveListState;
            }
            // Accepts any byte; nothing here checks it against the 0, 1, 2 meanings in the
            // summary.
            set
            {
                this.saveListState = value;
            }
        }
		#endregion
	
	}
}
