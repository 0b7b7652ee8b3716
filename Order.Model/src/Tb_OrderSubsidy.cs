/*
 * Subsidy model holding the row id, the order id and an OrderMoney value that only the copy
 * constructor and the setter fill. SaveListState is a separate change marker.
 */
using System;
using System.Data;

namespace Order.Model
{
    /// <summary>
    /// 数据模型(Tb_OrderSubsidy) 订单补贴；OrderMoney 为导出时由订单引擎填入的订单实收金额（非表列）。
    /// </summary>
    [Serializable]
    public class Tb_OrderSubsidy
    {
        #region 字段
        private int f_Id;
        private int f_OrderId;
        private decimal _orderMoney;
        private byte saveListState = 0;
        #endregion

        #region 构造
        public Tb_OrderSubsidy()
        {
        }

        public Tb_OrderSubsidy(Tb_OrderSubsidy mMode)
        {
            f_Id = mMode.F_Id;
            f_OrderId = mMode.F_OrderId;
            // OrderMoney is copied along with the columns, but SaveListState is not, so the copy
            // starts at 0.
            _orderMoney = mMode.OrderMoney;
        }

        /// <summary>
        /// Reads only F_Id and F_OrderId, mapping each null to 0. OrderMoney stays 0 until a caller
        /// sets it.
        /// </summary>
        public Tb_OrderSubsidy(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_OrderId = dr.IsNull("F_OrderId") ? 0 : (int)dr["F_OrderId"];
        }
        #endregion

        #region 属性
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

        public decimal OrderMoney
        {
            get { return _orderMoney; }
            set { _orderMoney = value; }
        }

        /// <summary>
        /// 更改数据状态 0-无更改，1-添加，2-修改，3-删除
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
        #endregion
    }
}
