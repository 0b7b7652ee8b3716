/*
 * Holds one row of the Tb_PrjPlayFace table as a binary-serializable entity, built from a DataRow,
 * from explicit values or by copying another instance. Two byte-array columns have lazily decoded
 * views. F_ETicketFormat is decoded with BinaryFormatter into a string dictionary on first read,
 * and it is re-encoded whenever that dictionary is assigned. F_DrawObjects is decoded into an
 * untyped document object that stays cached until the F_DrawObjects setter marks it stale. Both
 * decoded views are excluded from serialization, so a serialized instance carries only the bytes
 * and rebuilds the views when they are next read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;

namespace PrjPlay.Model
{
    /// <summary>
    /// 表Tb_PrjPlayFace的数据实体类
    /// </summary>
    [Serializable]
    public partial class Tb_PrjPlayFace
    {
        /// <summary>
        /// Field initializers have already run, so f_ETicketFormatDict is an empty dictionary here.
        /// Encoding it gives F_ETicketFormat a non-null value, whereas the value constructors
        /// without that argument leave it null.
        /// </summary>
        public Tb_PrjPlayFace()
        {
		
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			System.Runtime.Serialization.IFormatter iFormatter = new BinaryFormatter();
			iFormatter.Serialize(ms, f_ETicketFormatDict);
			ms.Flush();
			f_ETicketFormat = ms.GetBuffer();
			ms.Close();  
        }


        /// <summary>
        /// Copies each persisted column through its property. The decoded dictionary, the
        /// draw-document cache and SaveListState are not copied and start at their initial values,
        /// so the copy decodes its own views on first read.
        /// </summary>
        public Tb_PrjPlayFace(Tb_PrjPlayFace mMode)
        {
            f_Id = mMode.F_Id;
            f_Name = mMode.F_Name;
            f_PrjPlayId = mMode.F_PrjPlayId;
            f_Type = mMode.F_Type;
            f_BlackGroundPic = mMode.F_BlackGroundPic;
            f_ViceTicketCount = mMode.F_ViceTicketCount;
            f_ViceTicketPosition = mMode.F_ViceTicketPosition;
            f_ViceTicketSingleWidth = mMode.F_ViceTicketSingleWidth;
            f_TicketHeight = mMode.F_TicketHeight;
            f_TicketWidth = mMode.F_TicketWidth;
            // Array references are assigned, not cloned, so this instance and mMode share the same
            // F_DrawObjects and F_ETicketFormat arrays.
            f_DrawObjects = mMode.F_DrawObjects;
            f_EditStateId = mMode.F_EditStateId;
            f_EditMan = mMode.F_EditMan;
            f_EditTime = mMode.F_EditTime;
            f_OldId = mMode.F_OldId;
            f_ETicketTemplete = mMode.F_ETicketTemplete;
            f_CodeId = mMode.F_CodeId;
            f_ClientUseId = mMode.F_ClientUseId;
            f_PrintDriveId = mMode.F_PrintDriveId;
            f_ETicketFormat = mMode.F_ETicketFormat;
        }
        /// <summary>
        /// Leaves F_ClientUseId and F_PrintDriveId at 0 and F_ETicketFormat null. With null bytes,
        /// F_ETicketFormatDict returns the empty dictionary from the field initializer and never
        /// tries to decode.
        /// </summary>
        public Tb_PrjPlayFace(int f_Id, string f_Name, int f_PrjPlayId, byte f_Type, string f_BlackGroundPic, byte f_ViceTicketCount, byte f_ViceTicketPosition, byte f_ViceTicketSingleWidth, int f_TicketHeight, int f_TicketWidth, byte[] f_DrawObjects, byte f_EditStateId, string f_EditMan, DateTime f_EditTime, int f_OldId, string f_ETicketTemplete, int f_CodeId)
        {
            this.f_Id = f_Id;
            this.f_Name = f_Name;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_Type = f_Type;
            this.f_BlackGroundPic = f_BlackGroundPic;
            this.f_ViceTicketCount = f_ViceTicketCount;
            this.f_ViceTicketPosition = f_ViceTicketPosition;
            this.f_ViceTicketSingleWidth = f_ViceTicketSingleWidth;
            this.f_TicketHeight = f_TicketHeight;
            this.f_TicketWidth = f_TicketWidth;
            this.f_DrawObjects = f_DrawObjects;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
            this.f_OldId = f_OldId;
            this.f_ETicketTemplete = f_ETicketTemplete;
            this.f_CodeId = f_CodeId;
        }

        /// <summary>
        /// Same as the previous overload, but it also takes the F_ETicketFormat bytes, which
        /// F_ETicketFormatDict decodes on its first read.
        /// </summary>
        public Tb_PrjPlayFace(int f_Id, string f_Name, int f_PrjPlayId, byte f_Type, string f_BlackGroundPic, byte f_ViceTicketCount, byte f_ViceTicketPosition, byte f_ViceTicketSingleWidth, int f_TicketHeight, int f_TicketWidth, byte[] f_DrawObjects, byte f_EditStateId, string f_EditMan, DateTime f_EditTime, int f_OldId, string f_ETicketTemplete, int f_CodeId, byte[] f_ETicketFormat)
        {
            this.f_Id = f_Id;
            this.f_Name = f_Name;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_Type = f_Type;
            this.f_BlackGroundPic = f_BlackGroundPic;
            this.f_ViceTicketCount = f_ViceTicketCount;
            this.f_ViceTicketPosition = f_ViceTicketPosition;
            this.f_ViceTicketSingleWidth = f_ViceTicketSingleWidth;
            this.f_TicketHeight = f_TicketHeight;
            this.f_TicketWidth = f_TicketWidth;
            this.f_DrawObjects = f_DrawObjects;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
            this.f_OldId = f_OldId;
            this.f_ETicketTemplete = f_ETicketTemplete;
            this.f_CodeId = f_CodeId;
            this.f_ETicketFormat = f_ETicketFormat;
        }
        /// <summary>
        /// A DBNull column becomes 0, an empty string, an empty byte array, or the current time for
        /// F_EditTime. Values are unboxed with direct casts, so each column must already hold
        /// exactly int, byte, string, byte[] or DateTime, or an InvalidCastException is thrown; a
        /// column missing from the table makes IsNull throw.
        /// </summary>
        public Tb_PrjPlayFace(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            f_Type = dr.IsNull("F_Type") ? Convert.ToByte(0) : (byte)dr["F_Type"];
            f_BlackGroundPic = dr.IsNull("F_BlackGroundPic") ? string.Empty : (string)dr["F_BlackGroundPic"];
            f_ViceTicketCount = dr.IsNull("F_ViceTicketCount") ? Convert.ToByte(0) : (byte)dr["F_ViceTicketCount"];
            f_ViceTicketPosition = dr.IsNull("F_ViceTicketPosition") ? Convert.ToByte(0) : (byte)dr["F_ViceTicketPosition"];
            f_ViceTicketSingleWidth = dr.IsNull("F_ViceTicketSingleWidth") ? Convert.ToByte(0) : (byte)dr["F_ViceTicketSingleWidth"];
            f_TicketHeight = dr.IsNull("F_TicketHeight") ? 0 : (int)dr["F_TicketHeight"];
            f_TicketWidth = dr.IsNull("F_TicketWidth") ? 0 : (int)dr["F_TicketWidth"];
            // Assigned to the field, bypassing the setter, so isChangeDoc stays false. The
            // document cache is still null, so the first F_DrawObjectsDocument read decodes these
            // bytes anyway.
            f_DrawObjects = dr.IsNull("F_DrawObjects") ? new byte[0] : (byte[])dr["F_DrawObjects"];
            f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
            f_OldId = dr.IsNull("F_OldId") ? 0 : (int)dr["F_OldId"];
            f_ETicketTemplete = dr.IsNull("F_ETicketTemplete") ? string.Empty : (string)dr["F_ETicketTemplete"];
            f_CodeId = dr.IsNull("F_CodeId") ? 0 : (int)dr["F_CodeId"];
            f_ClientUseId = dr.IsNull("F_ClientUseId") ? Convert.ToByte(0) : (byte)dr["F_ClientUseId"];
            f_PrintDriveId = dr.IsNull("F_PrintDriveId") ? 0 : (int)dr["F_PrintDriveId"];
            f_ETicketFormat = dr.IsNull("F_ETicketFormat") ? new byte[0] : (byte[])dr["F_ETicketFormat"];
        }
        #region 属性


        private int f_Id;

        public int F_Id
        {
            get { return f_Id; }
            set { f_Id = value; }
        }

        private string f_Name = string.Empty;

        public string F_Name
        {
            get { return f_Name; }
            set { f_Name = value; }
        }

        private int f_PrjPlayId;

        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }

        private byte f_Type;

        public byte F_Type
        {
            get { return f_Type; }
            set { f_Type = value; }
        }

        private string f_BlackGroundPic = string.Empty;

        public string F_BlackGroundPic
        {
            get { return f_BlackGroundPic; }
            set { f_BlackGroundPic = value; }
        }

        private byte f_ViceTicketCount;

        public byte F_ViceTicketCount
        {
            get { return f_ViceTicketCount; }
            set { f_ViceTicketCount = value; }
        }

        private byte f_ViceTicketPosition;

        public byte F_ViceTicketPosition
        {
            get { return f_ViceTicketPosition; }
            set { f_ViceTicketPosition = value; }
        }

        private byte f_ViceTicketSingleWidth;

        public byte F_ViceTicketSingleWidth
        {
            get { return f_ViceTicketSingleWidth; }
            set { f_ViceTicketSingleWidth = value; }
        }

        private int f_TicketHeight;

        public int F_TicketHeight
        {
            get { return f_TicketHeight; }
            set { f_TicketHeight = value; }
        }

        private int f_TicketWidth;

        public int F_TicketWidth
        {
            get { return f_TicketWidth; }
            set { f_TicketWidth = value; }
        }

        private byte[] f_DrawObjects;

        public byte[] F_DrawObjects
        {
            get { return f_DrawObjects; }
            // Raising isChangeDoc makes the next F_DrawObjectsDocument read discard its cached
            // object and decode the new bytes.
            set { f_DrawObjects = value; isChangeDoc = true; }
        }

        private byte f_EditStateId;

        public byte F_EditStateId
        {
            get { return f_EditStateId; }
            set { f_EditStateId = value; }
        }

        private string f_EditMan = string.Empty;

        public string F_EditMan
        {
            get { return f_EditMan; }
            set { f_EditMan = value; }
        }

        private DateTime f_EditTime = DateTime.Now;

        public DateTime F_EditTime
        {
            get { return f_EditTime; }
            set { f_EditTime = value; }
        }

        private int f_OldId;

        public int F_OldId
        {
            get { return f_OldId; }
            set { f_OldId = value; }
        }

        private string f_ETicketTemplete = string.Empty;

        public string F_ETicketTemplete
        {
            get { return f_ETicketTemplete; }
            set { f_ETicketTemplete = value; }
        }
        private int f_CodeId;

        public int F_CodeId
        {
            get { return f_CodeId; }
            set { f_CodeId = value; }
        }

        private byte f_ClientUseId;
        /// <summary>
        /// 客户端用途（见 Enumerate.Tb_PrjPlayFace_F_ClientUseId）
        /// </summary>
        public byte F_ClientUseId
        {
            get { return f_ClientUseId; }
            set { f_ClientUseId = value; }
        }

        private int f_PrintDriveId;
        /// <summary>
        /// 票面的打印驱动类型（与客户端打印机的 F_TypeId 对应）
        /// </summary>
        public int F_PrintDriveId
        {
            get { return f_PrintDriveId; }
            set { f_PrintDriveId = value; }
        }

        /// <summary>
        /// Encoded form of F_ETicketFormatDict. Setting it directly does not refresh a dictionary
        /// that has already been decoded, because the getter only decodes while the dictionary is
        /// empty.
        /// </summary>
        private byte[] f_ETicketFormat;

        public byte[] F_ETicketFormat
        {
            get { return f_ETicketFormat; }
            set { f_ETicketFormat = value; }
        }


        /// <summary>
        /// Excluded from binary serialization, so on a deserialized instance this field is null
        /// rather than an empty dictionary; the getter's null check covers that.
        /// </summary>
        [NonSerialized]
        Dictionary<string, string> f_ETicketFormatDict = new Dictionary<string, string>();
        public Dictionary<string, string> F_ETicketFormatDict
        {
            get
            {
                // When F_ETicketFormat is null this block is skipped and the field is returned as
                // is, which can be null on a deserialized instance.
                if (f_ETicketFormat != null)
                {
                    if (f_ETicketFormatDict == null)
                    {
                        f_ETicketFormatDict = new Dictionary<string, string>();
                    }

                    // Decoding happens only while the dictionary is empty and there are bytes to
                    // read. Stored bytes that decode to zero entries are therefore decoded again
                    // on every read.
                    if (f_ETicketFormatDict.Count == 0 && f_ETicketFormat.Length > 0)
                    {
                        try
                        {
                            System.IO.Stream stream = new System.IO.MemoryStream(f_ETicketFormat);
                            System.Runtime.Serialization.IFormatter iFormatter = new BinaryFormatter();
                            // The Tb_PrjPlayNoteTemplete binder decides how type names in the
                            // stored stream are mapped to types while reading.
                            iFormatter.Binder = new Tb_PrjPlayNoteTemplete.ETicketFormatBinder();
                            f_ETicketFormatDict = ((Dictionary<string, string>)iFormatter.Deserialize(stream));
                        }
                        catch (Exception)
                        {
                            // Any decoding error is swallowed and yields an empty dictionary, so
                            // while the bytes stay unchanged the next read tries to decode them
                            // again.
                            f_ETicketFormatDict = new Dictionary<string, string>();
                        }
                    }
                }
                return f_ETicketFormatDict;
            }
            set
            {
                // Assigning re-encodes at once, keeping F_ETicketFormat in step. Later edits made
                // to the returned dictionary are not written back until a dictionary is assigned
                // again.
                f_ETicketFormatDict = value;
				System.IO.MemoryStream ms = new System.IO.MemoryStream();
				System.Runtime.Serialization.IFormatter iFormatter = new BinaryFormatter();
				iFormatter.Serialize(ms, f_ETicketFormatDict);
				ms.Flush();
				f_ETicketFormat = ms.GetBuffer();
				ms.Close();                   
            }
        }

        /// <summary>
        /// Byte length of F_DrawObjects, or 0 when it is null.
        /// </summary>
        public int F_Size
        {
            get
            {
                int tem = 0;
                if (f_DrawObjects != null)
                {
                    tem = f_DrawObjects.Length;
                }
                return tem;
            }
        }

        /// <summary>
        /// Cached decoded form of F_DrawObjects, left out of serialization so it is rebuilt from
        /// the bytes after deserialization.
        /// </summary>
        [NonSerialized]
        object f_DrawObjectsDocument;
        /// <summary>
        /// Set only by the F_DrawObjects setter and cleared after each rebuild. Unlike the cache it
        /// is serialized, though a deserialized instance rebuilds anyway because its cache is null.
        /// </summary>
        bool isChangeDoc = false;


        public object F_DrawObjectsDocument
        {
            get
            {
                // Rebuilds when the bytes were replaced or nothing is cached. With empty bytes the
                // cache stays null, so every read comes back here.
                if (isChangeDoc || f_DrawObjectsDocument == null)
                {
                    if (f_DrawObjects != null && f_DrawObjects.Length > 0)
                    {
                        System.IO.Stream stream = new System.IO.MemoryStream(f_DrawObjects);
                        System.Runtime.Serialization.IFormatter iFormatter = new BinaryFormatter();
                        // Unlike F_ETicketFormatDict, there is no try/catch here. Bytes that fail
                        // to decode throw from the getter before isChangeDoc is cleared, so a
                        // later read retries.
                        iFormatter.Binder = new MapDraw.IO.DocumentBinder();
                        f_DrawObjectsDocument = iFormatter.Deserialize(stream);
                    }
                    else
                    {
                        f_DrawObjectsDocument = null;
                    }
                    isChangeDoc = false;
                }
                return f_DrawObjectsDocument;
            }
            set
            {
                // Only the cache is replaced and F_DrawObjects is not re-encoded. If isChangeDoc
                // is still set, the next read discards this object in favour of the bytes.
                f_DrawObjectsDocument = value;
            }
        }

        /// <summary>
        /// Not loaded from the DataRow and not copied by the copy constructor, so each constructor
        /// here leaves it at 0.
        /// </summary>
        private byte saveListState = 0;

        /// <summary>
        /// 保存用
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }






        #endregion
    }
}
