/*
 * Stores what the host supplies to the seller policy sales report: title, date range, operator,
 * DataSet, three code lists and an order status text. The host sets these properties first and
 * then calls BindingData, which points the report at the supplied DataSet. The fields are private,
 * so only this class's own code reads them.
 */
using System;
using System.Collections.Generic;
using Ticket.Model;

namespace PrjPlay.ReportLibrary.SalerReportEx
{
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        private Ticket.Model.Tb_SysUser editUser = null;
        /// <summary>
        /// StartDate and EndDate are write-only; a date that is never set stays at
        /// DateTime.MinValue.
        /// </summary>
        private DateTime startDate;
        private DateTime endDate;

        /// <summary>
        /// Null until DsReport is set; BindingData assigns whatever this holds, so DsReport has to
        /// be set first.
        /// </summary>
        private dsSalerReportEx dsReport = null;
        /// <summary>
        /// The three lists start empty rather than null, so they can be iterated before the host
        /// sets them, though the setters accept null.
        /// </summary>
        private List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        private List<Ticket.Model.Tb_SysBaseCode> paymentIdCodeList = new List<Tb_SysBaseCode>();
        private List<Ticket.Model.Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();
        private string orderStatus = string.Empty;

        public Report()
        {
            // InitializeComponent makes the designer's own dsSalerReportEx1 the data source, with
            // DataMember UserPrjPlay; BindingData later swaps in dsReport.
            InitializeComponent();
        }

        #region 属性
        /// <summary>
        /// 报表标题
        /// </summary>
        public string ReportTitle
        {
            set
            {
                // The title is written straight to the header label and is not kept in a field, so
                // it can't be read back.
                xrlblReportTitle.Text = value;
            }
        }

        /// <summary>
        /// 报表开始日期
        /// </summary>
        public DateTime StartDate
        {
            set
            {
                startDate = value;
            }
        }

        /// <summary>
        /// 报表截至日期
        /// </summary>
        public DateTime EndDate
        {
            set
            {
                endDate = value;
            }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public Tb_SysUser EditUser
        {
            get
            {
                return editUser;
            }
            set
            {
                // The check only skips reassigning the same user; nothing else happens on a
                // change.
                if (editUser != value)
                {
                    editUser = value;
                }
            }
        }

        public dsSalerReportEx DsReport
        {
            get
            {
                return dsReport;
            }
            set
            {
                dsReport = value;
            }
        }

        /// <summary>
        /// 订单内 销售政策List
        /// </summary>
        public System.Collections.Generic.List<Ticket.Model.Tb_SysBaseCode> PolicyCodeList
        {
            get
            {
                return policyCodeList;
            }
            set
            {
                policyCodeList = value;
            }
        }

        public System.Collections.Generic.List<Ticket.Model.Tb_SysBaseCode> PaymentIdCodeList
        {
            get
            {
                return paymentIdCodeList;
            }
            set
            {
                paymentIdCodeList = value;
            }
        }

        /// <summary>
        /// 票价等级List
        /// </summary>
        public System.Collections.Generic.List<Ticket.Model.Tb_SysBaseCode> PriceLayerList
        {
            get
            {
                return priceLayerList;
            }
            set
            {
                priceLayerList = value;
            }
        }

        /// <summary>
        /// Order status text printed in the page footer.
        /// </summary>
        public string OrderStatus
        {
            get { return orderStatus; }
            set { orderStatus = value; }
        }

        #endregion

        #region 绑定数据

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
        }

        /// <summary>
        /// 绑定报表
        /// </summary>
        public void BindingData()
        {
            this.DataSource = dsReport;
            // FillDataSource runs after the assignment, so it acts on the host's DataSet rather
            // than the designer's instance.
            this.FillDataSource();
        }

        #endregion
    }
}
