/*
 * Holds one order refund workflow record. It ties an order and play to a sale organ and user, a
 * flow state, an OA transaction number with its state and update time, and the last updater and
 * method. It is built empty, by copy, from all values, or from a DataRow. Unlike the print
 * entities, every property here, F_Id included, has a setter. Identity comes from F_Id alone:
 * Equals and GetHashCode both read it and ToString prints it, so the three agree only while F_Id
 * stays unchanged.
 */
using System;
using System.Data;


namespace Order.Model
{
    /// <summary>
    /// 订单退票流程表实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tb_OrderOaWorkflow : IEquatable<Tb_OrderOaWorkflow>
    {
        private int f_Id;
        private int f_OrderId;
        private string f_OrderNo = string.Empty;
        private int f_PrjPlayId;
        private int f_SaleOrganId;
        private string f_SaleUser = string.Empty;
        /// <summary>
        /// Byte state fields: the DataRow constructor unboxes them as byte and maps null to 0,
        /// which is not among the 1 to 7 flow codes listed on F_StateId.
        /// </summary>
        private byte f_StateId ;
        private string f_Desc = string.Empty;
        private string f_OAOrderNo = string.Empty;
        private byte f_OAStateId ;
        /// <summary>
        /// Starts at DateTime.Now, as does f_CreateDate, so an empty-constructed record shows its
        /// creation time in both fields.
        /// </summary>
        private DateTime f_OAUpdateDate = DateTime.Now;
        private int f_UpdateOrganId;
        private string f_UpdateUser = string.Empty;
        private string f_Method = string.Empty;
        private DateTime f_CreateDate = DateTime.Now;

        //改变记录状态
        private byte saveListState = 0;

        /// <summary>
        /// 构造函数
        /// </summary>		
        public Tb_OrderOaWorkflow() { }

        /// <summary>
        /// 复构造函数
        /// </summary>		
        public Tb_OrderOaWorkflow(Tb_OrderOaWorkflow mMode)
        {
            // Copies the 15 column fields. SaveListState is left at 0, and a null mMode throws
            // NullReferenceException.
            this.f_Id = mMode.F_Id;
            this.f_OrderId = mMode.F_OrderId;
            this.f_OrderNo = mMode.F_OrderNo;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_SaleOrganId = mMode.F_SaleOrganId;
            this.f_SaleUser = mMode.F_SaleUser;
            this.f_StateId = mMode.F_StateId;
            this.f_Desc = mMode.F_Desc;
            this.f_OAOrderNo = mMode.F_OAOrderNo;
            this.f_OAStateId = mMode.F_OAStateId;
            this.f_OAUpdateDate = mMode.F_OAUpdateDate;
            this.f_UpdateOrganId = mMode.F_UpdateOrganId;
            this.f_UpdateUser = mMode.F_UpdateUser;
            this.f_Method = mMode.F_Method;
            this.f_CreateDate = mMode.F_CreateDate;

        }

        /// <summary>
        /// 完整的构造函数
        /// </summary>		
        public Tb_OrderOaWorkflow(int f_Id, int f_OrderId, string f_OrderNo, int f_PrjPlayId, int f_SaleOrganId, string f_SaleUser, byte f_StateId, string f_Desc, string f_OAOrderNo, byte f_OAStateId, DateTime f_OAUpdateDate, int f_UpdateOrganId, string f_UpdateUser, string f_Method, DateTime f_CreateDate)
        {
            // Arguments are stored as passed, so null strings stay null here instead of becoming
            // the string.Empty the other constructors use.
            this.f_Id = f_Id;
            this.f_OrderId = f_OrderId;
            this.f_OrderNo = f_OrderNo;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_SaleOrganId = f_SaleOrganId;
            this.f_SaleUser = f_SaleUser;
            this.f_StateId = f_StateId;
            this.f_Desc = f_Desc;
            this.f_OAOrderNo = f_OAOrderNo;
            this.f_OAStateId = f_OAStateId;
            this.f_OAUpdateDate = f_OAUpdateDate;
            this.f_UpdateOrganId = f_UpdateOrganId;
            this.f_UpdateUser = f_UpdateUser;
            this.f_Method = f_Method;
            this.f_CreateDate = f_CreateDate;

        }
        /// <summary>
        /// 字典构造函数
        /// </summary>		
        public Tb_OrderOaWorkflow(DataRow dr)
        {
            // Null columns fall back to 0, string.Empty, a byte 0 or DateTime.Now; other values
            // are unboxed to the exact field type. A type mismatch throws InvalidCastException,
            // and a missing column throws ArgumentException.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_OrderId = dr.IsNull("F_OrderId") ? 0 : (int)dr["F_OrderId"];
            this.f_OrderNo = dr.IsNull("F_OrderNo") ? string.Empty : (string)dr["F_OrderNo"];
            this.f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            this.f_SaleOrganId = dr.IsNull("F_SaleOrganId") ? 0 : (int)dr["F_SaleOrganId"];
            this.f_SaleUser = dr.IsNull("F_SaleUser") ? string.Empty : (string)dr["F_SaleUser"];
            this.f_StateId = dr.IsNull("F_StateId") ? Convert.ToByte(0) : (byte)dr["F_StateId"];
            this.f_Desc = dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
            this.f_OAOrderNo = dr.IsNull("F_OAOrderNo") ? string.Empty : (string)dr["F_OAOrderNo"];
            this.f_OAStateId = dr.IsNull("F_OAStateId") ? Convert.ToByte(0) : (byte)dr["F_OAStateId"];
            this.f_OAUpdateDate = dr.IsNull("F_OAUpdateDate") ? DateTime.Now : (DateTime)dr["F_OAUpdateDate"];
            this.f_UpdateOrganId = dr.IsNull("F_UpdateOrganId") ? 0 : (int)dr["F_UpdateOrganId"];
            this.f_UpdateUser = dr.IsNull("F_UpdateUser") ? string.Empty : (string)dr["F_UpdateUser"];
            this.f_Method = dr.IsNull("F_Method") ? string.Empty : (string)dr["F_Method"];
            // A null F_CreateDate takes the time this row is read, so the record appears to have
            // been created at load time.
            this.f_CreateDate = dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime)dr["F_CreateDate"];
        }

