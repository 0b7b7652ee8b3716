/*
 * Sets up a ticket sale form and prints its tickets. The field initializers filter the shared
 * base-code list by parent id each time a form is created. The constructor builds the controls,
 * applies permission tags and enables editors to match, then loads a POS print engine from a
 * template file when a printer is available; otherwise it clears FwApplication.IsCashBox. InitData
 * runs once the play, seat list, price list and order number are set: it fills the labels and
 * combos, totals seats by price, shortens the countdown bar by the time already spent and starts
 * timer1.
 */
using System;  
using System.Collections.Generic;  
using System.IO.Ports;  
using System.Text;  
using System.Windows.Forms;  
using celerity.client.mvcframework.Windows;  
using celerity.client.mvcframework.Windows.Controls;  
using Member.Model;  
using Order.Model;  
using PaymentCenter.Model;  
using PrjPlay.Model;  
using System.Linq;  
  
using AlvaTor.T3Client.Proxy;  
using System.ComponentModel;  
using CyveVo.Oracle.Model;  
using DevExpress.XtraEditors;  
using System.Threading;  
using Ticket.Utils;  
using Ticket.GateWayClient;  
using Ticket.Model;  
using System.Net.Sockets;  
using UsbProxy;  
using Venue.Model;  

  
  
namespace AlvaTor.T3Client.OrderManage  
{  
    public partial class frmT3SaleTicketPrint : celerity.client.mvcframework.Windows.Controls.Form  
    {  
        /// <summary>
        /// Builds a string of Length decimal digits, each taken from the ten-entry constant array
        /// at index Random.Next(10), which is always 0 to 9. Because the Random is seeded, the same
        /// Length and Seed give the same text within one runtime; for example two calls with Length
        /// 4 and Seed 7 return identical strings. A Length of zero or less skips the loop and
        /// returns an empty string.
        /// </summary>
        public static string GenerateRandom(int Length, int Seed)  
        {  
            StringBuilder newRandom = new StringBuilder();  
            Random rd = new Random(Seed);  
            for (int i = 0; i < Length; i++)  
            {  
                newRandom.Append(constant[rd.Next(10)]);  
            }  
            return newRandom.ToString();  
        }  
        /// <summary>
        /// Static, so every instance of this form shares one engine. The constructor replaces it
        /// when a form is built with the printer flag on and the template file present, and leaves
        /// it unchanged otherwise.
        /// </summary>
        static POSPrinter.POSPrintEngine printNoEngine = null;  

        /// <summary>
        /// The digits GenerateRandom draws from.
        /// </summary>
        static readonly char[] constant = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

        /// <summary>
        /// Runs SubmitPrint for one seat on a pool thread while the next ticket prints.
        /// </summary>
        delegate bool Asyncdelegate(int seatId);

        public StringBuilder name;
        public string sex;
        public string people;
        public string birthday;
        public string address;
        public string number;
        public string signdate;
        public string validtermOfStart;
        public string validtermOfEnd;

