/*
 * Carries one per-project ticket-sales summary as a serializable entity: project identity and
 * times, venue, counts and money for all, sellable, sold, free and refunded tickets, and further
 * money totals. It is built empty, as a copy of another instance, from explicit values, or from a
 * DataRow whose null columns fall back to 0, an empty string or the current time. SalesRate and
 * PrintRate derive rates from the counts, and each is capped at 1. Equality and hashing rest on
 * F_Id alone, and ToString prints only that id.
 */
using System;
using System.Data;
namespace Order.Model
{
    /// <summary>
    /// Tb_ProjectSaleTicketReport实体类
    /// </summary>
    [Serializable]
    public class Tb_ProjectSaleTicketReport : IEquatable<Tb_ProjectSaleTicketReport>
    {
        #region Model
        /// <summary>
        /// This is the only input to Equals, GetHashCode and ToString.
        /// </summary>
        private int f_Id;
        private int f_ProjectId;
        private string f_ProjectName=string.Empty;
        /// <summary>
        /// Start and end both default to the current time when the object is created. An unset
        /// report therefore has start and end at about the same instant rather than an empty value.
        /// </summary>
        private DateTime f_ProjectStartTime = DateTime.Now;
        private DateTime f_ProjectEndTime = DateTime.Now;
        private string f_ProjectTime=String.Empty;
        private int f_PrjPlayCount;
        private int f_ProjectOrganId;
        private string f_OrganVenueName=string.Empty;
        /// <summary>
        /// Count fields are int and money fields are decimal. The rate properties read
        /// F_AllTicketCount, F_AllowSellCount, F_SoldCount and F_FreeCount from this group.
        /// </summary>
        private int f_AllTicketCount;
        private decimal f_AllTicketMoney;
        private int f_AllowSellCount;
        private decimal f_AllowSellMoney;
        private int f_SoldCount;
        private decimal f_SoldMoney;
        private decimal f_SourcePercentageMoney;
        private decimal f_PaidinMoney;
        private int f_FreeCount;
        private decimal f_FreeMoney;
        private int f_RefundCount;
        private decimal f_RefundMoney;
        private decimal f_VoucherMoney;
        private decimal f_SubsidyMoney;
        private byte f_StateId;
        private DateTime f_EditDate = DateTime.Now;
        private string f_EditUser=string.Empty;
        /// <summary>
        /// 对象状态
        /// </summary>
        private Byte saveListState = 0;

        /// <summary>
        /// 默认构造
        /// </summary>
        public Tb_ProjectSaleTicketReport()
        {
        }

        /// <summary>
        /// 根据实体复制
        /// </summary>
        /// <param name="mMode"></param>
        public Tb_ProjectSaleTicketReport(Tb_ProjectSaleTicketReport mMode)
        {
            // Copies each value through the public properties, so a null mMode throws
            // NullReferenceException. SaveListState is not copied and stays 0 on the new instance.
            this.f_Id = mMode.F_Id;
            this.f_ProjectId = mMode.F_ProjectId;
            this.f_ProjectName = mMode.F_ProjectName;
            this.f_ProjectStartTime = mMode.F_ProjectStartTime;
            this.f_ProjectEndTime = mMode.F_ProjectEndTime;
            this.f_ProjectTime = mMode.F_ProjectTime;
            this.f_PrjPlayCount = mMode.F_PrjPlayCount;
            this.f_ProjectOrganId = mMode.F_ProjectOrganId;
            this.f_OrganVenueName = mMode.F_OrganVenueName;
            this.f_AllTicketCount = mMode.F_AllTicketCount;
            this.f_AllTicketMoney = mMode.F_AllTicketMoney;
            this.f_AllowSellCount = mMode.F_AllowSellCount;
            this.f_AllowSellMoney = mMode.F_AllowSellMoney;
            this.f_SoldCount = mMode.F_SoldCount;
            this.f_SoldMoney = mMode.F_SoldMoney;
            this.f_SourcePercentageMoney = mMode.F_SourcePercentageMoney;
            this.f_PaidinMoney = mMode.F_PaidinMoney;
            this.f_FreeCount = mMode.F_FreeCount;
            this.f_FreeMoney = mMode.F_FreeMoney;
            this.f_RefundCount = mMode.F_RefundCount;
            this.f_RefundMoney = mMode.F_RefundMoney;
            this.f_VoucherMoney = mMode.F_VoucherMoney;
            this.f_SubsidyMoney = mMode.F_SubsidyMoney;
            this.f_StateId = mMode.F_StateId;
            this.f_EditDate = mMode.F_EditDate;
            this.f_EditUser = mMode.F_EditUser;
        }

