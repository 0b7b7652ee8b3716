/*
 * Holds one sellable-quota record for a play plan: the price grade, the sale date, the ticket
 * quota and the sold count, a state code, edit metadata and a task state. Values come from a copy
 * of another instance, from explicit arguments, or from a DataRow in which null columns become 0,
 * an empty string or the current time. F_Id is read-only outside the constructors, and
 * SaveListState is set by none of them.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
    /// <summary>
    /// 演出计划价格可售点表实体类
    /// </summary>
    [Serializable]
    public class Tb_PrjPlayPriceSaleCalendar
    {
        /// <summary> 
        /// 空实体类构造函数
        /// </summary>
        public Tb_PrjPlayPriceSaleCalendar()
        {}

        /// <summary> 
        /// 使用已有实体类构造新实体类
        /// </summary>
        /// <param name="mMode">已有实体类</param>
        public Tb_PrjPlayPriceSaleCalendar(Tb_PrjPlayPriceSaleCalendar mMode)
        {
            // Copies through public getters, so F_Id carries over even though it has no setter;
            // SaveListState is not copied, and a null source throws NullReferenceException here.
            f_Id = mMode.F_Id;
            f_PrjPlayId = mMode.F_PrjPlayId;
            f_PriceGradeId = mMode.F_PriceGradeId;
            f_SaleDate = mMode.F_SaleDate;
            f_TotalPriceCount = mMode.F_TotalPriceCount;
            f_SalePirceCount = mMode.F_SalePirceCount;
            f_StateId = mMode.F_StateId;
            f_EditMan = mMode.F_EditMan;
            f_EditTime = mMode.F_EditTime;
            f_TaskStateId = mMode.F_TaskStateId;
        }

        /// <summary> 
        /// 使用已知参数取值构造实体类
        /// </summary>
        public Tb_PrjPlayPriceSaleCalendar(
            int f_Id,
            int f_PrjPlayId,
            byte f_PriceGradeId,
            DateTime f_SaleDate,
            int f_TotalPriceCount,
            int f_SalePirceCount,
            byte f_StateId,
            string f_EditMan,
            DateTime f_EditTime,
            byte f_TaskStateId
        )
        {
            // The this qualifier is required because the parameters share the field names;
            // dropping it would leave the fields at their defaults.
            this.f_Id = f_Id;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PriceGradeId = f_PriceGradeId;
            this.f_SaleDate = f_SaleDate;
            this.f_TotalPriceCount = f_TotalPriceCount;
            this.f_SalePirceCount = f_SalePirceCount;
            this.f_StateId = f_StateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
            this.f_TaskStateId = f_TaskStateId;
        }

        /// <summary> 
        /// 使用DataRow构造实体类
        /// </summary>
        /// <param name="dr">含有实体数据的DataRow</param>
        public Tb_PrjPlayPriceSaleCalendar(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            // The unboxing casts need exact column types: F_PriceGradeId must hold a Byte and the
            // counts Int32 values, or InvalidCastException is thrown.
            f_PriceGradeId = dr.IsNull("F_PriceGradeId") ? Convert.ToByte(0) : (byte)dr["F_PriceGradeId"];
            // A null sale date becomes the current date and time, not midnight, e.g. a row read at
            // 14:30 gets that day at 14:30.
            f_SaleDate = dr.IsNull("F_SaleDate") ? DateTime.Now : (DateTime)dr["F_SaleDate"];
            f_TotalPriceCount = dr.IsNull("F_TotalPriceCount") ? 0 : (int)dr["F_TotalPriceCount"];
            f_SalePirceCount = dr.IsNull("F_SalePirceCount") ? 0 : (int)dr["F_SalePirceCount"];
            f_StateId = dr.IsNull("F_StateId") ? Convert.ToByte(0) : (byte)dr["F_StateId"];
            f_EditMan = dr.IsNull("F_EditMan") ? String.Empty : (string)dr["F_EditMan"];
            f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
            f_TaskStateId = dr.IsNull("F_TaskStateId") ? Convert.ToByte(0) : (byte)dr["F_TaskStateId"];
        }

        private int f_Id;
        /// <summary>
        /// 演出计划价格可售点编号（字段默认值：(newid())，字段描述：演出计划价格可售点编号）
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
        }

        private int f_PrjPlayId;
        /// <summary>
        /// 演出计划编号（字段默认值：((0))，字段描述：演出计划编号）
        /// </summary>
        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }

        private byte f_PriceGradeId;
        /// <summary>
        /// 演出计划价格级别编号（字段默认值：((0))，字段描述：演出计划价格级别编号）
        /// </summary>
        public byte F_PriceGradeId
        {
            get { return f_PriceGradeId; }
            set { f_PriceGradeId = value; }
        }

        /// <summary>
        /// Taken at construction for a parameterless instance; every other constructor overwrites
        /// it.
        /// </summary>
        private DateTime f_SaleDate = DateTime.Now;
        /// <summary>
        /// 可售日期（字段默认值：getdate()，字段描述：可售日期）
        /// </summary>
        public DateTime F_SaleDate
        {
            get { return f_SaleDate; }
            set { f_SaleDate = value; }
        }

        /// <summary>
        /// The quota and the sold count are stored independently; this class neither computes the
        /// remaining count nor keeps the sold count within the quota, so a quota of 100 with 120
        /// sold is held as given.
        /// </summary>
        private int f_TotalPriceCount;
        /// <summary>
        /// 可售票定量（字段默认值：((0))，字段描述：可售票定量）
        /// </summary>
        public int F_TotalPriceCount
        {
            get { return f_TotalPriceCount; }
            set { f_TotalPriceCount = value; }
        }

        private int f_SalePirceCount;
        /// <summary>
        /// 已售票总数（字段默认值：((0))，字段描述：已售票总数）
        /// </summary>
        public int F_SalePirceCount
        {
            get { return f_SalePirceCount; }
            set { f_SalePirceCount = value; }
        }

        /// <summary>
        /// Codes 1 and 2 are not checked; parameterless construction and a null column both leave
        /// 0.
        /// </summary>
        private byte f_StateId;
        /// <summary>
        /// 可售点状态编号  1-正常   2-下架（字段默认值：((1))，字段描述：可售点状态编号  1-正常   2-下架）
        /// </summary>
        public byte F_StateId
        {
            get { return f_StateId; }
            set { f_StateId = value; }
        }

        private string f_EditMan = String.Empty;
        /// <summary>
        /// 修改人（字段默认值：('')，字段描述：修改人）
        /// </summary>
        public string F_EditMan
        {
            get { return f_EditMan; }
            set { f_EditMan = value; }
        }

        private DateTime f_EditTime = DateTime.Now;
        /// <summary>
        /// 必须有修改时间（字段默认值：getdate()，字段描述：必须有修改时间）
        /// </summary>
        public DateTime F_EditTime
        {
            get { return f_EditTime; }
            set { f_EditTime = value; }
        }

        /// <summary>
        /// Null in the row and parameterless construction both give 0; codes outside 0 to 2 are
        /// stored as given.
        /// </summary>
        private byte f_TaskStateId;
        /// <summary>
        /// 任务状态(0-未送票务中心;1-已传送票务中心;2-传送任务失败)（字段默认值：((0))，字段描述：任务状态(0-未送票务中心;1-已传送票务中心;2-传送任务失败)）
        /// </summary>
        public byte F_TaskStateId
        {
            get { return f_TaskStateId; }
            set { f_TaskStateId = value; }
        }

        /// <summary>
        /// Not set by any constructor, including the copy constructor, so every instance starts at
        /// 0.
        /// </summary>
        private byte saveListState=0;
        /// <summary> 
        /// 保存列表时对象状态，0-保存；1-修改；2-删除
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
    }
}
