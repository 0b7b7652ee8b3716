/*
 * Holds one ticket-check record for an order item as a serializable data object. It carries the
 * order, item, play, seat and price identifiers, the ticket's bar code and two-dimensional code,
 * and check counts. It also carries entry and exit details, edit and sale details, and upload
 * bookkeeping. Each value is a private field behind a public property, and every property except
 * F_Id has a setter. Instances come from a parameterless constructor, a copy constructor, six
 * positional constructors or a DataRow constructor, and SaveListState stands apart from all of
 * them.
 */
using System;
using System.Data;

namespace UniversalCheckTicket.Model {
	/// <summary>
	/// 订单项次检票表 Model
	/// </summary>
	[Serializable]
	public class Tb_OrderItemCheckInfo {
		/// <summary>
		/// F_Id has no setter, so code outside this class sets it through the copy, positional or
		/// DataRow constructor. The parameterless constructor leaves it at 0.
		/// </summary>
		private int f_Id;
		/// <summary>
		/// F_Id
		/// </summary>		
		public int F_Id {
			get { return f_Id; }
		}
		
		/// <summary>
		/// Int fields like this one start at 0 when no constructor argument or column supplies
		/// them. The DataRow constructor also turns a DBNull column into 0, so 0 stands for both
		/// "never set" and "null in the source row".
		/// </summary>
		private int f_OrderId;
		/// <summary>
		/// 订单ID
		/// </summary>		
		public int F_OrderId {
			get { return f_OrderId; }
			set { f_OrderId = value; }
		}
		
		/// <summary>
		/// Held independently of F_OrderId; nothing in this class checks that the item belongs to
		/// that order.
		/// </summary>
		private int f_OrderItemId;
		/// <summary>
		/// 订单项次ID
		/// </summary>		
		public int F_OrderItemId {
			get { return f_OrderItemId; }
			set { f_OrderItemId = value; }
		}
		
		private int f_PrjPlayId;
		/// <summary>
		/// 项目场次ID
		/// </summary>		
		public int F_PrjPlayId {
			get { return f_PrjPlayId; }
			set { f_PrjPlayId = value; }
		}
		
		/// <summary>
		/// The seat, play and price identifiers are plain ints with no range check, so negative or
		/// zero values are stored as given.
		/// </summary>
		private int f_PrjPlaySeatId;
		/// <summary>
		/// 场次座位ID
		/// </summary>		
		public int F_PrjPlaySeatId {
			get { return f_PrjPlaySeatId; }
			set { f_PrjPlaySeatId = value; }
		}
		
		private int f_PriceId;
		/// <summary>
		/// 票价ID
		/// </summary>		
		public int F_PriceId {
			get { return f_PriceId; }
			set { f_PriceId = value; }
		}
		
		
		/// <summary>
		/// String fields start as string.Empty rather than null, so a parameterless instance never
		/// returns null here. The positional constructors store whatever they receive, so passing
		/// null there makes this property return null.
		/// </summary>
		private string f_BarCode = string.Empty;
		/// <summary>
		/// 电子票条码号
		/// </summary>		
		public string F_BarCode {
			get { return f_BarCode; }
			set { f_BarCode = value; }
		}
		
		
		/// <summary>
		/// Kept separately from F_BarCode; nothing here derives one code from the other or requires
		/// either to be filled.
		/// </summary>
		private string f_TwoDimensionalCode = string.Empty;
		/// <summary>
		/// 二维码
		/// </summary>		
		public string F_TwoDimensionalCode {
			get { return f_TwoDimensionalCode; }
			set { f_TwoDimensionalCode = value; }
		}
		
		/// <summary>
		/// This class keeps no relation between F_CheckCount, F_Count and F_CheckCountTotal. Any
		/// limit or increment between them is applied by whoever sets the properties.
		/// </summary>
		private int f_CheckCount;
		/// <summary>
		/// 检票次数
		/// </summary>		
		public int F_CheckCount {
			get { return f_CheckCount; }
			set { f_CheckCount = value; }
		}
		
		private int f_Count;
		/// <summary>
		/// 票数
		/// </summary>		
		public int F_Count {
			get { return f_Count; }
			set { f_Count = value; }
		}
		
		/// <summary>
		/// Each DateTime field is initialized to DateTime.Now, in local time, when the instance is
		/// created, so an unset time reads as the creation moment rather than DateTime.MinValue.
		/// The initializers run one after another, so two defaulted times on one instance can
		/// differ by a few ticks.
		/// </summary>
		private DateTime f_EnterTime = DateTime.Now;
		/// <summary>
		/// 入场时间
		/// </summary>		
		public DateTime F_EnterTime {
			get { return f_EnterTime; }
			set { f_EnterTime = value; }
		}
		
		/// <summary>
		/// The entry organisation, device and operator fields are independent values. Setting one
		/// does not fill or clear the others.
		/// </summary>
		private int f_EnterOrganId;
		/// <summary>
		/// 入场机构ID
		/// </summary>		
		public int F_EnterOrganId {
			get { return f_EnterOrganId; }
			set { f_EnterOrganId = value; }
		}
		
