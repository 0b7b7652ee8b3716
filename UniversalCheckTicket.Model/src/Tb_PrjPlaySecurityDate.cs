/*
 * Holds one row of per-play security entry and exit counts: the play Id, a security unit's number
 * and name, an update time, enter and out counts, and who last edited it and when. An instance
 * comes from an empty constructor, a copy of another instance, explicit arguments, or a DataRow
 * whose null cells load as 0, string.Empty or the current local time. F_Id has only a getter, and
 * SaveListState is changed only through its own property.
 */
using System;
using System.Data;

namespace UniversalCheckTicket.Model
{
    /// <summary>
    /// 演出安保人员总数表
    /// </summary>
    [Serializable]
    public class Tb_PrjPlaySecurityDate
    {
        private int f_Id;
        private int f_PrjPlayId;
        private string f_SecurityNo = string.Empty;
        private string f_SecurityName = string.Empty;
        /// <summary>
        /// Both timestamps default to the local time of construction, so an empty instance reports
        /// that moment for F_UpateDateTime and F_EditDate.
        /// </summary>
        private DateTime f_UpateDateTime = DateTime.Now;
        /// <summary>
        /// The counts are plain ints with no range check, so any value given is stored as is,
        /// including a negative one or an out count above the enter count.
        /// </summary>
        private int f_EnterCount;
        private int f_OutCount;
        private string f_EditUser = string.Empty;
        private DateTime f_EditDate = DateTime.Now;

        /// <summary>
        /// Starts at 0 and is not part of the copied or loaded columns.
        /// </summary>
        private byte saveListState = 0;

        public Tb_PrjPlaySecurityDate() { }

        /// <summary>
        /// saveListState is not copied, so the copy starts at 0 whatever the source holds; a null
        /// source throws on the first getter.
        /// </summary>
        public Tb_PrjPlaySecurityDate(Tb_PrjPlaySecurityDate mMode)
        {
            this.f_Id = mMode.F_Id;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_SecurityNo = mMode.F_SecurityNo;
            this.f_SecurityName = mMode.F_SecurityName;
            this.f_UpateDateTime = mMode.F_UpateDateTime;
            this.f_EnterCount = mMode.F_EnterCount;
            this.f_OutCount = mMode.F_OutCount;
            this.f_EditUser = mMode.F_EditUser;
            this.f_EditDate = mMode.F_EditDate;
        }

        /// <summary>
        /// Assigns the arguments unchanged, so null strings stay null here rather than becoming
        /// empty.
        /// </summary>
        public Tb_PrjPlaySecurityDate(
            int f_Id,
            int f_PrjPlayId,
            string f_SecurityNo,
            string f_SecurityName,
            DateTime f_UpateDateTime,
            int f_EnterCount,
            int f_OutCount,
            string f_EditUser,
            DateTime f_EditDate)
        {
            this.f_Id = f_Id;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_SecurityNo = f_SecurityNo;
            this.f_SecurityName = f_SecurityName;
            this.f_UpateDateTime = f_UpateDateTime;
            this.f_EnterCount = f_EnterCount;
            this.f_OutCount = f_OutCount;
            this.f_EditUser = f_EditUser;
            this.f_EditDate = f_EditDate;
        }
        /// <summary>
        /// Each column is read by name and a missing one makes IsNull throw. Non-null cells are
        /// unboxed by exact type, so a count stored as a long fails the int cast with
        /// InvalidCastException.
        /// </summary>
        public Tb_PrjPlaySecurityDate(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            f_SecurityNo = dr.IsNull("F_SecurityNo") ? string.Empty : (string)dr["F_SecurityNo"];
            f_SecurityName = dr.IsNull("F_SecurityName") ? string.Empty : (string)dr["F_SecurityName"];
            // The column is looked up under the spelling F_UpateDateTime, so the source table must
            // use that name.
            f_UpateDateTime = dr.IsNull("F_UpateDateTime") ? DateTime.Now : (DateTime)dr["F_UpateDateTime"];
            f_EnterCount = dr.IsNull("F_EnterCount") ? 0 : (int)dr["F_EnterCount"];
            f_OutCount = dr.IsNull("F_OutCount") ? 0 : (int)dr["F_OutCount"];
            f_EditUser = dr.IsNull("F_EditUser") ? string.Empty : (string)dr["F_EditUser"];
            f_EditDate = dr.IsNull("F_EditDate") ? DateTime.Now : (DateTime)dr["F_EditDate"];
        }

        /// <summary>
        /// F_Id
        /// </summary> 
        public int F_Id
        {
            // There is no setter, so the Id comes only from a constructor.
            get { return f_Id; }
        }

        /// <summary>
        /// 演出Id
        /// </summary> 
        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }

        /// <summary>
        /// 安保单位编号
        /// </summary> 
        public string F_SecurityNo
        {
            get { return f_SecurityNo; }
            set { f_SecurityNo = value; }
        }

        /// <summary>
        /// 安保单位名称
        /// </summary> 
        public string F_SecurityName
        {
            get { return f_SecurityName; }
            set { f_SecurityName = value; }
        }

        /// <summary>
        /// 更新时间
        /// </summary> 
        public DateTime F_UpateDateTime
        {
            get { return f_UpateDateTime; }
            set { f_UpateDateTime = value; }
        }

        /// <summary>
        /// 入场人数
        /// </summary> 
        public int F_EnterCount
        {
            get { return f_EnterCount; }
            set { f_EnterCount = value; }
        }

        /// <summary>
        /// 出场人数
        /// </summary> 
        public int F_OutCount
        {
            get { return f_OutCount; }
            set { f_OutCount = value; }
        }

        /// <summary>
        /// 编辑人
        /// </summary> 
        public string F_EditUser
        {
            get { return f_EditUser; }
            set { f_EditUser = value; }
        }

        /// <summary>
        /// 编辑日期
        /// </summary> 
        public DateTime F_EditDate
        {
            get { return f_EditDate; }
            set { f_EditDate = value; }
        }

        /// <summary>
        /// This marker is neither copied nor loaded from a row.
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
    }
}
