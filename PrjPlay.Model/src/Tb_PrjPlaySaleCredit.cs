/*
 * Holds one record of a play id, a sale credit code id, a type byte, an organ id and user and edit
 * stamps, built empty, as a copy, from positional values or from a DataRow whose null columns fall
 * back to defaults. F_Id has no setter, and equality, hashing and ToString all use it alone.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data;

namespace PrjPlay.Model
{
    [Serializable]
    public class Tb_PrjPlaySaleCredit : IEquatable<Tb_PrjPlaySaleCredit>
    {
        public Tb_PrjPlaySaleCredit() { }

        /// <summary>
        /// Reads every field through the source's public properties, including the otherwise
        /// read-only F_Id. SaveListState is not copied, so the copy starts at 0.
        /// </summary>
        public Tb_PrjPlaySaleCredit(Tb_PrjPlaySaleCredit mMode)
        {
            this.f_Id = mMode.F_Id;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_SaleCreditCodeId = mMode.F_SaleCreditCodeId;
            this.f_TypeId = mMode.F_TypeId;
            this.f_OrganId = mMode.F_OrganId;
            this.f_User = mMode.F_User;
            this.f_EditUser = mMode.F_EditUser;
            this.f_EditDate = mMode.F_EditDate;
        }

        public Tb_PrjPlaySaleCredit(int f_Id, int f_PrjPlayId, int f_SaleCreditCodeId, byte f_TypeId, int f_OrganId, string f_User, string f_EditUser, DateTime f_EditDate)
        {
            this.f_Id = f_Id;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_SaleCreditCodeId = f_SaleCreditCodeId;
            this.f_TypeId = f_TypeId;
            this.f_OrganId = f_OrganId;
            this.f_User = f_User;
            this.f_EditUser = f_EditUser;
            this.f_EditDate = f_EditDate;
        }

        /// <summary>
        /// Each column is unboxed with a direct cast, so the stored type must match exactly: a
        /// short in F_TypeId throws InvalidCastException, and a missing column makes IsNull throw
        /// ArgumentException. A null F_EditDate becomes the clock time at construction.
        /// </summary>
        public Tb_PrjPlaySaleCredit(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            f_SaleCreditCodeId = dr.IsNull("F_SaleCreditCodeId") ? 0 : (int)dr["F_SaleCreditCodeId"];
            f_TypeId = dr.IsNull("F_TypeId") ? Convert.ToByte(0) : (byte)dr["F_TypeId"];
            f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
            f_User = dr.IsNull("F_User") ? string.Empty : (string)dr["F_User"];
            f_EditUser = dr.IsNull("F_EditUser") ? string.Empty : (string)dr["F_EditUser"];
            f_EditDate = dr.IsNull("F_EditDate") ? DateTime.Now : (DateTime)dr["F_EditDate"];
        }



        /// <summary>
        /// With no setter, only the non-empty constructors can give a record an id; the
        /// parameterless one leaves it 0.
        /// </summary>
        private int f_Id;
        public int F_Id
        {
            get { return f_Id; }
        }

        private int f_PrjPlayId;
        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }

        private int f_SaleCreditCodeId;
        public int F_SaleCreditCodeId
        {
            get { return f_SaleCreditCodeId; }
            set { f_SaleCreditCodeId = value; }
        }

        private byte f_TypeId;
        public byte F_TypeId
        {
            get { return f_TypeId; }
            set { f_TypeId = value; }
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

        private string f_EditUser = string.Empty;
        public string F_EditUser
        {
            get { return f_EditUser; }
            set { f_EditUser = value; }
        }

        private DateTime f_EditDate = DateTime.Now;
        public DateTime F_EditDate
        {
            get { return f_EditDate; }
            set { f_EditDate = value; }
        }

        /// <summary>
        /// No constructor reads or copies this value, so each new instance starts at 0 until a
        /// caller sets it.
        /// </summary>
        private byte saveListState = 0;
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }


        public override string ToString()
        {
            return string.Format("id:{0}", this.F_Id);
        }

        /// <summary>
        /// Compares ids only: two records with F_Id 7 and different F_User are equal. Calls through
        /// object.Equals are not routed here and compare references.
        /// </summary>
        public bool Equals(Tb_PrjPlaySaleCredit other)
        {
            bool flag = false;

            if (this.F_Id == other.F_Id)
            {
                flag = true;
            }

            return flag;
        }

        /// <summary>
        /// Hashes the same single value that Equals compares, so records with equal ids always
        /// share a hash code.
        /// </summary>
        public override int GetHashCode()
        {
            return this.F_Id.GetHashCode();
        }
    }
}
