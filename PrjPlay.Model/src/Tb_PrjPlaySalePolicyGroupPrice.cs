/*
 * Holds one sale price group record of a play: identifiers, an order number, a combined-sale
 * discount, a description and a free-form data string. It is built empty, copied from another
 * instance, filled from an argument list or read from a DataRow. Equality and hashing depend on
 * F_Id alone.
 */
using System;
using System.Data;
using PrjPlay.Model.Parameter;

namespace PrjPlay.Model
{
    ///<summary>
    ///演出销售价位组表
    ///</summary>
    [Serializable]
    public class Tb_PrjPlaySalePolicyGroupPrice:IEquatable<Tb_PrjPlaySalePolicyGroupPrice>
    {
        /// <summary>
        /// Set only by the constructors, since F_Id has no setter; an instance from the default
        /// constructor keeps 0.
        /// </summary>
        private int f_Id;
        private int f_CodeId;
        private int f_PrjPlayId;
        private int f_OrderId;
        private byte f_EditStateId;
        /// <summary>
        /// Defaults to 0 both when never set and when the F_Discount column is null.
        /// </summary>
        private decimal f_Discount;
        private string f_Name = string.Empty;
        private string f_EditMan = string.Empty;
        private DateTime f_EditTime = DateTime.Now;
        private string f_Desc = string.Empty;
        private string f_Data = string.Empty;

        public Tb_PrjPlaySalePolicyGroupPrice()
        { }
        /// <summary>
        /// Copies each field one by one; SaveListState is not copied and stays 0, and a null mMode
        /// throws NullReferenceException.
        /// </summary>
        public Tb_PrjPlaySalePolicyGroupPrice(Tb_PrjPlaySalePolicyGroupPrice mMode)
        {
            f_Id = mMode.F_Id;
            f_Name = mMode.F_Name;
            f_CodeId = mMode.F_CodeId;
            f_PrjPlayId = mMode.F_PrjPlayId;
            f_OrderId = mMode.F_OrderId;
            f_EditStateId = mMode.F_EditStateId;
            f_EditMan = mMode.F_EditMan;
            f_EditTime = mMode.F_EditTime;
            f_Discount = mMode.F_Discount;
            f_Desc = mMode.F_Desc;
            f_Data = mMode.F_Data;
        }

        public Tb_PrjPlaySalePolicyGroupPrice(int f_Id, string f_Name, int f_CodeId, int f_PrjPlayId, int f_OrderId, byte f_EditStateId, string f_EditMan, DateTime f_EditTime, decimal f_Discount, string f_Desc, string f_Data)
        {
            this.f_Id = f_Id;
            this.f_Name = f_Name;
            this.f_CodeId = f_CodeId;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_OrderId = f_OrderId;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
            this.f_Discount = f_Discount;
            this.f_Desc = f_Desc;
            this.f_Data = f_Data;
        }

        /// <summary>
        /// Null columns become 0, empty strings or DateTime.Now. Other values are unboxed directly,
        /// so F_Discount must be stored as decimal and F_EditStateId as byte; otherwise
        /// InvalidCastException is thrown.
        /// </summary>
        public Tb_PrjPlaySalePolicyGroupPrice(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? default(int) : (int)dr["F_Id"];
            f_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];
            f_CodeId = dr.IsNull("F_CodeId") ? default(int) : (int)dr["F_CodeId"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? default(int) : (int)dr["F_PrjPlayId"];
            f_OrderId = dr.IsNull("F_OrderId") ? default(int) : (int)dr["F_OrderId"];
            f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
            f_Discount = dr.IsNull("F_Discount") ? (decimal)0 : (decimal)dr["F_Discount"];
            f_Desc = dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
            f_Data = dr.IsNull("F_Data") ? string.Empty : (string)dr["F_Data"];
        }
        #region Model
        /// <summary>
        /// 自增标识
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string F_Name
        {
            set { f_Name = value; }
            get { return f_Name; }
        }
        /// <summary>
        /// 编码ID
        /// </summary>
        public int F_CodeId
        {
            set { f_CodeId = value; }
            get { return f_CodeId; }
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
        /// 顺序ID
        /// </summary>
        public int F_OrderId
        {
            set { f_OrderId = value; }
            get { return f_OrderId; }
        }
        /// <summary>
        /// 编辑状态1:增加,2:修改,3:删除==
        /// </summary>
        public byte F_EditStateId
        {
            set { f_EditStateId = value; }
            get { return f_EditStateId; }
        }
        /// <summary>
        /// 编辑人
        /// </summary>
        public string F_EditMan
        {
            set { f_EditMan = value; }
            get { return f_EditMan; }
        }
        /// <summary>
        /// 编辑时间
        /// </summary>
        public DateTime F_EditTime
        {
            set { f_EditTime = value; }
            get { return f_EditTime; }
        }
        /// <summary>
        /// 组合销售折扣
        /// </summary>
        public decimal F_Discount
        {
            set { f_Discount = value; }
            get { return f_Discount; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string F_Desc
        {
            set { f_Desc = value; }
            get { return f_Desc; }
        }
        /// <summary>
        /// 授权信息，授权帐号列表,初始为空以竖线分隔 （实体不与数据库，授权帐号表关联．）
        /// </summary>
        public string F_Data
        {
            set { f_Data = value; }
            get { return f_Data; }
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
        /// Shows only the identifier; for example, F_Id 12 gives "id:12".
        /// </summary>
        public override string ToString()
        {
            return string.Format("id:{0}",F_Id );
        }

        /// <summary>
        /// Matches on F_Id alone, so two instances from the default constructor (both id 0) are
        /// equal whatever their other fields hold. Default equality comparers, as used by
        /// List.Contains or Dictionary keys, call this method. A null other throws
        /// NullReferenceException.
        /// </summary>
        public bool Equals(Tb_PrjPlaySalePolicyGroupPrice other)
        {
            bool equal = false;
            if (this.F_Id == other.F_Id)
            {
                equal = true;
            }

            return equal;
        }

        /// <summary>
        /// Hashes the same F_Id that Equals compares, so equal instances land in the same bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return this.F_Id.GetHashCode();
        }
    }
}