		private int f_EnterPhysicalMediaId;
		/// <summary>
		/// 入场设备ID
		/// </summary>		
		public int F_EnterPhysicalMediaId {
			get { return f_EnterPhysicalMediaId; }
			set { f_EnterPhysicalMediaId = value; }
		}
		
		
		/// <summary>
		/// Held as text next to the numeric F_EnterPhysicalMediaId; the two are not checked against
		/// each other.
		/// </summary>
		private string f_EnterPhysicalMediaLincess = string.Empty;
		/// <summary>
		/// 入场设备机器码
		/// </summary>		
		public string F_EnterPhysicalMediaLincess {
			get { return f_EnterPhysicalMediaLincess; }
			set { f_EnterPhysicalMediaLincess = value; }
		}
		
		/// <summary>
		/// Defaults the same way as F_EnterTime. A fresh instance therefore shows an exit time at
		/// or just after its entry time even before any exit is recorded.
		/// </summary>
		private DateTime f_OutTime = DateTime.Now;
		/// <summary>
		/// 出场时间
		/// </summary>		
		public DateTime F_OutTime {
			get { return f_OutTime; }
			set { f_OutTime = value; }
		}
		
		private int f_OutOrganId;
		/// <summary>
		/// 出场机构ID
		/// </summary>		
		public int F_OutOrganId {
			get { return f_OutOrganId; }
			set { f_OutOrganId = value; }
		}
		
		private int f_OutPhysicalMediaId;
		/// <summary>
		/// 出场设备ID
		/// </summary>		
		public int F_OutPhysicalMediaId {
			get { return f_OutPhysicalMediaId; }
			set { f_OutPhysicalMediaId = value; }
		}
		
		
		/// <summary>
		/// Like the entry-side text fields, this defaults to an empty string but can become null
		/// through a positional constructor.
		/// </summary>
		private string f_OutPhysicalMediaLincess = string.Empty;
		/// <summary>
		/// 出场设备机器码
		/// </summary>		
		public string F_OutPhysicalMediaLincess {
			get { return f_OutPhysicalMediaLincess; }
			set { f_OutPhysicalMediaLincess = value; }
		}
		
		/// <summary>
		/// Byte-typed, so it holds 0 to 255. The DataRow constructor needs the F_StateId column to
		/// hold a boxed Byte, because its direct cast unboxes and does not convert; an Int16 or
		/// Int32 value there throws InvalidCastException.
		/// </summary>
		private byte f_StateId;
		/// <summary>
		/// 状态ID
		/// </summary>		
		public byte F_StateId {
			get { return f_StateId; }
			set { f_StateId = value; }
		}
		
		
		private string f_EditUser = string.Empty;
		/// <summary>
		/// 操作人
		/// </summary>		
		public string F_EditUser {
			get { return f_EditUser; }
			set { f_EditUser = value; }
		}
		
		/// <summary>
		/// Defaults to the creation time like the other DateTime fields. The 22-parameter
		/// constructor is the shortest one that sets it.
		/// </summary>
		private DateTime f_EditDate = DateTime.Now;
		/// <summary>
		/// 操作时间
		/// </summary>		
		public DateTime F_EditDate {
			get { return f_EditDate; }
			set { f_EditDate = value; }
		}
		
		private int f_EditOrganId;
		/// <summary>
		/// 操作机构ID
		/// </summary>		
		public int F_EditOrganId {
			get { return f_EditOrganId; }
			set { f_EditOrganId = value; }
		}
		
		
		/// <summary>
		/// The entry, exit and sale operator names are set only by the copy constructor, the
		/// DataRow constructor and the positional constructors of 30 or more parameters. The
		/// 22-parameter one leaves them as empty strings.
		/// </summary>
		private string f_EnterUser = string.Empty;
		/// <summary>
		/// 入场操作人
		/// </summary>		
		public string F_EnterUser {
			get { return f_EnterUser; }
			set { f_EnterUser = value; }
		}
		
		
		private string f_OutUser = string.Empty;
		/// <summary>
		/// 出场操作人
		/// </summary>		
		public string F_OutUser {
			get { return f_OutUser; }
			set { f_OutUser = value; }
		}
		
		
		private string f_SaleUser = string.Empty;
		/// <summary>
		/// 销售操作人
		/// </summary>		
		public string F_SaleUser {
			get { return f_SaleUser; }
			set { f_SaleUser = value; }
		}
		
		/// <summary>
		/// When a constructor does not set it, this holds the object's creation time rather than a
		/// sale time.
		/// </summary>
		private DateTime f_SaleDate = DateTime.Now;
		/// <summary>
		/// 销售操作时间
		/// </summary>		
		public DateTime F_SaleDate {
			get { return f_SaleDate; }
			set { f_SaleDate = value; }
		}
		
