/*
 * Holds one organization's extended record as a serializable object: company details, licence and
 * operator data, bank account and edit state. It can be built empty with field defaults, copied
 * from another instance, or filled from twenty-nine constructor arguments given in field order.
 * F_Id is read-only after construction; every other field has a plain getter and setter with no
 * checks. SaveListState is a separate byte that no constructor sets, so it is 0 on every new or
 * copied instance.
 */
using System;
using Ticket.Model.Parameter;

namespace Ticket.Model
{    
	/// <summary>
	/// 机构扩展表
	/// </summary>
	[Serializable]
    public class Tb_SysOrganEx
    {
		/// <summary>
		/// 机构扩展表
		/// </summary>
		public Tb_SysOrganEx()
		{
		}


        /// <summary>
        /// Copies all twenty-nine fields through the source's getters, including the read-only
        /// F_Id. Strings are immutable and DateTime is a value type, so later changes to either
        /// instance do not affect the other. A null mMode throws NullReferenceException at the
        /// first read. saveListState is not copied, so the copy starts at 0 whatever the source
        /// holds.
        /// </summary>
        public Tb_SysOrganEx(Tb_SysOrganEx mMode)
        {
            // Copying F_Id here lets a new instance carry an existing id without going through the
            // long constructor.
            this.f_Id = mMode.F_Id;
            this.f_FId = mMode.F_FId;
            this.f_UserName = mMode.F_UserName;
            this.f_TypeId = mMode.F_TypeId;
            this.f_TypeChildId = mMode.F_TypeChildId;
            this.f_Company = mMode.F_Company;
            this.f_CompanyEmail = mMode.F_CompanyEmail;
            this.f_CompanyAdd = mMode.F_CompanyAdd;
            this.f_CompanyPost = mMode.F_CompanyPost;
            this.f_CompanySn = mMode.F_CompanySn;
            this.f_ComparyLicAdd = mMode.F_ComparyLicAdd;
            this.f_ComparyCreatDate = mMode.F_ComparyCreatDate;
            this.f_ComparyLicTerm = mMode.F_ComparyLicTerm;
            this.f_BusinessScope = mMode.F_BusinessScope;
            this.f_ComparyLicPicId = mMode.F_ComparyLicPicId;
            this.f_RegisteredCapital = mMode.F_RegisteredCapital;
            this.f_OrganizationCode = mMode.F_OrganizationCode;
            this.f_OperatorsCardName = mMode.F_OperatorsCardName;
            this.f_OperatorsCardPicId = mMode.F_OperatorsCardPicId;
            this.f_OperatorPosition = mMode.F_OperatorPosition;
            this.f_OperatorMobile = mMode.F_OperatorMobile;
            // The verification flag is copied too, so a copy of a record with this flag true also
            // reads true.
            this.f_OperatorMobileCheck = mMode.F_OperatorMobileCheck;
            this.f_LicOperatorAgreementId = mMode.F_LicOperatorAgreementId;
            this.f_BankTypeId = mMode.F_BankTypeId;
            this.f_BankDeposit = mMode.F_BankDeposit;
            this.f_BankAccountName = mMode.F_BankAccountName;
            this.f_BankAccount = mMode.F_BankAccount;
            this.f_EditStateId = mMode.F_EditStateId;
            // The edit time is copied as it is rather than refreshed to the current time, so the
            // copy keeps the source's edit time.
            this.f_EditTime = mMode.F_EditTime;
        }
        
