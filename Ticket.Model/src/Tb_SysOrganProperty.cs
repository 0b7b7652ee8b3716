/*
 * Holds one record with F_OrganId, two byte codes F_TypeCodeId and F_CodeId, string values F_Value
 * and F_Ver, an F_EndDate and edit details. It can be built empty, copied from another instance,
 * given every value as arguments, or read from a DataRow by column name. When read from a row,
 * nulls become 0, an empty string or the current time. F_Id has no setter, so only a constructor
 * fixes it, and SaveListState starts at 0 in each new object.
 */
using System;
using System.Data;

namespace Ticket.Model
{
    [Serializable]
    public class Tb_SysOrganProperty
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_SysOrganProperty()
        {
        }

        /// <summary>
        /// Copies the ten data fields but not SaveListState, so the copy starts at 0. A null
        /// argument throws NullReferenceException on the first read.
        /// </summary>
        public Tb_SysOrganProperty(Tb_SysOrganProperty mMode)
        {
            f_Id = mMode.F_Id;
            f_OrganId = mMode.F_OrganId;
            f_TypeCodeId = mMode.F_TypeCodeId;
            f_CodeId = mMode.F_CodeId;
            f_Value = mMode.F_Value;
            f_Ver = mMode.F_Ver;
            f_EndDate = mMode.F_EndDate;
            f_EditStateId = mMode.F_EditStateId;
            f_EditMan = mMode.F_EditMan;
            f_EditTime = mMode.F_EditTime;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_SysOrganProperty(int f_Id, int f_OrganId, byte f_TypeCodeId, byte f_CodeId, string f_Value, string f_Ver, DateTime f_EndDate, byte f_EditStateId, string f_EditMan, DateTime f_EditTime)
        {
            this.f_Id = f_Id;
            this.f_OrganId = f_OrganId;
            this.f_TypeCodeId = f_TypeCodeId;
            this.f_CodeId = f_CodeId;
            this.f_Value = f_Value;
            this.f_Ver = f_Ver;
            this.f_EndDate = f_EndDate;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_SysOrganProperty(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
            // Both code columns must be byte-typed when not null, since a boxed int throws
            // InvalidCastException on the byte cast. A null reads as 0, which cannot be told apart
            // from a stored 0.
            f_TypeCodeId = dr.IsNull("F_TypeCodeId") ? Convert.ToByte(0) : (byte)dr["F_TypeCodeId"];
            f_CodeId = dr.IsNull("F_CodeId") ? Convert.ToByte(0) : (byte)dr["F_CodeId"];
            f_Value = dr.IsNull("F_Value") ? string.Empty : (string)dr["F_Value"];
            f_Ver = dr.IsNull("F_Ver") ? string.Empty : (string)dr["F_Ver"];
            // A null end date becomes the moment of reading, so two objects built from the same
            // row at different times hold different end dates.
            f_EndDate = dr.IsNull("F_EndDate") ? DateTime.Now : (DateTime)dr["F_EndDate"];
            f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
        }

        #region
        private int f_Id;
        public int F_Id { get { return f_Id; } }

        private int f_OrganId;
        public int F_OrganId { get { return f_OrganId; } set { f_OrganId = value; } }

        private byte f_TypeCodeId;
        public byte F_TypeCodeId { get { return f_TypeCodeId; } set { f_TypeCodeId = value; } }

        private byte f_CodeId;
        public byte F_CodeId { get { return f_CodeId; } set { f_CodeId = value; } }

        private string f_Value = string.Empty;
        public string F_Value { get { return f_Value; } set { f_Value = value; } }

        /// <summary>
        /// F_Ver is kept as plain text; nothing here parses, formats or compares it.
        /// </summary>
        private string f_Ver = string.Empty;
        public string F_Ver { get { return f_Ver; } set { f_Ver = value; } }

        /// <summary>
        /// DateTime.Now is evaluated once per object, when its fields are initialized, and every
        /// constructor except the parameterless one overwrites it.
        /// </summary>
        private DateTime f_EndDate = DateTime.Now;
        public DateTime F_EndDate { get { return f_EndDate; } set { f_EndDate = value; } }

        private byte f_EditStateId;
        public byte F_EditStateId { get { return f_EditStateId; } set { f_EditStateId = value; } }

        private string f_EditMan = string.Empty;
        public string F_EditMan { get { return f_EditMan; } set { f_EditMan = value; } }

        private DateTime f_EditTime = DateTime.Now;
        public DateTime F_EditTime { get { return f_EditTime; } set { f_EditTime = value; } }

        private byte saveListState = 0;
        public byte SaveListState { get { return saveListState; } set { saveListState = value; } }
        #endregion
    }
}
