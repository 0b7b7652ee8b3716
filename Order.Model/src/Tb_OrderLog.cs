/*
 * Data model for one order log row: the order, the sale organ and user, a state, the IP, IPAdd,
 * MAC and computer id strings, a description, the method name and a create time. Fields back plain
 * properties. The copy constructor takes all 13 columns from another instance, and the DataRow
 * constructor reads them by name, mapping DBNull to 0, an empty string or the current time.
 * SaveListState is neither copied nor loaded and starts at 0.
 */
using System;
using System.Data;

namespace Order.Model
{
    /// <summary>
    /// 数据模型(Tb_OrderLog) 订单操作日志（列见 Tb_OrderLogParameter）
    /// </summary>
    [Serializable]
    public class Tb_OrderLog
    {
        #region 字段
        private int f_Id;
        private int f_OrderId;
        private string f_OrderNo = string.Empty;
        private int f_SaleOrganId;
        private byte f_StateId;
        private string f_IP = string.Empty;
        private string f_IPAdd = string.Empty;
        private string f_Mac = string.Empty;
        private string f_ComputerId = string.Empty;
        private string f_Desc = string.Empty;
        private string f_SaleUser = string.Empty;
        private string f_Method = string.Empty;
        /// <summary>
        /// Defaults to local time at construction, so a new log entry carries its creation time
        /// unless set.
        /// </summary>
        private DateTime f_CreateDate = DateTime.Now;
        private byte saveListState = 0;
        #endregion

        #region 构造
        public Tb_OrderLog()
        {
        }

        /// <summary>
        /// Copies column values only, so the copy's SaveListState is 0. A null mMode throws
        /// NullReferenceException.
        /// </summary>
        public Tb_OrderLog(Tb_OrderLog mMode)
        {
            f_Id = mMode.F_Id;
            f_OrderId = mMode.F_OrderId;
            f_OrderNo = mMode.F_OrderNo;
            f_SaleOrganId = mMode.F_SaleOrganId;
            f_StateId = mMode.F_StateId;
            f_IP = mMode.F_IP;
            f_IPAdd = mMode.F_IPAdd;
            f_Mac = mMode.F_Mac;
            f_ComputerId = mMode.F_ComputerId;
            f_Desc = mMode.F_Desc;
            f_SaleUser = mMode.F_SaleUser;
            f_Method = mMode.F_Method;
            f_CreateDate = mMode.F_CreateDate;
        }

        /// <summary>
        /// Each non-null value is unboxed with a direct cast, so the stored type must match: ints
        /// as Int32, F_StateId as byte, text as string and F_CreateDate as DateTime. A mismatch
        /// throws InvalidCastException, and a column missing from the table throws
        /// ArgumentException.
        /// </summary>
        public Tb_OrderLog(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_OrderId = dr.IsNull("F_OrderId") ? 0 : (int)dr["F_OrderId"];
            f_OrderNo = dr.IsNull("F_OrderNo") ? string.Empty : (string)dr["F_OrderNo"];
            f_SaleOrganId = dr.IsNull("F_SaleOrganId") ? 0 : (int)dr["F_SaleOrganId"];
            // F_StateId needs a byte-typed value, such as from a tinyint column. An Int32 value
            // fails the cast.
            f_StateId = dr.IsNull("F_StateId") ? Convert.ToByte(0) : (byte)dr["F_StateId"];
            f_IP = dr.IsNull("F_IP") ? string.Empty : (string)dr["F_IP"];
            f_IPAdd = dr.IsNull("F_IPAdd") ? string.Empty : (string)dr["F_IPAdd"];
            f_Mac = dr.IsNull("F_Mac") ? string.Empty : (string)dr["F_Mac"];
            f_ComputerId = dr.IsNull("F_ComputerId") ? string.Empty : (string)dr["F_ComputerId"];
            f_Desc = dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
            f_SaleUser = dr.IsNull("F_SaleUser") ? string.Empty : (string)dr["F_SaleUser"];
            f_Method = dr.IsNull("F_Method") ? string.Empty : (string)dr["F_Method"];
            // A null create time becomes the loading time, so reloading the same row can yield
            // different times.
            f_CreateDate = dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime)dr["F_CreateDate"];
        }
        #endregion

        #region 属性
        /// <summary>
        /// Pass-through properties with no checks. Setters accept null strings.
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
            set { f_Id = value; }
        }

        public int F_OrderId
        {
            get { return f_OrderId; }
            set { f_OrderId = value; }
        }

        public string F_OrderNo
        {
            get { return f_OrderNo; }
            set { f_OrderNo = value; }
        }

        public int F_SaleOrganId
        {
            get { return f_SaleOrganId; }
            set { f_SaleOrganId = value; }
        }

        public byte F_StateId
        {
            get { return f_StateId; }
            set { f_StateId = value; }
        }

        public string F_IP
        {
            get { return f_IP; }
            set { f_IP = value; }
        }

        public string F_IPAdd
        {
            get { return f_IPAdd; }
            set { f_IPAdd = value; }
        }

        public string F_Mac
        {
            get { return f_Mac; }
            set { f_Mac = value; }
        }

        public string F_ComputerId
        {
            get { return f_ComputerId; }
            set { f_ComputerId = value; }
        }

        public string F_Desc
        {
            get { return f_Desc; }
            set { f_Desc = value; }
        }

        public string F_SaleUser
        {
            get { return f_SaleUser; }
            set { f_SaleUser = value; }
        }

        public string F_Method
        {
            get { return f_Method; }
            set { f_Method = value; }
        }

        public DateTime F_CreateDate
        {
            get { return f_CreateDate; }
            set { f_CreateDate = value; }
        }

        /// <summary>
        /// 更改数据状态 0-无更改，1-添加，2-修改，3-删除
        /// </summary>
        public byte SaveListState
        {
            // Nothing in this class changes SaveListState after construction; callers set it.
            get { return saveListState; }
            set { saveListState = value; }
        }
        #endregion
    }
}