		/// <summary>
		/// Same byte range and DataRow unboxing rule as F_StateId.
		/// </summary>
		private byte f_PostStateId;
		/// <summary>
		/// 上送状态
		/// </summary>		
		public byte F_PostStateId {
			get { return f_PostStateId; }
			set { f_PostStateId = value; }
		}
		
		/// <summary>
		/// Not tied to F_PostFirstDate or F_PostLastDate. A count of 0 can sit beside dates that
		/// merely hold the creation time.
		/// </summary>
		private int f_PostCount;
		/// <summary>
		/// 上送次数
		/// </summary>		
		public int F_PostCount {
			get { return f_PostCount; }
			set { f_PostCount = value; }
		}
		
		/// <summary>
		/// Both upload dates default to the creation time, so a record that was never uploaded
		/// still shows two recent upload dates.
		/// </summary>
		private DateTime f_PostFirstDate = DateTime.Now;
		/// <summary>
		/// 首次上送时间
		/// </summary>		
		public DateTime F_PostFirstDate {
			get { return f_PostFirstDate; }
			set { f_PostFirstDate = value; }
		}
		
		private DateTime f_PostLastDate = DateTime.Now;
		/// <summary>
		/// 最后上送时间
		/// </summary>		
		public DateTime F_PostLastDate {
			get { return f_PostLastDate; }
			set { f_PostLastDate = value; }
		}
		
		/// <summary>
		/// Set by the positional constructors of 31 or more parameters. The 30- and 22-parameter
		/// ones leave it 0.
		/// </summary>
		private int f_CheckCountTotal;
		/// <summary>
		/// 累计扫描次数
		/// </summary>		
		public int F_CheckCountTotal {
			get { return f_CheckCountTotal; }
			set { f_CheckCountTotal = value; }
		}
		
		/// <summary>
		/// Set by the positional constructors of 32 or more parameters. Shorter ones leave it 0.
		/// </summary>
		private int f_DistributedStorageId;
		/// <summary>
		/// 票据分散占位标识符
		/// </summary>		
		public int F_DistributedStorageId {
			get { return f_DistributedStorageId; }
			set { f_DistributedStorageId = value; }
		}

        /// <summary>
        /// Set by the positional constructors of 33 or 34 parameters. Shorter ones leave it 0.
        /// </summary>
        private int f_SalePolicyId;
        /// <summary>
        /// 售票机构政策ID
        /// </summary>		
        public int F_SalePolicyId {
            get { return f_SalePolicyId; }
            set { f_SalePolicyId = value; }
        }

        /// <summary>
        /// Of the positional constructors, only the 34-parameter one sets this; the copy and
        /// DataRow constructors also fill it. Every other constructor leaves it 0.
        /// </summary>
        private int f_TypeId;
        /// <summary>
        /// 业务类型
        /// </summary>		
        public int F_TypeId {
            get { return f_TypeId; }
            set { f_TypeId = value; }
        }



        /// <summary>
        /// Leaves every field at its initializer: ints and bytes 0, strings empty, and DateTime
        /// fields the moment of construction.
        /// </summary>
        public Tb_OrderItemCheckInfo() {
        }

        /// <summary>
        /// Reads the 34 data values through the source's properties, including F_Id, which has no
        /// public setter. SaveListState is not copied, so the new instance starts with 0 there. A
        /// null mMode throws NullReferenceException on the first read. Strings are shared by
        /// reference, which is harmless because .NET strings are immutable.
        /// </summary>
        public Tb_OrderItemCheckInfo(Tb_OrderItemCheckInfo mMode) {
			this.f_Id = mMode.F_Id;
			this.f_OrderId = mMode.F_OrderId;
			this.f_OrderItemId = mMode.F_OrderItemId;
			this.f_PrjPlayId = mMode.F_PrjPlayId;
			this.f_PrjPlaySeatId = mMode.F_PrjPlaySeatId;
			this.f_PriceId = mMode.F_PriceId;
			this.f_BarCode = mMode.F_BarCode;
			this.f_TwoDimensionalCode = mMode.F_TwoDimensionalCode;
			this.f_CheckCount = mMode.F_CheckCount;
			this.f_Count = mMode.F_Count;
			this.f_EnterTime = mMode.F_EnterTime;
			this.f_EnterOrganId = mMode.F_EnterOrganId;
			this.f_EnterPhysicalMediaId = mMode.F_EnterPhysicalMediaId;
			this.f_EnterPhysicalMediaLincess = mMode.F_EnterPhysicalMediaLincess;
			this.f_OutTime = mMode.F_OutTime;
			this.f_OutOrganId = mMode.F_OutOrganId;
			this.f_OutPhysicalMediaId = mMode.F_OutPhysicalMediaId;
			this.f_OutPhysicalMediaLincess = mMode.F_OutPhysicalMediaLincess;
			this.f_StateId = mMode.F_StateId;
			this.f_EditUser = mMode.F_EditUser;
			this.f_EditDate = mMode.F_EditDate;
			this.f_EditOrganId = mMode.F_EditOrganId;
			this.f_EnterUser = mMode.F_EnterUser;
			this.f_OutUser = mMode.F_OutUser;
			this.f_SaleUser = mMode.F_SaleUser;
			this.f_SaleDate = mMode.F_SaleDate;
			this.f_PostStateId = mMode.F_PostStateId;
			this.f_PostCount = mMode.F_PostCount;
			this.f_PostFirstDate = mMode.F_PostFirstDate;
			this.f_PostLastDate = mMode.F_PostLastDate;
			this.f_CheckCountTotal = mMode.F_CheckCountTotal;
			this.f_DistributedStorageId = mMode.F_DistributedStorageId;
            this.f_SalePolicyId = mMode.F_SalePolicyId;
            this.f_TypeId = mMode.F_TypeId;
        }
		
