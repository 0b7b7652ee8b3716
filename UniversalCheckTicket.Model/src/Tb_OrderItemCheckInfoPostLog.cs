/*
 * Holds one post log row: the task, order and order item it belongs to, the play and price, the
 * post type, receiver and URL, when it was posted, its state, what was sent and what came back. An
 * instance comes from an empty constructor, a copy of another instance, explicit arguments, or a
 * DataRow that maps nulls to 0, empty strings or the current time. After that every property is a
 * plain get/set pair except F_Id, which is get-only. SaveListState is an extra marker outside the
 * column list that starts at 0.
 */
using System;
using System.Data;

namespace UniversalCheckTicket.Model
{
    /// <summary>
    /// 订单项关联订单检票信息转换日志表
    /// </summary>
    [Serializable]
    public class Tb_OrderItemCheckInfoPostLog
    {
        /// <summary>
        /// Without constructor arguments every int is 0 and every string empty, and f_PostDate
        /// takes the local time of construction.
        /// </summary>
        private int f_Id;
        private int f_TaskId;
        private int f_OrderId;
        private int f_OrderItemId;
        private int f_PrjPlayId;
        private int f_PriceId;
        private int f_PostType;
        private string f_PostReceiveUser = string.Empty;
        private string f_PostUrl = string.Empty;
        private DateTime f_PostDate = DateTime.Now;
        private byte f_PostStateId;
        private string f_PostContent = string.Empty;
        private string f_PostBackContent = string.Empty;

        /// <summary>
        /// Not one of the 13 columns: no constructor reads or copies it, so it stays 0 until set
        /// through SaveListState.
        /// </summary>
        private byte saveListState = 0;

        public Tb_OrderItemCheckInfoPostLog() { }

        /// <summary>
        /// Copies all 13 column values through the getters, including the get-only F_Id; the source
        /// must not be null.
        /// </summary>
        public Tb_OrderItemCheckInfoPostLog(Tb_OrderItemCheckInfoPostLog mMode)
        {
            this.f_Id = mMode.F_Id;
            this.f_TaskId = mMode.F_TaskId;
            this.f_OrderId = mMode.F_OrderId;
            this.f_OrderItemId = mMode.F_OrderItemId;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_PriceId = mMode.F_PriceId;
            this.f_PostType = mMode.F_PostType;
            this.f_PostReceiveUser = mMode.F_PostReceiveUser;
            this.f_PostUrl = mMode.F_PostUrl;
            this.f_PostDate = mMode.F_PostDate;
            this.f_PostStateId = mMode.F_PostStateId;
            this.f_PostContent = mMode.F_PostContent;
            this.f_PostBackContent = mMode.F_PostBackContent;
        }