        /// <summary>
        /// 全部参数实体构造
        /// </summary>
		/// <param name="f_Id">f_Id</param>
		/// <param name="f_ProjectId">f_ProjectId</param>
		/// <param name="f_ProjectName">f_ProjectName</param>
		/// <param name="f_ProjectStartTime">f_ProjectStartTime</param>
		/// <param name="f_ProjectEndTime">f_ProjectEndTime</param>
		/// <param name="f_ProjectTime">f_ProjectTime</param>
		/// <param name="f_PrjPlayCount">f_PrjPlayCount</param>
		/// <param name="f_ProjectOrganId">f_ProjectOrganId</param>
		/// <param name="f_OrganVenueName">f_OrganVenueName</param>
		/// <param name="f_AllTicketCount">f_AllTicketCount</param>
		/// <param name="f_AllTicketMoney">f_AllTicketMoney</param>
		/// <param name="f_AllowSellCount">f_AllowSellCount</param>
		/// <param name="f_AllowSellMoney">f_AllowSellMoney</param>
		/// <param name="f_SoldCount">f_SoldCount</param>
		/// <param name="f_SoldMoney">f_SoldMoney</param>
		/// <param name="f_SourcePercentageMoney">f_SourcePercentageMoney</param>
		/// <param name="f_PaidinMoney">f_PaidinMoney</param>
		/// <param name="f_FreeCount">f_FreeCount</param>
		/// <param name="f_FreeMoney">f_FreeMoney</param>
		/// <param name="f_RefundCount">f_RefundCount</param>
		/// <param name="f_RefundMoney">f_RefundMoney</param>
		/// <param name="f_VoucherMoney">f_VoucherMoney</param>
		/// <param name="f_SubsidyMoney">f_SubsidyMoney</param>
		/// <param name="f_StateId">f_StateId</param>
		/// <param name="f_EditDate">f_EditDate</param>
		/// <param name="f_EditUser">f_EditUser</param>
        public Tb_ProjectSaleTicketReport(int f_Id, int f_ProjectId, string f_ProjectName, DateTime f_ProjectStartTime, DateTime f_ProjectEndTime, string f_ProjectTime, int f_PrjPlayCount, int f_ProjectOrganId, string f_OrganVenueName, int f_AllTicketCount, decimal f_AllTicketMoney, int f_AllowSellCount, decimal f_AllowSellMoney, int f_SoldCount, decimal f_SoldMoney, decimal f_SourcePercentageMoney, decimal f_PaidinMoney, int f_FreeCount, decimal f_FreeMoney, int f_RefundCount, decimal f_RefundMoney, decimal f_VoucherMoney, decimal f_SubsidyMoney, byte f_StateId, DateTime f_EditDate, string f_EditUser)
        {
			// Assigns every argument without checks. Null string arguments are kept as null, and
			// no relation between counts and amounts is enforced here, for example sold not
			// exceeding sellable.
			this.f_Id = f_Id;
			this.f_ProjectId = f_ProjectId;
			this.f_ProjectName = f_ProjectName;
			this.f_ProjectStartTime = f_ProjectStartTime;
			this.f_ProjectEndTime = f_ProjectEndTime;
			this.f_ProjectTime = f_ProjectTime;
			this.f_PrjPlayCount = f_PrjPlayCount;
			this.f_ProjectOrganId = f_ProjectOrganId;
			this.f_OrganVenueName = f_OrganVenueName;
			this.f_AllTicketCount = f_AllTicketCount;
			this.f_AllTicketMoney = f_AllTicketMoney;
			this.f_AllowSellCount = f_AllowSellCount;
			this.f_AllowSellMoney = f_AllowSellMoney;
			this.f_SoldCount = f_SoldCount;
			this.f_SoldMoney = f_SoldMoney;
			this.f_SourcePercentageMoney = f_SourcePercentageMoney;
			this.f_PaidinMoney = f_PaidinMoney;
			this.f_FreeCount = f_FreeCount;
			this.f_FreeMoney = f_FreeMoney;
			this.f_RefundCount = f_RefundCount;
			this.f_RefundMoney = f_RefundMoney;
			this.f_VoucherMoney = f_VoucherMoney;
			this.f_SubsidyMoney = f_SubsidyMoney;
			this.f_StateId = f_StateId;
			this.f_EditDate = f_EditDate;
			this.f_EditUser = f_EditUser;
        }