		/// <summary>
		/// Takes the first 30 fields in declaration order, ending at F_PostLastDate.
		/// F_CheckCountTotal, F_DistributedStorageId, F_SalePolicyId and F_TypeId stay 0. Arguments
		/// are bound by position only, so same-typed neighbours such as F_OrderId and F_OrderItemId
		/// must be passed in the listed order.
		/// </summary>
		public Tb_OrderItemCheckInfo (
			int f_Id,
			int f_OrderId,
			int f_OrderItemId,
			int f_PrjPlayId,
			int f_PrjPlaySeatId,
			int f_PriceId,
			string f_BarCode,
			string f_TwoDimensionalCode,
			int f_CheckCount,
			int f_Count,
			DateTime f_EnterTime,
			int f_EnterOrganId,
			int f_EnterPhysicalMediaId,
			string f_EnterPhysicalMediaLincess,
			DateTime f_OutTime,
			int f_OutOrganId,
			int f_OutPhysicalMediaId,
			string f_OutPhysicalMediaLincess,
			byte f_StateId,
			string f_EditUser,
			DateTime f_EditDate,
			int f_EditOrganId,
			string f_EnterUser,
			string f_OutUser,
			string f_SaleUser,
			DateTime f_SaleDate,
			byte f_PostStateId,
			int f_PostCount,
			DateTime f_PostFirstDate,
			DateTime f_PostLastDate		
			)
		{
			this.f_Id = f_Id;
			this.f_OrderId = f_OrderId;
			this.f_OrderItemId = f_OrderItemId;
			this.f_PrjPlayId = f_PrjPlayId;
			this.f_PrjPlaySeatId = f_PrjPlaySeatId;
			this.f_PriceId = f_PriceId;
			this.f_BarCode = f_BarCode;
			this.f_TwoDimensionalCode = f_TwoDimensionalCode;
			this.f_CheckCount = f_CheckCount;
			this.f_Count = f_Count;
			this.f_EnterTime = f_EnterTime;
			this.f_EnterOrganId = f_EnterOrganId;
			this.f_EnterPhysicalMediaId = f_EnterPhysicalMediaId;
			this.f_EnterPhysicalMediaLincess = f_EnterPhysicalMediaLincess;
			this.f_OutTime = f_OutTime;
			this.f_OutOrganId = f_OutOrganId;
			this.f_OutPhysicalMediaId = f_OutPhysicalMediaId;
			this.f_OutPhysicalMediaLincess = f_OutPhysicalMediaLincess;
			this.f_StateId = f_StateId;
			this.f_EditUser = f_EditUser;
			this.f_EditDate = f_EditDate;
			this.f_EditOrganId = f_EditOrganId;
			this.f_EnterUser = f_EnterUser;
			this.f_OutUser = f_OutUser;
			this.f_SaleUser = f_SaleUser;
			this.f_SaleDate = f_SaleDate;
			this.f_PostStateId = f_PostStateId;
			this.f_PostCount = f_PostCount;
			this.f_PostFirstDate = f_PostFirstDate;
			this.f_PostLastDate = f_PostLastDate;
        }
		
