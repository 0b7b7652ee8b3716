/*
 * Holds one system event record: an int id, a code, a name, a parent code and four byte-valued
 * columns. It is filled from explicit values or from a DataRow whose columns are null-checked one
 * by one. Unlike the other record classes here, it has no copy constructor and no SaveListState,
 * so nothing tracks a pending save for it. Its column names match, one for one, those returned by
 * Tb_SysEventsParameter.
 */
using System;
using System.Data;

namespace Ticket.Model
{
    /// <summary>
    /// 系统事件Model实体类
    /// </summary>
    [Serializable]
    public class Tb_SysEvents
    {
        /// <summary>
        /// Leaves F_Id and the four bytes at 0 and the three strings empty.
        /// </summary>
        public Tb_SysEvents()
        { }
        /// <summary>
        /// 系统事件Model实体类
        /// </summary>
        public Tb_SysEvents(int f_Id, string f_Code, string f_Name, string f_PCode, byte f_Level, byte f_OrderId, byte f_EditStateId, byte f_IsLanguage)
        {
            this.f_Id = f_Id;
            this.f_Code = f_Code;
            this.f_Name = f_Name;
            this.f_PCode = f_PCode;
            this.f_Level = f_Level;
            this.f_OrderId = f_OrderId;
            this.f_EditStateId = f_EditStateId;
            this.f_IsLanguage = f_IsLanguage;
        }

        /// <summary>
        /// 赋值Model
        /// </summary>
        public Tb_SysEvents(DataRow dr)
        {
            // Null columns become 0 or an empty string, so a row with a null F_Code gives the same
            // F_Code as a fresh default instance.
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_Code = dr.IsNull("F_Code") ? string.Empty : (string)dr["F_Code"];
            f_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];
            f_PCode = dr.IsNull("F_PCode") ? string.Empty : (string)dr["F_PCode"];
            // Convert.ToByte(0) is byte 0. The non-null branch unboxes, so each of these four
            // columns must hold a Byte value; any wider integer type throws InvalidCastException.
            f_Level = dr.IsNull("F_Level") ? Convert.ToByte(0) : (byte)dr["F_Level"];
            f_OrderId = dr.IsNull("F_OrderId") ? Convert.ToByte(0) : (byte)dr["F_OrderId"];
            f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            f_IsLanguage = dr.IsNull("F_IsLanguage") ? Convert.ToByte(0) : (byte)dr["F_IsLanguage"];
        }

        #region Model
        private int f_Id;
        private string f_Code = string.Empty;
        private string f_Name = string.Empty;
        private string f_PCode = string.Empty;
        private byte f_Level;
        private byte f_OrderId;
        private byte f_EditStateId;
        private byte f_IsLanguage;
        public int F_Id
        {
            // F_Id has a getter only, so it is fixed by whichever constructor built the object.
            get { return f_Id; }
        }
        public string F_Code
        {
            get { return f_Code; }
            set { f_Code = value; }
        }
        public string F_Name
        {
            get { return f_Name; }
            set { f_Name = value; }
        }
        public string F_PCode
        {
            get { return f_PCode; }
            set { f_PCode = value; }
        }
        public byte F_Level
        {
            get { return f_Level; }
            set { f_Level = value; }
        }
        public byte F_OrderId
        {
            get { return f_OrderId; }
            set { f_OrderId = value; }
        }
        public byte F_EditStateId
        {
            get { return f_EditStateId; }
            set { f_EditStateId = value; }
        }
        public byte F_IsLanguage
        {
            get { return f_IsLanguage; }
            set { f_IsLanguage = value; }
        }

        #endregion Model

    }
}
