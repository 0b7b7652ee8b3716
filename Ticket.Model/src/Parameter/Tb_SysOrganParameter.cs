using System.Data.SqlClient;

namespace Ticket.Model.Parameter
{
    /// <summary> 
    /// 机构表参数表 
    /// </summary>
    public class Tb_SysOrganParameter
    {
	    /// <summary> 
        /// 编号
        /// </summary> 
        public string F_Id_0
	    {
            // Parameter names for the organisation table; the suffix gives the position, starting
            // at 0.
            get { return "@F_Id"; }
	    }

	    /// <summary> 
        /// 上级编号
        /// </summary> 
        public string F_PId_1
	    {
            // Parent id and parent path sit side by side; both describe the same place in the tree
            // and have to change together when an organisation moves.
            get { return "@F_PId"; }
	    }

	    /// <summary> 
        /// 上级机构路径
        /// </summary> 
        public string F_POrganPath_2
	    {
            get { return "@F_POrganPath"; }
	    }

	    /// <summary> 
        /// 机构名称
        /// </summary> 
        public string F_Name_3
	    {
            get { return "@F_Name"; }
	    }

	    /// <summary> 
        /// 机构简称
        /// </summary> 
        public string F_ShortName_4
	    {
            get { return "@F_ShortName"; }
	    }

	    /// <summary> 
        /// 地区编码
        /// </summary> 
        public string F_AdministrationRegionPath_5
	    {
            get { return "@F_AdministrationRegionPath"; }
	    }

	    /// <summary> 
        /// 省份编号
        /// </summary> 
        public string F_ProvinceId_6
	    {
            get { return "@F_ProvinceId"; }
	    }

	    /// <summary> 
        /// 城市编号
        /// </summary> 
        public string F_CityId_7
	    {
            get { return "@F_CityId"; }
	    }

	    /// <summary> 
        /// 联系人
        /// </summary> 
        public string F_Linkman_8
	    {
            get { return "@F_Linkman"; }
	    }

	    /// <summary> 
        /// 邮政编码
        /// </summary> 
        public string F_PostCode_9
	    {
            get { return "@F_PostCode"; }
	    }

	    /// <summary> 
        /// 机构地址
        /// </summary> 
        public string F_Address_10
	    {
            get { return "@F_Address"; }
	    }

	    /// <summary> 
        /// 传真
        /// </summary> 
        public string F_Fax_11
	    {
            get { return "@F_Fax"; }
	    }

	    /// <summary> 
        /// 电话
        /// </summary> 
        public string F_Phone_12
	    {
            get { return "@F_Phone"; }
	    }

	    /// <summary> 
        /// 手机
        /// </summary> 
        public string F_Mobile_13
	    {
            get { return "@F_Mobile"; }
	    }

	    /// <summary> 
        /// EMail
        /// </summary> 
        public string F_Email_14
	    {
            get { return "@F_Email"; }
	    }

	    /// <summary> 
        /// Url
        /// </summary> 
        public string F_Url_15
	    {
            get { return "@F_Url"; }
	    }

	    /// <summary> 
        /// 机构简介
        /// </summary> 
        public string F_Desc_16
	    {
            get { return "@F_Desc"; }
	    }

	    /// <summary> 
        /// 级数
        /// </summary> 
        public string F_Level_17
	    {
            get { return "@F_Level"; }
	    }

	    /// <summary> 
        /// 机构类型
        /// </summary> 
        public string F_Type_18
	    {
            get { return "@F_Type"; }
	    }

	    /// <summary> 
        /// 是否独立分中心
        /// </summary> 
        public string F_IsDisbributor_19
	    {
            // The parameter name keeps the column's spelling; changing the spelling breaks the
            // match with the SQL text.
            get { return "@F_IsDisbributor"; }
	    }

	    /// <summary> 
        /// 编辑状态
        /// </summary> 
        public string F_EditStateId_20
	    {
            get { return "@F_EditStateId"; }
	    }

	    /// <summary> 
        /// 编辑人
        /// </summary> 
        public string F_EditMan_21
	    {
            get { return "@F_EditMan"; }
	    }

	    /// <summary> 
        /// 编辑时间
        /// </summary> 
        public string F_EditTime_22
	    {
            get { return "@F_EditTime"; }
	    }

	    /// <summary> 
        /// 交易系统参数值
        /// </summary> 
        public string F_PayParameter_23
	    {
            // Holds the payment system parameter value as one column; its format is set by the
            // code that reads it.
            get { return "@F_PayParameter"; }
	    }

	    /// <summary> 
        /// 总分中心提现方式 F_Type为100时有效
        /// </summary> 
        public string F_PostUserName_24
	    {
            // By its summary, this only has effect when the organisation type is 100, although the
            // name reads as a user name.
            get { return "@F_PostUserName"; }
	    }

	    /// <summary> 
        /// 是否允许接受玩家出票 F_Type为100时有效
        /// </summary> 
        public string F_IsAcceptPrjPay_25
	    {
            // Like the previous parameter, this only applies when the organisation type is 100.
            get { return "@F_IsAcceptPrjPay"; }
	    }

    }
}