		/// <summary>
		/// Takes the first 22 fields, ending at F_EditOrganId. The operator-name strings stay
		/// empty, F_SaleDate and both upload dates hold the construction time, and F_PostStateId,
		/// F_PostCount and the later ints stay 0.
		/// </summary>
		public Tb_OrderItemCheckInfo (
			int f_Id,
			int f_OrderId,
			int f_OrderItemId,
			int f_PrjPlayId,
			int f_PrjPlaySeatId,
			int f_PriceId,
			string f_BarCode,
			string f_TwoDimensionalCode,
			int f_CheckCount,
			int f_Count,
			DateTime f_EnterTime,
			int f_EnterOrganId,
			int f_EnterPhysicalMediaId,
			string f_EnterPhysicalMediaLincess,
			DateTime f_OutTime,
			int f_OutOrganId,
			int f_OutPhysicalMediaId,
			string f_OutPhysicalMediaLincess,
			byte f_StateId,
			string f_EditUser,
			DateTime f_EditDate,
			int f_EditOrganId		
			)
		{
			this.f_Id = f_Id;
			this.f_OrderId = f_OrderId;
			this.f_OrderItemId = f_OrderItemId;
			this.f_PrjPlayId = f_PrjPlayId;
			this.f_PrjPlaySeatId = f_PrjPlaySeatId;
			this.f_PriceId = f_PriceId;
			this.f_BarCode = f_BarCode;
			this.f_TwoDimensionalCode = f_TwoDimensionalCode;
			this.f_CheckCount = f_CheckCount;
			this.f_Count = f_Count;
			this.f_EnterTime = f_EnterTime;
			this.f_EnterOrganId = f_EnterOrganId;
			this.f_EnterPhysicalMediaId = f_EnterPhysicalMediaId;
			this.f_EnterPhysicalMediaLincess = f_EnterPhysicalMediaLincess;
			this.f_OutTime = f_OutTime;
			this.f_OutOrganId = f_OutOrganId;
			this.f_OutPhysicalMediaId = f_OutPhysicalMediaId;
			this.f_OutPhysicalMediaLincess = f_OutPhysicalMediaLincess;
			this.f_StateId = f_StateId;
			this.f_EditUser = f_EditUser;
			this.f_EditDate = f_EditDate;
			this.f_EditOrganId = f_EditOrganId;
        }
		
		/// <summary>
		/// The 30-field list plus F_CheckCountTotal. F_DistributedStorageId, F_SalePolicyId and
		/// F_TypeId stay 0.
		/// </summary>
		public Tb_OrderItemCheckInfo (
			int f_Id,
			int f_OrderId,
			int f_OrderItemId,
			int f_PrjPlayId,
			int f_PrjPlaySeatId,
			int f_PriceId,
			string f_BarCode,
			string f_TwoDimensionalCode,
			int f_CheckCount,
			int f_Count,
			DateTime f_EnterTime,
			int f_EnterOrganId,
			int f_EnterPhysicalMediaId,
			string f_EnterPhysicalMediaLincess,
			DateTime f_OutTime,
			int f_OutOrganId,
			int f_OutPhysicalMediaId,
			string f_OutPhysicalMediaLincess,
			byte f_StateId,
			string f_EditUser,
			DateTime f_EditDate,
			int f_EditOrganId,
			string f_EnterUser,
			string f_OutUser,
			string f_SaleUser,
			DateTime f_SaleDate,
			byte f_PostStateId,
			int f_PostCount,
			DateTime f_PostFirstDate,
			DateTime f_PostLastDate,
			int f_CheckCountTotal		
			)
		{
			this.f_Id = f_Id;
			this.f_OrderId = f_OrderId;
			this.f_OrderItemId = f_OrderItemId;
			this.f_PrjPlayId = f_PrjPlayId;
			this.f_PrjPlaySeatId = f_PrjPlaySeatId;
			this.f_PriceId = f_PriceId;
			this.f_BarCode = f_BarCode;
			this.f_TwoDimensionalCode = f_TwoDimensionalCode;
			this.f_CheckCount = f_CheckCount;
			this.f_Count = f_Count;
			this.f_EnterTime = f_EnterTime;
			this.f_EnterOrganId = f_EnterOrganId;
			this.f_EnterPhysicalMediaId = f_EnterPhysicalMediaId;
			this.f_EnterPhysicalMediaLincess = f_EnterPhysicalMediaLincess;
			this.f_OutTime = f_OutTime;
			this.f_OutOrganId = f_OutOrganId;
			this.f_OutPhysicalMediaId = f_OutPhysicalMediaId;
			this.f_OutPhysicalMediaLincess = f_OutPhysicalMediaLincess;
			this.f_StateId = f_StateId;
			this.f_EditUser = f_EditUser;
			this.f_EditDate = f_EditDate;
			this.f_EditOrganId = f_EditOrganId;
			this.f_EnterUser = f_EnterUser;
			this.f_OutUser = f_OutUser;
			this.f_SaleUser = f_SaleUser;
			this.f_SaleDate = f_SaleDate;
			this.f_PostStateId = f_PostStateId;
			this.f_PostCount = f_PostCount;
			this.f_PostFirstDate = f_PostFirstDate;
			this.f_PostLastDate = f_PostLastDate;
			this.f_CheckCountTotal = f_CheckCountTotal;
        }
		
