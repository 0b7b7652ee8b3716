/*
 * Holds one area-document row: an id, venue and seat-picture ids, a byte-array document, an
 * editor, an edit time and a backup of an earlier id, plus a SaveListState flag. It can be built
 * empty, copied from another instance, filled from all seven values, or read from a DataRow with
 * null fallbacks. Every property has a getter and a setter, and the document bytes are shared by
 * reference through copying and through the properties.
 */
using System;
using System.Data;
namespace Venue.Model
{
    /// <summary>
    /// 区域转换中间表Model
    /// </summary>
    [Serializable]
    public class Tb_VenueSeatPicAreaDocument
    {
        /// <summary>
        /// 默认构造
        /// </summary>
        public Tb_VenueSeatPicAreaDocument()
        {
        }

        /// <summary>
        /// 通过该实体的一个实例化对象实例化一个新的区域转换中间对象
        /// </summary>
        /// <param name="mMode">区域转换中间表实体的一个实例化对象</param>
        public Tb_VenueSeatPicAreaDocument(Tb_VenueSeatPicAreaDocument mMode)
        {
            // A null mMode throws NullReferenceException on the first read. The copy is shallow:
            // f_Document refers to the same array as the source, so editing bytes in one changes
            // the other. SaveListState is not copied and starts at 0.
            this.f_Id = mMode.F_Id;
            this.f_VenueId = mMode.F_VenueId;
            this.f_VenueSeatPicId = mMode.F_VenueSeatPicId;
            this.f_Document = mMode.F_Document;
            this.f_EditMan = mMode.F_EditMan;
            this.f_EditTime = mMode.F_EditTime;
            this.f_OldId = mMode.F_OldId;
        }

        /// <summary>
        /// 通过该类的各个属性值来实例化该类的一个对象
        /// </summary>
        /// <param name="f_Id">主键</param>
        /// <param name="f_VenueId">编号</param>
        /// <param name="f_VenueSeatPicId">座席图编号</param>
        /// <param name="f_Document">文档图编号</param>
        /// <param name="f_EditMan">修改人</param>
        /// <param name="f_EditTime">修改时间</param>
        /// <param name="f_OldId">原ID的备份</param>
        public Tb_VenueSeatPicAreaDocument(int f_Id, int f_VenueId, int f_VenueSeatPicId, byte[] f_Document, string f_EditMan, DateTime f_EditTime, int f_OldId)
        {
            // Arguments are stored without checks, so a null f_Document stays null.
            this.f_Id = f_Id;
            this.f_VenueId = f_VenueId;
            this.f_VenueSeatPicId = f_VenueSeatPicId;
            this.f_Document = f_Document;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
            this.f_OldId = f_OldId;
        }

        /// <summary>
        /// 通过DataRow实例化该类的一个对象
        /// </summary>
        /// <param name="dr">数据行，通常是查询的结果</param>
        public Tb_VenueSeatPicAreaDocument(DataRow dr)
        {
            // Each of the seven columns must exist in the row's table, and non-null values must
            // have the exact types unboxed here (Int32, byte[], String, DateTime).
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_VenueId = dr.IsNull("F_VenueId") ? 0 : (int)dr["F_VenueId"];
            this.f_VenueSeatPicId = dr.IsNull("F_VenueSeatPicId") ? 0 : (int)dr["F_VenueSeatPicId"];
            // A null document becomes an empty array, whereas the parameterless constructor leaves
            // f_Document null, so callers must handle both null and zero-length bytes.
            this.f_Document = dr.IsNull("F_Document") ? new byte[0] : (byte[])dr["F_Document"];
            this.f_EditMan = dr.IsNull("F_EditMan") ? (string)(object)System.String.Empty : (string)dr["F_EditMan"];
            // A null edit time is replaced by the time of reading rather than kept as a marker of
            // missing data.
            this.f_EditTime = dr.IsNull("F_EditTime") ? (DateTime)System.DateTime.Now : (DateTime)dr["F_EditTime"];
            // A null F_OldId reads as 0, the same value as an unset backup id.
            this.f_OldId = dr.IsNull("F_OldId") ? 0 : (int)dr["F_OldId"];
        }

        #region 变量、属性集合
        /// <summary>
        /// 主键
        /// </summary>
        private int f_Id = 0;
        /// <summary>
        /// 主键
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
            set { f_Id = value; }
        }
        /// <summary>
        /// 编号
        /// </summary>
        private int f_VenueId = 0;
        /// <summary>
        /// 编号
        /// </summary>
        public int F_VenueId
        {
            get { return f_VenueId; }
            set { f_VenueId = value; }
        }
        /// <summary>
        /// 座席图编号
        /// </summary>
        private int f_VenueSeatPicId = 0;
        /// <summary>
        /// 座席图编号
        /// </summary>
        public int F_VenueSeatPicId
        {
            get { return f_VenueSeatPicId; }
            set { f_VenueSeatPicId = value; }
        }
        /// <summary>
        /// 文档图编号
        /// </summary>
        private byte[] f_Document = null;
        /// <summary>
        /// 文档图编号
        /// </summary>
        public byte[] F_Document
        {
            // The getter gives out the stored array itself, and no defensive copy is made on get
            // or set.
            get { return f_Document; }
            set { f_Document = value; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        private string f_EditMan = string.Empty;
        /// <summary>
        /// 修改人
        /// </summary>
        public string F_EditMan
        {
            get { return f_EditMan; }
            set { f_EditMan = value; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime f_EditTime = DateTime.Now;
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime F_EditTime
        {
            get { return f_EditTime; }
            set { f_EditTime = value; }
        }
        /// <summary>
        /// 原ID的备份
        /// </summary>
        private int f_OldId = 0;
        /// <summary>
        /// 原ID的备份
        /// </summary>
        public int F_OldId
        {
            get { return f_OldId; }
            set { f_OldId = value; }
        }

        /// <summary>
        /// 保存时 列表控件的状态
        /// </summary>
        byte saveListState = (byte)0;
        /// <summary>
        /// 保存时 列表控件的状态
        /// </summary>
        public byte SaveListState
        {
            // This flag lives only in memory: the DataRow constructor does not read it and the
            // copy constructor does not carry it over.
            get { return saveListState; }
            set { saveListState = value; }
        }
        #endregion
    }
}
