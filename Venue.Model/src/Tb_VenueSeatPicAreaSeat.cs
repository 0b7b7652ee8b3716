/*
 * Holds one seat of a seat-picture area. It stores row data (id, names, row number), a seat
 * number, and two sets of extended information, each with an id, a value, names and English forms.
 * It also keeps venue, picture and area ids, an X/Y position, an add-seat flag, descriptions and
 * edit data. It can be built empty, copied from another seat, filled from 27 values, or read from
 * a DataRow by column name with null fallbacks. All fields are value types or strings, so copies
 * share no mutable data.
 */
using System;
using System.Data;
namespace Venue.Model
{
    /// <summary>
    /// 区域座席分配表Model
    /// </summary>
    [Serializable]
    public class Tb_VenueSeatPicAreaSeat
    {
        /// <summary>
        /// 默认构造
        /// </summary>
        public Tb_VenueSeatPicAreaSeat()
        {
        }

        /// <summary>
        /// 通过该实体的一个实例化对象实例化一个新的区域座席分配对象
        /// </summary>
        /// <param name="mMode">区域座席分配表实体的一个实例化对象</param>
        public Tb_VenueSeatPicAreaSeat(Tb_VenueSeatPicAreaSeat mMode)
        {
            // A null mMode throws on the first property read. All 27 stored fields are copied, and
            // because each is an int, bool, byte, DateTime or immutable string, the new seat is
            // fully independent of the source. SaveListState is left at 0 rather than copied, so a
            // copy does not inherit the source's list-control state.
            this.f_Id = mMode.F_Id;
            this.f_RowId = mMode.F_RowId;
            this.f_RowName = mMode.F_RowName;
            this.f_RowNameEn = mMode.F_RowNameEn;
            this.f_Seat = mMode.F_Seat;
            this.f_Ex1Id = mMode.F_Ex1Id;
            this.f_Ex1ValueEx = mMode.F_Ex1ValueEx;
            this.f_Ex1Name = mMode.F_Ex1Name;
            this.f_Ex1NameEn = mMode.F_Ex1NameEn;
            this.f_Ex2Id = mMode.F_Ex2Id;
            this.f_Ex1ValueExEn = mMode.F_Ex1ValueExEn;
            this.f_Ex2ValueEx = mMode.F_Ex2ValueEx;
            this.f_Ex2Name = mMode.F_Ex2Name;
            this.f_Ex2NameEn = mMode.F_Ex2NameEn;
            this.f_VenueId = mMode.F_VenueId;
            this.f_Ex2ValueExEn = mMode.F_Ex2ValueExEn;
            this.f_VenueSeatPicId = mMode.F_VenueSeatPicId;
            this.f_VenueSeatPicAreaId = mMode.F_VenueSeatPicAreaId;
            this.f_X = mMode.F_X;
            this.f_Y = mMode.F_Y;
            this.f_IsAddSeat = mMode.F_IsAddSeat;
            this.f_EditStateId = mMode.F_EditStateId;
            this.f_Desc = mMode.F_Desc;
            this.f_DescEn = mMode.F_DescEn;
            this.f_EditMan = mMode.F_EditMan;
            this.f_EditTime = mMode.F_EditTime;
            this.f_RowNo = mMode.F_RowNo;
        }

