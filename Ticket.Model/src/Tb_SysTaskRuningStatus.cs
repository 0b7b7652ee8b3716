/*
 * Holds one row of the task running status table as plain fields. An instance can be built three
 * ways: empty with defaults, copied from another instance, or read from a DataRow whose column
 * names match the property names. A null column in the DataRow gets the same default as the field
 * initializer, so a loaded object and a new one look the same where data is missing.
 */
using System;
using System.Data;

namespace Ticket.Model
{
    /// <summary>
    /// 实体类Tb_SysTaskRuningStatus 后台任务运行状态（列见 Tb_SysTaskRuningStatusParameter）
    /// </summary>
    [Serializable]
    public class Tb_SysTaskRuningStatus
    {
        #region 字段
        private int f_Id;
        private string f_Name = string.Empty;
        private byte f_Type;
        private string f_IP = string.Empty;
        private byte f_RuningStatus;
        private string f_RuningDesc = string.Empty;
        /// <summary>
        /// Both DateTime fields start at DateTime.Now rather than DateTime.MinValue, so an unset
        /// time cannot be told apart from one taken when the object was built.
        /// </summary>
        private DateTime f_RuningTime = DateTime.Now;
        private string f_RunTarget = string.Empty;
        private byte f_EditStateId;
        private string f_EditMan = string.Empty;
        private DateTime f_EditTime = DateTime.Now;
        /// <summary>
        /// Not a table column. The DataRow constructor never reads it and the copy constructor
        /// never copies it, so every new or copied object starts at 0.
        /// </summary>
        private byte saveListState = 0;
        #endregion

        #region 构造
        public Tb_SysTaskRuningStatus()
        {
        }

        /// <summary>
        /// Copies the eleven column fields one by one, and SaveListState stays at 0 whatever the
        /// source holds. Every field is a string, a value type or a DateTime, so the copy shares
        /// nothing mutable with mMode. A null mMode throws NullReferenceException on the first
        /// read.
        /// </summary>
        public Tb_SysTaskRuningStatus(Tb_SysTaskRuningStatus mMode)
        {
            f_Id = mMode.F_Id;
            f_Name = mMode.F_Name;
            f_Type = mMode.F_Type;
            f_IP = mMode.F_IP;
            f_RuningStatus = mMode.F_RuningStatus;
            f_RuningDesc = mMode.F_RuningDesc;
            f_RuningTime = mMode.F_RuningTime;
            f_RunTarget = mMode.F_RunTarget;
            f_EditStateId = mMode.F_EditStateId;
            f_EditMan = mMode.F_EditMan;
            f_EditTime = mMode.F_EditTime;
        }

        /// <summary>
        /// Every column is looked up by name, so each name must exist or DataRow throws
        /// ArgumentException. Values are unboxed with direct casts, which need the exact stored
        /// type: a boxed int 3 in F_Type throws InvalidCastException instead of becoming byte 3.
        /// </summary>
        public Tb_SysTaskRuningStatus(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];
            f_Type = dr.IsNull("F_Type") ? Convert.ToByte(0) : (byte)dr["F_Type"];
            f_IP = dr.IsNull("F_IP") ? string.Empty : (string)dr["F_IP"];
            f_RuningStatus = dr.IsNull("F_RuningStatus") ? Convert.ToByte(0) : (byte)dr["F_RuningStatus"];
            f_RuningDesc = dr.IsNull("F_RuningDesc") ? string.Empty : (string)dr["F_RuningDesc"];
            f_RuningTime = dr.IsNull("F_RuningTime") ? DateTime.Now : (DateTime)dr["F_RuningTime"];
            f_RunTarget = dr.IsNull("F_RunTarget") ? string.Empty : (string)dr["F_RunTarget"];
            f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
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

        public byte F_Type
        {
            get { return f_Type; }
            set { f_Type = value; }
        }

        public string F_IP
        {
            get { return f_IP; }
            set { f_IP = value; }
        }

        public byte F_RuningStatus
        {
            get { return f_RuningStatus; }
            set { f_RuningStatus = value; }
        }

        public string F_RuningDesc
        {
            get { return f_RuningDesc; }
            set { f_RuningDesc = value; }
        }

        public DateTime F_RuningTime
        {
            get { return f_RuningTime; }
            set { f_RuningTime = value; }
        }

        public string F_RunTarget
        {
            get { return f_RunTarget; }
            set { f_RunTarget = value; }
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

        /// <summary>
        /// 更改数据状态 0-无更改，1-添加，2-修改，3-删除
        /// </summary>
        public byte SaveListState
        {
            // No other setter touches this flag, so a caller that edits properties must also set
            // it.
            get { return saveListState; }
            set { saveListState = value; }
        }
        #endregion
    }
}