		/// <summary>
		/// The 31-field list plus F_DistributedStorageId. F_SalePolicyId and F_TypeId stay 0.
		/// </summary>
		public Tb_OrderItemCheckInfo (
			int f_Id,
			int f_OrderId,
			int f_OrderItemId,
			int f_PrjPlayId,
			int f_PrjPlaySeatId,
			int f_PriceId,
			string f_BarCode,
			string f_TwoDimensionalCode,
			int f_CheckCount,
			int f_Count,
			DateTime f_EnterTime,
			int f_EnterOrganId,
			int f_EnterPhysicalMediaId,
			string f_EnterPhysicalMediaLincess,
			DateTime f_OutTime,
			int f_OutOrganId,
			int f_OutPhysicalMediaId,
			string f_OutPhysicalMediaLincess,
			byte f_StateId,
			string f_EditUser,
			DateTime f_EditDate,
			int f_EditOrganId,
			string f_EnterUser,
			string f_OutUser,
			string f_SaleUser,
			DateTime f_SaleDate,
			byte f_PostStateId,
			int f_PostCount,
			DateTime f_PostFirstDate,
			DateTime f_PostLastDate,
			int f_CheckCountTotal,
			int f_DistributedStorageId		
			)
		{
			this.f_Id = f_Id;
			this.f_OrderId = f_OrderId;
			this.f_OrderItemId = f_OrderItemId;
			this.f_PrjPlayId = f_PrjPlayId;
			this.f_PrjPlaySeatId = f_PrjPlaySeatId;
			this.f_PriceId = f_PriceId;
			this.f_BarCode = f_BarCode;
			this.f_TwoDimensionalCode = f_TwoDimensionalCode;
			this.f_CheckCount = f_CheckCount;
			this.f_Count = f_Count;
			this.f_EnterTime = f_EnterTime;
			this.f_EnterOrganId = f_EnterOrganId;
			this.f_EnterPhysicalMediaId = f_EnterPhysicalMediaId;
			this.f_EnterPhysicalMediaLincess = f_EnterPhysicalMediaLincess;
			this.f_OutTime = f_OutTime;
			this.f_OutOrganId = f_OutOrganId;
			this.f_OutPhysicalMediaId = f_OutPhysicalMediaId;
			this.f_OutPhysicalMediaLincess = f_OutPhysicalMediaLincess;
			this.f_StateId = f_StateId;
			this.f_EditUser = f_EditUser;
			this.f_EditDate = f_EditDate;
			this.f_EditOrganId = f_EditOrganId;
			this.f_EnterUser = f_EnterUser;
			this.f_OutUser = f_OutUser;
			this.f_SaleUser = f_SaleUser;
			this.f_SaleDate = f_SaleDate;
			this.f_PostStateId = f_PostStateId;
			this.f_PostCount = f_PostCount;
			this.f_PostFirstDate = f_PostFirstDate;
			this.f_PostLastDate = f_PostLastDate;
			this.f_CheckCountTotal = f_CheckCountTotal;
			this.f_DistributedStorageId = f_DistributedStorageId;
        }

        /// <summary>
        /// The 32-field list plus F_SalePolicyId. F_TypeId stays 0.
        /// </summary>
        public Tb_OrderItemCheckInfo(
            int f_Id,
            int f_OrderId,
            int f_OrderItemId,
            int f_PrjPlayId,
            int f_PrjPlaySeatId,
            int f_PriceId,
            string f_BarCode,
            string f_TwoDimensionalCode,
            int f_CheckCount,
            int f_Count,
            DateTime f_EnterTime,
            int f_EnterOrganId,
            int f_EnterPhysicalMediaId,
            string f_EnterPhysicalMediaLincess,
            DateTime f_OutTime,
            int f_OutOrganId,
            int f_OutPhysicalMediaId,
            string f_OutPhysicalMediaLincess,
            byte f_StateId,
            string f_EditUser,
            DateTime f_EditDate,
            int f_EditOrganId,
            string f_EnterUser,
            string f_OutUser,
            string f_SaleUser,
            DateTime f_SaleDate,
            byte f_PostStateId,
            int f_PostCount,
            DateTime f_PostFirstDate,
            DateTime f_PostLastDate,
            int f_CheckCountTotal,
            int f_DistributedStorageId,
            int f_SalePolicyId
            ) {
            this.f_Id = f_Id;
            this.f_OrderId = f_OrderId;
            this.f_OrderItemId = f_OrderItemId;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PrjPlaySeatId = f_PrjPlaySeatId;
            this.f_PriceId = f_PriceId;
            this.f_BarCode = f_BarCode;
            this.f_TwoDimensionalCode = f_TwoDimensionalCode;
            this.f_CheckCount = f_CheckCount;
            this.f_Count = f_Count;
            this.f_EnterTime = f_EnterTime;
            this.f_EnterOrganId = f_EnterOrganId;
            this.f_EnterPhysicalMediaId = f_EnterPhysicalMediaId;
            this.f_EnterPhysicalMediaLincess = f_EnterPhysicalMediaLincess;
            this.f_OutTime = f_OutTime;
            this.f_OutOrganId = f_OutOrganId;
            this.f_OutPhysicalMediaId = f_OutPhysicalMediaId;
            this.f_OutPhysicalMediaLincess = f_OutPhysicalMediaLincess;
            this.f_StateId = f_StateId;
            this.f_EditUser = f_EditUser;
            this.f_EditDate = f_EditDate;
            this.f_EditOrganId = f_EditOrganId;
            this.f_EnterUser = f_EnterUser;
            this.f_OutUser = f_OutUser;
            this.f_SaleUser = f_SaleUser;
            this.f_SaleDate = f_SaleDate;
            this.f_PostStateId = f_PostStateId;
            this.f_PostCount = f_PostCount;
            this.f_PostFirstDate = f_PostFirstDate;
            this.f_PostLastDate = f_PostLastDate;
            this.f_CheckCountTotal = f_CheckCountTotal;
            this.f_DistributedStorageId = f_DistributedStorageId;
            this.f_SalePolicyId = f_SalePolicyId;
        }