        /// <summary>
        /// 通过该类的各个属性值来实例化该类的一个对象
        /// </summary>
        /// <param name="f_Id">编号</param>
        /// <param name="f_RowId">排编号</param>
        /// <param name="f_RowName">排名称</param>
        /// <param name="f_RowNameEn">排名称(英语)</param>
        /// <param name="f_Seat">号位</param>
        /// <param name="f_Ex1Id">扩展信息1的编号</param>
        /// <param name="f_Ex1ValueEx">扩展信息1的值</param>
        /// <param name="f_Ex1Name">扩展信息1的扩展名称</param>
        /// <param name="f_Ex1NameEn">扩展信息1的扩展名称(英语)</param>
        /// <param name="f_Ex2Id">扩展信息2的编号</param>
        /// <param name="f_Ex1ValueExEn">扩展信息1的扩展值(英语)</param>
        /// <param name="f_Ex2ValueEx">扩展信息2的值</param>
        /// <param name="f_Ex2Name">扩展信息2的扩展名称</param>
        /// <param name="f_Ex2NameEn">扩展信息2的扩展名称(英语)</param>
        /// <param name="f_VenueId">场馆编号</param>
        /// <param name="f_Ex2ValueExEn">扩展信息2的扩展值(英语)</param>
        /// <param name="f_VenueSeatPicId">座席图编号</param>
        /// <param name="f_VenueSeatPicAreaId">区域编号</param>
        /// <param name="f_X">坐标X</param>
        /// <param name="f_Y">坐标Y</param>
        /// <param name="f_IsAddSeat">是否添加座位(为true表示当前座位不在分片中 但需要添加到分片中) </param>
        /// <param name="f_EditStateId">状态</param>
        /// <param name="f_Desc">描述</param>
        /// <param name="f_DescEn">描述(英语)</param>
        /// <param name="f_EditMan">应用人编号</param>
        /// <param name="f_EditTime">应用修改时间</param>
        /// <param name="f_RowNo">排号</param>
        public Tb_VenueSeatPicAreaSeat(int f_Id, int f_RowId, string f_RowName, string f_RowNameEn, int f_Seat, int f_Ex1Id, string f_Ex1ValueEx, string f_Ex1Name, string f_Ex1NameEn, int f_Ex2Id, string f_Ex1ValueExEn, string f_Ex2ValueEx, string f_Ex2Name, string f_Ex2NameEn, int f_VenueId, string f_Ex2ValueExEn, int f_VenueSeatPicId, int f_VenueSeatPicAreaId, int f_X, int f_Y, bool f_IsAddSeat, byte f_EditStateId, string f_Desc, string f_DescEn, string f_EditMan, DateTime f_EditTime, int f_RowNo)
        {
            // The 27 parameters are not in grouping order: f_Ex2Id (10th) comes before
            // f_Ex1ValueExEn (11th), and f_VenueId (15th) comes before f_Ex2ValueExEn (16th).
            // Neighbouring string parameters share a type, so passing, say, the Ex1 English value
            // and the Ex2 value in swapped order still compiles and stores them in the wrong
            // fields. Nothing is validated, and null strings stay null.
            this.f_Id = f_Id;
            this.f_RowId = f_RowId;
            this.f_RowName = f_RowName;
            this.f_RowNameEn = f_RowNameEn;
            this.f_Seat = f_Seat;
            this.f_Ex1Id = f_Ex1Id;
            this.f_Ex1ValueEx = f_Ex1ValueEx;
            this.f_Ex1Name = f_Ex1Name;
            this.f_Ex1NameEn = f_Ex1NameEn;
            this.f_Ex2Id = f_Ex2Id;
            this.f_Ex1ValueExEn = f_Ex1ValueExEn;
            this.f_Ex2ValueEx = f_Ex2ValueEx;
            this.f_Ex2Name = f_Ex2Name;
            this.f_Ex2NameEn = f_Ex2NameEn;
            this.f_VenueId = f_VenueId;
            this.f_Ex2ValueExEn = f_Ex2ValueExEn;
            this.f_VenueSeatPicId = f_VenueSeatPicId;
            this.f_VenueSeatPicAreaId = f_VenueSeatPicAreaId;
            this.f_X = f_X;
            this.f_Y = f_Y;
            this.f_IsAddSeat = f_IsAddSeat;
            this.f_EditStateId = f_EditStateId;
            this.f_Desc = f_Desc;
            this.f_DescEn = f_DescEn;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
            this.f_RowNo = f_RowNo;
        }

