/*
 * Gathers everything needed to place a seat order: the play and sale policy, the client and
 * contact details, counts and amounts, booking deadline and organ ids, and the chosen seats packed
 * into one string. The constructor presets the booking deadline and a few id fields so a caller
 * only fills what differs; the remaining members are plain get/set pairs. Nothing here checks the
 * values against each other, so totals, seat list and count stay consistent only if the caller
 * keeps them so.
 */
using System;

namespace Ticket.Web.Model
{
    public class SSeatOrder
    {
        private string _F_OrderNo;
        private Int32 _F_PrjPlayId;
        private Int32 _F_SalePolicyId;
        private bool _F_IsMix;
        private string _F_ClinetUser;
        private string _F_ClinetName;
        /// <summary>
        /// F_TotalCount is stored as given and never derived from SeatsId, so a caller must set
        /// both.
        /// </summary>
        private Int32 _F_TotalCount;
        /// <summary>
        /// F_TotalMoney, F_PrepaidMoney and F_ExpressMoney are decimal, so amounts keep exact cents
        /// instead of binary rounding.
        /// </summary>
        private decimal _F_TotalMoney;
        private decimal _F_PrepaidMoney;
        private byte _F_PaymentId;
        private decimal _F_ExpressMoney;
        private Int32 _F_SaleOrganId;
        private DateTime _F_BookEndDate;
        private Int32 _F_BookOrganId;
        private string _F_InvoiceTitle;
        private string _F_Desc;
        private string _F_CName;
        private string _F_Mobile;
        private string _F_PostCode;
        private string _F_Address;
        private string _F_Email;
        private byte _F_TicketTypeId;
        private string _F_Addressee;
        /// <summary>
        /// SeatsId holds all chosen seats in one string; this class does not parse or split it, so
        /// its format is set by whatever reads it.
        /// </summary>
        private string _SeatsId;
        private string _OtherUserId;

        /// <summary>
        /// Setting defaults through the properties leaves every value a caller does not assign at
        /// these presets, while strings stay null and other numbers stay 0.
        /// </summary>
        public SSeatOrder()
        {
            // DateTime.Now gives local time, so an order built at 10:00 gets a deadline of 10:00
            // the next day, measured from construction rather than from submission.
            this.F_BookEndDate = DateTime.Now.AddDays(1);
            this.F_ExpressMoney = 0;
            this.F_IsMix = false;
            // F_PaymentId and F_TicketTypeId are bytes, so any id assigned to them must lie
            // between 0 and 255.
            this.F_PaymentId = 4;
            this.F_SalePolicyId = 1;
            this.F_TicketTypeId = 1;
        }

        public string F_OrderNo
        {
            get { return _F_OrderNo; }
            set { _F_OrderNo = value; }
        }

        public Int32 F_PrjPlayId
        {
            get { return _F_PrjPlayId; }
            set { _F_PrjPlayId = value; }
        }

        public Int32 F_SalePolicyId
        {
            get { return _F_SalePolicyId; }
            set { _F_SalePolicyId = value; }
        }

        public bool F_IsMix
        {
            get { return _F_IsMix; }
            set { _F_IsMix = value; }
        }

        public string F_ClinetUser
        {
            get { return _F_ClinetUser; }
            set { _F_ClinetUser = value; }
        }

        public string F_ClinetName
        {
            get { return _F_ClinetName; }
            set { _F_ClinetName = value; }
        }

        public Int32 F_TotalCount
        {
            get { return _F_TotalCount; }
            set { _F_TotalCount = value; }
        }

        public decimal F_TotalMoney
        {
            get { return _F_TotalMoney; }
            set { _F_TotalMoney = value; }
        }

        public decimal F_PrepaidMoney
        {
            get { return _F_PrepaidMoney; }
            set { _F_PrepaidMoney = value; }
        }

        public byte F_PaymentId
        {
            get { return _F_PaymentId; }
            set { _F_PaymentId = value; }
        }

        public decimal F_ExpressMoney
        {
            get { return _F_ExpressMoney; }
            set { _F_ExpressMoney = value; }
        }

        public Int32 F_SaleOrganId
        {
            get { return _F_SaleOrganId; }
            set { _F_SaleOrganId = value; }
        }

        public DateTime F_BookEndDate
        {
            get { return _F_BookEndDate; }
            set { _F_BookEndDate = value; }
        }

        public Int32 F_BookOrganId
        {
            get { return _F_BookOrganId; }
            set { _F_BookOrganId = value; }
        }

        public string F_InvoiceTitle
        {
            get { return _F_InvoiceTitle; }
            set { _F_InvoiceTitle = value; }
        }

        public string F_Desc
        {
            get { return _F_Desc; }
            set { _F_Desc = value; }
        }

        public string F_CName
        {
            get { return _F_CName; }
            set { _F_CName = value; }
        }

        public string F_Mobile
        {
            get { return _F_Mobile; }
            set { _F_Mobile = value; }
        }

        public string F_PostCode
        {
            get { return _F_PostCode; }
            set { _F_PostCode = value; }
        }

        public string F_Address
        {
            get { return _F_Address; }
            set { _F_Address = value; }
        }

        public string F_Email
        {
            get { return _F_Email; }
            set { _F_Email = value; }
        }

        public byte F_TicketTypeId
        {
            get { return _F_TicketTypeId; }
            set { _F_TicketTypeId = value; }
        }

        public string F_Addressee
        {
            get { return _F_Addressee; }
            set { _F_Addressee = value; }
        }

        public string SeatsId
        {
            get { return _SeatsId; }
            set { _SeatsId = value; }
        }
        public string OtherUserId
        {
            get { return _OtherUserId; }
            set { _OtherUserId = value; }
        }
    }
}
