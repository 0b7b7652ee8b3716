/*
 * Holds one time slot of a price for a performance in memory: a date, a whole-day flag and start
 * and end times kept as separate hour and minute integers. It has the same four ways to build an
 * object as the SMS log model: empty with string and date defaults, a copy, one argument per
 * column, or a DataRow whose DBNull columns fall back to 0, false, String.Empty or DateTime.Now.
 * F_Id has no setter, and the extra SaveListState byte is set by no constructor, so it starts at
 * 0. No member checks the times, so any integers are kept.
 */
using System;
using System.Data;
namespace PrjPlay.Model
{
    /// <summary>
    /// 表名：Tb_PrjPlayPriceBusinessHours
    /// 日期：2012/10/24 11:00:19
    /// 排序：按编号升序排序
    /// 说明：价格时间段信息表
    /// </summary>
    [Serializable]
    public class Tb_PrjPlayPriceBusinessHours
    {
          #region 私有变量集
        /// <summary>
        /// id
        /// </summary>
        private int f_Id;
        /// <summary>
        /// 项目编号
        /// </summary>
        private int f_PrjPlayId;
        /// <summary>
        /// 价格ID
        /// </summary>
        private int f_PriceId;
        /// <summary>
        /// 自身等级Id
        /// </summary>
        private byte f_PriceGradeId;
        /// <summary>
        /// 是否全天
        /// </summary>
        private bool f_IsDay;
        /// <summary>
        /// 日期
        /// </summary>
        private DateTime f_Date;
        /// <summary>
        /// 开始时间（小时）
        /// </summary>
        private int f_StartHour;
        /// <summary>
        /// 开始时间（分）
        /// </summary>
        private int f_StartMinute;
        /// <summary>
        /// 结束时间（小时）
        /// </summary>
        private int f_EndHour;
        /// <summary>
        /// 结束时间（分）
        /// </summary>
        private int f_EndMinute;
        /// <summary>
        /// 其他编码
        /// </summary>
        private string f_OtherCode;
        /// <summary>
        /// 描述
        /// </summary>
        private string f_Desc;
        /// <summary>
        /// 排序号
        /// </summary>
        private int f_OrderId;
        /// <summary>
        /// 记录状态
        /// </summary>
        private byte f_StateId;
        /// <summary>
        /// 修改人
        /// </summary>
        private string f_EditMan;
        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime f_EditTime;
        #endregion
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_PrjPlayPriceBusinessHours()
        {
            // Only the date, the two strings and edit time are set; ids, hours, minutes and
            // F_IsDay keep the language defaults 0 and false, so a new slot reads 00:00 to 00:00
            // on the current date and time.
            f_Date = DateTime.Now;
            f_OtherCode = String.Empty;
            f_Desc = String.Empty;
            f_EditMan = String.Empty;
            f_EditTime = DateTime.Now;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mMode"></param>
        public Tb_PrjPlayPriceBusinessHours(Tb_PrjPlayPriceBusinessHours mMode)
        {
            // Copies every column field through mMode's getters; a null mMode throws
            // NullReferenceException, and saveListState is not copied, so it stays 0.
            f_Id = mMode.F_Id;
            f_PrjPlayId = mMode.F_PrjPlayId;
            f_PriceId = mMode.F_PriceId;
            f_PriceGradeId = mMode.F_PriceGradeId;
            f_IsDay = mMode.F_IsDay;
            f_Date = mMode.F_Date;
            f_StartHour = mMode.F_StartHour;
            f_StartMinute = mMode.F_StartMinute;
            f_EndHour = mMode.F_EndHour;
            f_EndMinute = mMode.F_EndMinute;
            f_OtherCode = mMode.F_OtherCode;
            f_Desc = mMode.F_Desc;
            f_OrderId = mMode.F_OrderId;
            f_StateId = mMode.F_StateId;
            f_EditMan = mMode.F_EditMan;
            f_EditTime = mMode.F_EditTime;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_PrjPlayPriceBusinessHours(int f_Id, int f_PrjPlayId, int f_PriceId, byte f_PriceGradeId, bool f_IsDay, DateTime f_Date, int f_StartHour, int f_StartMinute, int f_EndHour, int f_EndMinute, string f_OtherCode, string f_Desc, int f_OrderId, byte f_StateId, string f_EditMan, DateTime f_EditTime)
        {
            // Stores the arguments in declaration order without checks; null strings stay null,
            // unlike in the other constructors.
            this.f_Id = f_Id;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PriceId = f_PriceId;
            this.f_PriceGradeId = f_PriceGradeId;
            this.f_IsDay = f_IsDay;
            this.f_Date = f_Date;
            this.f_StartHour = f_StartHour;
            this.f_StartMinute = f_StartMinute;
            this.f_EndHour = f_EndHour;
            this.f_EndMinute = f_EndMinute;
            this.f_OtherCode = f_OtherCode;
            this.f_Desc = f_Desc;
            this.f_OrderId = f_OrderId;
            this.f_StateId = f_StateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_PrjPlayPriceBusinessHours( DataRow dr)
        {
            // Each column is read by name; DBNull becomes 0, false, byte 0, String.Empty or
            // DateTime.Now, and other values are unboxed by a cast whose type must match exactly,
            // so an Int16 or Int64 in an int column throws InvalidCastException.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            this.f_PriceId = dr.IsNull("F_PriceId") ? 0 : (int)dr["F_PriceId"];
            this.f_PriceGradeId = dr.IsNull("F_PriceGradeId") ? Convert.ToByte(0) : (byte)dr["F_PriceGradeId"];
            // The bool cast needs a boxed Boolean; a null reads as false, the same as a stored
            // false.
            this.f_IsDay =dr.IsNull("F_IsDay") ? false : (bool)dr["F_IsDay"];
            // A null date becomes now, time of day included, not midnight, which matters to any
            // comparison by day.
            this.f_Date = dr.IsNull("F_Date") ? DateTime.Now : (DateTime)dr["F_Date"];
            this.f_StartHour = dr.IsNull("F_StartHour") ? 0 : (int)dr["F_StartHour"];
            this.f_StartMinute = dr.IsNull("F_StartMinute") ? 0 : (int)dr["F_StartMinute"];
            this.f_EndHour = dr.IsNull("F_EndHour") ? 0 : (int)dr["F_EndHour"];
            this.f_EndMinute = dr.IsNull("F_EndMinute") ? 0 : (int)dr["F_EndMinute"];
            this.f_OtherCode = dr.IsNull("F_OtherCode") ? String.Empty : (string)dr["F_OtherCode"];
            this.f_Desc = dr.IsNull("F_Desc") ? String.Empty : (string)dr["F_Desc"];
            this.f_OrderId = dr.IsNull("F_OrderId") ? 0 : (int)dr["F_OrderId"];
            this.f_StateId = dr.IsNull("F_StateId") ? Convert.ToByte(0) : (byte)dr["F_StateId"];
            this.f_EditMan = dr.IsNull("F_EditMan") ? String.Empty : (string)dr["F_EditMan"];
            this.f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
        }
        #endregion
        #region 有get.set属性集
        /// <summary>
        /// id
        /// </summary>
        public int F_Id
        {
            get
            {
                // Only a getter, so the id is fixed once a constructor has run.
                return f_Id;
            }
        }
        /// <summary>
        /// 项目编号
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
        /// 价格ID
        /// </summary>
        public int F_PriceId
        {
            set
            {
                f_PriceId = value;
            }
            get
            {
                return f_PriceId;
            }
        }
        /// <summary>
        /// 自身等级Id
        /// </summary>
        public byte F_PriceGradeId
        {
            set
            {
                f_PriceGradeId = value;
            }
            get
            {
                // Grade is a byte with 0 as the null fallback, so a stored grade of 0 and a
                // missing one read the same.
                return f_PriceGradeId;
            }
        }
        /// <summary>
        /// 是否全天
        /// </summary>
        public bool F_IsDay
        {
            set
            {
                // Stored independently of the hour and minute fields; setting it to true does not
                // clear or change them.
                f_IsDay = value;
            }
            get
            {
                return f_IsDay;
            }
        }
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime F_Date
        {
            set
            {
                // DateTime keeps a time of day as well; the hour and minute fields are separate
                // and the setter does not sync them with it.
                f_Date = value;
            }
            get
            {
                return f_Date;
            }
        }
        /// <summary>
        /// 开始时间（小时）
        /// </summary>
        public int F_StartHour
        {
            set
            {
                // Hours and minutes are plain ints with no range check: 19:30 to 21:00 is kept as
                // StartHour 19, StartMinute 30, EndHour 21, EndMinute 0, and a value like 25 or -1
                // is kept just the same.
                f_StartHour = value;
            }
            get
            {
                return f_StartHour;
            }
        }
        /// <summary>
        /// 开始时间（分）
        /// </summary>
        public int F_StartMinute
        {
            set
            {
                f_StartMinute = value;
            }
            get
            {
                return f_StartMinute;
            }
        }
        /// <summary>
        /// 结束时间（小时）
        /// </summary>
        public int F_EndHour
        {
            set
            {
                // Nothing here requires the end to follow the start; an end of 18:00 with a start
                // of 19:30 is stored as given.
                f_EndHour = value;
            }
            get
            {
                return f_EndHour;
            }
        }
        /// <summary>
        /// 结束时间（分）
        /// </summary>
        public int F_EndMinute
        {
            set
            {
                f_EndMinute = value;
            }
            get
            {
                return f_EndMinute;
            }
        }
        /// <summary>
        /// 其他编码
        /// </summary>
        public string F_OtherCode
        {
            set
            {
                // Like all setters here, it assigns as given; a null set here stays null even
                // though every constructor but the full-argument one avoids null strings.
                f_OtherCode = value;
            }
            get
            {
                return f_OtherCode;
            }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string F_Desc
        {
            set
            {
                f_Desc = value;
            }
            get
            {
                return f_Desc;
            }
        }
        /// <summary>
        /// 排序号
        /// </summary>
        public int F_OrderId
        {
            set
            {
                // The order number is only stored; nothing in the class sorts by it.
                f_OrderId = value;
            }
            get
            {
                return f_OrderId;
            }
        }
        /// <summary>
        /// 记录状态
        /// </summary>
        public byte F_StateId
        {
            set
            {
                // This record uses StateId for its state where the SMS log uses EditStateId; both
                // are bytes with 0 as the null fallback.
                f_StateId = value;
            }
            get
            {
                return f_StateId;
            }
        }
        /// <summary>
        /// 修改人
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
        /// 修改时间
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
        #endregion
        #region 没有get,set的属性集
        /// <summary>
        /// Not a column: no constructor reads or copies it, so this initializer gives 0 in every
        /// instance until the property below sets it.
        /// </summary>
        private byte saveListState = 0;
        public byte SaveListState
        {
            set { saveListState = value; }
            get { return saveListState; }
        }
        #endregion
    }
}