        /// <summary>
        /// 通过DataRow实例化该类的一个对象
        /// </summary>
        /// <param name="dr">数据行，通常是查询的结果</param>
        public Tb_VenueSeatPicAreaSeat(DataRow dr)
        {
            // Reads the 27 columns by name; if the row's table lacks any of them, IsNull throws
            // ArgumentException. Each non-null value is unboxed to its exact type, so integer
            // columns must be Int32, F_IsAddSeat must be Boolean and F_EditStateId must be Byte,
            // or an InvalidCastException follows.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            // F_RowId and F_RowNo are separate columns read independently, and a null in either
            // yields 0.
            this.f_RowId = dr.IsNull("F_RowId") ? 0 : (int)dr["F_RowId"];
            this.f_RowName = dr.IsNull("F_RowName") ? (string)(object)System.String.Empty : (string)dr["F_RowName"];
            this.f_RowNameEn = dr.IsNull("F_RowNameEn") ? (string)(object)System.String.Empty : (string)dr["F_RowNameEn"];
            // A null seat number gives 0, which cannot be told apart from a seat actually numbered
            // 0.
            this.f_Seat = dr.IsNull("F_Seat") ? 0 : (int)dr["F_Seat"];
            this.f_Ex1Id = dr.IsNull("F_Ex1Id") ? 0 : (int)dr["F_Ex1Id"];
            // Each extended-information string falls back to empty on null, so a seat with no Ex1
            // or Ex2 data ends up with ids of 0 and empty names and values.
            this.f_Ex1ValueEx = dr.IsNull("F_Ex1ValueEx") ? (string)(object)System.String.Empty : (string)dr["F_Ex1ValueEx"];
            this.f_Ex1Name = dr.IsNull("F_Ex1Name") ? (string)(object)System.String.Empty : (string)dr["F_Ex1Name"];
            this.f_Ex1NameEn = dr.IsNull("F_Ex1NameEn") ? (string)(object)System.String.Empty : (string)dr["F_Ex1NameEn"];
            this.f_Ex2Id = dr.IsNull("F_Ex2Id") ? 0 : (int)dr["F_Ex2Id"];
            this.f_Ex1ValueExEn = dr.IsNull("F_Ex1ValueExEn") ? (string)(object)System.String.Empty : (string)dr["F_Ex1ValueExEn"];
            this.f_Ex2ValueEx = dr.IsNull("F_Ex2ValueEx") ? (string)(object)System.String.Empty : (string)dr["F_Ex2ValueEx"];
            this.f_Ex2Name = dr.IsNull("F_Ex2Name") ? (string)(object)System.String.Empty : (string)dr["F_Ex2Name"];
            this.f_Ex2NameEn = dr.IsNull("F_Ex2NameEn") ? (string)(object)System.String.Empty : (string)dr["F_Ex2NameEn"];
            this.f_VenueId = dr.IsNull("F_VenueId") ? 0 : (int)dr["F_VenueId"];
            this.f_Ex2ValueExEn = dr.IsNull("F_Ex2ValueExEn") ? (string)(object)System.String.Empty : (string)dr["F_Ex2ValueExEn"];
            this.f_VenueSeatPicId = dr.IsNull("F_VenueSeatPicId") ? 0 : (int)dr["F_VenueSeatPicId"];
            this.f_VenueSeatPicAreaId = dr.IsNull("F_VenueSeatPicAreaId") ? 0 : (int)dr["F_VenueSeatPicAreaId"];
            // A null coordinate becomes 0, so a seat with no position lands at the origin. X and Y
            // fall back independently, so one may be 0 while the other keeps its stored value.
            this.f_X = dr.IsNull("F_X") ? 0 : (int)dr["F_X"];
            this.f_Y = dr.IsNull("F_Y") ? 0 : (int)dr["F_Y"];
            // A null add-seat flag reads as false, the same as the field default.
            this.f_IsAddSeat = dr.IsNull("F_IsAddSeat") ? false : (bool)dr["F_IsAddSeat"];
            this.f_EditStateId = dr.IsNull("F_EditStateId") ? (byte)System.Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            this.f_Desc = dr.IsNull("F_Desc") ? (string)(object)System.String.Empty : (string)dr["F_Desc"];
            this.f_DescEn = dr.IsNull("F_DescEn") ? (string)(object)System.String.Empty : (string)dr["F_DescEn"];
            this.f_EditMan = dr.IsNull("F_EditMan") ? (string)(object)System.String.Empty : (string)dr["F_EditMan"];
            // A null edit time is replaced by the time of reading, so repeated loads of one row
            // can differ.
            this.f_EditTime = dr.IsNull("F_EditTime") ? (DateTime)System.DateTime.Now : (DateTime)dr["F_EditTime"];
            this.f_RowNo = dr.IsNull("F_RowNo") ? 0 : (int)dr["F_RowNo"];
        }

