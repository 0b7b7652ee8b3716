/*
 * Holds one row of the sale policy licence table as a serializable object. The DataRow constructor
 * reads each column by name and turns a database null into 0, false, an empty string or the
 * current time. The copy constructor duplicates another instance field by field. Each column has a
 * plain get and set property. SaveListState is not set by any constructor, so every new or copied
 * instance starts with it at 0.
 */
using System;
using System.Data;

namespace Web.PrjPlay.Model
{
    /// <summary>
    /// 网络渠道销售政策平台用户授权：PrjPlay.Model.Tb_PrjPlaySalePolicyLic 的列，加网站项目/场次。
    /// </summary>
    [Serializable]
    public class Tb_PrjPlaySalePolicyLic
    {
        #region 字段
        private int f_Id;
        private int f_PrjPlaySalePolicyId;
        private int f_PrjPlayId;
        private int f_OrganId;
        private string f_User = string.Empty;
        private bool f_IsUserPrintOption;
        private bool f_IsUserDiscount;
        private string f_PriceIdList = string.Empty;
        private string f_EditUser = string.Empty;
        /// <summary>
        /// This is evaluated when the object is created, so a default-constructed instance carries
        /// its creation time until F_EditDate is assigned.
        /// </summary>
        private DateTime f_EditDate = DateTime.Now;
        private int f_WebProjectId;
        private int f_WebPrjPlayId;
        private byte saveListState = 0;
        #endregion

        #region 构造
        public Tb_PrjPlaySalePolicyLic()
        {
        }

        /// <summary>
        /// Copies the twelve column fields from mMode but not saveListState, so a copy of an
        /// instance marked for saving starts unmarked at 0. A null mMode throws
        /// NullReferenceException on the first property read.
        /// </summary>
        public Tb_PrjPlaySalePolicyLic(Tb_PrjPlaySalePolicyLic mMode)
        {
            f_Id = mMode.F_Id;
            f_PrjPlaySalePolicyId = mMode.F_PrjPlaySalePolicyId;
            f_PrjPlayId = mMode.F_PrjPlayId;
            f_OrganId = mMode.F_OrganId;
            f_User = mMode.F_User;
            f_IsUserPrintOption = mMode.F_IsUserPrintOption;
            f_IsUserDiscount = mMode.F_IsUserDiscount;
            f_PriceIdList = mMode.F_PriceIdList;
            f_EditUser = mMode.F_EditUser;
            f_EditDate = mMode.F_EditDate;
            f_WebProjectId = mMode.F_WebProjectId;
            f_WebPrjPlayId = mMode.F_WebPrjPlayId;
        }

        /// <summary>
        /// Each column is checked with IsNull before its cast, so DBNull becomes the field's
        /// default. The row must still contain every named column, or IsNull throws
        /// ArgumentException. A non-null value of another boxed type, such as a long for an int
        /// field, makes the unboxing cast throw InvalidCastException.
        /// </summary>
        public Tb_PrjPlaySalePolicyLic(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_PrjPlaySalePolicyId = dr.IsNull("F_PrjPlaySalePolicyId") ? 0 : (int)dr["F_PrjPlaySalePolicyId"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
            f_User = dr.IsNull("F_User") ? string.Empty : (string)dr["F_User"];
            f_IsUserPrintOption = dr.IsNull("F_IsUserPrintOption") ? false : (bool)dr["F_IsUserPrintOption"];
            f_IsUserDiscount = dr.IsNull("F_IsUserDiscount") ? false : (bool)dr["F_IsUserDiscount"];
            f_PriceIdList = dr.IsNull("F_PriceIdList") ? string.Empty : (string)dr["F_PriceIdList"];
            f_EditUser = dr.IsNull("F_EditUser") ? string.Empty : (string)dr["F_EditUser"];
            // A null edit date becomes the moment the row is read rather than a stored value, so
            // two reads of the same row can give different dates.
            f_EditDate = dr.IsNull("F_EditDate") ? DateTime.Now : (DateTime)dr["F_EditDate"];
            f_WebProjectId = dr.IsNull("F_WebProjectId") ? 0 : (int)dr["F_WebProjectId"];
            f_WebPrjPlayId = dr.IsNull("F_WebPrjPlayId") ? 0 : (int)dr["F_WebPrjPlayId"];
        }
        #endregion

        #region 属性
        public int F_Id
        {
            get { return f_Id; }
            set { f_Id = value; }
        }

        public int F_PrjPlaySalePolicyId
        {
            get { return f_PrjPlaySalePolicyId; }
            set { f_PrjPlaySalePolicyId = value; }
        }

        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }

        public int F_OrganId
        {
            get { return f_OrganId; }
            set { f_OrganId = value; }
        }

        public string F_User
        {
            get { return f_User; }
            set { f_User = value; }
        }

        public bool F_IsUserPrintOption
        {
            get { return f_IsUserPrintOption; }
            set { f_IsUserPrintOption = value; }
        }

        public bool F_IsUserDiscount
        {
            get { return f_IsUserDiscount; }
            set { f_IsUserDiscount = value; }
        }

        public string F_PriceIdList
        {
            get { return f_PriceIdList; }
            set { f_PriceIdList = value; }
        }

        public string F_EditUser
        {
            get { return f_EditUser; }
            set { f_EditUser = value; }
        }

        public DateTime F_EditDate
        {
            get { return f_EditDate; }
            set { f_EditDate = value; }
        }

        public int F_WebProjectId
        {
            get { return f_WebProjectId; }
            set { f_WebProjectId = value; }
        }

        public int F_WebPrjPlayId
        {
            get { return f_WebPrjPlayId; }
            set { f_WebPrjPlayId = value; }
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