        /// <summary>
        /// Stores the arguments as given with no null replacement, so a null string passed here
        /// stays null, while the DataRow path would give string.Empty.
        /// </summary>
        public Tb_OrderItemCheckInfoPostLog(
            int f_Id,
            int f_TaskId,
            int f_OrderId,
            int f_OrderItemId,
            int f_PrjPlayId,
            int f_PriceId,
            int f_PostType,
            string f_PostReceiveUser,
            string f_PostUrl,
            DateTime f_PostDate,
            byte f_PostStateId,
            string f_PostContent,
            string f_PostBackContent)
        {
            this.f_Id = f_Id;
            this.f_TaskId = f_TaskId;
            this.f_OrderId = f_OrderId;
            this.f_OrderItemId = f_OrderItemId;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PriceId = f_PriceId;
            this.f_PostType = f_PostType;
            this.f_PostReceiveUser = f_PostReceiveUser;
            this.f_PostUrl = f_PostUrl;
            this.f_PostDate = f_PostDate;
            this.f_PostStateId = f_PostStateId;
            this.f_PostContent = f_PostContent;
            this.f_PostBackContent = f_PostBackContent;
        }
        /// <summary>
        /// Each named column must be present in the row's table, otherwise IsNull throws. Cells are
        /// unboxed by exact type, so F_PostType must hold an Int32 and F_PostStateId a Byte, or the
        /// cast throws InvalidCastException.
        /// </summary>
        public Tb_OrderItemCheckInfoPostLog(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_TaskId = dr.IsNull("F_TaskId") ? 0 : (int)dr["F_TaskId"];
            f_OrderId = dr.IsNull("F_OrderId") ? 0 : (int)dr["F_OrderId"];
            f_OrderItemId = dr.IsNull("F_OrderItemId") ? 0 : (int)dr["F_OrderItemId"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            f_PriceId = dr.IsNull("F_PriceId") ? 0 : (int)dr["F_PriceId"];
            f_PostType = dr.IsNull("F_PostType") ? 0 : (int)dr["F_PostType"];
            f_PostReceiveUser = dr.IsNull("F_PostReceiveUser") ? string.Empty : (string)dr["F_PostReceiveUser"];
            f_PostUrl = dr.IsNull("F_PostUrl") ? string.Empty : (string)dr["F_PostUrl"];
            // For a null post date the current local time is used, so the value then reflects when
            // the row was loaded, not a stored time.
            f_PostDate = dr.IsNull("F_PostDate") ? DateTime.Now : (DateTime)dr["F_PostDate"];
            // A null state becomes 0, the same value a parameterless instance starts with.
            f_PostStateId = dr.IsNull("F_PostStateId") ? Convert.ToByte(0) : (byte)dr["F_PostStateId"];
            f_PostContent = dr.IsNull("F_PostContent") ? string.Empty : (string)dr["F_PostContent"];
            f_PostBackContent = dr.IsNull("F_PostBackContent") ? string.Empty : (string)dr["F_PostBackContent"];
        }

        /// <summary>
        /// F_Id
        /// </summary> 
        public int F_Id
        {
            // There is no setter, so the Id is fixed by whichever constructor built the instance.
            get { return f_Id; }
        }

        /// <summary>
        /// 任务ID
        /// </summary> 
        public int F_TaskId
        {
            get { return f_TaskId; }
            set { f_TaskId = value; }
        }

        /// <summary>
        /// 订单Id
        /// </summary> 
        public int F_OrderId
        {
            get { return f_OrderId; }
            set { f_OrderId = value; }
        }

        /// <summary>
        /// 订单项Id
        /// </summary> 
        public int F_OrderItemId
        {
            get { return f_OrderItemId; }
            set { f_OrderItemId = value; }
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
        /// 票价Id
        /// </summary> 
        public int F_PriceId
        {
            get { return f_PriceId; }
            set { f_PriceId = value; }
        }

        /// <summary>
        /// 转换类型
        /// </summary> 
        public int F_PostType
        {
            // Stored as int, unlike F_PostStateId, which is a byte; the DataRow casts must match
            // each of these types.
            get { return f_PostType; }
            set { f_PostType = value; }
        }

        /// <summary>
        /// 转换接收人
        /// </summary> 
        public string F_PostReceiveUser
        {
            get { return f_PostReceiveUser; }
            set { f_PostReceiveUser = value; }
        }

        /// <summary>
        /// 转换URL
        /// </summary> 
        public string F_PostUrl
        {
            get { return f_PostUrl; }
            set { f_PostUrl = value; }
        }

        /// <summary>
        /// 转换时间
        /// </summary> 
        public DateTime F_PostDate
        {
            get { return f_PostDate; }
            set { f_PostDate = value; }
        }

        /// <summary>
        /// 发送状态
        /// </summary> 
        public byte F_PostStateId
        {
            // As a byte the state lies between 0 and 255.
            get { return f_PostStateId; }
            set { f_PostStateId = value; }
        }

        /// <summary>
        /// 发送内容
        /// </summary> 
        public string F_PostContent
        {
            get { return f_PostContent; }
            set { f_PostContent = value; }
        }

        /// <summary>
        /// 返回结果
        /// </summary> 
        public string F_PostBackContent
        {
            get { return f_PostBackContent; }
            set { f_PostBackContent = value; }
        }

        /// <summary>
        /// No constructor sets or copies this marker; only this setter changes it.
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
    }
}
