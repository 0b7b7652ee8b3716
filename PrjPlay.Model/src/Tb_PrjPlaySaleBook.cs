/*
 * Holds one sale record for a play: price grade, the sale policy's id, name and code, and the sale
 * date and entry time window. It also carries a count, order linkage, bar and two-dimensional
 * codes, and edit audit fields. Instances come from an empty, copy, full-value or DataRow
 * constructor. The DataRow path replaces null columns with 0, empty string or the current time.
 * F_Id is read-only and set only by the copy, full-value and DataRow constructors, and no
 * constructor sets SaveListState.
 */
using System;
using System.Data;


namespace PrjPlay.Model
{
    /// <summary>
    /// Tb_PrjPlaySaleBook:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tb_PrjPlaySaleBook
    {
        public Tb_PrjPlaySaleBook()
        { }

        /// <summary>
        /// Reads all seventeen row values through the source's public getters, including the
        /// read-only F_Id. SaveListState stays 0 in the copy, and a null source throws
        /// NullReferenceException.
        /// </summary>
        public Tb_PrjPlaySaleBook(Tb_PrjPlaySaleBook mMode)
        {
            f_Id = mMode.F_Id;
            f_PrjPlayId = mMode.F_PrjPlayId;
            f_PriceGradeId = mMode.F_PriceGradeId;
            f_PrjPlayPolicyId = mMode.F_PrjPlayPolicyId;
            f_PrjPlayPolicyName = mMode.F_PrjPlayPolicyName;
            f_PrjPlayPolicyCodeId = mMode.F_PrjPlayPolicyCodeId;
            f_SaleDate = mMode.F_SaleDate;
            f_CheckTimeStart = mMode.F_CheckTimeStart;
            f_CheckTimeEnd = mMode.F_CheckTimeEnd;
            f_Count = mMode.F_Count;
            f_OrderId = mMode.F_OrderId;
            f_OrderNo = mMode.F_OrderNo;
            f_OrderItemId = mMode.F_OrderItemId;
            f_BarCode = mMode.F_BarCode;
            f_TwoDimensionalCode = mMode.F_TwoDimensionalCode;
            f_EditMan = mMode.F_EditMan;
            f_EditTime = mMode.F_EditTime;

        }

        /// <summary>
        /// Arguments map one to one onto fields in declaration order. String arguments are stored
        /// as given, so passing null replaces the empty-string defaults with null.
        /// </summary>
        public Tb_PrjPlaySaleBook(int f_Id,int f_PrjPlayId,byte f_PriceGradeId,int f_PrjPlayPolicyId,string f_PrjPlayPolicyName,int f_PrjPlayPolicyCodeId,DateTime f_SaleDate,DateTime f_CheckTimeStart,DateTime f_CheckTimeEnd,int f_Count,int f_OrderId,string f_OrderNo,int f_OrderItemId,string f_BarCode,string f_TwoDimensionalCode,string f_EditMan,DateTime f_EditTime)
        {
            this.f_Id=f_Id;
            this.f_PrjPlayId=f_PrjPlayId;
            this.f_PriceGradeId=f_PriceGradeId;
            this.f_PrjPlayPolicyId=f_PrjPlayPolicyId;
            this.f_PrjPlayPolicyName=f_PrjPlayPolicyName;
            this.f_PrjPlayPolicyCodeId=f_PrjPlayPolicyCodeId;
            this.f_SaleDate=f_SaleDate;
            this.f_CheckTimeStart=f_CheckTimeStart;
            this.f_CheckTimeEnd=f_CheckTimeEnd;
            this.f_Count=f_Count;
            this.f_OrderId=f_OrderId;
            this.f_OrderNo=f_OrderNo;
            this.f_OrderItemId=f_OrderItemId;
            this.f_BarCode=f_BarCode;
            this.f_TwoDimensionalCode=f_TwoDimensionalCode;
            this.f_EditMan=f_EditMan;
            this.f_EditTime=f_EditTime;

        }

        /// <summary>
        /// Every column is tested with IsNull and then unboxed with a direct cast, so stored types
        /// must match exactly. F_PriceGradeId must arrive as byte and the ids and count as int, or
        /// the cast throws InvalidCastException. A column absent from the table makes IsNull throw
        /// ArgumentException. For example, a row with F_Count null and F_OrderNo null yields
        /// F_Count 0 and an empty F_OrderNo.
        /// </summary>
        public Tb_PrjPlaySaleBook(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_PrjPlayId=dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            f_PriceGradeId=dr.IsNull("F_PriceGradeId") ? Convert.ToByte(0) : (byte)dr["F_PriceGradeId"];
            f_PrjPlayPolicyId=dr.IsNull("F_PrjPlayPolicyId") ? 0 : (int)dr["F_PrjPlayPolicyId"];
            f_PrjPlayPolicyName=dr.IsNull("F_PrjPlayPolicyName") ? string.Empty : (string)dr["F_PrjPlayPolicyName"];
            f_PrjPlayPolicyCodeId=dr.IsNull("F_PrjPlayPolicyCodeId") ? 0 : (int)dr["F_PrjPlayPolicyCodeId"];
            // Each of the three date columns falls back to its own DateTime.Now reading. A row
            // with all three null can therefore get slightly different times for sale date, entry
            // start and entry end.
            f_SaleDate=dr.IsNull("F_SaleDate") ? DateTime.Now : (DateTime)dr["F_SaleDate"];
            f_CheckTimeStart=dr.IsNull("F_CheckTimeStart") ? DateTime.Now : (DateTime)dr["F_CheckTimeStart"];
            f_CheckTimeEnd=dr.IsNull("F_CheckTimeEnd") ? DateTime.Now : (DateTime)dr["F_CheckTimeEnd"];
            f_Count=dr.IsNull("F_Count") ? 0 : (int)dr["F_Count"];
            f_OrderId=dr.IsNull("F_OrderId") ? 0 : (int)dr["F_OrderId"];
            f_OrderNo=dr.IsNull("F_OrderNo") ? string.Empty : (string)dr["F_OrderNo"];
            f_OrderItemId=dr.IsNull("F_OrderItemId") ? 0 : (int)dr["F_OrderItemId"];
            f_BarCode = dr.IsNull("F_BarCode") ? string.Empty : (string)dr["F_BarCode"];
            f_TwoDimensionalCode=dr.IsNull("F_TwoDimensionalCode") ? string.Empty : (string)dr["F_TwoDimensionalCode"];
            f_EditMan=dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            f_EditTime=dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
        }

        #region 属性

        private int f_Id;
        public int F_Id
        {
            get { return f_Id; }
        }

        private int f_PrjPlayId;
        public int F_PrjPlayId
        {
            set { f_PrjPlayId = value; }
            get { return f_PrjPlayId; }
        }


        /// <summary>
        /// The byte type limits price grade ids to 0 through 255.
        /// </summary>
        private byte f_PriceGradeId;
        /// <summary>
        /// 价格档段ID
        /// </summary>
        public byte F_PriceGradeId
        {
            set { f_PriceGradeId = value; }
            get { return f_PriceGradeId; }
        }

        private int f_PrjPlayPolicyId;
        /// <summary>
        /// 销售政策ID
        /// </summary>
        public int F_PrjPlayPolicyId
        {
            set { f_PrjPlayPolicyId = value; }
            get { return f_PrjPlayPolicyId; }
        }


        private string f_PrjPlayPolicyName = string.Empty ;
        /// <summary>
        /// 销售政策名称
        /// </summary>
        public string F_PrjPlayPolicyName
        {
            set { f_PrjPlayPolicyName = value; }
            get { return f_PrjPlayPolicyName; }
        }


        private int f_PrjPlayPolicyCodeId;
        /// <summary>
        /// 场次政策Code
        /// </summary>
        public int F_PrjPlayPolicyCodeId
        {
            set { f_PrjPlayPolicyCodeId = value; }
            get { return f_PrjPlayPolicyCodeId; }
        }


        /// <summary>
        /// Unlike the entry times and F_EditTime, this field has no initializer. After the
        /// parameterless constructor, F_SaleDate is DateTime.MinValue rather than the current time.
        /// </summary>
        private DateTime f_SaleDate;
        /// <summary>
        /// 销售日期
        /// </summary>
        public DateTime F_SaleDate
        {
            set { f_SaleDate = value; }
            get { return f_SaleDate; }
        }


        /// <summary>
        /// Entry start and end default to the construction time and are set independently; nothing
        /// here keeps the start before the end.
        /// </summary>
        private DateTime f_CheckTimeStart=DateTime.Now ;
        /// <summary>
        /// 入场起始时间
        /// </summary>
        public DateTime F_CheckTimeStart
        {
            set { f_CheckTimeStart = value; }
            get { return f_CheckTimeStart; }
        }


        private DateTime f_CheckTimeEnd=DateTime.Now ;
        /// <summary>
        /// 入场截止时间
        /// </summary>
        public DateTime F_CheckTimeEnd
        {
            set { f_CheckTimeEnd = value; }
            get { return f_CheckTimeEnd; }
        }


        /// <summary>
        /// This is a plain int with no range check, so zero or negative counts are kept as set.
        /// </summary>
        private int f_Count;
        /// <summary>
        /// 可售数量
        /// </summary>
        public int F_Count
        {
            set { f_Count = value; }
            get { return f_Count; }
        }


        private int f_OrderId;
        /// <summary>
        /// F_OrderId
        /// </summary>
        public int F_OrderId
        {
            set { f_OrderId = value; }
            get { return f_OrderId; }
        }


        /// <summary>
        /// String fields start as empty string, so a fresh instance reads empty rather than null
        /// until a null is assigned.
        /// </summary>
        private string f_OrderNo=string.Empty ;
        /// <summary>
        /// F_OrderNo
        /// </summary>
        public string F_OrderNo
        {
            set { f_OrderNo = value; }
            get { return f_OrderNo; }
        }


        private int f_OrderItemId;
        /// <summary>
        /// F_OrderItemId
        /// </summary>
        public int F_OrderItemId
        {
            set { f_OrderItemId = value; }
            get { return f_OrderItemId; }
        }


        private string f_BarCode=string.Empty ;
        /// <summary>
        /// F_BarCode
        /// </summary>
        public string F_BarCode
        {
            set { f_BarCode = value; }
            get { return f_BarCode; }
        }


        private string f_TwoDimensionalCode=string.Empty ;
        /// <summary>
        /// F_TwoDimensionalCode
        /// </summary>
        public string F_TwoDimensionalCode
        {
            set { f_TwoDimensionalCode = value; }
            get { return f_TwoDimensionalCode; }
        }


        private string f_EditMan=string.Empty ;
        /// <summary>
        /// F_EditMan
        /// </summary>
        public string F_EditMan
        {
            set { f_EditMan = value; }
            get { return f_EditMan; }
        }


        private DateTime f_EditTime=DateTime.Now ;
        /// <summary>
        /// F_EditTime
        /// </summary>
        public DateTime F_EditTime
        {
            set { f_EditTime = value; }
            get { return f_EditTime; }
        }
		
        /// <summary>
        /// This is not a row column: no constructor reads or sets it, and it stays 0 unless set
        /// through this property.
        /// </summary>
        private byte saveListState;
        public byte SaveListState
        {
            get { return this.saveListState; }
            set { this.saveListState = value; }
        }
        #endregion

    }

}