        /// <summary>
        /// Sets all 34 data fields, in the same order the copy constructor reads them. Only
        /// SaveListState is left at its default of 0.
        /// </summary>
        public Tb_OrderItemCheckInfo(
            int f_Id,
            int f_OrderId,
            int f_OrderItemId,
            int f_PrjPlayId,
            int f_PrjPlaySeatId,
            int f_PriceId,
            string f_BarCode,
            string f_TwoDimensionalCode,
            int f_CheckCount,
            int f_Count,
            DateTime f_EnterTime,
            int f_EnterOrganId,
            int f_EnterPhysicalMediaId,
            string f_EnterPhysicalMediaLincess,
            DateTime f_OutTime,
            int f_OutOrganId,
            int f_OutPhysicalMediaId,
            string f_OutPhysicalMediaLincess,
            byte f_StateId,
            string f_EditUser,
            DateTime f_EditDate,
            int f_EditOrganId,
            string f_EnterUser,
            string f_OutUser,
            string f_SaleUser,
            DateTime f_SaleDate,
            byte f_PostStateId,
            int f_PostCount,
            DateTime f_PostFirstDate,
            DateTime f_PostLastDate,
            int f_CheckCountTotal,
            int f_DistributedStorageId,
            int f_SalePolicyId,
            int f_TypeId
            ) {
            this.f_Id = f_Id;
            this.f_OrderId = f_OrderId;
            this.f_OrderItemId = f_OrderItemId;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PrjPlaySeatId = f_PrjPlaySeatId;
            this.f_PriceId = f_PriceId;
            this.f_BarCode = f_BarCode;
            this.f_TwoDimensionalCode = f_TwoDimensionalCode;
            this.f_CheckCount = f_CheckCount;
            this.f_Count = f_Count;
            this.f_EnterTime = f_EnterTime;
            this.f_EnterOrganId = f_EnterOrganId;
            this.f_EnterPhysicalMediaId = f_EnterPhysicalMediaId;
            this.f_EnterPhysicalMediaLincess = f_EnterPhysicalMediaLincess;
            this.f_OutTime = f_OutTime;
            this.f_OutOrganId = f_OutOrganId;
            this.f_OutPhysicalMediaId = f_OutPhysicalMediaId;
            this.f_OutPhysicalMediaLincess = f_OutPhysicalMediaLincess;
            this.f_StateId = f_StateId;
            this.f_EditUser = f_EditUser;
            this.f_EditDate = f_EditDate;
            this.f_EditOrganId = f_EditOrganId;
            this.f_EnterUser = f_EnterUser;
            this.f_OutUser = f_OutUser;
            this.f_SaleUser = f_SaleUser;
            this.f_SaleDate = f_SaleDate;
            this.f_PostStateId = f_PostStateId;
            this.f_PostCount = f_PostCount;
            this.f_PostFirstDate = f_PostFirstDate;
            this.f_PostLastDate = f_PostLastDate;
            this.f_CheckCountTotal = f_CheckCountTotal;
            this.f_DistributedStorageId = f_DistributedStorageId;
            this.f_SalePolicyId = f_SalePolicyId;
            this.f_TypeId = f_TypeId;
        }

