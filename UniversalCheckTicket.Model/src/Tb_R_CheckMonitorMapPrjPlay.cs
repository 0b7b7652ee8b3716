/*
 * Links a check monitor map to a play: one row holds both Ids plus an edit state, the editor and
 * the edit time. An instance is built empty, copied, from arguments, or from a DataRow that loads
 * nulls as 0, string.Empty or the current time. F_Id cannot change after construction.
 */
using System;
using System.Data;

namespace UniversalCheckTicket.Model
{
    /// <summary>
    /// 验证器监控点位图与演出对应关系
    /// </summary>
    [Serializable]
    public class Tb_R_CheckMonitorMapPrjPlay
    {
        private int f_Id;
        private int f_CheckMonitorMapId;
        private int f_PrjPlayId;
        private byte f_EditStateId;
        private string f_EditMan = string.Empty;
        /// <summary>
        /// Defaults to the local time when the object is built.
        /// </summary>
        private DateTime f_EditTime = DateTime.Now;

        /// <summary>
        /// Starts at 0 and is not taken from a copy or a row.
        /// </summary>
        private byte saveListState = 0;

        public Tb_R_CheckMonitorMapPrjPlay() { }

        /// <summary>
        /// Copies the six column values through the getters; passing null throws
        /// NullReferenceException.
        /// </summary>
        public Tb_R_CheckMonitorMapPrjPlay(Tb_R_CheckMonitorMapPrjPlay mMode)
        {
            this.f_Id = mMode.F_Id;
            this.f_CheckMonitorMapId = mMode.F_CheckMonitorMapId;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_EditStateId = mMode.F_EditStateId;
            this.f_EditMan = mMode.F_EditMan;
            this.f_EditTime = mMode.F_EditTime;
        }

        public Tb_R_CheckMonitorMapPrjPlay(
            int f_Id,
            int f_CheckMonitorMapId,
            int f_PrjPlayId,
            byte f_EditStateId,
            string f_EditMan,
            DateTime f_EditTime)
        {
            this.f_Id = f_Id;
            this.f_CheckMonitorMapId = f_CheckMonitorMapId;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
        }
        /// <summary>
        /// All six columns must exist. Non-null cells must hold exactly two Int32 values, a Byte, a
        /// String and a DateTime in that column order, or the unboxing cast throws.
        /// </summary>
        public Tb_R_CheckMonitorMapPrjPlay(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_CheckMonitorMapId = dr.IsNull("F_CheckMonitorMapId") ? 0 : (int)dr["F_CheckMonitorMapId"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
        }

        /// <summary>
        /// F_Id
        /// </summary> 
        public int F_Id
        {
            // Get-only, so the Id is set by a constructor alone.
            get { return f_Id; }
        }

        /// <summary>
        /// F_CheckMonitorMapId
        /// </summary> 
        public int F_CheckMonitorMapId
        {
            get { return f_CheckMonitorMapId; }
            set { f_CheckMonitorMapId = value; }
        }

        /// <summary>
        /// F_PrjPlayId
        /// </summary> 
        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }

        /// <summary>
        /// 编辑状态
        /// </summary> 
        public byte F_EditStateId
        {
            // As a byte the state ranges from 0 to 255 and loads as 0 when null.
            get { return f_EditStateId; }
            set { f_EditStateId = value; }
        }

        /// <summary>
        /// 编辑人
        /// </summary> 
        public string F_EditMan
        {
            get { return f_EditMan; }
            set { f_EditMan = value; }
        }

        /// <summary>
        /// 编辑时间
        /// </summary> 
        public DateTime F_EditTime
        {
            get { return f_EditTime; }
            set { f_EditTime = value; }
        }

        /// <summary>
        /// Setting this marker leaves all column fields untouched.
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
    }
}