        private celerity.client.mvcframework.Windows.Controls.PanelControl panelCustomer;
        private System.Windows.Forms.Label btnCustomer;
        private celerity.client.mvcframework.Windows.Controls.PanelControl panelSale;
        private System.Windows.Forms.Label btnSale;
        private celerity.client.mvcframework.Windows.Controls.PanelControl panelPrint;
        private System.Windows.Forms.Label btnPrint;
        private celerity.client.mvcframework.Windows.Controls.PanelControl panelSeat;
        private System.Windows.Forms.Label btnSeat;
        private celerity.client.mvcframework.Windows.Controls.Button btnClose;
        private celerity.client.mvcframework.Windows.Controls.Button BtnSave;
        private System.Windows.Forms.DataGridView dataGridView1;
        private celerity.client.mvcframework.Windows.Controls.Label lblF_SaleDate;
        private celerity.client.mvcframework.Windows.Controls.Label label2;
        private celerity.client.mvcframework.Windows.Controls.Label lblF_TotalMoney;
        private celerity.client.mvcframework.Windows.Controls.Label label5;
        private celerity.client.mvcframework.Windows.Controls.Label lblF_TotalCount;
        private celerity.client.mvcframework.Windows.Controls.Label label4;
        private celerity.client.mvcframework.Windows.Controls.Label lblF_PrjPlayId;
        private celerity.client.mvcframework.Windows.Controls.Label label3;
        private celerity.client.mvcframework.Windows.Controls.Label lblF_OrderNo;
        private celerity.client.mvcframework.Windows.Controls.Label label1;
        private celerity.client.mvcframework.Windows.Controls.Label label11;
        private celerity.client.mvcframework.Windows.Controls.Label label12;
        private celerity.client.mvcframework.Windows.Controls.NumericBox txtPaid;
        private celerity.client.mvcframework.Windows.Controls.Label lblPaidChange;
        private celerity.client.mvcframework.Windows.Controls.Label label13;
        private celerity.client.mvcframework.Windows.Controls.CheckBox ckPrintOrder;
        private System.Windows.Forms.ProgressBar progressBar1;
        private celerity.client.mvcframework.Windows.Controls.NumericBox txtF_Discount;
        private celerity.client.mvcframework.Windows.Controls.Label label17;
        private celerity.client.mvcframework.Windows.Controls.Label lblAmount;
        private celerity.client.mvcframework.Windows.Controls.Label label19;
        private celerity.client.mvcframework.Windows.Controls.Label label18;
        private celerity.client.mvcframework.Windows.Controls.Label label16;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdF_PrintMarkId2;
        private System.Windows.Forms.RadioButton rdF_PrintMarkId1;
        private System.Windows.Forms.CheckBox ckF_PrintMarkId0;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtF_UserName;
        private System.Windows.Forms.TextBox txtF_Mobile;
        private celerity.client.mvcframework.Windows.Controls.Label label24;
        private System.Windows.Forms.TextBox txtF_CName;
        private celerity.client.mvcframework.Windows.Controls.Label label23;
        private System.Windows.Forms.TextBox txtF_Number;
        private celerity.client.mvcframework.Windows.Controls.Label label22;
        private celerity.client.mvcframework.Windows.Controls.Label label21;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtF_Address2;
        private System.Windows.Forms.TextBox txtF_Email2;
        private System.Windows.Forms.TextBox txtF_PostCode2;
        private System.Windows.Forms.TextBox txtF_Mobile2;
        private celerity.client.mvcframework.Windows.Controls.Label label29;
        private celerity.client.mvcframework.Windows.Controls.Label label30;
        private System.Windows.Forms.TextBox txtF_CName2;
        private celerity.client.mvcframework.Windows.Controls.Label label27;
        private celerity.client.mvcframework.Windows.Controls.Label label26;
        private celerity.client.mvcframework.Windows.Controls.Label label28;
        private celerity.client.mvcframework.Windows.Controls.Label label25;
        private System.Windows.Forms.ComboBox cbF_UserName;
        private celerity.client.mvcframework.Windows.Controls.Button btnSearch;
        private celerity.client.mvcframework.Windows.Controls.Button btnClean;
        private celerity.client.mvcframework.Windows.Controls.Label lblLastTime;
        private System.Windows.Forms.ProgressBar progressBarlblLastTime;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ComboBox cbF_SalePolicyId;
        private System.Windows.Forms.ComboBox cbF_PaymentId;
        private System.Windows.Forms.ComboBox cbF_InvoiceContentId2;
        private System.Windows.Forms.TextBox txtF_InvoiceTitle2;
        private System.Windows.Forms.TextBox txtF_taxpayerno;
        private celerity.client.mvcframework.Windows.Controls.Label label9;
        private celerity.client.mvcframework.Windows.Controls.Label label7;
        private celerity.client.mvcframework.Windows.Controls.Label label8;
        private celerity.client.mvcframework.Windows.Controls.Button btnReFlash;
        private System.Windows.Forms.ComboBox cbF_ExpressId;
        private celerity.client.mvcframework.Windows.Controls.NumericBox txtF_ExpressMoney;
        private celerity.client.mvcframework.Windows.Controls.Label label10;
        private celerity.client.mvcframework.Windows.Controls.Label label6;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.GroupBox gbF_FaceMark;
        private System.Windows.Forms.TextBox txtF_FaceMark;
        private celerity.client.mvcframework.Windows.Controls.Label lblPrintState;
        private System.Windows.Forms.ComboBox cbF_Sex;
        private celerity.client.mvcframework.Windows.Controls.Label lblF_EditStateId2;
        private System.Windows.Forms.TextBox txtF_CardNumber;
        private System.Windows.Forms.Timer timerReadCard;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtF_Source;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtF_FreeDomInput;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_PrjPlaySeatPicAreaId;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_Ex;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_RowName;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_Seat;
        private System.Windows.Forms.DataGridViewImageColumn F_PriceId;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_IsAddSeat;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_Id;
        private System.Windows.Forms.TextBox txtAcceptNo;
        private celerity.client.mvcframework.Windows.Controls.Label lblAcceptNo;
        private celerity.client.mvcframework.Windows.Controls.Label lblPrintMsg;
        private celerity.client.mvcframework.Windows.Controls.Button btnSource;
        private System.Windows.Forms.ComboBox cbF_ClinetLevelId;
        private celerity.client.mvcframework.Windows.Controls.Label label14;
        private celerity.client.mvcframework.Windows.Controls.Button btnSalePayOnLine;
        private celerity.client.mvcframework.Windows.Controls.Label lblF_IsRealNameOrder;
        private celerity.client.mvcframework.Windows.Controls.NumericBox txtBookDays;
        private celerity.client.mvcframework.Windows.Controls.Label lblF_BookEndDate;
        private celerity.client.mvcframework.Windows.Controls.Label lblBook3;
        private celerity.client.mvcframework.Windows.Controls.Label lblBook1;
        private celerity.client.mvcframework.Windows.Controls.Label lblBook2;

