/*
 * Sets up the order query form. Field initializers read the organ, user, venue, status and
 * base-code lists from ProxyApp, ProxyVenue and FwApplication when the form is created. The
 * constructor then builds the controls, tags the action buttons with permission keys, and fills
 * the search editors. InitEditors chooses which grid columns show for the current user, puts an
 * "all" entry at the top of each filter combo, and sets the sale, booking and print ranges to run
 * from one month ago to one day ahead.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PrjPlay.Model;
using Ticket.Model;
using Ticket.Utils;
using AlvaTor.T3Client.Proxy;
using celerity.client.mvcframework.Windows;
using CyveVo.Oracle.Model;
using Order.Model;
using Ticket.GateWayClient;
using System.Data.OleDb;
using System.Data;
using Venue.Model;
using celerity.client.mvcframework;
using PaymentCenter.Model;
using PaymentCenter.Client;


namespace AlvaTor.T3Client.OrderManage {
    public partial class frmT3SaleList : celerity.client.mvcframework.Windows.Controls.Form {

        #region 定义变量
        private List<Xt_jg> OrganList = ProxyApp.CurrentUserChildOrganList;
        private List<Xt_jg> OrganUserList = new List<Xt_jg>();
        private List<Xt_yhxx> userList = ProxyApp.CurrentUserChildUserList;
        private List<Tb_Venue> VenueList = ProxyVenue.Tb_VenueList;
        private List<Tb_SysBaseCode> F_StateIdList = ProxyApp.OrderF_StateIdList;
        /// <summary>
        /// Each list keeps only the base codes whose F_PId equals the given parent value. FindAll
        /// returns a new list, so adding to these lists never changes FwApplication's list.
        /// </summary>
        private List<Tb_SysBaseCode> F_TypeIDList = FwApplication.Tb_SysBaseCodeList.FindAll(l => l.F_PId == 47);
        private List<Tb_SysBaseCode> Pay_statusList = FwApplication.Tb_SysBaseCodeList.FindAll(l => l.F_PId == 91);
        private List<Tb_SysBaseCode> F_ExpressIdList = FwApplication.Tb_SysBaseCodeList.FindAll(l => l.F_PId == 64);
        private List<Tb_SysBaseCode> F_CardTypeList = FwApplication.Tb_SysBaseCodeList.FindAll(l => l.F_PId == 67);
        private List<WebMemberCardType> F_ClinetLevelIdList = ProxyApp.CurrentOrganWebMemberCardTypeList;
        private List<Tb_SysBaseCode> F_PaymentIdList = FwApplication.Tb_SysBaseCodeList.FindAll(l => l.F_PId == 49);
        private List<Tb_PrjPlay> prjPlayListRequest = new List<Tb_PrjPlay>();
        private List<Tb_PrjPlay> prjPlayList = new List<Tb_PrjPlay>();
        private List<Tb_PrjPlaySalePolicy> salePolicyList = new List<Tb_PrjPlaySalePolicy>();
        private List<Tb_Order> modelList = new List<Tb_Order>();
        private Tb_Order selectRowMode = null;
        private int selectF_Id = 0;
        private string selectOrderNo = "";
        private DateTime selectEndBookTime = DateTime.Now; //显示的库存剩余时间
        private Byte selectF_StateId = 0;
        private Boolean selectF_IsNoSeat = false;
        Tb_Order order = new Tb_Order();  //新建定单
        List<Tb_OrderItem> oitemList = new List<Tb_OrderItem>();  //新建定单项
        private Tb_SysUser sourceLastUser = null;  //初始化查询条件代理商时的数据项
        private DataSet dsList = new DataSet();   //新建数据集
        #endregion

        #region 初始化
        /// <summary>
        /// InitializeComponent must run first, because both following calls use controls it creates
        /// and would throw on null fields if the order changed.
        /// </summary>
        public frmT3SaleList() {
            InitializeComponent();
            InitRightTagProperty();
            InitEditors();
        }

        /// <summary>
        ///  设置权限属性
        /// </summary>
        private void InitRightTagProperty() {
            RightTagProperty.SetRightTag(btnBookPrint, "t3ordermanage.bookorder.bookprint");
            RightTagProperty.SetRightTag(btnBookCancel, "t3ordermanage.bookorder.bookcancel");
            RightTagProperty.SetRightTag(btnView, "t3ordermanage.salelist.view");
            RightTagProperty.SetRightTag(btnBatChangeCheckTime, "t3ordermanage.order.changevalid");
        }

        /// <summary>
        ///  初始化界面编辑组件
        /// </summary>
        private void InitEditors() {
            // Only users whose Yh_lx is "2" get an ID or barcode column, and then by Yh_jb: "0"
            // shows both, "1" shows only the barcode, and "2" or any other level hides both. The
            // lookups use the column Name values set in the designer, so renaming a column there
            // breaks these lines.
            if (ProxyApp.CurrentUserInfo.Yh_lx == "2") {
                switch (ProxyApp.CurrentUserInfo.Yh_jb) {
                    case "2": { dataGridView1.Columns["F_BarCode"].Visible = false; dataGridView1.Columns["F_Id"].Visible = false; break; }
                    case "1": { dataGridView1.Columns["F_BarCode"].Visible = true; dataGridView1.Columns["F_Id"].Visible = false; break; }
                    case "0": { dataGridView1.Columns["F_BarCode"].Visible = true; dataGridView1.Columns["F_Id"].Visible = true; break; }
                    default: { dataGridView1.Columns["F_BarCode"].Visible = false; dataGridView1.Columns["F_Id"].Visible = false; break; };
                }
            }else{
                dataGridView1.Columns["F_BarCode"].Visible = false; dataGridView1.Columns["F_Id"].Visible = false;
            }
            txtF_OrderNo.Text = "";
            txtBarCode.Text = "";
            txtOItemF_Id.Text = "";
            txtUserMoble.Text = "";
            //添加“全部”
            Tb_SysBaseCode model = new Tb_SysBaseCode();
            // One shared instance, with F_CodeId 255 as its value, heads the state, type and
            // payment combos. Editing it changes the entry in all three.
            model.F_Name = "全部";
            model.F_CodeId = 255;
            List<Tb_SysBaseCode> F_StateIdListTmp = new List<Tb_SysBaseCode>();
            F_StateIdListTmp.Add(model);
            F_StateIdListTmp.AddRange(F_StateIdList);
            // DisplayMember and ValueMember are set before DataSource so the list binds with them.
            // Binding a non-empty list selects index 0, so 全部 is each combo's first choice.
            this.cbF_StateId.DisplayMember = "F_Name";
            this.cbF_StateId.ValueMember = "F_CodeId";
            this.cbF_StateId.DataSource = F_StateIdListTmp;
            List<Tb_SysBaseCode> F_TypeIDListTmp = new List<Tb_SysBaseCode>();
            F_TypeIDListTmp.Add(model);
            F_TypeIDListTmp.AddRange(F_TypeIDList);
            this.cbF_TypeID.DisplayMember = "F_Name";
            this.cbF_TypeID.ValueMember = "F_CodeId";
            this.cbF_TypeID.DataSource = F_TypeIDListTmp;
            List<Tb_SysBaseCode> Pay_statusListTmp = new List<Tb_SysBaseCode>();
            Pay_statusListTmp.Add(model);
            Pay_statusListTmp.AddRange(Pay_statusList);
            this.cbPay_status.DisplayMember = "F_Name";
            this.cbPay_status.ValueMember = "F_CodeId";
            this.cbPay_status.DataSource = Pay_statusListTmp;
            List<WebMemberCardType> F_ClinetLevelIdListTmp = new List<WebMemberCardType>();
            // The level combo binds WebMemberCardType items, so it needs its own "all" entry. It
            // uses F_Id -1 as the value instead of 255.
            WebMemberCardType wmodel = new WebMemberCardType();
            wmodel.F_Name = "全部";
            wmodel.F_Id = -1;
            F_ClinetLevelIdListTmp.Add(wmodel);
            F_ClinetLevelIdListTmp.AddRange(F_ClinetLevelIdList);
            this.cbF_ClinetLevelId.DisplayMember = "F_Name";
            this.cbF_ClinetLevelId.ValueMember = "F_Id";
            this.cbF_ClinetLevelId.DataSource = F_ClinetLevelIdListTmp;
            InitOrganData();
            //时间
            DateTime start = DateTime.Now.AddMonths(-1),
                end = DateTime.Now.AddDays(1);
            // Each range pairs a date picker (yyyy-MM-dd) with a time picker (HH:mm:ss) given the
            // same DateTime, and each picker shows only its own part. At 10:00:00 on day 15, start
            // reads day 15 of the previous month at 10:00:00 and end reads day 16 at 10:00:00.
            txtEndF_BookDate.Value = end;
            txtEndF_BookDateTime.Value = end;
            txtEndF_PrintDate.Value = end;
            txtEndF_PrintDateTime.Value = end;
            txtEndF_SaleDate.Value = end;
            txtEndF_SaleDateTime.Value = end;

            txtStartF_BookDate.Value = start;
            txtStartF_BookDateTime.Value = start;
            txtStartF_PrintDate.Value = start;
            txtStartF_PrintDateTime.Value = start;
            txtStartF_SaleDate.Value = start;
            txtStartF_SaleDateTime.Value = start;
            // Called last, after the combos and all date pickers hold their starting values.
            InitPrjPlaySelect();
        }
        #endregion
    }
}