        /// <summary>
        /// 根据数据表生成
        /// </summary>
        /// <param name="dr"></param>
        public Tb_ProjectSaleTicketReport(DataRow dr)
        {
            // Each column is read by name, and a column missing from the table makes IsNull throw.
            // Each direct cast throws InvalidCastException unless the column type is exactly the
            // int, string, DateTime, decimal or byte written in the cast.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_ProjectId = dr.IsNull("F_ProjectId") ? 0 : (int)dr["F_ProjectId"];
            this.f_ProjectName = dr.IsNull("F_ProjectName") ? string.Empty : (string)dr["F_ProjectName"];
            // A null start or end time is replaced by the time of loading rather than kept as
            // missing.
            this.f_ProjectStartTime = dr.IsNull("F_ProjectStartTime") ? DateTime.Now : (DateTime)dr["F_ProjectStartTime"];
            this.f_ProjectEndTime = dr.IsNull("F_ProjectEndTime") ? DateTime.Now : (DateTime)dr["F_ProjectEndTime"];
            this.f_ProjectTime = dr.IsNull("F_ProjectTime") ? string.Empty : (string)dr["F_ProjectTime"];
            this.f_PrjPlayCount = dr.IsNull("F_PrjPlayCount") ? 0 : (int)dr["F_PrjPlayCount"];
            this.f_ProjectOrganId = dr.IsNull("F_ProjectOrganId") ? 0 : (int)dr["F_ProjectOrganId"];
            this.f_OrganVenueName = dr.IsNull("F_OrganVenueName") ? string.Empty : (string)dr["F_OrganVenueName"];
            this.f_AllTicketCount = dr.IsNull("F_AllTicketCount") ? 0 : (int)dr["F_AllTicketCount"];
            // The int literal 0 converts implicitly to decimal, so a null money column reads as 0.
            // A column of another numeric type, such as double, fails the cast.
            this.f_AllTicketMoney = dr.IsNull("F_AllTicketMoney") ? 0 : (decimal)dr["F_AllTicketMoney"];
            this.f_AllowSellCount = dr.IsNull("F_AllowSellCount") ? 0 : (int)dr["F_AllowSellCount"];
            this.f_AllowSellMoney = dr.IsNull("F_AllowSellMoney") ? 0 : (decimal)dr["F_AllowSellMoney"];
            this.f_SoldCount = dr.IsNull("F_SoldCount") ? 0 : (int)dr["F_SoldCount"];
            this.f_SoldMoney = dr.IsNull("F_SoldMoney") ? 0 : (decimal)dr["F_SoldMoney"];
            this.f_SourcePercentageMoney = dr.IsNull("F_SourcePercentageMoney") ? 0 : (decimal)dr["F_SourcePercentageMoney"];
            this.f_PaidinMoney = dr.IsNull("F_PaidinMoney") ? 0 : (decimal)dr["F_PaidinMoney"];
            this.f_FreeCount = dr.IsNull("F_FreeCount") ? 0 : (int)dr["F_FreeCount"];
            this.f_FreeMoney = dr.IsNull("F_FreeMoney") ? 0 : (decimal)dr["F_FreeMoney"];
            this.f_RefundCount = dr.IsNull("F_RefundCount") ? 0 : (int)dr["F_RefundCount"];
            this.f_RefundMoney = dr.IsNull("F_RefundMoney") ? 0 : (decimal)dr["F_RefundMoney"];
            this.f_VoucherMoney = dr.IsNull("F_VoucherMoney") ? 0 : (decimal)dr["F_VoucherMoney"];
            this.f_SubsidyMoney = dr.IsNull("F_SubsidyMoney") ? 0 : (decimal)dr["F_SubsidyMoney"];
            // Needs a byte-typed state column. A null state becomes 0.
            this.f_StateId = dr.IsNull("F_StateId") ? Convert.ToByte(0) : (byte)dr["F_StateId"];
            this.f_EditDate = dr.IsNull("F_EditDate") ? DateTime.Now : (DateTime)dr["F_EditDate"];
            this.f_EditUser = dr.IsNull("F_EditUser") ? string.Empty : (string)dr["F_EditUser"];
        }