		/// <summary>
		/// 机构扩展表
		/// </summary>
        public Tb_SysOrganEx(
			Int32 f_Id,Int32 f_FId,string f_UserName,byte f_TypeId,byte f_TypeChildId,string f_Company,string f_CompanyEmail
			,string f_CompanyAdd,string f_CompanyPost,string f_CompanySn,string f_ComparyLicAdd,DateTime f_ComparyCreatDate
			,string f_ComparyLicTerm,string f_BusinessScope,Int32 f_ComparyLicPicId,Int32 f_RegisteredCapital,string f_OrganizationCode
			,string f_OperatorsCardName,Int32 f_OperatorsCardPicId,string f_OperatorPosition,string f_OperatorMobile,bool f_OperatorMobileCheck
			,Int32 f_LicOperatorAgreementId,byte f_BankTypeId,string f_BankDeposit,string f_BankAccountName,string f_BankAccount
			,byte f_EditStateId,DateTime f_EditTime		)
		{
			// Arguments are stored as given. A null string replaces the empty-string default, and
			// f_ComparyCreatDate and f_EditTime take the passed dates instead of the clock
			// reading.
			this.f_Id = f_Id;
			this.f_FId = f_FId;
			this.f_UserName = f_UserName;
			this.f_TypeId = f_TypeId;
			this.f_TypeChildId = f_TypeChildId;
			this.f_Company = f_Company;
			this.f_CompanyEmail = f_CompanyEmail;
			this.f_CompanyAdd = f_CompanyAdd;
			this.f_CompanyPost = f_CompanyPost;
			this.f_CompanySn = f_CompanySn;
			this.f_ComparyLicAdd = f_ComparyLicAdd;
			this.f_ComparyCreatDate = f_ComparyCreatDate;
			this.f_ComparyLicTerm = f_ComparyLicTerm;
			this.f_BusinessScope = f_BusinessScope;
			this.f_ComparyLicPicId = f_ComparyLicPicId;
			this.f_RegisteredCapital = f_RegisteredCapital;
			this.f_OrganizationCode = f_OrganizationCode;
			this.f_OperatorsCardName = f_OperatorsCardName;
			this.f_OperatorsCardPicId = f_OperatorsCardPicId;
			this.f_OperatorPosition = f_OperatorPosition;
			this.f_OperatorMobile = f_OperatorMobile;
			this.f_OperatorMobileCheck = f_OperatorMobileCheck;
			this.f_LicOperatorAgreementId = f_LicOperatorAgreementId;
			this.f_BankTypeId = f_BankTypeId;
			this.f_BankDeposit = f_BankDeposit;
			this.f_BankAccountName = f_BankAccountName;
			this.f_BankAccount = f_BankAccount;
			this.f_EditStateId = f_EditStateId;
			this.f_EditTime = f_EditTime;
            
		}
       
       
		

        /// <summary>
        /// 机构编号用户编号
        /// </summary>
        private Int32 f_Id;

        /// <summary>
        /// 上级机构编号
        /// </summary>
        private Int32 f_FId;

        /// <summary>
        /// 登录用户名
        /// </summary>
        private string f_UserName = string.Empty;

        /// <summary>
        /// 机构类型
        /// </summary>
        private byte f_TypeId;

        /// <summary>
        /// 机构自定义子类型
        /// </summary>
        private byte f_TypeChildId;

        /// <summary>
        /// 公司名称
        /// </summary>
        private string f_Company = string.Empty;

        /// <summary>
        /// 公司邮箱
        /// </summary>
        private string f_CompanyEmail = string.Empty;

        /// <summary>
        /// 公司地址
        /// </summary>
        private string f_CompanyAdd = string.Empty;

        /// <summary>
        /// 公司邮编
        /// </summary>
        private string f_CompanyPost = string.Empty;

        /// <summary>
        /// 公司电话
        /// </summary>
        private string f_CompanySn = string.Empty;

        /// <summary>
        /// 营业执照住址
        /// </summary>
        private string f_ComparyLicAdd = string.Empty;

        /// <summary>
        /// 公司成立日期
        /// </summary>
        private DateTime f_ComparyCreatDate = DateTime.Now;

        /// <summary>
        /// 公司营业有效期
        /// </summary>
        private string f_ComparyLicTerm = string.Empty;

        /// <summary>
        /// 公司经营范围
        /// </summary>
        private string f_BusinessScope = string.Empty;

        /// <summary>
        /// 公司营业执照图片编号
        /// </summary>
        private Int32 f_ComparyLicPicId;

        /// <summary>
        /// 公司注册资金
        /// </summary>
        private Int32 f_RegisteredCapital;

        /// <summary>
        /// 机构代码证
        /// </summary>
        private string f_OrganizationCode = string.Empty;

        /// <summary>
        /// 营运人姓名
        /// </summary>
        private string f_OperatorsCardName = string.Empty;

        /// <summary>
        /// 营运人身份证图片编号
        /// </summary>
        private Int32 f_OperatorsCardPicId;