        #region Public Properties


        /// <summary>
        /// F_Id记录Id
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
            // Settable here, unlike in the print entities. Changing F_Id on an instance already in
            // a HashSet, or used as a Dictionary key, leaves it filed under its old hash, where
            // lookups no longer find it.
            set { f_Id = value; }
        }


        /// <summary>
        /// F_OrderId订单Id
        /// </summary>
        public int F_OrderId
        {
            get { return f_OrderId; }
            set { f_OrderId = value; }
        }


        /// <summary>
        /// F_OrderNo订单编号
        /// </summary>
        public string F_OrderNo
        {
            get { return f_OrderNo; }
            set { f_OrderNo = value; }
        }


        /// <summary>
        /// F_PrjPlayId场次Id
        /// </summary>
        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }


        /// <summary>
        /// F_SaleOrganId订单申请机构
        /// </summary>
        public int F_SaleOrganId
        {
            get { return f_SaleOrganId; }
            set { f_SaleOrganId = value; }
        }


        /// <summary>
        /// F_SaleUser订单申请（开票）人
        /// </summary>
        public string F_SaleUser
        {
            get { return f_SaleUser; }
            set { f_SaleUser = value; }
        }


        /// <summary>
        /// F_StateId流转业务状态：1等待审核（退票申请）  2 审核通过  3 审核退回  4 撤销申请  5 等待复核（退票申请）  6 复核通过  7 复核退回
        /// </summary>
        public byte F_StateId
        {
            get { return f_StateId; }
            // Stored without a range check, so any byte is accepted, including codes outside 1 to
            // 7.
            set { f_StateId = value; }
        }


        /// <summary>
        /// F_Desc描述
        /// </summary>
        public string F_Desc
        {
            get { return f_Desc; }
            set { f_Desc = value; }
        }


        /// <summary>
        /// F_OAOrderNo调取OA接口的事务Id
        /// </summary>
        public string F_OAOrderNo
        {
            get { return f_OAOrderNo; }
            set { f_OAOrderNo = value; }
        }


        /// <summary>
        /// F_OAStateId当前状态
        /// </summary>
        public byte F_OAStateId
        {
            get { return f_OAStateId; }
            // No codes are listed for this state. It is held and copied the same way as F_StateId
            // but kept separate from it.
            set { f_OAStateId = value; }
        }


        /// <summary>
        /// F_OAUpdateDate更新时间
        /// </summary>
        public DateTime F_OAUpdateDate
        {
            get { return f_OAUpdateDate; }
            set { f_OAUpdateDate = value; }
        }


        /// <summary>
        /// F_UpdateOrganId更新机构
        /// </summary>
        public int F_UpdateOrganId
        {
            get { return f_UpdateOrganId; }
            set { f_UpdateOrganId = value; }
        }


        /// <summary>
        /// F_UpdateUser更新人
        /// </summary>
        public string F_UpdateUser
        {
            get { return f_UpdateUser; }
            set { f_UpdateUser = value; }
        }


        /// <summary>
        /// F_Method操作
        /// </summary>
        public string F_Method
        {
            get { return f_Method; }
            set { f_Method = value; }
        }


        /// <summary>
        /// F_CreateDate添加时间
        /// </summary>
        public DateTime F_CreateDate
        {
            get { return f_CreateDate; }
            set { f_CreateDate = value; }
        }


        public byte SaveListState
        {
            // Not a column; no constructor sets or copies it.
            get { return this.saveListState; }
            set { this.saveListState = value; }
        }
        #endregion//Public Properties

        #region IEquatable<Tb_OrderOaWorkflow> 成员

        /// <summary>
        /// 提供一个重写的 System.Object.ToString() 方法以获取一个字符串，该字符串表示当前实例。
        /// </summary>
        /// <returns>
        /// 提供一个重写默认的 System.Object.ToString() 方法以获取一个字符串，该字符串表示当前实例。
        /// </returns>
        public override string ToString()
        {
            // Prints only the Id; for example, F_Id 12 gives id:12. Records that share an Id
            // therefore print alike.
            return string.Format("id:{0}", this.F_Id);
        }

        /// <summary>
        /// 提供一个重写的 System.Object.Equals() 方法以获取一个值，该值指示此实例是否等于指定的对象
        /// </summary>
        /// <param name="other"></param>
        /// <returns>
        /// Returns：
        /// true 表示是 System.Object.Equals() 方法的重写；否则，为 false。
        ///</returns>
        public bool Equals(Tb_OrderOaWorkflow other)
        {
            // Only F_Id is compared. Two records with F_Id 5 but different F_OrderNo count as
            // equal, and two fresh records with the default Id 0 are equal as well.
            // EqualityComparer<T>.Default uses this method, so List.Contains, Distinct and
            // Dictionary keys treat such records as one.
            bool result = false;
            if (this.F_Id == other.F_Id)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// 提供一个重写的 System.Object.GetHashCode() 方法。默认的 GetHashCode() 方法执行用于确定哈希代码的过程而与所选取的类型无关。
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Hashes F_Id, matching Equals, so records that are equal by Id land in the same
            // bucket and a HashSet keeps only the first of them.
            return this.F_Id.GetHashCode(); ;
        }

        #endregion
    }
}