        /// <summary>
        /// InitData and InitBookView read the name, perform date and real-name flags of this play
        /// without a null check, so it must be assigned before either runs.
        /// </summary>
        Tb_PrjPlay prjPlayMode = null;  
  
        Tb_PrjPlaySeatPic vSPMode = null;  
        Tb_PrjPlaySeatPicArea vSPAMode = null;  
          
        /// <summary>
        /// The seats being sold. InitData counts them, groups them by F_PriceId for the totals,
        /// binds them to the grid and sizes progressBar1 from them, so it must be filled before
        /// InitData.
        /// </summary>
        List<Tb_PrjPlaySeatPicAreaSeat> mSeatList = null;  
        /// <summary>
        /// These initializers run before the constructor body of every new form, so
        /// FwApplication.Tb_SysBaseCodeList must already be loaded. Each list keeps only the codes
        /// whose F_PId equals the given parent id.
        /// </summary>
        List<Ticket.Model.Tb_SysBaseCode> priceLayerList = FwApplication.Tb_SysBaseCodeList.FindAll(l => l.F_PId == 61);  
        List<Ticket.Model.Tb_SysBaseCode> mPaymentIdList = FwApplication.Tb_SysBaseCodeList.FindAll(l => l.F_PId == 49);  
        List<Ticket.Model.Tb_SysBaseCode> mExpressIdList = FwApplication.Tb_SysBaseCodeList.FindAll(l => l.F_PId == 64);  
        List<Ticket.Model.Tb_SysBaseCode> mInvoiceIdList = FwApplication.Tb_SysBaseCodeList.FindAll(l => l.F_PId == 65);  
  
        List<Ticket.Model.Tb_SysBaseCode> mF_CardTypeList = FwApplication.Tb_SysBaseCodeList.FindAll(l => l.F_PId == 67);  
        List<Ticket.Model.Tb_SysBaseCode> mF_SexList = FwApplication.Tb_SysBaseCodeList.FindAll(l => l.F_PId == 18);  
        List<Ticket.Model.Tb_SysBaseCode> mF_ClinetLevelIdList = FwApplication.Tb_SysBaseCodeList.FindAll(l => l.F_PId == 73);  
  
        /// <summary>
        /// InitData looks prices up here by F_PriceGradeId, so every F_PriceId found in mSeatList
        /// needs a matching entry.
        /// </summary>
        List<Tb_PrjPlayPrice> mPriceList = new List<Tb_PrjPlayPrice>();  
  