        /// <summary>
        /// 营运人职位
        /// </summary>
        private string f_OperatorPosition = string.Empty;

        /// <summary>
        /// 营运人手机号码
        /// </summary>
        private string f_OperatorMobile = string.Empty;

        /// <summary>
        /// 营运人手机号码是否经过验证
        /// </summary>
        private bool f_OperatorMobileCheck;

        /// <summary>
        /// 机构营运授权书
        /// </summary>
        private Int32 f_LicOperatorAgreementId;

        /// <summary>
        /// 银行账户类型
        /// </summary>
        private byte f_BankTypeId;

        /// <summary>
        /// 开户银行
        /// </summary>
        private string f_BankDeposit = string.Empty;

        /// <summary>
        /// 银行开户户名
        /// </summary>
        private string f_BankAccountName = string.Empty;

        /// <summary>
        /// 银行账户
        /// </summary>
        private string f_BankAccount = string.Empty;

        /// <summary>
        /// 编辑状态编号
        /// </summary>
        private byte f_EditStateId;

        /// <summary>
        /// 编辑时间
        /// </summary>
        private DateTime f_EditTime = DateTime.Now;


		    /// <summary>
        /// 机构编号用户编号
        /// </summary>
		public Int32 F_Id
		{
		    // Read-only. It is set only by the copy and twenty-nine-argument constructors, and
		    // stays 0 after the parameterless one.
		    get{return f_Id;}
		}

		    /// <summary>
        /// 上级机构编号
        /// </summary>
		public Int32 F_FId
		{
		    get{return f_FId;}
		    // Plain assignment. Nothing checks that the parent id differs from F_Id.
		    set{f_FId = value;}
		}

		    /// <summary>
        /// 登录用户名
        /// </summary>
		public string F_UserName
		{
		    // Each setter here stores the value as given with no trimming, length or format check,
		    // and a null string replaces the empty default.
		    get{return f_UserName;}
		    set{f_UserName = value;}
		}

		    /// <summary>
        /// 机构类型
        /// </summary>
		public byte F_TypeId
		{
		    get{return f_TypeId;}
		    set{f_TypeId = value;}
		}

		    /// <summary>
        /// 机构自定义子类型
        /// </summary>
		public byte F_TypeChildId
		{
		    get{return f_TypeChildId;}
		    set{f_TypeChildId = value;}
		}

		    /// <summary>
        /// 公司名称
        /// </summary>
		public string F_Company
		{
		    get{return f_Company;}
		    set{f_Company = value;}
		}

		    /// <summary>
        /// 公司邮箱
        /// </summary>
		public string F_CompanyEmail
		{
		    get{return f_CompanyEmail;}
		    set{f_CompanyEmail = value;}
		}

		    /// <summary>
        /// 公司地址
        /// </summary>
		public string F_CompanyAdd
		{
		    get{return f_CompanyAdd;}
		    set{f_CompanyAdd = value;}
		}

		    /// <summary>
        /// 公司邮编
        /// </summary>
		public string F_CompanyPost
		{
		    get{return f_CompanyPost;}
		    set{f_CompanyPost = value;}
		}

		    /// <summary>
        /// 公司电话
        /// </summary>
		public string F_CompanySn
		{
		    get{return f_CompanySn;}
		    set{f_CompanySn = value;}
		}

		    /// <summary>
        /// 营业执照住址
        /// </summary>
		public string F_ComparyLicAdd
		{
		    get{return f_ComparyLicAdd;}
		    set{f_ComparyLicAdd = value;}
		}

		    /// <summary>
        /// 公司成立日期
        /// </summary>
		public DateTime F_ComparyCreatDate
		{
		    // Unless a constructor argument or a setter call supplies a date, this returns the
		    // time the instance was created, from the field's DateTime.Now initializer.
		    get{return f_ComparyCreatDate;}
		    set{f_ComparyCreatDate = value;}
		}

		    /// <summary>
        /// 公司营业有效期
        /// </summary>
		public string F_ComparyLicTerm
		{
		    get{return f_ComparyLicTerm;}
		    set{f_ComparyLicTerm = value;}
		}

