/*
 * Holds one OA workflow record plus a few display fields taken from its order. The constructor
 * fills both parts from a Tb_OrderOaWorkflow and a Tb_Order.
 */
using System;
using Ticket.GateWayClient;
using Global.Common.Model;
using Order.Model;

namespace Order.Client.Engine
{
    public class Tb_OrderOaWorkflow_Dto : Tb_OrderOaWorkflow
    {
        #region 属性定义
        /// <summary>
        /// String fields start as empty strings, so a default-constructed instance never returns
        /// null from them.
        /// </summary>
        private string orderUserCName = "";
        public string OrderUserCName
        {
            get { return orderUserCName; }
            // The setter stores the value only when it differs, and nothing else happens on
            // assignment.
            set
            {
                if (this.orderUserCName != value) orderUserCName = value;
            }
        }

        private string orderMobile = "";
        public string OrderMobile
        {
            get { return orderMobile; }
            set
            {
                if (this.orderMobile != value) orderMobile = value;
            }
        }
        /// <summary>
        /// This backing field stands behind OrderTicketCount even though its name differs.
        /// </summary>
        private int ticketCount = 0;
        public int OrderTicketCount
        {
            get { return ticketCount; }
            set
            {
                if (this.ticketCount != value) ticketCount = value;
            }
        }
        private byte orderState = 0;
        public byte OrderState
        {
            get { return orderState; }
            set
            {
                if (this.orderState != value) orderState = value;
            }
        }

        private string orderStateName = "";
        public string OrderStateName
        {
            get { return orderStateName; }
            set
            {
                if (this.orderStateName != value) orderStateName = value;
            }
        }

        /// <summary>
        /// The default is the current time at construction, not DateTime.MinValue.
        /// </summary>
        private DateTime orderSaleTime = DateTime.Now;
        public DateTime OrderSaleTime
        {
            get
            {
                return orderSaleTime;
            }
            set
            {
                if (this.orderSaleTime != value)
                    orderSaleTime = value;
            }
        }
        #endregion

        public Tb_OrderOaWorkflow_Dto()
        {
        }

        public Tb_OrderOaWorkflow_Dto(Tb_OrderOaWorkflow oaWorkflow, Tb_Order order)
        {
            // Copies fifteen workflow fields one by one. A null oaWorkflow or order throws
            // NullReferenceException.
            this.F_Id = oaWorkflow.F_Id;
            this.F_OrderId = oaWorkflow.F_OrderId;
            this.F_OrderNo = oaWorkflow.F_OrderNo;
            this.F_PrjPlayId = oaWorkflow.F_PrjPlayId;
            this.F_SaleOrganId = oaWorkflow.F_SaleOrganId;
            this.F_SaleUser = oaWorkflow.F_SaleUser;
            this.F_StateId = oaWorkflow.F_StateId;
            this.F_Desc = oaWorkflow.F_Desc;
            this.F_OAOrderNo = oaWorkflow.F_OAOrderNo;
            this.F_OAStateId = oaWorkflow.F_OAStateId;
            this.F_OAUpdateDate = oaWorkflow.F_OAUpdateDate;
            this.F_UpdateOrganId = oaWorkflow.F_UpdateOrganId;
            this.F_UpdateUser = oaWorkflow.F_UpdateUser;
            this.F_Method = oaWorkflow.F_Method;
            this.F_CreateDate = oaWorkflow.F_CreateDate;

            this.OrderMobile = order.F_Mobile;
            this.OrderState = order.F_StateId;
            this.OrderTicketCount = order.F_TotalCount;
            this.OrderUserCName = order.F_CName;
            // This is the numeric state as text, so state 2 gives "2", not a display name.
            this.OrderStateName = order.F_StateId.ToString();
            this.OrderSaleTime = order.F_SaleDate;
        }
    }
}
