/*
 * Holds a grouped count from Vw_PrjPlayOtherTicketCode: a group name, an area id, optionally a
 * play id and a code type, and F_Count. The DataRow constructor tolerates result sets that lack
 * the play id or type column. ViewGroupName formats name, area and count into one display label.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
    /// <summary>
    /// 表Vw_PrjPlayOtherTicketCode的数据实体类
    /// </summary>
    [Serializable]
    public partial class Vw_PrjPlayOtherTicketCode
    {
        public Vw_PrjPlayOtherTicketCode()
        {

        }

        /// <summary>
        /// Sets all five values directly with no validation. A null group name is kept, and
        /// ViewGroupName then returns null when F_Count is 0.
        /// </summary>
        public Vw_PrjPlayOtherTicketCode(int f_PrjPlayId, int f_PrjPlaySeatPicAreaId, string f_GroupName, int f_OtherTicketCodeType, int f_Count)
        {
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PrjPlaySeatPicAreaId = f_PrjPlaySeatPicAreaId;
            this.f_GroupName = f_GroupName;
            this.f_OtherTicketCodeType = f_OtherTicketCodeType;
            this.f_Count = f_Count;
        }
        /// <summary>
        /// F_PrjPlayId and F_OtherTicketCodeType are read only if present; otherwise they stay 0.
        /// The other three columns are required, and a missing one makes IsNull throw
        /// ArgumentException. Null cells become 0 or an empty string.
        /// </summary>
        public Vw_PrjPlayOtherTicketCode(DataRow dr)
        {
            if (dr.Table.Columns.Contains("F_PrjPlayId"))
            {
                f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            }
            f_PrjPlaySeatPicAreaId = dr.IsNull("F_PrjPlaySeatPicAreaId") ? 0 : (int)dr["F_PrjPlaySeatPicAreaId"];
            f_GroupName = dr.IsNull("F_GroupName") ? string.Empty : (string)dr["F_GroupName"];
            if (dr.Table.Columns.Contains("F_OtherTicketCodeType"))
            {
                f_OtherTicketCodeType = dr.IsNull("F_OtherTicketCodeType") ? 0 : (int)dr["F_OtherTicketCodeType"];
            }
            f_Count = dr.IsNull("F_Count") ? 0 : (int)dr["F_Count"];
        }
        #region 属性


        private int f_PrjPlayId;

        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }

        private int f_PrjPlaySeatPicAreaId;

        public int F_PrjPlaySeatPicAreaId
        {
            get { return f_PrjPlaySeatPicAreaId; }
            set { f_PrjPlaySeatPicAreaId = value; }
        }

        private string f_GroupName = string.Empty;

        public string F_GroupName
        {
            get { return f_GroupName; }
            set { f_GroupName = value; }
        }

        /// <summary>
        /// 仅用于显示
        /// </summary>
        public string ViewGroupName
        {
            // Decorates the name only when F_Count > 0. Group 'A', area 0 and count 3 give
            // '未分区/A(3)', and area 5 gives 'A(3)'. Count 0 returns 'A' unchanged whatever the
            // area.
            get
            {
                string t = f_GroupName;
                if (f_Count > 0) 
                {
                    if (f_PrjPlaySeatPicAreaId == 0)
                    {
                        t = "未分区/" + t;
                    }
                    t = t + "(" + f_Count.ToString() + ")";
                }
                return t;
            }
        }

        private int f_OtherTicketCodeType;

        public int F_OtherTicketCodeType
        {
            get { return f_OtherTicketCodeType; }
            set { f_OtherTicketCodeType = value; }
        }

        private int f_Count;

        public int F_Count
        {
            get { return f_Count; }
            set { f_Count = value; }
        }
















        #endregion
    }
}
