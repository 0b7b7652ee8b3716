/*
 * Holds one project licence record: its ids, the licence holder and code, the licence type, the
 * expiry date, and edit/create audit fields, plus a SaveListState flag that neither the copy
 * constructor nor the DataRow constructor sets. A record can be built empty, copied from another
 * record, filled field by field, or read from a DataRow whose null columns fall back to 0, empty
 * text or the current time. Equality and the hash code both rest on F_Id alone, so two instances
 * with the same id count as the same licence in hashed collections.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
    /// <summary>
    /// 行政端-项目授权许可
    /// </summary>
    [Serializable]
    public class Tb_ProjectLic : IEquatable<Tb_ProjectLic>
    {
        private int f_Id;
        /// <summary>
        /// 主键 自增
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
            set { f_Id = value; }
        }

        int f_ProjectId;
        /// <summary>
        /// 项目表Id
        /// </summary>
        public int F_ProjectId
        {
            get { return f_ProjectId; }
            set { f_ProjectId = value; }
        }
        string f_LicUser = string.Empty;
        /// <summary>
        /// 授权许可用户
        /// </summary>
        public string F_LicUser
        {
            get { return f_LicUser; }
            set { f_LicUser = value; }
        }

        string f_LicCode = string.Empty;
        /// <summary>
        /// 授权许可码
        /// </summary>
        public string F_LicCode
        {
            get { return f_LicCode; }
            set { f_LicCode = value; }
        }

        byte f_LicTypeId;
        /// <summary>
        /// 授权许可类型    1-普通，99-终身
        /// </summary>
        public byte F_LicTypeId
        {
            get { return f_LicTypeId; }
            set { f_LicTypeId = value; }
        }

        /// <summary>
        /// Field initializers run on each construction, so a new empty record has its expiry, edit
        /// and create times set to the local moment it was built, not to DateTime.MinValue.
        /// </summary>
        private DateTime f_LicExpiryDate = DateTime.Now;
        /// <summary>
        /// 授权许可码到期日期
        /// </summary>
        public DateTime F_LicExpiryDate
        {
            get { return f_LicExpiryDate; }
            set { f_LicExpiryDate = value; }
        }

        byte f_EditStateId;
        /// <summary>
        /// 编辑状态    编辑状态    【0-未知，1-有效，2-无效】
        /// </summary>
        public byte F_EditStateId
        {
            get { return f_EditStateId; }
            set { f_EditStateId = value; }
        }

        string f_EditMan = string.Empty;
        /// <summary>
        /// 修改人
        /// </summary>
        public string F_EditMan
        {
            get { return f_EditMan; }
            set { f_EditMan = value; }
        }

        private DateTime f_EditTime = DateTime.Now;
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime F_EditTime
        {
            get { return f_EditTime; }
            set { f_EditTime = value; }
        }

        string f_CreateMan = string.Empty;
        /// <summary>
        /// 创建人
        /// </summary>
        public string F_CreateMan
        {
            get { return f_CreateMan; }
            set { f_CreateMan = value; }
        }

        private DateTime f_CreateTime = DateTime.Now;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime F_CreateTime
        {
            get { return f_CreateTime; }
            set { f_CreateTime = value; }
        }

        /// <summary>
        /// Only the property setter changes this field; the copy and DataRow constructors leave it
        /// at 0, so a copied or loaded record starts with no save state until it is set.
        /// </summary>
        private byte saveListState = 0;

        /// <summary>
        /// 保存状态[1-新增,2-修改,3-删除]
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }

        public Tb_ProjectLic()
        {
        }

        /// <summary>
        /// Copies every column field from mMode but not SaveListState, which stays 0; a null mMode
        /// throws NullReferenceException at the first read.
        /// </summary>
        public Tb_ProjectLic(Tb_ProjectLic mMode)
        {
            f_Id = mMode.F_Id;
            f_ProjectId = mMode.F_ProjectId;
            f_LicUser = mMode.F_LicUser;
            f_LicCode = mMode.F_LicCode;
            f_LicTypeId = mMode.F_LicTypeId;
            f_LicExpiryDate = mMode.F_LicExpiryDate;
            f_EditStateId = mMode.F_EditStateId;
            f_EditMan = mMode.F_EditMan;
            f_EditTime = mMode.F_EditTime;
            f_CreateMan = mMode.F_CreateMan;
            f_CreateTime = mMode.F_CreateTime;
        }

        /// <summary>
        /// The parameter names match the field names, so this. is needed to assign to the fields
        /// rather than to the parameters.
        /// </summary>
        public Tb_ProjectLic(int f_Id, int f_ProjectId, string f_LicUser, string f_LicCode, byte f_LicTypeId, DateTime f_LicExpiryDate, byte f_EditStateId, string f_EditMan, DateTime f_EditTime, string f_CreateMan, DateTime f_CreateTime)
        {
            this.f_Id = f_Id;
            this.f_ProjectId = f_ProjectId;
            this.f_LicUser = f_LicUser;
            this.f_LicCode = f_LicCode;
            this.f_LicTypeId = f_LicTypeId;
            this.f_LicExpiryDate = f_LicExpiryDate;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
            this.f_CreateMan = f_CreateMan;
            this.f_CreateTime = f_CreateTime;
        }

        /// <summary>
        /// Each column is read by name and unboxed with a direct cast, so its stored type must
        /// match exactly: int for F_Id and byte (tinyint) for F_LicTypeId and F_EditStateId,
        /// otherwise InvalidCastException is thrown. A missing column makes IsNull throw.
        /// </summary>
        public Tb_ProjectLic(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_ProjectId = dr.IsNull("F_ProjectId") ? 0 : (int)dr["F_ProjectId"];
            f_LicUser = dr.IsNull("F_LicUser") ? string.Empty : (string)dr["F_LicUser"];
            f_LicCode = dr.IsNull("F_LicCode") ? string.Empty : (string)dr["F_LicCode"];
            f_LicTypeId = dr.IsNull("F_LicTypeId") ? Convert.ToByte(0) : (byte)dr["F_LicTypeId"];
            // A null expiry becomes the current time, so a record without an expiry reads as
            // expiring at the moment it was loaded.
            f_LicExpiryDate = dr.IsNull("F_LicExpiryDate") ? DateTime.Now : (DateTime)dr["F_LicExpiryDate"];
            f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
            f_CreateMan = dr.IsNull("F_CreateMan") ? string.Empty : (string)dr["F_CreateMan"];
            f_CreateTime = dr.IsNull("F_CreateTime") ? DateTime.Now : (DateTime)dr["F_CreateTime"];
        }
        public override string ToString()
        {
            // For an F_Id of 12 this returns "id:12"; no other field appears.
            return string.Format("id:{0}", F_Id);
        }
        #region IEquatable

        /// <summary>
        /// Only F_Id is compared, so two records with id 5 but different codes or expiry dates are
        /// equal.
        /// </summary>
        public bool Equals(Tb_ProjectLic other)
        {
            bool Ret = false;
            if (F_Id == other.F_Id)
            {
                Ret = true;
            }
            return Ret;
        }
        /// <summary>
        /// Hashes the same single key that Equals compares, so equal records fall into the same
        /// bucket; for an int, GetHashCode returns the value itself, so 5 gives 5.
        /// </summary>
        public override int GetHashCode()
        {
            return F_Id.GetHashCode();
        }


        #endregion
    }
}