        List<Tb_PrjPlayFace> mTb_PrjPlayFaceList = new List<Tb_PrjPlayFace>();  
        Tb_PrjPlayFace mTb_PrjPlayFace = new Tb_PrjPlayFace();  
  
          
        /// <summary>
        /// Rebuilt by InitData with one entry per distinct seat price. Its F_Count holds how many
        /// seats carry that price.
        /// </summary>
        List<Tb_PrjPlayPrice> mSeatPriceList = new List<Tb_PrjPlayPrice>();  
  
  
        List<Tb_PrjPlaySeatInfoExName> exNameList = null;  
        List<Tb_PrjPlaySeatInfoExValue> exValueList = null;  
        List<Tb_PrjPlaySeatPicAreaRow> areaRowList = null;  
          
        List<Tb_PrjPlaySaleLic> mSaleLicList = new List<Tb_PrjPlaySaleLic>();  
        List<Tb_PrjPlayAdvanceLic> mAdvanceLicList = new List<Tb_PrjPlayAdvanceLic>();  
  
        List<Tb_PrjPlaySalePolicy> mSalePolicyList = new List<Tb_PrjPlaySalePolicy>();  
        List<Tb_PrjPlaySalePolicyItem> mSalePolicyItmeList = new List<Tb_PrjPlaySalePolicyItem>();  
  
        List<Tb_PrjPlaySalePolicyLic> mSalePolicyLicList = new List<Tb_PrjPlaySalePolicyLic>();  
  
          
        /// <summary>
        /// Set when the form object is created. InitData measures the elapsed time from here to
        /// shorten the countdown bar.
        /// </summary>
        DateTime dtLockStart = DateTime.Now;  
  
        string mOrderNo = "";  
        decimal mF_RealMoney = 0;  
        decimal mF_SourcePercentage = 0;  
        decimal mTotalAmount = 0;  
        decimal mTotalSaleMoney = 0;  
  
        int panelCustomerHeiht = 212;  
        int panelSaleHeiht = 110;  
        int panelPrintHeiht = 100;  
  
          
        List<WebMemberInfo> mMemberList = new List<WebMemberInfo>();  
        WebMemberInfo currentMember = new WebMemberInfo();  
        Tb_Order order = new Tb_Order();  
        List<Tb_OrderItem> oitemList = new List<Tb_OrderItem>();  
        Ticket.Model.Tb_SysUser sourceLastUser = null;  
        bool isETicket = false;  
        bool boPrint = false;
        bool isSuccess = false;
        bool boBook = false;
        /// <summary>
        /// Booking expiry. InitBookView sets it to the perform date plus one day, and
        /// BookDaysChange resets it to now plus the typed number of days.
        /// </summary>
        DateTime F_BookEndDate = DateTime.Now;

        bool isRFIDStarted = false;
        string qrRFIDCode = "前一条写入的内容";
        bool isRFIDWrite = false;
        int waitCount = 0;
        bool isRfidErr = false;
        string rfidErrMsg = "";

        int iCardType = 0;
        bool isICardStarted = false;
        string iCardNoPre = "";
        bool isICardRead = false;
        int iCardwaitCount = 0;
        bool isICardErr = false;
        string iCardErrMsg = "";

        public frmT3SaleTicketPrint()  
        {  
            // Must come first, because the right-tag and editor setup below use controls that
            // exist only after this call.
            InitializeComponent(); 
            InitRightTagProperty();
            // Runs after InitRightTagProperty, so it reads btnSource.RightEnabled after the tag
            // for btnSource has been assigned.
            InitEditors();

            // A print engine is built only when a printer set exists, its PrinterESatate flag is
            // on and the template file is found under the startup folder. When the set is missing,
            // the flag is off or the file is absent, FwApplication.IsCashBox is cleared instead.
            if (FwApplication.ClientPrinerts != null && FwApplication.ClientPrinerts.PrinterESatate)  
            {  
                string filePath = Application.StartupPath + "\\" + FwApplication.PrintTempletFile;  
                if (System.IO.File.Exists(filePath))  
                {  
                    printNoEngine = new POSPrinter.POSPrintEngine(filePath, Application.StartupPath);  
                }  
                else
                {
                    FwApplication.IsCashBox = false;
                    return; 
                }
               
            }  
            else  
            {  
                FwApplication.IsCashBox = false;  
                return;  
            }  
        }