		    /// <summary>
        /// 公司经营范围
        /// </summary>
		public string F_BusinessScope
		{
		    get{return f_BusinessScope;}
		    set{f_BusinessScope = value;}
		}

		    /// <summary>
        /// 公司营业执照图片编号
        /// </summary>
		public Int32 F_ComparyLicPicId
		{
		    // An Int32 id that reads 0 when it was never supplied. The same holds for the other
		    // picture and agreement ids below.
		    get{return f_ComparyLicPicId;}
		    set{f_ComparyLicPicId = value;}
		}

		    /// <summary>
        /// 公司注册资金
        /// </summary>
		public Int32 F_RegisteredCapital
		{
		    // Stored as Int32, so it holds whole amounts up to 2,147,483,647; fractional amounts
		    // cannot be represented.
		    get{return f_RegisteredCapital;}
		    set{f_RegisteredCapital = value;}
		}

		    /// <summary>
        /// 机构代码证
        /// </summary>
		public string F_OrganizationCode
		{
		    get{return f_OrganizationCode;}
		    set{f_OrganizationCode = value;}
		}

		    /// <summary>
        /// 营运人姓名
        /// </summary>
		public string F_OperatorsCardName
		{
		    get{return f_OperatorsCardName;}
		    set{f_OperatorsCardName = value;}
		}

		    /// <summary>
        /// 营运人身份证图片编号
        /// </summary>
		public Int32 F_OperatorsCardPicId
		{
		    get{return f_OperatorsCardPicId;}
		    set{f_OperatorsCardPicId = value;}
		}

		    /// <summary>
        /// 营运人职位
        /// </summary>
		public string F_OperatorPosition
		{
		    get{return f_OperatorPosition;}
		    set{f_OperatorPosition = value;}
		}

		    /// <summary>
        /// 营运人手机号码
        /// </summary>
		public string F_OperatorMobile
		{
		    get{return f_OperatorMobile;}
		    // Stored as any string; no format check is made on the number.
		    set{f_OperatorMobile = value;}
		}

		    /// <summary>
        /// 营运人手机号码是否经过验证
        /// </summary>
		public bool F_OperatorMobileCheck
		{
		    // Defaults to false and reads false until it is set or passed in.
		    get{return f_OperatorMobileCheck;}
		    set{f_OperatorMobileCheck = value;}
		}

		    /// <summary>
        /// 机构营运授权书
        /// </summary>
		public Int32 F_LicOperatorAgreementId
		{
		    get{return f_LicOperatorAgreementId;}
		    set{f_LicOperatorAgreementId = value;}
		}

		    /// <summary>
        /// 银行账户类型
        /// </summary>
		public byte F_BankTypeId
		{
		    // Any byte from 0 to 255 is accepted; the type codes are not defined here.
		    get{return f_BankTypeId;}
		    set{f_BankTypeId = value;}
		}

		    /// <summary>
        /// 开户银行
        /// </summary>
		public string F_BankDeposit
		{
		    get{return f_BankDeposit;}
		    set{f_BankDeposit = value;}
		}

		    /// <summary>
        /// 银行开户户名
        /// </summary>
		public string F_BankAccountName
		{
		    get{return f_BankAccountName;}
		    set{f_BankAccountName = value;}
		}

		    /// <summary>
        /// 银行账户
        /// </summary>
		public string F_BankAccount
		{
		    get{return f_BankAccount;}
		    // The account text is kept as given, with no format or length check.
		    set{f_BankAccount = value;}
		}

		    /// <summary>
        /// 编辑状态编号
        /// </summary>
		public byte F_EditStateId
		{
		    get{return f_EditStateId;}
		    // No state values are listed for this class; any byte is accepted.
		    set{f_EditStateId = value;}
		}

		    /// <summary>
        /// 编辑时间
        /// </summary>
		public DateTime F_EditTime
		{
		    // Has the same DateTime.Now default as F_ComparyCreatDate.
		    get{return f_EditTime;}
		    set{f_EditTime = value;}
		}

        /// <summary>
        /// Starts at 0 and is changed only through SaveListState. No other member of this class
        /// reads it, and neither the copy constructor nor the long constructor sets it, so its
        /// meaning rests entirely with the callers that set and read it.
        /// </summary>
        byte saveListState = 0;
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
	}
 }
