/*
 * Holds one sale policy authorization record for a user of a play, keeping a comma-separated price
 * id string alongside a parsed list of those ids. Each constructor except the default one assigns
 * the string through the F_PriceIdList property, whose setter rebuilds the list, so the list
 * follows the string each time it is set. Equality and hashing use F_Id only.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PrjPlay.Model.Parameter;

namespace PrjPlay.Model
{
    ///<summary>
    ///演出销售政策授权表
    ///</summary>
    [Serializable]
    public class Tb_PrjPlaySalePolicyLic:IEquatable<Tb_PrjPlaySalePolicyLic>
    {
        private int f_Id;
        private int f_PrjPlaySalePolicyId;
        private int f_PrjPlayId;
        private int f_OrganId;
        private bool f_IsUserPrintOption;
        private bool f_IsUserDiscount;
        private string f_User = string.Empty;
        private string f_PriceIdList = string.Empty;
        private string f_EditUser = string.Empty;
        private DateTime f_EditDate = DateTime.Now;
        /// <summary>
        /// Parsed form of f_PriceIdList, rebuilt by the F_PriceIdList setter; it stays empty after
        /// the default constructor.
        /// </summary>
        private List<int> priceIdList = new List<int>();

        public Tb_PrjPlaySalePolicyLic()
        { 
        }
        /// <summary>
        /// Copies the price id string through the property, so PriceIdList on the copy is parsed
        /// from it.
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
            F_PriceIdList = mMode.F_PriceIdList;
            f_EditUser = mMode.F_EditUser;
            f_EditDate = mMode.F_EditDate;
        }

        /// <summary>
        /// The arguments come in the order id, policy, play, organ, user, the two flags, price id
        /// string, editor and edit date. The price string goes through the property, so the list is
        /// parsed here as well.
        /// </summary>
        public Tb_PrjPlaySalePolicyLic(int f_Id, int f_PrjPlaySalePolicyId, int f_PrjPlayId, int f_OrganId, string f_User, bool f_IsUserPrintOption, bool f_IsUserDiscount, string f_PriceIdList, string f_EditUser, DateTime f_EditDate)
        {
            this.f_Id = f_Id;
            this.f_PrjPlaySalePolicyId = f_PrjPlaySalePolicyId;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_OrganId = f_OrganId;
            this.f_User = f_User;
            this.f_IsUserPrintOption = f_IsUserPrintOption;
            this.f_IsUserDiscount = f_IsUserDiscount;
            this.F_PriceIdList = f_PriceIdList;
            this.f_EditUser = f_EditUser;
            this.f_EditDate = f_EditDate;
        }

        /// <summary>
        /// Null columns become 0, false, empty strings or DateTime.Now, and a null F_PriceIdList
        /// becomes an empty string, which parses to an empty list. Other values are unboxed
        /// directly and must match the column types exactly.
        /// </summary>
        public Tb_PrjPlaySalePolicyLic(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? default(int) : (int)dr["F_Id"];
            f_PrjPlaySalePolicyId = dr.IsNull("F_PrjPlaySalePolicyId") ? default(int) : (int)dr["F_PrjPlaySalePolicyId"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? default(int) : (int)dr["F_PrjPlayId"];
            f_OrganId = dr.IsNull("F_OrganId") ? default(int) : (int)dr["F_OrganId"];
            f_User = dr.IsNull("F_User") ? string.Empty : (string)dr["F_User"];
            f_IsUserPrintOption = dr.IsNull("F_IsUserPrintOption") ? default(bool) : (bool)dr["F_IsUserPrintOption"];
            f_IsUserDiscount = dr.IsNull("F_IsUserDiscount") ? default(bool) : (bool)dr["F_IsUserDiscount"];
            F_PriceIdList = dr.IsNull("F_PriceIdList") ? string.Empty : (string)dr["F_PriceIdList"];
            f_EditUser = dr.IsNull("F_EditUser") ? string.Empty : (string)dr["F_EditUser"];
            f_EditDate = dr.IsNull("F_EditDate") ? DateTime.Now : (DateTime)dr["F_EditDate"];
        }
        #region Model
        /// <summary>
        /// 自增标识
        /// </summary>
        public int F_Id
        {
            // Here the identifier is settable. Changing it while the instance sits in a hashed
            // collection changes its hash, so it can no longer be found there.
            set { f_Id = value; }
            get { return f_Id; }
        }
        /// <summary>
        /// 演出销售政策编号
        /// </summary>
        public int F_PrjPlaySalePolicyId
        {
            set { f_PrjPlaySalePolicyId = value; }
            get { return f_PrjPlaySalePolicyId; }
        }
        /// <summary>
        /// 演出编号
        /// </summary>
        public int F_PrjPlayId
        {
            set { f_PrjPlayId = value; }
            get { return f_PrjPlayId; }
        }
        /// <summary>
        /// 演出机构编号
        /// </summary>
        public int F_OrganId
        {
            set { f_OrganId = value; }
            get { return f_OrganId; }
        }
        /// <summary>
        /// 授权帐号
        /// </summary>
        public string F_User
        {
            set { f_User = value; }
            get { return f_User; }
        }
        /// <summary>
        /// F_IsUserPrintOption
        /// </summary>
        public bool F_IsUserPrintOption
        {
            set { f_IsUserPrintOption = value; }
            get { return f_IsUserPrintOption; }
        }
        /// <summary>
        /// F_IsUserDiscount
        /// </summary>
        public bool F_IsUserDiscount
        {
            set { f_IsUserDiscount = value; }
            get { return f_IsUserDiscount; }
        }
        /// <summary>
        /// 价格ID
        /// </summary>
        public string F_PriceIdList
        {
            set
            {
                // Clears and refills the list on each assignment, keeping only pieces that parse
                // as int. For example, "3, 4,x,,7" gives 3, 4 and 7, because int.Parse accepts
                // surrounding spaces and the pieces that throw are skipped. An empty string gives
                // an empty list, and a null value throws NullReferenceException at Split, which is
                // not caught.
                f_PriceIdList = value;
                priceIdList.Clear();
                string[] ids = f_PriceIdList.Split(new char[] { ',' });
                foreach (string s in ids)
                {
                    try
                    {
                        priceIdList.Add(int.Parse(s));
                    }
                    catch (Exception e)
                    { 
                    
                    }
                }
            }
            get { return f_PriceIdList; }
        }
        /// <summary>
        /// F_EditUser
        /// </summary>
        public string F_EditUser
        {
            set { f_EditUser = value; }
            get { return f_EditUser; }
        }
        /// <summary>
        /// F_EditDate
        /// </summary>
        public DateTime F_EditDate
        {
            set { f_EditDate = value; }
            get { return f_EditDate; }
        }


        /// <summary>
        /// Returns the live list, so changes to it are not written back to F_PriceIdList, and the
        /// next assignment of F_PriceIdList discards them.
        /// </summary>
        public List<int> PriceIdList
        {
            get { return priceIdList; }
        }

        /// <summary>
        /// Starts at 0 in every constructor; the copy constructor does not carry it over.
        /// </summary>
        private byte saveListState = default(byte);

        //0 未知 1 insert 2 Modify 3 Delete
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
        #endregion Model 

        /// <summary>
        /// Shows the identifier and user; for example, "id:7,user:abc".
        /// </summary>
        public override string ToString()
        {
            return string.Format("id:{0},user:{1}",f_Id,f_User );
        }

        /// <summary>
        /// Matches on F_Id alone, ignoring user and price ids; a null other throws
        /// NullReferenceException.
        /// </summary>
        public bool Equals(Tb_PrjPlaySalePolicyLic other)
        {
            bool equal = false;
            if (this.F_Id == other.F_Id)
            {
                equal = true;
            }

            return equal;
        }

        /// <summary>
        /// Uses the same F_Id as Equals, so equal instances hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return this.f_Id.GetHashCode();
        }
    }
}
