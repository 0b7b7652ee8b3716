/*
 * Holds one recharge order: order number, user, organ id, amount, payment type and id,
 * payment-side order number, description, state byte, and create and edit audit fields. There is
 * no DataRow constructor here, so an instance is built empty, copied from another instance, or
 * given explicit values. F_Id has only a getter, so an empty instance keeps 0 and only the copy
 * and explicit constructors set it. SaveListState is separate from the order columns, and no
 * constructor sets it.
 */
using System;
namespace Ticket.Model
{
	/// <summary>
    /// Tb_SysUserRechargelOrder:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tb_SysUserRechargelOrder
    {
        public Tb_SysUserRechargelOrder()
        { }

		    /// <summary>
		    /// Reads every value through the source's getters. SaveListState is not copied and
		    /// starts at 0, and a null source throws NullReferenceException.
		    /// </summary>
		    public Tb_SysUserRechargelOrder(Tb_SysUserRechargelOrder mMode)
        {
             f_Id=mMode.F_Id ;
            f_OrderNo=mMode.F_OrderNo ;
            f_UserName=mMode.F_UserName ;
            f_OrganId=mMode.F_OrganId ;
            f_RechargelMoney=mMode.F_RechargelMoney ;
            f_PayTypeId=mMode.F_PayTypeId ;
            f_PayId=mMode.F_PayId ;
            f_PayOrderNo=mMode.F_PayOrderNo ;
            f_Desc=mMode.F_Desc ;
            f_StateId=mMode.F_StateId ;
            f_EditUser=mMode.F_EditUser ;
            f_EditDate=mMode.F_EditDate ;
            f_CreateUser=mMode.F_CreateUser ;
            f_CreateDate=mMode.F_CreateDate ;
        }

		#region Model
		/// <summary>
		/// Stores the arguments unchanged: a null string stays null, and the amount is taken as
		/// given with no range check, so a negative decimal is kept.
		/// </summary>
		public Tb_SysUserRechargelOrder(int f_Id,string f_OrderNo,string f_UserName,int f_OrganId,decimal f_RechargelMoney,byte f_PayTypeId,int f_PayId,string f_PayOrderNo,string f_Desc,byte f_StateId,string f_EditUser,DateTime f_EditDate,string f_CreateUser,DateTime f_CreateDate)
        {
			this.f_Id=f_Id; 
			this.f_OrderNo=f_OrderNo; 
			this.f_UserName=f_UserName; 
			this.f_OrganId=f_OrganId; 
			this.f_RechargelMoney=f_RechargelMoney; 
			this.f_PayTypeId=f_PayTypeId; 
			this.f_PayId=f_PayId; 
			this.f_PayOrderNo=f_PayOrderNo; 
			this.f_Desc=f_Desc; 
			this.f_StateId=f_StateId; 
			this.f_EditUser=f_EditUser; 
			this.f_EditDate=f_EditDate; 
			this.f_CreateUser=f_CreateUser; 
			this.f_CreateDate=f_CreateDate; 
        }
	    #region 字段
        int f_Id;
        string f_OrderNo=String.Empty;
        string f_UserName=String.Empty;
        int f_OrganId;
        decimal f_RechargelMoney;
        byte f_PayTypeId;
        int f_PayId;
        string f_PayOrderNo=String.Empty;
        string f_Desc=String.Empty;
        byte f_StateId;
        string f_EditUser=String.Empty;
        /// <summary>
        /// Both date fields take DateTime.Now when the instance is created, so a default-built
        /// order carries its creation time in them until they are set.
        /// </summary>
        DateTime f_EditDate=DateTime.Now;
        string f_CreateUser=String.Empty;
        DateTime f_CreateDate=DateTime.Now;
		#endregion
		#region 属性
		/// <summary>
		/// Id
		/// </summary>
		public int F_Id
		{
			get{return f_Id;}
		}
		/// <summary>
		/// 订单编号
		/// </summary>
		public string F_OrderNo
		{
			set{ f_OrderNo=value;}
			get{return f_OrderNo;}
		}
		/// <summary>
		/// 用户
		/// </summary>
		public string F_UserName
		{
			set{ f_UserName=value;}
			get{return f_UserName;}
		}
		/// <summary>
		/// 机构Id
		/// </summary>
		public int F_OrganId
		{
			set{ f_OrganId=value;}
			get{return f_OrganId;}
		}
		/// <summary>
		/// 充值金额
		/// </summary>
		public decimal F_RechargelMoney
		{
			set{ f_RechargelMoney=value;}
			get{return f_RechargelMoney;}
		}
		/// <summary>
		/// 支付方式
		/// </summary>
		public byte F_PayTypeId
		{
			set{ f_PayTypeId=value;}
			get{return f_PayTypeId;}
		}
		/// <summary>
		/// 支付方式id
		/// </summary>
		public int F_PayId
		{
			set{ f_PayId=value;}
			get{return f_PayId;}
		}
		/// <summary>
		/// 支付方式交易编号
		/// </summary>
		public string F_PayOrderNo
		{
			set{ f_PayOrderNo=value;}
			get{return f_PayOrderNo;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string F_Desc
		{
			set{ f_Desc=value;}
			get{return f_Desc;}
		}
		/// <summary>
		/// 充值订单状态
		/// </summary>
		public byte F_StateId
		{
			set{ f_StateId=value;}
			get{return f_StateId;}
		}
		/// <summary>
		/// 修改人
		/// </summary>
		public string F_EditUser
		{
			set{ f_EditUser=value;}
			get{return f_EditUser;}
		}
		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime F_EditDate
		{
			set{ f_EditDate=value;}
			get{return f_EditDate;}
		}
		/// <summary>
		/// 创建人
		/// </summary>
		public string F_CreateUser
		{
			set{ f_CreateUser=value;}
			get{return f_CreateUser;}
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime F_CreateDate
		{
			set{ f_CreateDate=value;}
			get{return f_CreateDate;}
		}
		#endregion

        /// <summary>
        /// No constructor sets SaveListState; it is 0 until a caller assigns it.
        /// </summary>
        private byte saveListState = 0;
        public byte SaveListState
        {
            set { saveListState = value; }
            get { return saveListState; }
        }

		#endregion Model
	}
}
