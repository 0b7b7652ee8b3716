/*
 * Entity for one row of Tb_PrjPlaySalePolicyLicApiTwolevel, holding fourteen column values plus a
 * SaveListState byte that no constructor fills. It can be built empty, field by field, by copying
 * another instance, or from a DataRow. In the DataRow case, null cells become 0, an empty string,
 * false or the current time. Identity is F_Id alone, since Equals and GetHashCode both use it, so
 * hash-based collections going through IEquatable treat two instances with the same F_Id as one.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
    /// <summary>
    /// 表Tb_PrjPlaySalePolicyLicApiTwolevel的数据实体类
    /// </summary>
    [Serializable]
    public partial class Tb_PrjPlaySalePolicyLicApiTwolevel : IEquatable<Tb_PrjPlaySalePolicyLicApiTwolevel>
    {
        /// <summary>
        /// Leaves ints at 0 and bools false, while the field initializers set strings to empty and
        /// F_EditDate to the moment of construction.
        /// </summary>
        public Tb_PrjPlaySalePolicyLicApiTwolevel()
        {
        }


        /// <summary>
        /// Copies the fourteen column values through the source's properties. SaveListState is not
        /// copied, so the copy starts at 0. A null source throws NullReferenceException on the
        /// first read.
        /// </summary>
        public Tb_PrjPlaySalePolicyLicApiTwolevel(Tb_PrjPlaySalePolicyLicApiTwolevel mMode)
        {
            f_Id = mMode.F_Id;
            f_PrjPlaySalePolicyId = mMode.F_PrjPlaySalePolicyId;
            f_PrjPlaySalePolicyCodeId = mMode.F_PrjPlaySalePolicyCodeId;
            f_CodeIdApi = mMode.F_CodeIdApi;
            f_PrjPlayId = mMode.F_PrjPlayId;
            f_OrganId = mMode.F_OrganId;
            f_User = mMode.F_User;
            f_IsUserPrintOption = mMode.F_IsUserPrintOption;
            f_IsUserDiscount = mMode.F_IsUserDiscount;
            f_PriceIdList = mMode.F_PriceIdList;
            f_EditUser = mMode.F_EditUser;
            f_EditDate = mMode.F_EditDate;
            f_PPrjPlaySalePolicyId = mMode.F_PPrjPlaySalePolicyId;
            f_PApiUser = mMode.F_PApiUser;
        }
        /// <summary>
        /// Assigns each argument to the same-named field, which is why this.-qualification is
        /// needed. Strings are stored as given, including null, overriding the empty-string
        /// initializers.
        /// </summary>
        public Tb_PrjPlaySalePolicyLicApiTwolevel(int f_Id, int f_PrjPlaySalePolicyId, int f_PrjPlaySalePolicyCodeId, int f_CodeIdApi, int f_PrjPlayId, int f_OrganId, string f_User, bool f_IsUserPrintOption, bool f_IsUserDiscount, string f_PriceIdList, string f_EditUser, DateTime f_EditDate, int f_PPrjPlaySalePolicyId, string f_PApiUser)
        {
            this.f_Id = f_Id;
            this.f_PrjPlaySalePolicyId = f_PrjPlaySalePolicyId;
            this.f_PrjPlaySalePolicyCodeId = f_PrjPlaySalePolicyCodeId;
            this.f_CodeIdApi = f_CodeIdApi;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_OrganId = f_OrganId;
            this.f_User = f_User;
            this.f_IsUserPrintOption = f_IsUserPrintOption;
            this.f_IsUserDiscount = f_IsUserDiscount;
            this.f_PriceIdList = f_PriceIdList;
            this.f_EditUser = f_EditUser;
            this.f_EditDate = f_EditDate;
            this.f_PPrjPlaySalePolicyId = f_PPrjPlaySalePolicyId;
            this.f_PApiUser = f_PApiUser;
        }
        /// <summary>
        /// Every listed column must exist in the row's table, since IsNull(string) throws
        /// ArgumentException for an unknown name. Each non-null cell must also already be the exact
        /// CLR type it is cast to, or an InvalidCastException results; a bigint F_Id, for example,
        /// boxes as long and fails the int cast.
        /// </summary>
        public Tb_PrjPlaySalePolicyLicApiTwolevel(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_PrjPlaySalePolicyId = dr.IsNull("F_PrjPlaySalePolicyId") ? 0 : (int)dr["F_PrjPlaySalePolicyId"];
            f_PrjPlaySalePolicyCodeId = dr.IsNull("F_PrjPlaySalePolicyCodeId") ? 0 : (int)dr["F_PrjPlaySalePolicyCodeId"];
            f_CodeIdApi = dr.IsNull("F_CodeIdApi") ? 0 : (int)dr["F_CodeIdApi"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
            f_User = dr.IsNull("F_User") ? string.Empty : (string)dr["F_User"];
            f_IsUserPrintOption = dr.IsNull("F_IsUserPrintOption") ? false : (bool)dr["F_IsUserPrintOption"];
            f_IsUserDiscount = dr.IsNull("F_IsUserDiscount") ? false : (bool)dr["F_IsUserDiscount"];
            f_PriceIdList = dr.IsNull("F_PriceIdList") ? string.Empty : (string)dr["F_PriceIdList"];
            f_EditUser = dr.IsNull("F_EditUser") ? string.Empty : (string)dr["F_EditUser"];
            // A null edit date becomes the time of reading, so loading the same row twice yields
            // two different values.
            f_EditDate = dr.IsNull("F_EditDate") ? DateTime.Now : (DateTime)dr["F_EditDate"];
            f_PPrjPlaySalePolicyId = dr.IsNull("F_PPrjPlaySalePolicyId") ? 0 : (int)dr["F_PPrjPlaySalePolicyId"];
            f_PApiUser = dr.IsNull("F_PApiUser") ? string.Empty : (string)dr["F_PApiUser"];
        }
        #region 属性


        private int f_Id;

        public int F_Id
        {
            get { return f_Id; }
            set { f_Id = value; }
        }

        private int f_PrjPlaySalePolicyId;

        public int F_PrjPlaySalePolicyId
        {
            get { return f_PrjPlaySalePolicyId; }
            set { f_PrjPlaySalePolicyId = value; }
        }

        private int f_PrjPlaySalePolicyCodeId;

        public int F_PrjPlaySalePolicyCodeId
        {
            get { return f_PrjPlaySalePolicyCodeId; }
            set { f_PrjPlaySalePolicyCodeId = value; }
        }

        private int f_CodeIdApi;

        public int F_CodeIdApi
        {
            get { return f_CodeIdApi; }
            set { f_CodeIdApi = value; }
        }

        private int f_PrjPlayId;

        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }

        private int f_OrganId;

        public int F_OrganId
        {
            get { return f_OrganId; }
            set { f_OrganId = value; }
        }

        private string f_User = string.Empty;

        public string F_User
        {
            get { return f_User; }
            set { f_User = value; }
        }

        private bool f_IsUserPrintOption;

        public bool F_IsUserPrintOption
        {
            get { return f_IsUserPrintOption; }
            set { f_IsUserPrintOption = value; }
        }

        private bool f_IsUserDiscount;

        public bool F_IsUserDiscount
        {
            get { return f_IsUserDiscount; }
            set { f_IsUserDiscount = value; }
        }

        /// <summary>
        /// Kept as one string with no parsing or validation; a null cell becomes empty.
        /// </summary>
        private string f_PriceIdList = string.Empty;

        public string F_PriceIdList
        {
            get { return f_PriceIdList; }
            set { f_PriceIdList = value; }
        }

        private string f_EditUser = string.Empty;

        public string F_EditUser
        {
            get { return f_EditUser; }
            set { f_EditUser = value; }
        }

        /// <summary>
        /// Stamped at construction; the DataRow and field-wise constructors overwrite it.
        /// </summary>
        private DateTime f_EditDate = DateTime.Now;

        public DateTime F_EditDate
        {
            get { return f_EditDate; }
            set { f_EditDate = value; }
        }

        private int f_PPrjPlaySalePolicyId;

        public int F_PPrjPlaySalePolicyId
        {
            get { return f_PPrjPlaySalePolicyId; }
            set { f_PPrjPlaySalePolicyId = value; }
        }

        private string f_PApiUser = string.Empty;

        public string F_PApiUser
        {
            get { return f_PApiUser; }
            set { f_PApiUser = value; }
        }

        /// <summary>
        /// Reachable only through SaveListState. No constructor, the copy constructor included,
        /// sets it, and its meaning is left to callers.
        /// </summary>
        private byte saveListState = 0;

        /// <summary>
        /// 保存用
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }


        #endregion
        /// <summary>
        /// Shows just the key; for example, F_Id 42 gives 'id:42'.
        /// </summary>
        public override string ToString()
        {
            return string.Format("id:{0}", F_Id);
        }
        #region IEquatable<Tb_PrjPlaySalePolicyLicApiTwolevel> 成员

        /// <summary>
        /// Compares F_Id only, so rows with F_Id 7 but different F_User are equal. New instances
        /// not yet loaded from a row all have F_Id 0 and so equal each other. A null argument
        /// throws NullReferenceException at other.F_Id.
        /// </summary>
        public bool Equals(Tb_PrjPlaySalePolicyLicApiTwolevel other)
        {
            bool isEquals = false;
            if (this.F_Id == other.F_Id)
            {
                isEquals = true;
            }
            return isEquals;
        }

        /// <summary>
        /// Int32.GetHashCode returns the value itself, so F_Id 7 hashes to 7, consistent with
        /// Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return F_Id.GetHashCode();
        }

        #endregion
    }
}