        #region 权限及默认值
        void InitRightTagProperty()
        {
            // Each control is tied to a permission key. txtF_Source and btnSource share the same
            // key, which InitEditors relies on.
            RightTagProperty.SetRightTag(this.BtnSave, "t3ordermanage.t3saleticket.sale");
            RightTagProperty.SetRightTag(this.btnSalePayOnLine, "t3ordermanage.t3saleticket.salepayonline");
            RightTagProperty.SetRightTag(this.txtF_Source, "t3ordermanage.t3saleticket.source");
            RightTagProperty.SetRightTag(this.btnSource, "t3ordermanage.t3saleticket.source");
            // Only users whose F_Type is 2 can edit the face-mark text; for every other type it is
            // disabled.
            if (FwApplication.AppInstance.SessionContext.UserInfo.F_Type==2)
            {
                this.txtF_FaceMark.Enabled = true;
            }
            else
            {
                this.txtF_FaceMark.Enabled = false;
            }
        }

        void InitEditors()
        {
            this.txtF_Source.Enabled = btnSource.RightEnabled;//来源转换
            // The print-order box starts checked exactly when PrinterBSatate is on. ClientPrinerts
            // is read here without the null check the constructor applies later.
            this.ckPrintOrder.Checked = FwApplication.ClientPrinerts.PrinterBSatate; 
            
        }

        /// <summary>
        /// 预定模式显示
        /// </summary>
        /// <param name="isbook"></param>
        void InitBookView(bool isbook)
        {
            // All five booking controls follow the one flag and are visible only in booking mode.
            lblBook1.Visible = isbook;
            lblBook2.Visible = isbook;
            lblBook3.Visible = isbook; 
            lblF_BookEndDate.Visible = isbook;
            txtBookDays.Visible = isbook;
            if (isbook)
            {
                BtnSave.Text = "收款预定";
                F_BookEndDate = prjPlayMode.F_PerformDate.AddDays(1);
                // Convert.ToInt32 rounds the day difference to the nearest whole number. Example:
                // with the performance 3.6 days away, the end date is 4.6 days away and the box
                // shows 5. Editing the box then calls BookDaysChange, which sets the end date to
                // now plus the typed days rather than keeping the perform-date value.
                txtBookDays.Text = Convert.ToInt32((F_BookEndDate - DateTime.Now).TotalDays).ToString();
                lblF_BookEndDate.Text = F_BookEndDate.ToString("yyyy年MM月dd日 HH:mm");
                
            }
            else
            {
                BtnSave.Text = "收款出票";
            }
        }

        /// <summary>
        ///计算预定有效期
        /// </summary>
        void BookDaysChange()
        {

            // Throws if the box does not hold an integer. The parsed days are added to the current
            // time, the same base InitBookView uses to fill the box.
            int days =int.Parse(this.txtBookDays.Text);
            F_BookEndDate=DateTime.Now.AddDays(days);
            this.lblF_BookEndDate.Text = F_BookEndDate.ToString("yyyy年MM月dd日 HH:mm");

        }

