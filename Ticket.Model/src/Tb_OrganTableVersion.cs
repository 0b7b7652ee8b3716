/*
 * Holds one record of F_TableName, F_TableVersion, F_TableLastId, F_OrganId and edit details in
 * memory. It can be built empty, copied from another instance, given every value as arguments, or
 * read from a DataRow by column name. When read from a row, null columns become 0, an empty string
 * or the current time instead of raising an error. F_Id has only a getter, so it cannot change
 * after construction, and SaveListState is set by none of the constructors.
 */
using System;
using System.Data;

namespace Ticket.Model
{
    /// <summary>
    /// Lets runtime serializers that check for this attribute write every field, SaveListState
    /// included, since all fields are primitives, strings or DateTime.
    /// </summary>
    [Serializable]
    public class Tb_OrganTableVersion
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_OrganTableVersion()
        {
        }

        /// <summary>
        /// Copies the eight data fields but not SaveListState, so the copy starts at 0 whatever the
        /// source holds. A null argument throws NullReferenceException on the first property read.
        /// </summary>
        public Tb_OrganTableVersion(Tb_OrganTableVersion mMode)
        {
            f_Id = mMode.F_Id;
            f_TableName = mMode.F_TableName;
            f_TableVersion = mMode.F_TableVersion;
            f_TableLastId = mMode.F_TableLastId;
            f_OrganId = mMode.F_OrganId;
            f_EditStateId = mMode.F_EditStateId;
            f_EditMan = mMode.F_EditMan;
            f_EditTime = mMode.F_EditTime;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_OrganTableVersion(int f_Id, string f_TableName, DateTime f_TableVersion, int f_TableLastId, int f_OrganId, byte f_EditStateId, string f_EditMan, DateTime f_EditTime)
        {
            this.f_Id = f_Id;
            this.f_TableName = f_TableName;
            this.f_TableVersion = f_TableVersion;
            this.f_TableLastId = f_TableLastId;
            this.f_OrganId = f_OrganId;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_OrganTableVersion(DataRow dr)
        {
            // Each column must exist and, when not null, hold exactly the cast type. IsNull throws
            // ArgumentException for an unknown column name, and an int cast of a boxed long throws
            // InvalidCastException.
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_TableName = dr.IsNull("F_TableName") ? string.Empty : (string)dr["F_TableName"];
            // A null version becomes the moment of reading, so two objects built from the same
            // null row get different values.
            f_TableVersion = dr.IsNull("F_TableVersion") ? DateTime.Now : (DateTime)dr["F_TableVersion"];
            f_TableLastId = dr.IsNull("F_TableLastId") ? 0 : (int)dr["F_TableLastId"];
            f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
            f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
        }

        #region
        private int f_Id;
        public int F_Id { get { return f_Id; } }

        private string f_TableName = string.Empty;
        public string F_TableName { get { return f_TableName; } set { f_TableName = value; } }

        /// <summary>
        /// Field initializers run before any constructor body, so this DateTime.Now survives only
        /// with the parameterless constructor; every other constructor overwrites it.
        /// </summary>
        private DateTime f_TableVersion = DateTime.Now;
        public DateTime F_TableVersion { get { return f_TableVersion; } set { f_TableVersion = value; } }

        private int f_TableLastId;
        public int F_TableLastId { get { return f_TableLastId; } set { f_TableLastId = value; } }

        private int f_OrganId;
        public int F_OrganId { get { return f_OrganId; } set { f_OrganId = value; } }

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
