/*
 * Builds a DevExpress report on a dsSalerQRReport data set, with a title label, a date range, an
 * editing user and three lists of Tb_SysBaseCode entries that callers supply through properties.
 * Callers set these properties first and then call BindingData, which attaches the data set to the
 * report and fills it. The title setter writes straight into the label, and the date setters only
 * store their values.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace PrjPlay.ReportLibrary.SalerQRReport
{
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Stays null until EditUser is assigned.
        /// </summary>
        Ticket.Model.Tb_SysUser editUser = null;
        dsSalerQRReport dsReport = null;
        /// <summary>
        /// The three code lists start empty, so their getters return an empty list until a setter
        /// replaces it, and a setter may also store null.
        /// </summary>
        List<Ticket.Model.Tb_SysBaseCode> policyCodeList = new List<Ticket.Model.Tb_SysBaseCode>();
        List<Ticket.Model.Tb_SysBaseCode> paymentIdCodeList = new List<Ticket.Model.Tb_SysBaseCode>();
        List<Ticket.Model.Tb_SysBaseCode> priceLayerList = new List<Ticket.Model.Tb_SysBaseCode>();
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only: the value goes straight into the title label's text, so it shows when the
        /// report renders.
        /// </summary>
        public string ReportTitle
        {
            set
            {
                this.xrlblReportTitle.Text = value;
            }
        }

        /// <summary>
        /// Write-only, like EndDate: the value is only stored in startDate.
        /// </summary>
        public DateTime StartDate
        {
            set
            {
                this.startDate = value;
            }
        }

        public DateTime EndDate
        {
            set
            {
                this.endDate = value;
            }
        }

        public Ticket.Model.Tb_SysUser EditUser
        {
            get
            {
                return this.editUser;
            }
            set
            {
                // Assigns only when the reference differs, which leaves the same result as a plain
                // assignment.
                if (this.editUser != value)
                {
                    this.editUser = value;
                }
            }
        }

        public dsSalerQRReport DsReport
        {
            get
            {
                return this.dsReport;
            }
            set
            {
                this.dsReport = value;
            }
        }

        public List<Ticket.Model.Tb_SysBaseCode> PolicyCodeList
        {
            get
            {
                return this.policyCodeList;
            }
            set
            {
                this.policyCodeList = value;
            }
        }

        public List<Ticket.Model.Tb_SysBaseCode> PaymentIdCodeList
        {
            get
            {
                return this.paymentIdCodeList;
            }
            set
            {
                this.paymentIdCodeList = value;
            }
        }

        public List<Ticket.Model.Tb_SysBaseCode> PriceLayerList
        {
            get
            {
                return this.priceLayerList;
            }
            set
            {
                this.priceLayerList = value;
            }
        }

        private void InitData()
        {

        }

        public void BindingData()
        {
            // If DsReport was never set, DataSource becomes null before FillDataSource runs, so
            // set DsReport before calling this.
            this.DataSource = this.dsReport;
            this.FillDataSource();
        }
    }
}
