/*
 * Holds one sale policy split row in memory: a private field per column, plain get/set properties,
 * and three constructors (empty, copy, DataRow). The DataRow constructor turns database nulls into
 * 0, an empty string or the current time, and unboxes other values with direct casts, so each
 * column's stored type must match the field type. SaveListState is not a column and starts at 0
 * whichever constructor is used.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
    /// <summary>
    /// 实体类Tb_SalePolicySplit 销售政策分账（列见 Tb_SalePolicySplitParameter；明细见 Tb_SalePolicySplitDetail.F_SplitId）
    /// </summary>
    [Serializable]
    public class Tb_SalePolicySplit
    {
        #region 字段
        private int f_Id;
        private string f_Name = string.Empty;
        private int f_PrjPlayId;
        private int f_PrjPlaySalePolicyId;
        private int f_OrderId;
        private byte f_EditStateId;
        private string f_EditMan = string.Empty;
        /// <summary>
        /// Both the initializer and a null F_EditTime column give DateTime.Now, read when the
        /// object is built.
        /// </summary>
        private DateTime f_EditTime = DateTime.Now;
        private string f_Desc = string.Empty;
        private string f_Extend = string.Empty;
        private byte saveListState = 0;
        #endregion

        #region 构造
        public Tb_SalePolicySplit()
        {
        }

        /// <summary>
        /// Copies all ten column values; a null mMode throws NullReferenceException, and
        /// SaveListState is not copied.
        /// </summary>
        public Tb_SalePolicySplit(Tb_SalePolicySplit mMode)
        {
            f_Id = mMode.F_Id;
            f_Name = mMode.F_Name;
            f_PrjPlayId = mMode.F_PrjPlayId;
            f_PrjPlaySalePolicyId = mMode.F_PrjPlaySalePolicyId;
            f_OrderId = mMode.F_OrderId;
            f_EditStateId = mMode.F_EditStateId;
            f_EditMan = mMode.F_EditMan;
            f_EditTime = mMode.F_EditTime;
            f_Desc = mMode.F_Desc;
            f_Extend = mMode.F_Extend;
        }

        /// <summary>
        /// Needs a table with all ten column names; a missing name makes IsNull throw
        /// ArgumentException, and a value of another type, such as a long F_OrderId, throws
        /// InvalidCastException.
        /// </summary>
        public Tb_SalePolicySplit(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            f_PrjPlaySalePolicyId = dr.IsNull("F_PrjPlaySalePolicyId") ? 0 : (int)dr["F_PrjPlaySalePolicyId"];
            // A null F_OrderId becomes 0, the same value as an unset field.
            f_OrderId = dr.IsNull("F_OrderId") ? 0 : (int)dr["F_OrderId"];
            // F_EditStateId must be stored as a byte; an int column fails the unboxing cast.
            f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
            f_Desc = dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
            f_Extend = dr.IsNull("F_Extend") ? string.Empty : (string)dr["F_Extend"];
        }
        #endregion

        #region 属性
        public int F_Id
        {
            get { return f_Id; }
            set { f_Id = value; }
        }

        public string F_Name
        {
            get { return f_Name; }
            set { f_Name = value; }
        }

        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }

        public int F_PrjPlaySalePolicyId
        {
            get { return f_PrjPlaySalePolicyId; }
            set { f_PrjPlaySalePolicyId = value; }
        }

        public int F_OrderId
        {
            get { return f_OrderId; }
            set { f_OrderId = value; }
        }

        public byte F_EditStateId
        {
            get { return f_EditStateId; }
            set { f_EditStateId = value; }
        }

        public string F_EditMan
        {
            get { return f_EditMan; }
            set { f_EditMan = value; }
        }

        public DateTime F_EditTime
        {
            get { return f_EditTime; }
            set { f_EditTime = value; }
        }

        public string F_Desc
        {
            get { return f_Desc; }
            set { f_Desc = value; }
        }

        /// <summary>
        /// Setters do no checks, so null can reach F_Extend or F_Desc through here even though the
        /// constructors never store null.
        /// </summary>
        public string F_Extend
        {
            get { return f_Extend; }
            set { f_Extend = value; }
        }

        /// <summary>
        /// 更改数据状态 0-无更改，1-添加，2-修改，3-删除
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
        #endregion
    }
}