        #region 变量、属性集合
        /// <summary>
        /// 编号
        /// </summary>
        private int f_Id = 0;
        /// <summary>
        /// 编号
        /// </summary>
        public int F_Id
        {
            // Unlike Tb_VenueSeatPic, the id here has a setter, so it can change after
            // construction.
            get { return f_Id; }
            set { f_Id = value; }
        }
        /// <summary>
        /// 排编号
        /// </summary>
        private int f_RowId = 0;
        /// <summary>
        /// 排编号
        /// </summary>
        public int F_RowId
        {
            get { return f_RowId; }
            set { f_RowId = value; }
        }
        /// <summary>
        /// 排名称
        /// </summary>
        private string f_RowName = string.Empty;
        /// <summary>
        /// 排名称
        /// </summary>
        public string F_RowName
        {
            get { return f_RowName; }
            set { f_RowName = value; }
        }
        /// <summary>
        /// 排名称(英语)
        /// </summary>
        private string f_RowNameEn = string.Empty;
        /// <summary>
        /// 排名称(英语)
        /// </summary>
        public string F_RowNameEn
        {
            get { return f_RowNameEn; }
            set { f_RowNameEn = value; }
        }
        /// <summary>
        /// 号位
        /// </summary>
        private int f_Seat = 0;
        /// <summary>
        /// 号位
        /// </summary>
        public int F_Seat
        {
            // F_Seat is a plain int, and nothing here restricts its range, so zero or negative
            // seat numbers are stored as given.
            get { return f_Seat; }
            set { f_Seat = value; }
        }
        /// <summary>
        /// 扩展信息1的编号
        /// </summary>
        private int f_Ex1Id = 0;
        /// <summary>
        /// 扩展信息1的编号
        /// </summary>
        public int F_Ex1Id
        {
            // Ex1Id is kept apart from the Ex1 name and value strings, and setting one does not
            // update the others, so callers must keep them consistent.
            get { return f_Ex1Id; }
            set { f_Ex1Id = value; }
        }
        /// <summary>
        /// 扩展信息1的值
        /// </summary>
        private string f_Ex1ValueEx = string.Empty;
        /// <summary>
        /// 扩展信息1的值
        /// </summary>
        public string F_Ex1ValueEx
        {
            // The Ex1 value and its English form are separate fields, and neither falls back to
            // the other when empty.
            get { return f_Ex1ValueEx; }
            set { f_Ex1ValueEx = value; }
        }
        /// <summary>
        /// 扩展信息1的扩展名称
        /// </summary>
        private string f_Ex1Name = string.Empty;
        /// <summary>
        /// 扩展信息1的扩展名称
        /// </summary>
        public string F_Ex1Name
        {
            get { return f_Ex1Name; }
            set { f_Ex1Name = value; }
        }
        /// <summary>
        /// 扩展信息1的扩展名称(英语)
        /// </summary>
        private string f_Ex1NameEn = string.Empty;
        /// <summary>
        /// 扩展信息1的扩展名称(英语)
        /// </summary>
        public string F_Ex1NameEn
        {
            get { return f_Ex1NameEn; }
            set { f_Ex1NameEn = value; }
        }
        /// <summary>
        /// 扩展信息2的编号
        /// </summary>
        private int f_Ex2Id = 0;
        /// <summary>
        /// 扩展信息2的编号
        /// </summary>
        public int F_Ex2Id
        {
            get { return f_Ex2Id; }
            set { f_Ex2Id = value; }
        }
        /// <summary>
        /// 扩展信息1的扩展值(英语)
        /// </summary>
        private string f_Ex1ValueExEn = string.Empty;
        /// <summary>
        /// 扩展信息1的扩展值(英语)
        /// </summary>
        public string F_Ex1ValueExEn
        {
            // This Ex1 member is declared between the Ex2 id and the Ex2 value because member
            // order mirrors the constructor's parameter list, not the Ex1/Ex2 grouping.
            get { return f_Ex1ValueExEn; }
            set { f_Ex1ValueExEn = value; }
        }
        /// <summary>
        /// 扩展信息2的值
        /// </summary>
        private string f_Ex2ValueEx = string.Empty;
        /// <summary>
        /// 扩展信息2的值
        /// </summary>
        public string F_Ex2ValueEx
        {
            get { return f_Ex2ValueEx; }
            set { f_Ex2ValueEx = value; }
        }
        /// <summary>
        /// 扩展信息2的扩展名称
        /// </summary>
        private string f_Ex2Name = string.Empty;
        /// <summary>
        /// 扩展信息2的扩展名称
        /// </summary>
        public string F_Ex2Name
        {
            get { return f_Ex2Name; }
            set { f_Ex2Name = value; }
        }
        /// <summary>
        /// 扩展信息2的扩展名称(英语)
        /// </summary>
        private string f_Ex2NameEn = string.Empty;
        /// <summary>
        /// 扩展信息2的扩展名称(英语)
        /// </summary>
        public string F_Ex2NameEn
        {
            get { return f_Ex2NameEn; }
            set { f_Ex2NameEn = value; }
        }
        /// <summary>
        /// 场馆编号
        /// </summary>
        private int f_VenueId = 0;
        /// <summary>
        /// 场馆编号
        /// </summary>
        public int F_VenueId
        {
            get { return f_VenueId; }
            set { f_VenueId = value; }
        }
        /// <summary>
        /// 扩展信息2的扩展值(英语)
        /// </summary>
        private string f_Ex2ValueExEn = string.Empty;
        /// <summary>
        /// 扩展信息2的扩展值(英语)
        /// </summary>
        public string F_Ex2ValueExEn
        {
            // The Ex2 English value sits after F_VenueId for the same reason: member order follows
            // the constructor's parameter list.
            get { return f_Ex2ValueExEn; }
            set { f_Ex2ValueExEn = value; }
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
        /// 区域编号
        /// </summary>
        private int f_VenueSeatPicAreaId = 0;
        /// <summary>
        /// 区域编号
        /// </summary>
        public int F_VenueSeatPicAreaId
        {
            // The area, picture and venue ids are stored independently, and nothing here checks
            // that the area belongs to that picture or venue.
            get { return f_VenueSeatPicAreaId; }
            set { f_VenueSeatPicAreaId = value; }
        }
        /// <summary>
        /// 坐标X
        /// </summary>
        private int f_X = 0;
        /// <summary>
        /// 坐标X
        /// </summary>
        public int F_X
        {
            // Coordinates are plain ints with no bounds applied here. For example, a seat at (120,
            // 45) stores F_X = 120 and F_Y = 45 unchanged.
            get { return f_X; }
            set { f_X = value; }
        }
        /// <summary>
        /// 坐标Y
        /// </summary>
        private int f_Y = 0;
        /// <summary>
        /// 坐标Y
        /// </summary>
        public int F_Y
        {
            get { return f_Y; }
            set { f_Y = value; }
        }
        /// <summary>
        /// 是否添加座位(为true表示当前座位不在分片中 但需要添加到分片中)
        /// </summary>
        private bool f_IsAddSeat = false;
        /// <summary>
        /// 是否添加座位(为true表示当前座位不在分片中 但需要添加到分片中)
        /// </summary>
        public bool F_IsAddSeat
        {
            // The setter only changes the flag; nothing in this class adds the seat anywhere when
            // it is true.
            get { return f_IsAddSeat; }
            set { f_IsAddSeat = value; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        private byte f_EditStateId = 0;
        /// <summary>
        /// 状态
        /// </summary>
        public byte F_EditStateId
        {
            // The value is limited to the byte range 0 to 255, and no codes for it are defined in
            // this class.
            get { return f_EditStateId; }
            set { f_EditStateId = value; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        private string f_Desc = string.Empty;
        /// <summary>
        /// 描述
        /// </summary>
        public string F_Desc
        {
            get { return f_Desc; }
            set { f_Desc = value; }
        }
        /// <summary>
        /// 描述(英语)
        /// </summary>
        private string f_DescEn = string.Empty;
        /// <summary>
        /// 描述(英语)
        /// </summary>
        public string F_DescEn
        {
            get { return f_DescEn; }
            set { f_DescEn = value; }
        }
        /// <summary>
        /// 应用人编号
        /// </summary>
        private string f_EditMan = string.Empty;
        /// <summary>
        /// 应用人编号
        /// </summary>
        public string F_EditMan
        {
            // The value is stored as free text, so any string is accepted.
            get { return f_EditMan; }
            set { f_EditMan = value; }
        }
        /// <summary>
        /// 应用修改时间
        /// </summary>
        private DateTime f_EditTime = DateTime.Now;
        /// <summary>
        /// 应用修改时间
        /// </summary>
        public DateTime F_EditTime
        {
            // The field initializer stamps each new seat with its creation time, and the DataRow
            // and full constructors overwrite that value.
            get { return f_EditTime; }
            set { f_EditTime = value; }
        }
        /// <summary>
        /// 排号
        /// </summary>
        private int f_RowNo = 0;
        /// <summary>
        /// 排号
        /// </summary>
        public int F_RowNo
        {
            // F_RowNo is the last of the 27 copied fields and the 27th constructor argument.
            // Adding a field means extending all three non-default constructors to match.
            get { return f_RowNo; }
            set { f_RowNo = value; }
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
            // Defaults to 0, and only this setter changes it.
            get { return saveListState; }
            set { saveListState = value; }
        }
        #endregion
    }
}
