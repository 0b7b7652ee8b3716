/*
 * Represents one approver assignment for a play's price and grade under a policy item, as a
 * serializable record of eighteen column fields and a save-list marker. It holds a main approver
 * name, an approving organization and unit, a last-approver flag, and six further approver names
 * in fixed slots. Records can be built empty, copied, filled from all values, or read from a
 * DataRow with matching column names. Unlike Tb_PrjPlayAdvanceSeatLog and Tb_PrjPlayChangeNoteSms,
 * it defines no Equals, GetHashCode or ToString override, so comparisons fall back to reference
 * identity.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
    /// <summary>
    /// 价位星级档次对应选项的审批人员
    /// </summary>
    [Serializable()]
    public class Tb_PrjPlayPriceCheckOrderUser
    {
        /// <summary>
        /// Set only through the constructors, as F_Id has no setter; it plays no part in
        /// comparison, since this class does not override Equals.
        /// </summary>
        private int f_Id;           //标识ID
        private int f_PrjPlayId;           //场次ID
        private int f_PriceId;           //价位ID
        /// <summary>
        /// A byte, unlike the int price and policy IDs, so the DataRow column must deliver Byte
        /// values; an int column would fail the cast.
        /// </summary>
        private byte f_PriceGradeId;           //档次ID
        private int f_PrjPlayPolicyId;           //政策表Id
        private int f_PrjPlayPolicyCodeId;           //政策项Id
        private string f_CheckUserName = String.Empty;         //审批
        private int f_CheckOrganId;           //审核机构ID
        private int f_CheckOrderId;           //审核单位ID
        /// <summary>
        /// The only bool field in the record; its DataRow column must arrive as Boolean, and a
        /// DBNull reads as false.
        /// </summary>
        private bool f_IsLastCheckUser;           //是否订单全部审批后回调程序
        /// <summary>
        /// The six numbered name slots are separate fields rather than a list, so code that walks
        /// them must name each of the six properties; each starts as an empty string.
        /// </summary>
        private string f_LinkCheckUserName1 = String.Empty;         //级联审批
        private string f_LinkCheckUserName2 = String.Empty;         //级联审批2
        private string f_LinkCheckUserName3 = String.Empty;         //级联审批3
        private string f_LinkCheckUserName4 = String.Empty;         //级联审批4
        private string f_LinkCheckUserName5 = String.Empty;         //级联审批5
        private string f_LinkCheckUserName6 = String.Empty;         //级联审批6
        /// <summary>
        /// Initialized to the construction time, so a record built with the empty constructor
        /// already carries a creation date.
        /// </summary>
        private DateTime f_CreateDate = DateTime.Now;           //创建日期
        private string f_CreateUser = String.Empty;         //创建用户

        /// <summary>
        /// Pending-save marker kept apart from the columns; no constructor sets it, so clones and
        /// loaded rows start at 0.
        /// </summary>
        private byte saveListState = 0;
        /// <summary>
        /// 构造函数——赋初值
        /// </summary>
        public Tb_PrjPlayPriceCheckOrderUser()
        {
        }
        /// <summary>
        /// 构造函数——克隆
        /// </summary>
        /// <param name="mMode"></param>
        public Tb_PrjPlayPriceCheckOrderUser(Tb_PrjPlayPriceCheckOrderUser mMode)
        {
            // Copies every column property from mMode, which must not be null; all members are
            // value types or strings that cannot change in place, so the copy shares nothing
            // mutable with its source.
            this.f_Id = mMode.F_Id;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_PriceId = mMode.F_PriceId;
            this.f_PriceGradeId = mMode.F_PriceGradeId;
            this.f_PrjPlayPolicyId = mMode.F_PrjPlayPolicyId;
            this.f_PrjPlayPolicyCodeId = mMode.F_PrjPlayPolicyCodeId;
            this.f_CheckUserName = mMode.F_CheckUserName;
            this.f_CheckOrganId = mMode.F_CheckOrganId;
            this.f_CheckOrderId = mMode.F_CheckOrderId;
            this.f_IsLastCheckUser = mMode.F_IsLastCheckUser;
            this.f_LinkCheckUserName1 = mMode.F_LinkCheckUserName1;
            this.f_LinkCheckUserName2 = mMode.F_LinkCheckUserName2;
            this.f_LinkCheckUserName3 = mMode.F_LinkCheckUserName3;
            this.f_LinkCheckUserName4 = mMode.F_LinkCheckUserName4;
            this.f_LinkCheckUserName5 = mMode.F_LinkCheckUserName5;
            this.f_LinkCheckUserName6 = mMode.F_LinkCheckUserName6;
            this.f_CreateDate = mMode.F_CreateDate;
            this.f_CreateUser = mMode.F_CreateUser;
        }
        /// <summary>
        /// 构造函数——全参数
        /// </summary>
        /// <param name="f_Id"></param>
        /// <param name="f_PrjPlayId"></param>
        /// <param name="f_PriceId"></param>
        /// <param name="f_PriceGradeId"></param>
        /// <param name="f_PrjPlayPolicyId"></param>
        /// <param name="f_PrjPlayPolicyCodeId"></param>
        /// <param name="f_CheckUserName"></param>
        /// <param name="f_CheckOrganId"></param>
        /// <param name="f_CheckOrderId"></param>
        /// <param name="f_IsLastCheckUser"></param>
        /// <param name="f_LinkCheckUserName1"></param>
        /// <param name="f_LinkCheckUserName2"></param>
        /// <param name="f_LinkCheckUserName3"></param>
        /// <param name="f_LinkCheckUserName4"></param>
        /// <param name="f_LinkCheckUserName5"></param>
        /// <param name="f_LinkCheckUserName6"></param>
        /// <param name="f_CreateDate"></param>
        /// <param name="f_CreateUser"></param>
        public Tb_PrjPlayPriceCheckOrderUser(int f_Id,int f_PrjPlayId,int f_PriceId,byte f_PriceGradeId,int f_PrjPlayPolicyId,int f_PrjPlayPolicyCodeId,string f_CheckUserName,int f_CheckOrganId,int f_CheckOrderId,bool f_IsLastCheckUser,string f_LinkCheckUserName1,string f_LinkCheckUserName2,string f_LinkCheckUserName3,string f_LinkCheckUserName4,string f_LinkCheckUserName5,string f_LinkCheckUserName6,DateTime f_CreateDate,string f_CreateUser)
        {
            // Stores each argument as given, so null strings stay null here, whereas the DataRow
            // constructor would give empty strings.
            this.f_Id = f_Id;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PriceId = f_PriceId;
            this.f_PriceGradeId = f_PriceGradeId;
            this.f_PrjPlayPolicyId = f_PrjPlayPolicyId;
            this.f_PrjPlayPolicyCodeId = f_PrjPlayPolicyCodeId;
            this.f_CheckUserName = f_CheckUserName;
            this.f_CheckOrganId = f_CheckOrganId;
            this.f_CheckOrderId = f_CheckOrderId;
            this.f_IsLastCheckUser = f_IsLastCheckUser;
            this.f_LinkCheckUserName1 = f_LinkCheckUserName1;
            this.f_LinkCheckUserName2 = f_LinkCheckUserName2;
            this.f_LinkCheckUserName3 = f_LinkCheckUserName3;
            this.f_LinkCheckUserName4 = f_LinkCheckUserName4;
            this.f_LinkCheckUserName5 = f_LinkCheckUserName5;
            this.f_LinkCheckUserName6 = f_LinkCheckUserName6;
            this.f_CreateDate = f_CreateDate;
            this.f_CreateUser = f_CreateUser;
        }
        /// <summary>
        /// 构造函数，使用数据行赋值
        /// </summary>
        /// <param name="dr">DataRow</param>
        public Tb_PrjPlayPriceCheckOrderUser(DataRow dr)
        {
            // Each column is tested with IsNull and then unboxed by a direct cast, so non-null
            // values must already be the int, byte, bool, string or DateTime of the matching
            // field; another type raises InvalidCastException, and a column absent from the table
            // raises ArgumentException.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            this.f_PriceId = dr.IsNull("F_PriceId") ? 0 : (int)dr["F_PriceId"];
            this.f_PriceGradeId = dr.IsNull("F_PriceGradeId") ? Convert.ToByte(0) : (byte)dr["F_PriceGradeId"];
            this.f_PrjPlayPolicyId = dr.IsNull("F_PrjPlayPolicyId") ? 0 : (int)dr["F_PrjPlayPolicyId"];
            this.f_PrjPlayPolicyCodeId = dr.IsNull("F_PrjPlayPolicyCodeId") ? 0 : (int)dr["F_PrjPlayPolicyCodeId"];
            this.f_CheckUserName = dr.IsNull("F_CheckUserName") ? string.Empty : (string)dr["F_CheckUserName"];
            this.f_CheckOrganId = dr.IsNull("F_CheckOrganId") ? 0 : (int)dr["F_CheckOrganId"];
            this.f_CheckOrderId = dr.IsNull("F_CheckOrderId") ? 0 : (int)dr["F_CheckOrderId"];
            // A DBNull here becomes false, the same as the field default, so the record cannot
            // tell a missing flag from an explicit false.
            this.f_IsLastCheckUser = dr.IsNull("F_IsLastCheckUser") ? false : (bool)dr["F_IsLastCheckUser"];
            this.f_LinkCheckUserName1 = dr.IsNull("F_LinkCheckUserName1") ? string.Empty : (string)dr["F_LinkCheckUserName1"];
            this.f_LinkCheckUserName2 = dr.IsNull("F_LinkCheckUserName2") ? string.Empty : (string)dr["F_LinkCheckUserName2"];
            this.f_LinkCheckUserName3 = dr.IsNull("F_LinkCheckUserName3") ? string.Empty : (string)dr["F_LinkCheckUserName3"];
            this.f_LinkCheckUserName4 = dr.IsNull("F_LinkCheckUserName4") ? string.Empty : (string)dr["F_LinkCheckUserName4"];
            this.f_LinkCheckUserName5 = dr.IsNull("F_LinkCheckUserName5") ? string.Empty : (string)dr["F_LinkCheckUserName5"];
            this.f_LinkCheckUserName6 = dr.IsNull("F_LinkCheckUserName6") ? string.Empty : (string)dr["F_LinkCheckUserName6"];
            // A null creation date is replaced by the current time at load, so the loaded value
            // depends on when the row is read.
            this.f_CreateDate = dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime)dr["F_CreateDate"];
            this.f_CreateUser = dr.IsNull("F_CreateUser") ? string.Empty : (string)dr["F_CreateUser"];
        }
        #region public属性
        /// <summary>
        /// [标识ID]
        /// 标识ID      取值范围：整数   默认值：Auto Increment(1, 1)
        /// </summary>
        public int F_Id
        {
            // Read-only; an ID enters only through the copy, full or DataRow constructor.
            get { return f_Id; }
        }
        /// <summary>
        /// [场次ID]
        /// 场次ID      取值范围：整数   默认值：0
        /// </summary>
        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }
        /// <summary>
        /// [价位ID]
        /// 价位ID      取值范围：整数   默认值：0
        /// </summary>
        public int F_PriceId
        {
            get { return f_PriceId; }
            set { f_PriceId = value; }
        }
        /// <summary>
        /// [档次ID]
        /// 档次ID      取值范围：取值见对应的取值枚举   默认值：0
        /// </summary>
        public byte F_PriceGradeId
        {
            // Any byte value is accepted; nothing here checks it against a list of grades.
            get { return f_PriceGradeId; }
            set { f_PriceGradeId = value; }
        }
        /// <summary>
        /// [政策表Id]
        /// 政策表Id      取值范围：整数   默认值：0
        /// </summary>
        public int F_PrjPlayPolicyId
        {
            get { return f_PrjPlayPolicyId; }
            set { f_PrjPlayPolicyId = value; }
        }
        /// <summary>
        /// [政策项Id]
        /// 政策项Id      取值范围：整数   默认值：0
        /// </summary>
        public int F_PrjPlayPolicyCodeId
        {
            get { return f_PrjPlayPolicyCodeId; }
            set { f_PrjPlayPolicyCodeId = value; }
        }
        /// <summary>
        /// [审批]
        /// 审批      取值范围：最大长度：60   默认值：''
        /// </summary>
        public string F_CheckUserName
        {
            // The setter does not enforce the 60-character limit noted above.
            get { return f_CheckUserName; }
            set { f_CheckUserName = value; }
        }
        /// <summary>
        /// [审核机构ID]
        /// 审核机构ID      取值范围：整数   默认值：0
        /// </summary>
        public int F_CheckOrganId
        {
            get { return f_CheckOrganId; }
            set { f_CheckOrganId = value; }
        }
        /// <summary>
        /// [审核单位ID]
        /// 审核单位ID      取值范围：整数   默认值：0
        /// </summary>
        public int F_CheckOrderId
        {
            get { return f_CheckOrderId; }
            set { f_CheckOrderId = value; }
        }
        /// <summary>
        /// [是否订单全部审批后回调程序]
        /// 是否订单全部审批后回调程序      取值范围：取值见对应的取值枚举   默认值：False
        /// </summary>
        public bool F_IsLastCheckUser
        {
            // This class attaches no behavior to the flag; it only stores the value.
            get { return f_IsLastCheckUser; }
            set { f_IsLastCheckUser = value; }
        }
        /// <summary>
        /// [级联审批]
        /// 级联审批      取值范围：最大长度：200   默认值：''
        /// </summary>
        public string F_LinkCheckUserName1
        {
            // Slots 1 to 6 are independent; nothing requires them to be filled in order, so slot 3
            // may hold a name while slot 2 is empty.
            get { return f_LinkCheckUserName1; }
            set { f_LinkCheckUserName1 = value; }
        }
        /// <summary>
        /// [级联审批2]
        /// 级联审批2      取值范围：最大长度：200   默认值：''
        /// </summary>
        public string F_LinkCheckUserName2
        {
            get { return f_LinkCheckUserName2; }
            set { f_LinkCheckUserName2 = value; }
        }
        /// <summary>
        /// [级联审批3]
        /// 级联审批3      取值范围：最大长度：200   默认值：''
        /// </summary>
        public string F_LinkCheckUserName3
        {
            get { return f_LinkCheckUserName3; }
            set { f_LinkCheckUserName3 = value; }
        }
        /// <summary>
        /// [级联审批4]
        /// 级联审批4      取值范围：最大长度：200   默认值：''
        /// </summary>
        public string F_LinkCheckUserName4
        {
            get { return f_LinkCheckUserName4; }
            set { f_LinkCheckUserName4 = value; }
        }
        /// <summary>
        /// [级联审批5]
        /// 级联审批5      取值范围：最大长度：200   默认值：''
        /// </summary>
        public string F_LinkCheckUserName5
        {
            get { return f_LinkCheckUserName5; }
            set { f_LinkCheckUserName5 = value; }
        }
        /// <summary>
        /// [级联审批6]
        /// 级联审批6      取值范围：最大长度：200   默认值：''
        /// </summary>
        public string F_LinkCheckUserName6
        {
            get { return f_LinkCheckUserName6; }
            set { f_LinkCheckUserName6 = value; }
        }
        /// <summary>
        /// [创建日期]
        /// 创建日期      取值范围：取值见对应的取值枚举
        /// </summary>
        public DateTime F_CreateDate
        {
            get { return f_CreateDate; }
            set { f_CreateDate = value; }
        }
        /// <summary>
        /// [创建用户]
        /// 创建用户      取值范围：最大长度：50   默认值：''
        /// </summary>
        public string F_CreateUser
        {
            // Free text, accepted through the setter as given, including null.
            get { return f_CreateUser; }
            set { f_CreateUser = value; }
        }
        /// <summary>
        /// 保存列表状态：0=不保存，1=新加，2=修改
        /// </summary>
        public byte SaveListState { get { return saveListState; } set { saveListState = value; } }
        #endregion
    }
}