        /// <summary>
        /// Fills the form from state prepared earlier. prjPlayMode, mSeatList, mPriceList and
        /// mOrderNo must be set, and isBook chosen, before this is called.
        /// </summary>
        void InitData()  
        {   
            //是否预订模式
            InitBookView(isBook);
            //实名订单提示
            if (prjPlayMode.F_IsRealName && prjPlayMode.F_IsRealNameOrder)
            {
                this.lblF_IsRealNameOrder.Visible = true;
            }
            else
            {
                this.lblF_IsRealNameOrder.Visible = false;
            }


            this.lblF_PrjPlayId.Text =prjPlayMode.F_PrjName + "  上演时间：" + prjPlayMode.F_PerformDate.ToString("yyyy-MM-dd HH:mm");  


            this.lblF_SaleDate.Text = FwApplication.AppInstance.SessionContext.SessionTime.ToString("yyyy-MM-dd");  

  
            // This is the number of seats, not the number of price groups.
            this.lblF_TotalCount.Text = mSeatList.Count.ToString();  
  
            // DisplayMember and ValueMember are set before DataSource, so the list shows F_Name
            // from the moment it is bound.
            this.cbF_InvoiceContentId2.DisplayMember = "F_Name";  
            this.cbF_InvoiceContentId2.ValueMember = "F_CodeId";  
            this.cbF_InvoiceContentId2.DataSource = mInvoiceIdList;  

            //性别
            this.cbF_Sex.DisplayMember = "F_Name";  
            this.cbF_Sex.ValueMember = "F_CodeId";  
            this.cbF_Sex.DataSource = mF_SexList;  

            //会员卡种类
            this.cbF_ClinetLevelId.DisplayMember = "F_Name";
            // Unlike the base-code combos, this one takes F_Id as its value and lists the organ's
            // member card types.
            this.cbF_ClinetLevelId.ValueMember = "F_Id";
            this.cbF_ClinetLevelId.DataSource = ProxyApp.CurrentOrganWebMemberCardTypeList;
            //价格类型
            decimal totalAmount = 0;  
            var proup = mSeatList.GroupBy(m => m.F_PriceId);  
            mSeatPriceList = new List<Tb_PrjPlayPrice>();  
            foreach (var aGroup in proup)  
            {  
                // Find returns null when no price has a matching F_PriceGradeId, and the next line
                // then throws. Every seat's F_PriceId must therefore appear in mPriceList.
                Tb_PrjPlayPrice seatPrice = mPriceList.Find(m => m.F_PriceGradeId == aGroup.Key);  
                seatPrice.F_Count = aGroup.Count();  
                mSeatPriceList.Add(seatPrice);  
            }  
            // Example: seats priced A, A, B, with A at 100 and B at 180, give groups A with count
            // 2 and B with count 1, so the total is 2*100 + 1*180 = 380.
            totalAmount = mSeatPriceList.Sum(m => m.F_Count * m.F_Price);  
            this.lblF_TotalMoney.Text = totalAmount.ToString();  

            //订单号
            this.lblF_OrderNo.Text = mOrderNo;  

            InitDatecbF_SalePolicyId(FwApplication.AppInstance.SessionContext.UserInfo.F_UserName, false);  

            // TimeSpan.Seconds is only the seconds part of the elapsed time (0 to 59), not the
            // total; 75 seconds after dtLockStart this subtracts 15. If the result drops below the
            // bar's Minimum, the Value setter throws ArgumentOutOfRangeException.
            progressBarlblLastTime.Value -= (DateTime.Now - dtLockStart).Seconds;  
            // The countdown starts only after the bar has been reduced for the time already spent.
            timer1.Enabled = true;  

            //快递
            List<Ticket.Model.Tb_SysBaseCode> tempSysBaseCodeList = mExpressIdList.FindAll(m => m.F_CodeMark.Trim() == FwApplication.AppInstance.SessionContext.UserInfo.F_OrganId.ToString());  
            if (tempSysBaseCodeList.Count == 0)  
            {  
                tempSysBaseCodeList = mExpressIdList.FindAll(m => m.F_CodeMark.Trim() == "0");  
            }  
            this.cbF_ExpressId.DisplayMember = "F_Name";  
            this.cbF_ExpressId.ValueMember = "F_CodeId";  
            this.cbF_ExpressId.DataSource = tempSysBaseCodeList;  

            //付款方式
            this.cbF_PaymentId.DisplayMember = "F_Name";  
            this.cbF_PaymentId.ValueMember = "F_CodeId";  
            this.cbF_PaymentId.DataSource = mPaymentIdList;  


            // With automatic columns off, binding mSeatList shows only the columns declared on the
            // grid, F_PrjPlaySeatPicAreaId through F_Id.
            dataGridView1.AutoGenerateColumns = false;  
            dataGridView1.DataSource = mSeatList;  
            // One progress step per seat, so the bar is full when every seat has been counted.
            progressBar1.Maximum = mSeatList.Count;  
  
            // Called last, after every list, label and combo above has been filled.
            InitPrjPlayFace();  
        }
        #endregion
        #region 销售政策
        int policyCountIndex = 0;
        int policyCountSaleIndex = 0;
        string currentPolicyUserName="";
        #endregion
        #region 预定模式
        /// <summary>
        /// False by default, so InitData shows the plain sale button text and hides the booking
        /// fields unless this is set true before InitData runs.
        /// </summary>
        bool isBook = false;

        #endregion

        bool isWebMemberPolicyLic = false;
        int webOrderId = 0;
        string webOrderNo = "";

        int iRetUSB = 0;
        int iRetCOM = 0;
        bool isReadCard = false;
        bool isIniCVRRead = false;

        private System.ComponentModel.IContainer components = null;
    }  
}  
