/*
 * Represents one seat-lock log row as a serializable record with eight column fields and a
 * save-list marker. A record can be built empty, copied from another record, filled from all eight
 * values, or read from a DataRow whose columns are named exactly like the properties. Identity
 * rests on F_Id alone: it has no setter, so only the constructors set it, and Equals, GetHashCode
 * and ToString all read it.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
    /// <summary>
    /// 预约座位锁定摘要记录
    /// </summary>
    [Serializable()]
    public class Tb_PrjPlayAdvanceSeatLog : IEquatable<Tb_PrjPlayAdvanceSeatLog>
    {
        /// <summary>
        /// No property setter writes this value, so it changes only through the copy, full or
        /// DataRow constructors, and a record made by the empty constructor keeps 0.
        /// </summary>
        private int f_Id;           //标识ID
        private int f_PrjPlayId;           //项目场次
        private int f_SeatId;           //座位
        private byte f_ReserveId;           //锁定类型
        private string f_Desc = String.Empty;         //锁定备注
        private byte f_EditStateId;           //编辑状态
        private string f_EditMan = String.Empty;         //编辑人
        /// <summary>
        /// The initializer stamps the construction time, so a new record reports the moment it was
        /// created until a real edit time is assigned.
        /// </summary>
        private DateTime f_EditTime = DateTime.Now;           //编辑时间

        /// <summary>
        /// Pending-save marker that starts at 0; no constructor assigns it, so a clone starts at 0
        /// whatever the source held.
        /// </summary>
        private byte saveListState = 0;
        /// <summary>
        /// 构造函数——赋初值
        /// </summary>
        public Tb_PrjPlayAdvanceSeatLog()
        {
        }
        /// <summary>
        /// 构造函数——克隆
        /// </summary>
        /// <param name="mMode"></param>
        public Tb_PrjPlayAdvanceSeatLog(Tb_PrjPlayAdvanceSeatLog mMode)
        {
            // Copies field by field through the source's public getters, so mMode must not be
            // null; the strings are shared with the source, which is enough because string values
            // cannot change in place.
            this.f_Id = mMode.F_Id;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_SeatId = mMode.F_SeatId;
            this.f_ReserveId = mMode.F_ReserveId;
            this.f_Desc = mMode.F_Desc;
            this.f_EditStateId = mMode.F_EditStateId;
            this.f_EditMan = mMode.F_EditMan;
            this.f_EditTime = mMode.F_EditTime;
        }
        /// <summary>
        /// 构造函数——全参数
        /// </summary>
        /// <param name="f_Id"></param>
        /// <param name="f_PrjPlayId"></param>
        /// <param name="f_SeatId"></param>
        /// <param name="f_ReserveId"></param>
        /// <param name="f_Desc"></param>
        /// <param name="f_EditStateId"></param>
        /// <param name="f_EditMan"></param>
        /// <param name="f_EditTime"></param>
        public Tb_PrjPlayAdvanceSeatLog(int f_Id,int f_PrjPlayId,int f_SeatId,byte f_ReserveId,string f_Desc,byte f_EditStateId,string f_EditMan,DateTime f_EditTime)
        {
            this.f_Id = f_Id;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_SeatId = f_SeatId;
            this.f_ReserveId = f_ReserveId;
            this.f_Desc = f_Desc;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
        }
        /// <summary>
        /// 构造函数，使用数据行赋值
        /// </summary>
        /// <param name="dr">DataRow</param>
        public Tb_PrjPlayAdvanceSeatLog(DataRow dr)
        {
            // Each column is checked with IsNull before an unboxing cast, so a DBNull gives a
            // default while a non-null value must already be the exact CLR type, int for the IDs
            // and byte for F_ReserveId and F_EditStateId; any other type raises
            // InvalidCastException, and a column name absent from the table raises
            // ArgumentException.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            this.f_SeatId = dr.IsNull("F_SeatId") ? 0 : (int)dr["F_SeatId"];
            this.f_ReserveId = dr.IsNull("F_ReserveId") ? Convert.ToByte(0) : (byte)dr["F_ReserveId"];
            this.f_Desc = dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
            this.f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            this.f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            // A null edit time becomes the time of loading rather than a fixed value, so two loads
            // of the same row can differ in F_EditTime.
            this.f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
        }
        #region public属性
        /// <summary>
        /// [标识ID]
        /// 标识ID      取值范围：整数   默认值：Auto Increment(1, 1)
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
        }
        /// <summary>
        /// [项目场次]
        /// 项目场次      取值范围：整数   默认值：0
        /// </summary>
        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }
        /// <summary>
        /// [座位]
        /// 座位      取值范围：整数   默认值：0
        /// </summary>
        public int F_SeatId
        {
            get { return f_SeatId; }
            set { f_SeatId = value; }
        }
        /// <summary>
        /// [锁定类型]
        /// 锁定类型      取值范围：取值见对应的取值枚举   默认值：0
        /// </summary>
        public byte F_ReserveId
        {
            get { return f_ReserveId; }
            set { f_ReserveId = value; }
        }
        /// <summary>
        /// [锁定备注]
        /// 锁定备注      取值范围：最大长度：200   默认值：''
        /// </summary>
        public string F_Desc
        {
            get { return f_Desc; }
            set { f_Desc = value; }
        }
        /// <summary>
        /// [编辑状态]
        /// 编辑状态      取值范围：参加枚举   默认值：0
        /// </summary>
        public byte F_EditStateId
        {
            get { return f_EditStateId; }
            set { f_EditStateId = value; }
        }
        /// <summary>
        /// [编辑人]
        /// 编辑人      取值范围：最大长度：50   默认值：''
        /// </summary>
        public string F_EditMan
        {
            get { return f_EditMan; }
            set { f_EditMan = value; }
        }
        /// <summary>
        /// [编辑时间]
        /// 编辑时间      取值范围：取值见对应的取值枚举
        /// </summary>
        public DateTime F_EditTime
        {
            get { return f_EditTime; }
            set { f_EditTime = value; }
        }
        /// <summary>
        /// 保存列表状态：0=不保存，1=新加，2=修改
        /// </summary>
        public byte SaveListState { get { return saveListState; } set { saveListState = value; } }
        public override string ToString()
        {
            // Only the ID is shown, so a record with ID 15 prints as id:15.
            return string.Format("id:{0}", F_Id);
        }
        /// <summary>
        /// Two records match when their F_Id values match, whatever their other fields hold; for
        /// example, two unsaved records both at 0 count as equal. other must not be null, since its
        /// F_Id is read directly.
        /// </summary>
        public bool Equals(Tb_PrjPlayAdvanceSeatLog other)
        {
            bool result = false;
            if ((this.F_Id == other.F_Id))
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Hashes only F_Id, in step with Equals, so records that Equals treats as the same land in
        /// the same hash bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return this.F_Id.GetHashCode();
        }
        #endregion
    }
}
