/*
 * Holds one serializable record tying a match, an advance-booking hotel ID and a group together,
 * along with who created and last edited it and when. An instance can be built empty, copied from
 * another instance, built from explicit values, or read from a DataRow. F_Id has no setter, so the
 * ID can only come from a constructor. SaveListState is kept next to the stored columns as a 0/1
 * selection flag.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
    [Serializable]
    public class Tb_PrjPlayAdvanceLic
    {
        public Tb_PrjPlayAdvanceLic()
        { }
        /// <summary>
        /// Copies the eight stored values through the source's properties. saveListState is not
        /// copied, so the new object starts unselected (0) even if the source was marked 1.
        /// </summary>
        public Tb_PrjPlayAdvanceLic(Tb_PrjPlayAdvanceLic mMode)
        {
            f_Id = mMode.F_Id;
            f_PrjPlayId = mMode.F_PrjPlayId;
            f_AdvanceId = mMode.F_AdvanceId;
            f_OrganId = mMode.F_OrganId;
            f_CreateUser = mMode.F_CreateUser;
            f_CreateDate = mMode.F_CreateDate;
            f_EditUser = mMode.F_EditUser;
            f_EditDate = mMode.F_EditDate;
        }
        /// <summary>
        /// Assigns each argument to the field of the same name. This is the only constructor
        /// besides the DataRow and copy constructors that can set the read-only ID.
        /// </summary>
        public Tb_PrjPlayAdvanceLic(
        int f_Id,
        int f_PrjPlayId,
        byte f_AdvanceId,
        int f_OrganId,
        string f_CreateUser,
        DateTime f_CreateDate,
        string f_EditUser,
        DateTime f_EditDate
        )
        {
            this.f_Id = f_Id;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_AdvanceId = f_AdvanceId;
            this.f_OrganId = f_OrganId;
            this.f_CreateUser = f_CreateUser;
            this.f_CreateDate = f_CreateDate;
            this.f_EditUser = f_EditUser;
            this.f_EditDate = f_EditDate;
        }

        /// <summary>
        /// Null columns fall back to defaults: 0 for numbers, an empty string for text, and the
        /// current time for dates.
        /// </summary>
        public Tb_PrjPlayAdvanceLic(DataRow dr)
        {

            // The casts unbox directly, so each column must hold exactly the cast type. An Int64
            // or decimal value in an int column throws InvalidCastException instead of converting.
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            // F_AdvanceId must be stored as a byte column, so only values 0 to 255 fit.
            f_AdvanceId = dr.IsNull("F_AdvanceId") ? Convert.ToByte(0) : (byte)dr["F_AdvanceId"];
            f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
            f_CreateUser = dr.IsNull("F_CreateUser") ? string.Empty : (string)dr["F_CreateUser"];
            // A null date becomes the time this object was built, not a value from the database.
            f_CreateDate = dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime)dr["F_CreateDate"];
            f_EditUser = dr.IsNull("F_EditUser") ? string.Empty : (string)dr["F_EditUser"];
            f_EditDate = dr.IsNull("F_EditDate") ? DateTime.Now : (DateTime)dr["F_EditDate"];
        }
        #region Model
        private int f_Id;
        private int f_PrjPlayId;
        private byte f_AdvanceId;
        private int f_OrganId;
        private string f_CreateUser = string.Empty;
        /// <summary>
        /// With the parameterless constructor, both dates default to the moment of construction.
        /// </summary>
        private DateTime f_CreateDate = DateTime.Now;
        private string f_EditUser = string.Empty;
        private DateTime f_EditDate = DateTime.Now;

        /// <summary>
        /// 是否被选中（存库是否需要）
        /// 0非选中  1选中
        /// </summary>
        private byte saveListState = 0;
        /// <summary>
        /// Id
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
        }
        /// <summary>
        /// 赛事ID
        /// </summary>
        public int F_PrjPlayId
        {
            set { f_PrjPlayId = value; }
            get { return f_PrjPlayId; }
        }
        /// <summary>
        /// 提前中心售票预约酒店ID
        /// </summary>
        public byte F_AdvanceId
        {
            set { f_AdvanceId = value; }
            get { return f_AdvanceId; }
        }
        /// <summary>
        /// 团体ID
        /// </summary>
        public int F_OrganId
        {
            set { f_OrganId = value; }
            get { return f_OrganId; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string F_CreateUser
        {
            set { f_CreateUser = value; }
            get { return f_CreateUser; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime F_CreateDate
        {
            set { f_CreateDate = value; }
            get { return f_CreateDate; }
        }
        /// <summary>
        /// 编辑人
        /// </summary>
        public string F_EditUser
        {
            set { f_EditUser = value; }
            get { return f_EditUser; }
        }
        /// <summary>
        /// 编辑时间
        /// </summary>
        public DateTime F_EditDate
        {
            set { f_EditDate = value; }
            get { return f_EditDate; }
        }

        /// <summary>
        /// 是否被选中
        /// 0非选中  1选中
        /// </summary>
        public byte SaveListState
        {
            // Only 0 (not selected) and 1 (selected) carry meaning, but the setter accepts any
            // byte.
            set { saveListState = value; }
            get { return saveListState; }
        }
        #endregion Model
    }
}
