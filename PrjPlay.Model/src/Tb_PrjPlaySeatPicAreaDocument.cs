/*
 * Holds one saved edit of a seat map or price-area layout for a show, keeping its ids, the editor,
 * the edit time and the layout as serialized bytes. It can be built empty, copied, given every
 * value, or read from a database row. SaveListState lets the caller mark the entity for saving.
 * StateCenterPoint deserializes the stored bytes each time it is read to find the stage centre.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using TicketSeatControl.Core;
using TicketSeatControl.Objects;
namespace PrjPlay.Model
{
	/// <summary>
	/// 节目场地座位图/票价区域编辑操作历史表(Tb_PrjPlaySeatPicAreaDocument:)实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Tb_PrjPlaySeatPicAreaDocument 
	{
		/// <summary>
		/// The field initializers still apply here: the editor is empty, EditTime is the moment the
		/// object is created and Document stays null.
		/// </summary>
		public Tb_PrjPlaySeatPicAreaDocument()
		{}
		#region Model
		private int f_Id;
		private int f_PrjPlayId;
		private int f_PrjPlaySeatPicId;
		private byte[] f_Document;
		private string f_EditMan=string.Empty;
		private DateTime f_EditTime=DateTime.Now;
		private int f_OldId;
        
        private byte saveListState = 0;        // 记录该类是否增加修改删除状态
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mMode">Tb_PrjPlaySeatPicAreaDocument实体类</param>
		public Tb_PrjPlaySeatPicAreaDocument(Tb_PrjPlaySeatPicAreaDocument mMode)
		{
			// SaveListState is not copied, so the copy starts at 0. The document array is assigned
			// by reference, so both objects share the same bytes.
			this.f_Id = mMode.F_Id;
			this.f_PrjPlayId = mMode.F_PrjPlayId;
			this.f_PrjPlaySeatPicId = mMode.F_PrjPlaySeatPicId;
			this.f_Document = mMode.F_Document;
			this.f_EditMan = mMode.F_EditMan;
			this.f_EditTime = mMode.F_EditTime;
			this.f_OldId = mMode.F_OldId;
		}

		/// <summary>
        /// 带全部参数的构造函数
        /// </summary>
		public Tb_PrjPlaySeatPicAreaDocument(int f_Id,int f_PrjPlayId,int f_PrjPlaySeatPicId,byte[] f_Document,string f_EditMan,DateTime f_EditTime,int f_OldId)
		{
		    this.f_Id = f_Id;
		    this.f_PrjPlayId = f_PrjPlayId;
		    this.f_PrjPlaySeatPicId = f_PrjPlaySeatPicId;
		    this.f_Document = f_Document;
		    this.f_EditMan = f_EditMan;
		    this.f_EditTime = f_EditTime;
		    this.f_OldId = f_OldId;
		}
		 
        /// <summary>
		/// 通过一条有数据的数据行构造
        /// </summary>
		public Tb_PrjPlaySeatPicAreaDocument(DataRow dr)
		{
		    // A DBNull column falls back to that field's default; a present value is cast
		    // directly, so its column type must match the field type or the cast throws.
		    this.f_Id = dr.IsNull("F_Id")?0:(int)dr["F_Id"];
		    this.f_PrjPlayId = dr.IsNull("F_PrjPlayId")?0:(int)dr["F_PrjPlayId"];
		    this.f_PrjPlaySeatPicId = dr.IsNull("F_PrjPlaySeatPicId")?0:(int)dr["F_PrjPlaySeatPicId"];
		    // A null column becomes an empty array, not null, and StateCenterPoint returns (0,0)
		    // for it.
		    this.f_Document = dr.IsNull("F_Document")?new byte[0]:(byte[])dr["F_Document"];
		    this.f_EditMan = dr.IsNull("F_EditMan")?string.Empty:(string)dr["F_EditMan"];
		    // A missing edit time becomes the time the row is read, not a stored value.
		    this.f_EditTime = dr.IsNull("F_EditTime")?DateTime.Now:(DateTime)dr["F_EditTime"];
		    this.f_OldId = dr.IsNull("F_OldId")?0:(int)dr["F_OldId"];
		}    
		#endregion

		#region PublicMethod
		/// <summary>
		/// Id
		/// </summary>
		public int F_Id
		{
		    set
		    {
		        f_Id = value; 
		    }
		    get
		    {
		        return f_Id; 
		    }
		}
		/// <summary>
		/// 场次Id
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
		/// 归属于某个座位图ID
		/// </summary>
		public int F_PrjPlaySeatPicId
		{
		    set
		    {
		        f_PrjPlaySeatPicId = value; 
		    }
		    get
		    {
		        return f_PrjPlaySeatPicId; 
		    }
		}
		/// <summary>
		/// 二进制数据(座位布局信息)
		/// </summary>
		public byte[] F_Document
		{
		    set
		    {
		        f_Document = value; 
		    }
		    get
		    {
		        return f_Document; 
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
		/// 原Id
		/// </summary>
		public int F_OldId
		{
		    set
		    {
		        f_OldId = value; 
		    }
		    get
		    {
		        return f_OldId; 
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
            set
            {
                this.saveListState = value;
            }
        }
        /// <summary>
        /// 舞台中心位置点
        /// </summary>
        public Point StateCenterPoint
        {
            get
            {
                // The origin (0,0) is returned when there is no document, it is empty, it has no
                // stage item, or deserialization throws.
                Point mPoint = new Point(0, 0);
                if (f_Document != null)
                {
                    if (f_Document.Length > 0)
                    {
                        try
                        {
                            Stream msStream = new MemoryStream(f_Document);
                            IFormatter formatter = new BinaryFormatter();
                            // The DocumentBinder decides how the type names in the stored bytes
                            // map to types before Deserialize runs.
                            formatter.Binder = new TicketSeatControl.IO.DocumentBinder();
                            Document objDocument = (Document)formatter.Deserialize(msStream);
                            // Only the first item whose type is RECTANGLE_STAGE is used; any later
                            // stage items are ignored.
                            DrawObject objDrawObject = objDocument.Items.Find(delegate(DrawObject obj) { return obj.TypeEnum == DrawObjectTypeEnum.RECTANGLE_STAGE; });
                            if (objDrawObject != null)
                            {
                                DrawRectangleStage objBack = (DrawRectangleStage)objDrawObject;
                                // For example, Left=10, Cols=5, Top=20 and Rows=3 give 12.5 and
                                // 21.5. Convert.ToInt32 rounds halves to even, so the point is
                                // (12, 22).
                                mPoint = new Point(Convert.ToInt32(objBack.Left + objBack.Cols / 2.0f), Convert.ToInt32(objBack.Top + objBack.Rows / 2.0f));
                            }
                            msStream.Close();
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                }
                return mPoint;
            }
        }
		#endregion
	
	}
}
