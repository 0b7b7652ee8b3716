/*
 * Holds one record with F_Name, F_OrganId, F_BlackGroundPic, F_Height, F_Width, a byte array
 * F_DrawObjects, F_IsDefault and edit details. It can be built empty, copied from another
 * instance, given every value as arguments, or read from a DataRow by column name. When read from
 * a row, nulls become 0, an empty string, an empty array, false or the current time. Here F_Id has
 * a setter, so it can be reassigned after construction, while SaveListState starts at 0 with every
 * constructor.
 */
using System;
using System.Data;

namespace Ticket.Model
{
    [Serializable]
    public class Tb_SysOrganExpessFace
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_SysOrganExpessFace()
        {
        }

        /// <summary>
        /// Copies eleven fields but not SaveListState. F_DrawObjects is copied as a reference, so
        /// both objects share one array, and a change to its bytes through either one shows in
        /// both.
        /// </summary>
        public Tb_SysOrganExpessFace(Tb_SysOrganExpessFace mMode)
        {
            f_Id = mMode.F_Id;
            f_Name = mMode.F_Name;
            f_OrganId = mMode.F_OrganId;
            f_BlackGroundPic = mMode.F_BlackGroundPic;
            f_Height = mMode.F_Height;
            f_Width = mMode.F_Width;
            f_DrawObjects = mMode.F_DrawObjects;
            f_IsDefault = mMode.F_IsDefault;
            f_EditStateId = mMode.F_EditStateId;
            f_EditMan = mMode.F_EditMan;
            f_EditTime = mMode.F_EditTime;
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_SysOrganExpessFace(int f_Id, string f_Name, int f_OrganId, string f_BlackGroundPic, int f_Height, int f_Width, byte[] f_DrawObjects, bool f_IsDefault, byte f_EditStateId, string f_EditMan, DateTime f_EditTime)
        {
            this.f_Id = f_Id;
            this.f_Name = f_Name;
            this.f_OrganId = f_OrganId;
            this.f_BlackGroundPic = f_BlackGroundPic;
            this.f_Height = f_Height;
            this.f_Width = f_Width;
            // Stores the caller's array itself rather than a copy, so the caller's later writes to
            // that array change this object too.
            this.f_DrawObjects = f_DrawObjects;
            this.f_IsDefault = f_IsDefault;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_SysOrganExpessFace(DataRow dr)
        {
            // Unboxing casts need exact column types; for example, a boxed long in F_Height or
            // F_Width throws InvalidCastException, and a missing column name throws
            // ArgumentException from IsNull.
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];
            f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
            f_BlackGroundPic = dr.IsNull("F_BlackGroundPic") ? string.Empty : (string)dr["F_BlackGroundPic"];
            f_Height = dr.IsNull("F_Height") ? 0 : (int)dr["F_Height"];
            f_Width = dr.IsNull("F_Width") ? 0 : (int)dr["F_Width"];
            // A null column yields a new zero-length array rather than null, so objects read from
            // rows never hold null here. The parameterless constructor, by contrast, leaves the
            // field null.
            f_DrawObjects = dr.IsNull("F_DrawObjects") ? new byte[] { } : (byte[])dr["F_DrawObjects"];
            // The short-circuit && skips the bool cast when the column is null, which would
            // otherwise throw on DBNull; null therefore reads as false.
            f_IsDefault = !dr.IsNull("F_IsDefault") && (bool)dr["F_IsDefault"];
            f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
        }


        #region
        private int f_Id;
        public int F_Id { get { return f_Id; } set { f_Id = value; } }

        private string f_Name = string.Empty;
        public string F_Name { get { return f_Name; } set { f_Name = value; } }

        private int f_OrganId;
        public int F_OrganId { get { return f_OrganId; } set { f_OrganId = value; } }

        private string f_BlackGroundPic = string.Empty;
        public string F_BlackGroundPic { get { return f_BlackGroundPic; } set { f_BlackGroundPic = value; } }

        private int f_Height;
        public int F_Height { get { return f_Height; } set { f_Height = value; } }

        private int f_Width;
        public int F_Width { get { return f_Width; } set { f_Width = value; } }

        /// <summary>
        /// Has no initializer, so the field stays null until a constructor or the setter assigns
        /// it.
        /// </summary>
        private byte[] f_DrawObjects;
        public byte[] F_DrawObjects { get { return f_DrawObjects; } set { f_DrawObjects = value; } }

        private bool f_IsDefault;
        public bool F_IsDefault { get { return f_IsDefault; } set { f_IsDefault = value; } }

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