        /// <summary>
        /// f_Id
        /// </summary>		
        public int F_Id
        {
            // Equals and GetHashCode both use F_Id. Changing it while the report sits in a
            // hash-based collection leaves the entry under its old hash, so later lookups by the
            // new id miss it.
            get { return f_Id; }
            set { f_Id = value; }
        }
        /// <summary>
        /// f_ProjectId
        /// </summary>		
        public int F_ProjectId
        {
            get { return f_ProjectId; }
            set { f_ProjectId = value; }
        }
        /// <summary>
        /// f_ProjectName
        /// </summary>		
        public string F_ProjectName
        {
            get { return f_ProjectName; }
            set { f_ProjectName = value; }
        }
        /// <summary>
        /// f_ProjectStartTime
        /// </summary>		
        public DateTime F_ProjectStartTime
        {
            get { return f_ProjectStartTime; }
            set { f_ProjectStartTime = value; }
        }
        /// <summary>
        /// f_ProjectEndTime
        /// </summary>		
        public DateTime F_ProjectEndTime
        {
            get { return f_ProjectEndTime; }
            set { f_ProjectEndTime = value; }
        }
        /// <summary>
        /// f_ProjectTime
        /// </summary>		
        public string F_ProjectTime
        {
            get { return f_ProjectTime; }
            set { f_ProjectTime = value; }
        }
        /// <summary>
        /// f_PrjPlayCount
        /// </summary>		
        public int F_PrjPlayCount
        {
            get { return f_PrjPlayCount; }
            set { f_PrjPlayCount = value; }
        }
        /// <summary>
        /// f_ProjectOrganId
        /// </summary>		
        public int F_ProjectOrganId
        {
            get { return f_ProjectOrganId; }
            set { f_ProjectOrganId = value; }
        }
        /// <summary>
        /// f_OrganVenueName
        /// </summary>		
        public string F_OrganVenueName
        {
            get { return f_OrganVenueName; }
            set { f_OrganVenueName = value; }
        }
        /// <summary>
        /// f_AllTicketCount
        /// </summary>		
        public int F_AllTicketCount
        {
            get { return f_AllTicketCount; }
            set { f_AllTicketCount = value; }
        }
        /// <summary>
        /// f_AllTicketMoney
        /// </summary>		
        public decimal F_AllTicketMoney
        {
            get { return f_AllTicketMoney; }
            set { f_AllTicketMoney = value; }
        }
        /// <summary>
        /// f_AllowSellCount
        /// </summary>		
        public int F_AllowSellCount
        {
            get { return f_AllowSellCount; }
            set { f_AllowSellCount = value; }
        }
        /// <summary>
        /// f_AllowSellMoney
        /// </summary>		
        public decimal F_AllowSellMoney
        {
            get { return f_AllowSellMoney; }
            set { f_AllowSellMoney = value; }
        }
        /// <summary>
        /// f_SoldCount
        /// </summary>		
        public int F_SoldCount
        {
            get { return f_SoldCount; }
            set { f_SoldCount = value; }
        }
        /// <summary>
        /// f_SoldMoney
        /// </summary>		
        public decimal F_SoldMoney
        {
            get { return f_SoldMoney; }
            set { f_SoldMoney = value; }
        }
        /// <summary>
        /// f_SourcePercentageMoney
        /// </summary>		
        public decimal F_SourcePercentageMoney
        {
            get { return f_SourcePercentageMoney; }
            set { f_SourcePercentageMoney = value; }
        }
        /// <summary>
        /// f_PaidinMoney
        /// </summary>		
        public decimal F_PaidinMoney
        {
            get { return f_PaidinMoney; }
            set { f_PaidinMoney = value; }
        }
        /// <summary>
        /// f_FreeCount
        /// </summary>		
        public int F_FreeCount
        {
            get { return f_FreeCount; }
            set { f_FreeCount = value; }
        }
        /// <summary>
        /// f_FreeMoney
        /// </summary>		
        public decimal F_FreeMoney
        {
            get { return f_FreeMoney; }
            set { f_FreeMoney = value; }
        }
        /// <summary>
        /// f_RefundCount
        /// </summary>		
        public int F_RefundCount
        {
            get { return f_RefundCount; }
            set { f_RefundCount = value; }
        }
        /// <summary>
        /// f_RefundMoney
        /// </summary>		
        public decimal F_RefundMoney
        {
            get { return f_RefundMoney; }
            set { f_RefundMoney = value; }
        }
        /// <summary>
        /// f_VoucherMoney
        /// </summary>		
        public decimal F_VoucherMoney
        {
            get { return f_VoucherMoney; }
            set { f_VoucherMoney = value; }
        }
        /// <summary>
        /// f_SubsidyMoney
        /// </summary>		
        public decimal F_SubsidyMoney
        {
            get { return f_SubsidyMoney; }
            set { f_SubsidyMoney = value; }
        }
        /// <summary>
        /// f_StateId
        /// </summary>		
        public byte F_StateId
        {
            get { return f_StateId; }
            set { f_StateId = value; }
        }
        /// <summary>
        /// f_EditDate
        /// </summary>		
        public DateTime F_EditDate
        {
            get { return f_EditDate; }
            set { f_EditDate = value; }
        }
        /// <summary>
        /// f_EditUser
        /// </summary>		
        public string F_EditUser
        {
            get { return f_EditUser; }
            set { f_EditUser = value; }
        }
        /// <summary>
        /// 对象状态
        /// </summary>		
        public Byte SaveListState
        {
            // No constructor fills this value, so it starts at 0 until a caller sets it.
            get { return saveListState; }
            set { saveListState = value; }
        }
        #endregion Model
        /// <summary>
        /// The fraction of sellable tickets that were sold. It is computed on each read from the
        /// current counts and is not stored.
        /// </summary>
        public decimal SalesRate
        {
            get
            {
                // Starts at 0, so a report with no sellable tickets returns 0 instead of dividing
                // by zero.
                decimal salesRate = 0.0M;
                if (F_AllowSellCount > 0)
                {
                    // Converting F_SoldCount to decimal first makes this a decimal division; int
                    // division would truncate 45/60 to 0. With 45 sold out of 60 sellable, the
                    // result is 0.75.
                    salesRate = Convert.ToDecimal(F_SoldCount) / F_AllowSellCount ;
                }
                // Only the upper end is clamped. For example, 70 sold out of 60 sellable gives
                // about 1.1667, which is returned as 1.
                if (salesRate > 1)
                {
                    salesRate = 1;
                }
                return salesRate;
            }
        }
        //出票率(前台出票数量合计/开票总数)
        public decimal PrintRate
        {
            // Recomputed on each read from F_SoldCount, F_FreeCount and F_AllTicketCount.
            get
            {
                decimal printRate = 0.0M;
                // Both counts must be positive, although only F_AllTicketCount is the divisor. A
                // report that has tickets but an F_AllowSellCount of 0 yields 0 here.
                if (F_AllowSellCount > 0 && F_AllTicketCount > 0)
                {
                    // Free tickets count as printed alongside sold ones. For example, 80 sold plus
                    // 10 free out of 100 tickets gives 0.9.
                    printRate = Convert.ToDecimal(F_SoldCount + F_FreeCount) / F_AllTicketCount;
                }
                // Caps the rate at 1, so sold plus free above the ticket total still reads as 1.
                if (printRate > 1)
                {
                    printRate = 1;
                }
                return printRate;
            }
        }

        /// <summary>
        /// Shows only the id, for example id:42 for an F_Id of 42. Two reports with the same id
        /// therefore print identically.
        /// </summary>
        public override string ToString()
        {
            return string.Format("id:{0}", F_Id);
        }
     #region IEquatable<Tb_ProjectSaleTicketReport> 成员

        /// <summary>
        /// Two reports are equal when their F_Id values match, whatever their other fields hold. A
        /// null argument is never equal.
        /// </summary>
        public bool Equals(Tb_ProjectSaleTicketReport other)
        {
            bool result = false;
            // The null check comes first so that other.F_Id is never read on a null argument.
            if (other != null && this.F_Id == other.F_Id)
	{
		result = true;
	}
            return result;
        }

        #endregion
/// <summary>
/// Hashes F_Id alone, matching Equals(Tb_ProjectSaleTicketReport). Reports that are equal by id
/// therefore land in the same bucket of generic hash collections.
/// </summary>
public override int GetHashCode()
        {
            return this.F_Id.GetHashCode();
        }

    }
}
