/*
 * Holds one row of an eight-column record as an in-memory object, built empty, from another
 * instance, from explicit values, or from a DataRow whose null columns become 0, empty strings or
 * the current time. F_Id has only a getter, so it is fixed by whichever constructor runs.
 * SaveListState is an extra marker kept beside the column values and no constructor fills or
 * copies it.
 */
using System;
using System.Data;

namespace Ticket.Model
{
    /// <summary>
    /// 实体类Tb_OrganSmsChannel 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tb_OrganSmsChannel
    {
        public Tb_OrganSmsChannel()
        { }
        #region Model
        /// <summary>
        /// Copies field by field through the source's getters, so a null source throws;
        /// SaveListState is not copied and starts at 0 in the new object.
        /// </summary>
        public Tb_OrganSmsChannel(Tb_OrganSmsChannel mMode)
        {
            this.f_Id = mMode.F_Id;
            this.f_SmsId = mMode.F_SmsId;
            this.f_SmsTypeCodeId = mMode.F_SmsTypeCodeId;
            this.f_OrganId = mMode.F_OrganId;
            this.f_EditStateId = mMode.F_EditStateId;
            this.f_EditMan = mMode.F_EditMan;
            this.f_EditTime = mMode.F_EditTime;
            this.f_OrderId = mMode.F_OrderId;
        }

        /// <summary>
        /// Besides the copy and DataRow constructors, this is the only way to give F_Id a value,
        /// since it has no setter.
        /// </summary>
        public Tb_OrganSmsChannel(int f_Id, int f_SmsId, byte f_SmsTypeCodeId, int f_OrganId, byte f_EditStateId, string f_EditMan, DateTime f_EditTime, int f_OrderId)
        {
            this.f_Id = f_Id;
            this.f_SmsId = f_SmsId;
            this.f_SmsTypeCodeId = f_SmsTypeCodeId;
            this.f_OrganId = f_OrganId;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
            this.f_OrderId = f_OrderId;
        }
        /// <summary>
        /// Each column is read by name, and IsNull throws if the column is missing from the row's
        /// table; non-null values are unboxed with direct casts, so the stored type must match
        /// exactly, for example a column holding long instead of int fails with
        /// InvalidCastException.
        /// </summary>
        public Tb_OrganSmsChannel(DataRow dr)
        {
            this.f_Id = dr.IsNull("F_Id" ) ? 0 :(int)dr["F_Id"];
            this.f_SmsId = dr.IsNull("F_SmsId" ) ? 0 :(int)dr["F_SmsId"];
            this.f_SmsTypeCodeId = dr.IsNull("F_SmsTypeCodeId" ) ? Convert.ToByte(0) :(byte)dr["F_SmsTypeCodeId"];
            this.f_OrganId = dr.IsNull("F_OrganId" ) ? 0 :(int)dr["F_OrganId"];
            this.f_EditStateId = dr.IsNull("F_EditStateId" ) ? Convert.ToByte(0) :(byte)dr["F_EditStateId"];
            this.f_EditMan = dr.IsNull("F_EditMan" ) ? string.Empty :(string)dr["F_EditMan"];
            // A null edit time becomes the moment of loading, not a stored value.
            this.f_EditTime = dr.IsNull("F_EditTime" ) ? DateTime.Now :(DateTime)dr["F_EditTime"];
            this.f_OrderId = dr.IsNull("F_OrderId" ) ? 0 :(int)dr["F_OrderId"];
        }
        private int f_Id;
        private int f_SmsId;
        private byte f_SmsTypeCodeId;
        private int f_OrganId;
        private byte f_EditStateId;
        /// <summary>
        /// The default constructor leaves these initializers in place, so a new empty object has an
        /// empty F_EditMan and F_EditTime set to its creation time.
        /// </summary>
        private string f_EditMan = string.Empty;
        private DateTime f_EditTime = DateTime.Now;
        private int f_OrderId;

        public int F_Id
        {
            get { return f_Id; }
        }

        public int F_SmsId
        {
            get { return f_SmsId; }
            set { this.f_SmsId = value;  }
        }

        /// <summary>
        /// 短信类型，1-手机验证码，2-催付短信，3,-订单短信
        /// </summary>
        public byte F_SmsTypeCodeId
        {
            get { return f_SmsTypeCodeId; }
            set { this.f_SmsTypeCodeId = value;  }
        }

        public int F_OrganId
        {
            get { return f_OrganId; }
            set { this.f_OrganId = value;  }
        }

        /// <summary>
        /// 原值：1-在用，255-作废
        /// </summary>
        public byte F_EditStateId
        {
            get { return f_EditStateId; }
            set { this.f_EditStateId = value; }
        }

        public string F_EditMan
        {
            get { return f_EditMan; }
            set { this.f_EditMan = value;  }
        }

        public DateTime F_EditTime
        {
            get { return f_EditTime; }
            set { this.f_EditTime = value; }
        }

        public int F_OrderId
        {
            get { return f_OrderId; }
            set { this.f_OrderId = value; }
        }
        #endregion Model
        #region PropertyExpand

        private byte saveListState = 0; //_saveListState 0-无更改 time，1-添加，2-修改，3-删除
        /// <summary>
        /// 更改数据状态 0-无更改 time，1-添加，2-修改，3-删除
        /// </summary>
        public byte SaveListState
        {
            set { this.saveListState = value; }
            get { return this.saveListState; }
        }

        #endregion 
        
    }
}