        /// <summary>
        /// Maps each column named like a property, checking IsNull first. A null value becomes 0, a
        /// byte 0, an empty string or DateTime.Now at that moment; any other value is cast straight
        /// to the field type. A row whose table lacks any of the 34 columns makes IsNull throw
        /// ArgumentException. For example, a row with F_Count 2 and a DBNull F_EnterTime yields
        /// F_Count 2 and F_EnterTime equal to the moment of this call.
        /// </summary>
        public Tb_OrderItemCheckInfo(DataRow dr) {
            // Direct casts unbox, so each int column must hold an Int32. A bigint (Int64) or
            // smallint (Int16) value throws InvalidCastException instead of converting.
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_OrderId = dr.IsNull("F_OrderId") ? 0 : (int)dr["F_OrderId"];
            f_OrderItemId = dr.IsNull("F_OrderItemId") ? 0 : (int)dr["F_OrderItemId"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            f_PrjPlaySeatId = dr.IsNull("F_PrjPlaySeatId") ? 0 : (int)dr["F_PrjPlaySeatId"];
            f_PriceId = dr.IsNull("F_PriceId") ? 0 : (int)dr["F_PriceId"];
            // String columns are cast, not converted, so a column holding a number or other
            // non-string type throws here rather than producing its text.
            f_BarCode = dr.IsNull("F_BarCode") ? string.Empty : (string)dr["F_BarCode"];
            f_TwoDimensionalCode = dr.IsNull("F_TwoDimensionalCode") ? string.Empty : (string)dr["F_TwoDimensionalCode"];
            f_CheckCount = dr.IsNull("F_CheckCount") ? 0 : (int)dr["F_CheckCount"];
            f_Count = dr.IsNull("F_Count") ? 0 : (int)dr["F_Count"];
            // DBNull in a date column becomes the current local time. Each such column calls
            // DateTime.Now again, so the filled times can differ slightly from one another.
            f_EnterTime = dr.IsNull("F_EnterTime") ? DateTime.Now : (DateTime)dr["F_EnterTime"];
            f_EnterOrganId = dr.IsNull("F_EnterOrganId") ? 0 : (int)dr["F_EnterOrganId"];
            f_EnterPhysicalMediaId = dr.IsNull("F_EnterPhysicalMediaId") ? 0 : (int)dr["F_EnterPhysicalMediaId"];
            f_EnterPhysicalMediaLincess = dr.IsNull("F_EnterPhysicalMediaLincess") ? string.Empty : (string)dr["F_EnterPhysicalMediaLincess"];
            f_OutTime = dr.IsNull("F_OutTime") ? DateTime.Now : (DateTime)dr["F_OutTime"];
            f_OutOrganId = dr.IsNull("F_OutOrganId") ? 0 : (int)dr["F_OutOrganId"];
            f_OutPhysicalMediaId = dr.IsNull("F_OutPhysicalMediaId") ? 0 : (int)dr["F_OutPhysicalMediaId"];
            f_OutPhysicalMediaLincess = dr.IsNull("F_OutPhysicalMediaLincess") ? string.Empty : (string)dr["F_OutPhysicalMediaLincess"];
            // Convert.ToByte(0) supplies a byte 0 for DBNull, matching the byte field. A non-null
            // value must already be a boxed Byte.
            f_StateId = dr.IsNull("F_StateId") ? Convert.ToByte(0) : (byte)dr["F_StateId"];
            f_EditUser = dr.IsNull("F_EditUser") ? string.Empty : (string)dr["F_EditUser"];
            f_EditDate = dr.IsNull("F_EditDate") ? DateTime.Now : (DateTime)dr["F_EditDate"];
            f_EditOrganId = dr.IsNull("F_EditOrganId") ? 0 : (int)dr["F_EditOrganId"];
            f_EnterUser = dr.IsNull("F_EnterUser") ? string.Empty : (string)dr["F_EnterUser"];
            f_OutUser = dr.IsNull("F_OutUser") ? string.Empty : (string)dr["F_OutUser"];
            f_SaleUser = dr.IsNull("F_SaleUser") ? string.Empty : (string)dr["F_SaleUser"];
            f_SaleDate = dr.IsNull("F_SaleDate") ? DateTime.Now : (DateTime)dr["F_SaleDate"];
            // Same byte handling as F_StateId: DBNull gives 0, and any non-Byte boxed value throws
            // InvalidCastException.
            f_PostStateId = dr.IsNull("F_PostStateId") ? Convert.ToByte(0) : (byte)dr["F_PostStateId"];
            f_PostCount = dr.IsNull("F_PostCount") ? 0 : (int)dr["F_PostCount"];
            f_PostFirstDate = dr.IsNull("F_PostFirstDate") ? DateTime.Now : (DateTime)dr["F_PostFirstDate"];
            f_PostLastDate = dr.IsNull("F_PostLastDate") ? DateTime.Now : (DateTime)dr["F_PostLastDate"];
            // This column and the three after it are required like all the others. IsNull throws
            // for a missing column before the null check can apply.
            f_CheckCountTotal = dr.IsNull("F_CheckCountTotal") ? 0 : (int)dr["F_CheckCountTotal"];
            f_DistributedStorageId = dr.IsNull("F_DistributedStorageId") ? 0 : (int)dr["F_DistributedStorageId"];
            f_SalePolicyId = dr.IsNull("F_SalePolicyId") ? 0 : (int)dr["F_SalePolicyId"];
            // F_TypeId is read here even though only the 34-parameter positional constructor sets
            // it. A row-built instance therefore carries every data field.
            f_TypeId = dr.IsNull("F_TypeId") ? 0 : (int)dr["F_TypeId"];
        }
		
		
		/// <summary>
		/// Not part of the row data. No constructor, including the copy and DataRow ones, sets it,
		/// so every new instance starts at 0 until the property is assigned.
		/// </summary>
		private byte saveListState = 0;
		/// <summary>
		/// 列表操作状态
		/// </summary>	
		public byte SaveListState
		{
			// Reads and writes the field directly with no range check, so any byte value from 0 to
			// 255 is kept as given.
			get { return saveListState; }
			set { saveListState = value; }
		}
	}
}
