#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using Ticket.Model;
using System.Linq;
using PrjPlay.Utils;
using PrjPlay.Client.Engine;
using UniversalCheckTicket.Model;

#endregion

namespace PrjPlay.ReportLibrary.ErrorRecoveryReport
{
	public class Report : DevExpress.XtraReports.UI.XtraReport
	{
		#region 属性
		private DateTime startDate;
		private DateTime endDate;
		private Tb_SysUser editUser = null;

		private dsErrorRecoveryReport dsReport = null;

		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.XRLabel xrlblReportTitle;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.XRLabel lblF_PerformDate;
		private DevExpress.XtraReports.UI.XRLabel xrLabel12;
		private DevExpress.XtraReports.UI.XRLabel lblF_PerformDateName;
		private DevExpress.XtraReports.UI.XRLabel xrLabel10;
		private DevExpress.XtraReports.UI.XRLabel xrLabel6;
		private DevExpress.XtraReports.UI.XRLabel xrLabel7;
		private DevExpress.XtraReports.UI.XRLabel xrLabel8;
		private DevExpress.XtraReports.UI.XRLabel xrLabel9;
		private DevExpress.XtraReports.UI.XRLabel lblReportDate;
		private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
		private DevExpress.XtraReports.UI.XRLabel lblEditUser;
		private DevExpress.XtraReports.UI.XRLabel xrLabel16;
		private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
		private dsErrorRecoveryReport dsErrorRecoveryReport1;
		private DevExpress.XtraReports.UI.XRTable tableDetail;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRowTitle;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellNo;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellPriceLevel;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellOrderNo;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellSeat;
		private DevExpress.XtraReports.UI.XRTable xrTableTotal;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell xrTotalTableCell0;
		private DevExpress.XtraReports.UI.XRTableCell xrTotalTableCell1;
		private DevExpress.XtraReports.UI.XRTableCell xrTotalTableCell3;
		private DevExpress.XtraReports.UI.XRTableCell xrTotalTableCell4;
		private DevExpress.XtraReports.UI.XRTableCell xrTotalTableCell5;
		private DevExpress.XtraReports.UI.XRLabel xrLabel5;
		private DevExpress.XtraReports.UI.XRTableCell xrTotalTableCell2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellCount;
		private List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
		private List<Tb_SysUser> sysUserList = new List<Tb_SysUser>();
		private List<Tb_SysOrgan> sysOrganList = new List<Tb_SysOrgan>();

		private List<Tb_SysBaseCode> couseCodeList = new List<Tb_SysBaseCode>();
		private List<Tb_SysBaseCode> couseTypeCodeList = new List<Tb_SysBaseCode>();
		private List<Tb_SysBaseCode> seatStateCodeList = new List<Tb_SysBaseCode>();
		private List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();
		private List<Tb_SysBaseCode> paymentIdList = new List<Tb_SysBaseCode>();
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region 构造函数
		public Report()
		{
			InitializeComponent();
		}

		public string ReportTitle
		{
			set { this.xrlblReportTitle.Text = value; }
		}

		public DateTime StartDate
		{
			set { this.startDate = value; }
		}

		public DateTime EndDate
		{
			set { this.endDate = value; }
		}

		public Tb_SysUser EditUser
		{
			get
			{
				return this.editUser;
			}
			set
			{
				if (this.editUser != value)
				{
					this.editUser = value;
				}
			}
		}

		#region 报表数据

		public dsErrorRecoveryReport DsReport
		{
			get { return dsReport; }
			set { dsReport = value; }
		}
		public List<Tb_SysBaseCode> PolicyCodeList
		{
			get { return policyCodeList; }
			set { policyCodeList = value; }
		}
		public List<Tb_SysUser> SysUserList
		{
			get { return sysUserList; }
			set { sysUserList = value; }
		}
		public List<Tb_SysOrgan> SysOrganList
		{
			get { return sysOrganList; }
			set { sysOrganList = value; }
		}
		public List<Tb_SysBaseCode> CouseCodeList
		{
			get { return couseCodeList; }
			set { couseCodeList = value; }
		}
		public List<Tb_SysBaseCode> CouseTypeCodeList
		{
			get { return couseTypeCodeList; }
			set { couseTypeCodeList = value; }
		}
		public List<Tb_SysBaseCode> SeatStateCodeList
		{
			get { return seatStateCodeList; }
			set { seatStateCodeList = value; }
		}
		public List<Tb_SysBaseCode> PriceLayerList
		{
			get { return priceLayerList; }
			set { priceLayerList = value; }
		}
		public List<Tb_SysBaseCode> PaymentIdList
		{
			get { return paymentIdList; }
			set { paymentIdList = value; }
		}
		#endregion
		#endregion

		/// <summary>
		/// 初始化列表
		/// </summary>
		private void InitData()
		{
		}

		/// <summary>
		/// 绑定报表数据
		/// </summary>
		public void BindingData()
		{
			this.DataSource = this.dsReport;
			this.FillDataSource();
		}

		/// <summary>
		/// 打印前事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
			{
                lblReportDate.Text = "无限制";
			}
			else
			{
				lblReportDate.Text = this.startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + this.endDate.ToString("yyyy-MM-dd HH:mm:ss");
			}
			lblEditUser.Text = this.editUser.F_CName;

            var couViewModelList = from eoi in dsReport.Tables["Tb_OrderItem"].AsEnumerable()

                                   select new
                                   {
									   F_Id = Convert.ToInt64(eoi["F_Id"]),
                                       F_Count = Convert.ToInt32(eoi["F_Count"]),
                                       F_PrjPlayId = Convert.ToInt64(eoi["F_PrjPlayId"]),
                                       F_OrderItemId = Convert.ToInt64(eoi["F_OrderItemId"]),
									   F_NetPrice = Convert.ToDecimal(eoi["F_NetPrice"]),
									   F_SaleMoney = Convert.ToDecimal(eoi["F_SaleMoney"])
                                   };

			var queryGroupCount = from p in couViewModelList
									  group p by new
									  {
										  p.F_PrjPlayId,

									  }
										  into groupedTable
										  select new
										  {
											  F_PrjPlayId = groupedTable.Key.F_PrjPlayId,
											  F_Count = groupedTable.Sum(m => m.F_Count),
											  TotalF_NetPrice = groupedTable.Sum(m => m.F_NetPrice * m.F_Count),
											  TotalF_SaleMoney = groupedTable.Sum(m => m.F_SaleMoney * m.F_Count)
										  };

			var dsPrjPlays = from p in dsReport.PrjPlay
							 orderby p.F_PerformDate
							 select new
							 {
								 F_PrjPlayId = p.F_PrjPlayId,
								 F_PerformDate = p.F_PerformDate,
								 F_PrjIdName = p.F_PrjIdName,
								 F_PrjName = p.F_PrjName,
								 F_VenueIdName = p.F_VenueIdName
							 };

			List<XRTableRow> rows = new List<XRTableRow>();
			int no = 0;						 
			foreach (var vPrjPlay in dsPrjPlays)
			{
				no++;
				var preQuery = queryGroupCount
							  .SingleOrDefault(m => m.F_PrjPlayId == vPrjPlay.F_PrjPlayId);
				int count = 0;
				decimal totalF_NetPrice = 0;
				if (preQuery != null)
				{
					count = preQuery.F_Count;
					totalF_NetPrice = preQuery.TotalF_NetPrice;
				}
				XRTableRow row = new XRTableRow();
				row.HeightF = 60f;

				XRTableCell rowNo = new XRTableCell();
				rowNo.Text = no.ToString();
				rowNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				rowNo.WidthF = xrTotalTableCell0.WidthF;
				row.Cells.Add(rowNo);

                XRTableCell prjPlayIdName = new XRTableCell();
                prjPlayIdName.Text = vPrjPlay.F_PrjName;
                prjPlayIdName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                prjPlayIdName.WidthF = xrTotalTableCell1.WidthF;
                row.Cells.Add(prjPlayIdName);

				XRTableCell venueIdName = new XRTableCell();
				venueIdName.Text = vPrjPlay.F_VenueIdName;
				venueIdName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				venueIdName.WidthF = xrTotalTableCell2.WidthF;
				row.Cells.Add(venueIdName);

				XRTableCell performDate = new XRTableCell();
                performDate.Text = vPrjPlay.F_PerformDate.ToString("yyyy-MM-dd HH:mm");
				performDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				performDate.WidthF = xrTotalTableCell3.WidthF;
				row.Cells.Add(performDate);

				XRTableCell totalCount = new XRTableCell();
				totalCount.Text = count.ToString();
				totalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				totalCount.WidthF = xrTotalTableCell4.WidthF;
				row.Cells.Add(totalCount);

				XRTableCell totalSuaceMoney = new XRTableCell();
                totalSuaceMoney.Text = totalF_NetPrice.ToString("#0.##");
				totalSuaceMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				totalSuaceMoney.WidthF = xrTotalTableCell5.WidthF;
				row.Cells.Add(totalSuaceMoney);

				rows.Add(row);
			}

			XRTableRow lastRow = new XRTableRow();
			lastRow.HeightF = 60f;

			XRTableCell totalTiltle = new XRTableCell();
			totalTiltle.Text = "合计";
			totalTiltle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			totalTiltle.WidthF = xrTotalTableCell0.WidthF + xrTotalTableCell1.WidthF;
			lastRow.Cells.Add(totalTiltle);

			XRTableCell emptyBlankVenue = new XRTableCell();
			emptyBlankVenue.Text = "";
			emptyBlankVenue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			emptyBlankVenue.WidthF = xrTotalTableCell2.WidthF;
			lastRow.Cells.Add(emptyBlankVenue);

			XRTableCell emptyBlankPerformdate = new XRTableCell();
			emptyBlankPerformdate.Text = "";
			emptyBlankPerformdate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			emptyBlankPerformdate.WidthF = xrTotalTableCell3.WidthF;
			lastRow.Cells.Add(emptyBlankPerformdate);

			XRTableCell finalTotalCount = new XRTableCell();
			finalTotalCount.Text = queryGroupCount.Sum(m => m.F_Count).ToString();
			finalTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			finalTotalCount.WidthF = xrTotalTableCell4.WidthF;
			lastRow.Cells.Add(finalTotalCount);

			XRTableCell finalTotal = new XRTableCell();
			finalTotal.Text = queryGroupCount.Sum(m => m.TotalF_NetPrice).ToString("#0.##");
			finalTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			finalTotal.WidthF =xrTotalTableCell5.WidthF;
			lastRow.Cells.Add(finalTotal);

			rows.Add(lastRow);
			this.xrTableTotal.Rows.Clear();
			this.xrTableTotal.Rows.Add(this.xrTableRow1);
			this.xrTableTotal.Rows.AddRange(rows.ToArray());
		}

		/// <summary>
		/// 详细打印
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			long prjPlayId = Convert.ToInt64(this.GetCurrentColumnValue(this.dsReport.PrjPlay.F_PrjPlayIdColumn.ColumnName));
			
			DataRow[] prjPlayRows = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + prjPlayId);
			bool isNoSeat = Convert.ToBoolean(prjPlayRows[0]["F_IsNoSeat"]);

			if (isNoSeat) {
				lblF_PerformDate.Visible = false;
				lblF_PerformDateName.Visible = false;
			} else {
				lblF_PerformDate.Visible = true;
				lblF_PerformDateName.Visible = true;
			}	

			var picAreaModelList = from oi in dsReport.Tables["Tb_PrjPlaySeatPicArea"]
										.Select("F_PrjPlayId=" + prjPlayId).AsEnumerable()
								   select new
								   {
									   F_Id = Convert.ToInt64(oi["F_Id"]),
									   F_Name = oi["F_Name"].ToString(),
								   };

			var couViewModelList = from oi in dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + prjPlayId).AsEnumerable()
								   select new
								   {
									   F_Id = Convert.ToInt64(oi["F_Id"]),
									   F_OrderId = Convert.ToInt64(oi["F_OrderId"]),
									   F_OrderItemId = Convert.ToInt64(oi["F_OrderItemId"]),
									   F_Count = Convert.ToInt64(oi["F_Count"]),
									   F_PrjPlaySeatId = Convert.ToInt64(oi["F_PrjPlaySeatId"]),
									   F_SaleOrganId = Convert.ToInt64(oi["F_SaleOrganId"]),
									   F_SaleUser = oi["F_SaleUser"].ToString(),
									   F_SaleDate = Convert.ToDateTime(oi["F_SaleDate"]),
									   F_CanceOrgenId = Convert.ToInt64(oi["F_CanceOrgenId"]),
									   F_CancelUser = oi["F_CancelUser"].ToString(),
									   F_EditDate = Convert.ToDateTime(oi["F_EditDate"]),
									   F_Couse = Convert.ToByte(oi["F_Couse"]),
									   F_CancelTypeId = Convert.ToByte(oi["F_CancelTypeId"]),
									   F_OrderNo = oi["F_OrderNo"].ToString(),
									   F_PaymentId = Convert.ToByte(oi["F_PaymentId"]),
									   F_PrjPlaySeatPicAreaId = Convert.ToInt64(oi["F_PrjPlaySeatPicAreaId"]),
									   F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
									   F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
									   F_SaleMoney =Convert.ToDecimal(oi["F_SaleMoney"]),
									   F_TotalCount = Convert.ToInt64(oi["F_TotalCount"]),
                                       F_UseAdvance = oi["F_UseAdvance"].Equals(DBNull.Value) ? 0 : Convert.ToDecimal(oi["F_UseAdvance"]),
                                       F_TotalSaleMoney = Convert.ToDecimal(oi["F_TotalSaleMoney"]),
                                       F_TotalNetPrice = Convert.ToDecimal(oi["F_TotalNetPrice"]),
                                       F_SubsidyMoney = Convert.ToDecimal(oi["F_SubsidyMoney"]),
                                       F_VoucherMoney = oi["F_VoucherMoney"].Equals(DBNull.Value) ? 0 : Convert.ToDecimal(oi["F_VoucherMoney"])
								   };
			var seatViewModelList = from s in dsReport.Tables["Tb_PrjPlaySeatPicAreaSeat"]
										.Select("F_PrjPlayId=" + prjPlayId).AsEnumerable()
									select new
									{
										F_Id = Convert.ToInt64(s["F_Id"]),
										F_PrjPlaySeatPicAreaId = Convert.ToInt64(s["F_PrjPlaySeatPicAreaId"]),
										F_Ex1ValueEx = s["F_Ex1ValueEx"].ToString(),
										F_Ex2ValueEx = s["F_Ex2ValueEx"].ToString(),
										F_RowName = s["F_RowName"].ToString(),
										F_RowNo = s["F_RowNo"].ToString(),
										F_Seat = s["F_Seat"].ToString(),
										F_EditStateId = Convert.ToByte(s["F_EditStateId"]),
										F_PriceId = Convert.ToInt64(s["F_PriceId"])
									};

			var priceGradeViewModelList = from price in dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + prjPlayId).AsEnumerable().OrderBy(price => price["F_PriceGradeId"])
										  select new
										  {
											  F_PriceGradeId = Convert.ToByte(price["F_PriceGradeId"]),
											  F_Price = Convert.ToInt64(price["F_Price"]),
											  F_Desc = price["F_Desc"].ToString()
										  };

			//先删除整个table的信息，再重新绑定
			this.tableDetail.Rows.Clear();
			this.tableDetail.Rows.Add(this.xrTableRowTitle);

			decimal sumNetPrice = 0;
			decimal sumSubventionMoney = 0;
			decimal sumVoucher = 0;

			List<XRTableRow> rows = new List<XRTableRow>();

			string lockText = "已删除";
			long no = 1;

			foreach (var oie in couViewModelList)
			{
				if (oie.F_PrjPlaySeatId == 0)
				{
					lockText = "未配座";
				}
				else
				{
					lockText = "已删除";
				}

				var picArea = picAreaModelList.SingleOrDefault(m => m.F_Id == oie.F_PrjPlaySeatPicAreaId);
				var seat = seatViewModelList.SingleOrDefault(m => m.F_Id == oie.F_PrjPlaySeatId);
				var priceGrade = priceGradeViewModelList.SingleOrDefault(m => m.F_PriceGradeId == oie.F_PriceId);

				var qSysUser = sysUserList.Find(m => m.F_UserName == oie.F_SaleUser);
				var qCancelSysUser = sysUserList.Find(m => m.F_UserName == oie.F_CancelUser);
				var qCardCouse = CouseCodeList.Find(m => m.F_CodeId == oie.F_Couse);
				var qCourseType = CouseTypeCodeList.Find(m => m.F_CodeId == oie.F_CancelTypeId);
				var qPayment = paymentIdList.Find(m => m.F_CodeId == oie.F_PaymentId);
				string paymentName = "";
				if (qPayment != null)
				{
					paymentName = qPayment.F_Name;
				}


				string tenantOrganName = oie.F_SaleUser;
				if (qSysUser != null)
				{
					tenantOrganName = qSysUser.F_CName;
				}

				string createOrganName = oie.F_CancelUser;
				if (qCancelSysUser != null)
				{
					createOrganName = qCancelSysUser.F_CName;
				}

				XRTableRow row = new XRTableRow();
				row.HeightF = 60f;

				XRTableCell rowNo = new XRTableCell();
				rowNo.Text = no.ToString();
				rowNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				rowNo.WidthF = xrTableCellNo.WidthF;
				row.Cells.Add(rowNo);


				XRTableCell f_OrderNo = new XRTableCell();
				f_OrderNo.Text = oie.F_OrderNo;
				f_OrderNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				f_OrderNo.WidthF = xrTableCellOrderNo.WidthF;
				row.Cells.Add(f_OrderNo);

				//座位
				string text3 = string.Format("分区ID:{0}", oie.F_PrjPlaySeatPicAreaId);
				if (picArea != null)
				{
					text3 = picArea.F_Name;
				}
				if (seat != null)
				{
					text3 = text3 + seat.F_Ex1ValueEx + " " + seat.F_Ex2ValueEx;
				}
				if (seat != null)
				{
					text3 = text3 + seat.F_RowName;
				}

				XRTableCell f_SeatName = new XRTableCell();
				if (seat != null)
				{
					text3 = text3 + seat.F_Seat + "座";
				}
				else
				{
					text3 = text3 + lockText;
				}
				f_SeatName.Text = text3;
				f_SeatName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				f_SeatName.WidthF = xrTableCellSeat.WidthF;
				row.Cells.Add(f_SeatName);


				XRTableCell f_Desc = new XRTableCell();
				if (priceGrade.F_Desc.Trim().Length > 0)
				{
					f_Desc.Text = priceGrade.F_Desc.Trim();
				}
				else
				{
					XRPictureBox xrPitBoxp = new XRPictureBox();
					string text4 = System.Windows.Forms.Application.StartupPath + "\\img\\" + oie.F_PriceId.ToString() + ".png";

                    Bitmap bitMap = new Bitmap(1, 1); 

					if (System.IO.File.Exists(text4))
					{
						bitMap = new System.Drawing.Bitmap(text4);
					}
					else
					{
                        var t_priceLayer = priceLayerList.Find(m => m.F_CodeId == oie.F_PriceId);
                        bitMap = PriceGradeImage.GetPriceGradeImageBig(t_priceLayer.F_Name, t_priceLayer.F_CodeMark);
					}

					xrPitBoxp.Image = bitMap;

					xrPitBoxp.Borders = DevExpress.XtraPrinting.BorderSide.None;
					xrPitBoxp.BorderWidth = 0;
					xrPitBoxp.BorderColor = Color.Transparent;
					f_Desc.Controls.Add(xrPitBoxp);
				}
				f_Desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				f_Desc.WidthF = xrTableCell3.WidthF;
				row.Cells.Add(f_Desc);
				
				XRTableCell f_NetPrice = new XRTableCell();

                f_NetPrice.Text = priceGrade.F_Price.ToString("#0.##");
				f_NetPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				f_NetPrice.WidthF = xrTableCellPriceLevel.WidthF;
				row.Cells.Add(f_NetPrice);

				XRTableCell f_Count = new XRTableCell();
				f_Count.Text = oie.F_Count.ToString();
				f_Count.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				f_Count.WidthF = xrTableCellCount.WidthF;
				row.Cells.Add(f_Count);
				#region 计算退款实收
				decimal currentSubsidyMoney =  oie.F_SubsidyMoney;
				decimal currentVoucherMoney =  oie.F_VoucherMoney;
				if (oie.F_TotalSaleMoney > 0 && oie.F_TotalCount > 1)
				{
					currentSubsidyMoney = oie.F_SubsidyMoney * oie.F_SaleMoney * oie.F_Count / oie.F_TotalSaleMoney;
					currentVoucherMoney = oie.F_VoucherMoney * oie.F_SaleMoney * oie.F_Count / oie.F_TotalSaleMoney;

				}
				sumSubventionMoney += currentSubsidyMoney;
				sumVoucher += currentVoucherMoney;
				
				var f_SubsidyMoney = new XRTableCell();
				f_SubsidyMoney.Text = (currentSubsidyMoney).ToString("#0.##");
				f_SubsidyMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				f_SubsidyMoney.WidthF = xrTableCell13.WidthF;   
				row.Cells.Add(f_SubsidyMoney);

				var f_VoucherMoney = new XRTableCell();
				f_VoucherMoney.Text = (currentVoucherMoney).ToString("#0.##");
				f_VoucherMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				f_VoucherMoney.WidthF = xrTableCell14.WidthF;
				row.Cells.Add(f_VoucherMoney);

				decimal salemoney = oie.F_NetPrice * oie.F_Count - currentSubsidyMoney - currentVoucherMoney;
				sumNetPrice += salemoney;
				XRTableCell f_SaleMoney = new XRTableCell();
				f_SaleMoney.Text = (salemoney).ToString("#0.##");
				f_SaleMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				f_SaleMoney.WidthF = xrTableCell5.WidthF;
				row.Cells.Add(f_SaleMoney);
				#endregion

				XRTableCell sellerOrgan = new XRTableCell();
				sellerOrgan.Text = tenantOrganName;
				sellerOrgan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				sellerOrgan.WidthF = xrTableCell6.WidthF;
				row.Cells.Add(sellerOrgan);

				XRTableCell saleDate = new XRTableCell();
				saleDate.Text = oie.F_SaleDate.ToString("yyyy-MM-dd HH:mm:ss");
				saleDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				saleDate.WidthF = xrTableCell7.WidthF;
				row.Cells.Add(saleDate);

				XRTableCell f_PaymentId = new XRTableCell();
				f_PaymentId.Text = paymentName;
				f_PaymentId.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				f_PaymentId.WidthF = xrTableCell12.WidthF;
				row.Cells.Add(f_PaymentId);

				XRTableCell passSellUserName = new XRTableCell();
				passSellUserName.Text = createOrganName;
				passSellUserName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				passSellUserName.WidthF = xrTableCell8.WidthF;
				row.Cells.Add(passSellUserName);


				XRTableCell editDate = new XRTableCell();
				editDate.Text = oie.F_EditDate.ToString("yyyy-MM-dd HH:mm:ss");
				editDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				editDate.WidthF = xrTableCell9.WidthF;
				row.Cells.Add(editDate);

				XRTableCell f_CancelTypeId = new XRTableCell();
				f_CancelTypeId.Text = qCourseType.F_Name;
				f_CancelTypeId.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				f_CancelTypeId.WidthF = xrTableCell10.WidthF;
				row.Cells.Add(f_CancelTypeId);

				XRTableCell f_Couse = new XRTableCell();
				f_Couse.Text = qCardCouse.F_Name;
				f_Couse.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				f_Couse.WidthF = xrTableCell11.WidthF;
				row.Cells.Add(f_Couse);

				rows.Add(row);

				no++;
			}

			XRTableRow xrTableRowBootom = new XRTableRow();
			xrTableRowBootom.HeightF = 60f;

			XRTableCell bottomSpace = new XRTableCell();
			bottomSpace.Text = "合计";
			bottomSpace.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			bottomSpace.WidthF = xrTableCellNo.WidthF + xrTableCellOrderNo.WidthF;
			xrTableRowBootom.Cells.Add(bottomSpace);

			string totalTitle = string.Format("张数:{0}",
				couViewModelList.Sum(m => m.F_Count));
			XRTableCell bottomSeatSpace = new XRTableCell();
			bottomSeatSpace.Text = totalTitle;
			bottomSeatSpace.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			bottomSeatSpace.WidthF = xrTableCellSeat.WidthF;
			xrTableRowBootom.Cells.Add(bottomSeatSpace);

			XRTableCell bottomTotal = new XRTableCell();
			bottomTotal.Text = string.Format("退款总实收金额:{0:#0.##}元，补贴金额：{1:#0.##}元，抵扣金额：{2:#0.##}元",sumNetPrice,sumSubventionMoney,sumVoucher);
			bottomTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			bottomTotal.WidthF = this.tableDetail.WidthF - bottomSpace.WidthF - bottomSeatSpace.WidthF;
			xrTableRowBootom.Cells.Add(bottomTotal);
			rows.Add(xrTableRowBootom);

			this.tableDetail.Rows.AddRange(rows.ToArray());
		}

		/// <summary>
		/// 释放资源
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code

		private void InitializeComponent()
		{
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowTitle = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellOrderNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellSeat = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellPriceLevel = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblF_PerformDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblF_PerformDateName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportDate = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrlblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTableTotal = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTotalTableCell0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotalTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotalTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotalTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotalTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotalTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblEditUser = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.dsErrorRecoveryReport1 = new dsErrorRecoveryReport();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTableCellCount = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsErrorRecoveryReport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableDetail,
            this.lblF_PerformDate,
            this.xrLabel12,
            this.lblF_PerformDateName,
            this.xrLabel10,
            this.xrLabel6,
            this.xrLabel7,
            this.xrLabel8,
            this.xrLabel9});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 321.8392F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // tableDetail
            // 
            this.tableDetail.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tableDetail.Dpi = 254F;
            this.tableDetail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 182.5625F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowTitle});
            this.tableDetail.SizeF = new System.Drawing.SizeF(2883F, 59.99998F);
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseFont = false;
            this.tableDetail.StylePriority.UseTextAlignment = false;
            this.tableDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowTitle
            // 
            this.xrTableRowTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellNo,
            this.xrTableCellOrderNo,
            this.xrTableCellSeat,
            this.xrTableCell3,
            this.xrTableCellPriceLevel,
            this.xrTableCellCount,
            this.xrTableCell13,
            this.xrTableCell14,
            this.xrTableCell5,
            this.xrTableCell6,
            this.xrTableCell7,
            this.xrTableCell12,
            this.xrTableCell8,
            this.xrTableCell9,
            this.xrTableCell10,
            this.xrTableCell11});
            this.xrTableRowTitle.Dpi = 254F;
            this.xrTableRowTitle.Name = "xrTableRowTitle";
            this.xrTableRowTitle.Weight = 1D;
            // 
            // xrTableCellNo
            // 
            this.xrTableCellNo.Dpi = 254F;
            this.xrTableCellNo.Name = "xrTableCellNo";
            this.xrTableCellNo.Text = "序号";
            this.xrTableCellNo.Weight = 0.04532519011284183D;
            // 
            // xrTableCellOrderNo
            // 
            this.xrTableCellOrderNo.Dpi = 254F;
            this.xrTableCellOrderNo.Name = "xrTableCellOrderNo";
            this.xrTableCellOrderNo.Text = "订单号";
            this.xrTableCellOrderNo.Weight = 0.12348856339265167D;
            // 
            // xrTableCellSeat
            // 
            this.xrTableCellSeat.Dpi = 254F;
            this.xrTableCellSeat.Name = "xrTableCellSeat";
            this.xrTableCellSeat.Text = "座位";
            this.xrTableCellSeat.Weight = 0.14332402139355113D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Dpi = 254F;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "票价等级";
            this.xrTableCell3.Weight = 0.05321227509925895D;
            // 
            // xrTableCellPriceLevel
            // 
            this.xrTableCellPriceLevel.Dpi = 254F;
            this.xrTableCellPriceLevel.Name = "xrTableCellPriceLevel";
            this.xrTableCellPriceLevel.Text = "票价";
            this.xrTableCellPriceLevel.Weight = 0.04578552078500949D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Dpi = 254F;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Text = "补贴";
            this.xrTableCell13.Weight = 0.047543620024396945D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Dpi = 254F;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Text = "抵扣";
            this.xrTableCell14.Weight = 0.047543621183462156D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Dpi = 254F;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "实收";
            this.xrTableCell5.Weight = 0.04754362118346215D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Dpi = 254F;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Text = "售票员";
            this.xrTableCell6.Weight = 0.08236678983457119D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Dpi = 254F;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "售票时间";
            this.xrTableCell7.Weight = 0.09566722135457664D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Dpi = 254F;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "支付";
            this.xrTableCell12.Weight = 0.05313032341966825D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Dpi = 254F;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "纠错员";
            this.xrTableCell8.Weight = 0.06846979565558534D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Dpi = 254F;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Text = "纠错时间";
            this.xrTableCell9.Weight = 0.1295964118681007D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Dpi = 254F;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "类别";
            this.xrTableCell10.Weight = 0.04187092445660408D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Dpi = 254F;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "纠错原因";
            this.xrTableCell11.Weight = 0.08835441523161658D;
            // 
            // lblF_PerformDate
            // 
            this.lblF_PerformDate.CanShrink = true;
            this.lblF_PerformDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrjPlay.F_PerformDate", "{0:yyyy'年'M'月'd'日' H:mm}")});
            this.lblF_PerformDate.Dpi = 254F;
            this.lblF_PerformDate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblF_PerformDate.LocationFloat = new DevExpress.Utils.PointFloat(1595.203F, 87.3125F);
            this.lblF_PerformDate.Name = "lblF_PerformDate";
            this.lblF_PerformDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblF_PerformDate.SizeF = new System.Drawing.SizeF(1228.619F, 66.75748F);
            this.lblF_PerformDate.StylePriority.UseFont = false;
            this.lblF_PerformDate.StylePriority.UseTextAlignment = false;
            this.lblF_PerformDate.Text = "lblF_PerformDate";
            this.lblF_PerformDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel12
            // 
            this.xrLabel12.CanShrink = true;
            this.xrLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrjPlay.F_VenueIdName")});
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 87.3125F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(1149.244F, 66.75749F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "xrLabel12";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblF_PerformDateName
            // 
            this.lblF_PerformDateName.CanShrink = true;
            this.lblF_PerformDateName.Dpi = 254F;
            this.lblF_PerformDateName.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblF_PerformDateName.LocationFloat = new DevExpress.Utils.PointFloat(1390.521F, 87.3125F);
            this.lblF_PerformDateName.Name = "lblF_PerformDateName";
            this.lblF_PerformDateName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblF_PerformDateName.SizeF = new System.Drawing.SizeF(204.6816F, 66.75747F);
            this.lblF_PerformDateName.StylePriority.UseFont = false;
            this.lblF_PerformDateName.StylePriority.UseTextAlignment = false;
            this.lblF_PerformDateName.Text = "上演时间：";
            this.lblF_PerformDateName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel10
            // 
            this.xrLabel10.CanShrink = true;
            this.xrLabel10.Dpi = 254F;
            this.xrLabel10.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 87.3125F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(204.6816F, 66.75749F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "场地：";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.CanShrink = true;
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(204.6816F, 66.75749F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "项目名称：";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel7
            // 
            this.xrLabel7.CanShrink = true;
            this.xrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrjPlay.F_PrjIdName")});
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(1149.244F, 66.7575F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "xrLabel7";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.CanShrink = true;
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1390.521F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(204.6816F, 66.75747F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "场次：";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.CanShrink = true;
            this.xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrjPlay.F_PrjName")});
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1595.203F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(1228.619F, 66.75747F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "xrLabel9";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.CanShrink = true;
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1118F, 171.3675F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(204.6816F, 66.75747F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "统计时间：";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblReportDate
            // 
            this.lblReportDate.AutoWidth = true;
            this.lblReportDate.CanShrink = true;
            this.lblReportDate.Dpi = 254F;
            this.lblReportDate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReportDate.LocationFloat = new DevExpress.Utils.PointFloat(1322.682F, 171.3675F);
            this.lblReportDate.Name = "lblReportDate";
            this.lblReportDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblReportDate.SizeF = new System.Drawing.SizeF(1040.765F, 66.75747F);
            this.lblReportDate.StylePriority.UseFont = false;
            this.lblReportDate.StylePriority.UseTextAlignment = false;
            this.lblReportDate.Text = "统计时间";
            this.lblReportDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 125F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 125F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlblReportTitle
            // 
            this.xrlblReportTitle.CanShrink = true;
            this.xrlblReportTitle.Dpi = 254F;
            this.xrlblReportTitle.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrlblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.22917F);
            this.xrlblReportTitle.Name = "xrlblReportTitle";
            this.xrlblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblReportTitle.SizeF = new System.Drawing.SizeF(2730F, 141.0758F);
            this.xrlblReportTitle.StylePriority.UseFont = false;
            this.xrlblReportTitle.StylePriority.UseTextAlignment = false;
            this.xrlblReportTitle.Text = "错误恢复报表";
            this.xrlblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblReportTitle,
            this.xrLabel1,
            this.lblReportDate,
            this.xrTableTotal,
            this.xrLabel5});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 486.5833F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrTableTotal
            // 
            this.xrTableTotal.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableTotal.BorderWidth = 1;
            this.xrTableTotal.Dpi = 254F;
            this.xrTableTotal.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableTotal.LocationFloat = new DevExpress.Utils.PointFloat(0.0002422333F, 349.8617F);
            this.xrTableTotal.Name = "xrTableTotal";
            this.xrTableTotal.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTableTotal.SizeF = new System.Drawing.SizeF(2823.822F, 82.95832F);
            this.xrTableTotal.StylePriority.UseBorders = false;
            this.xrTableTotal.StylePriority.UseBorderWidth = false;
            this.xrTableTotal.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTotalTableCell0,
            this.xrTotalTableCell1,
            this.xrTotalTableCell2,
            this.xrTotalTableCell3,
            this.xrTotalTableCell4,
            this.xrTotalTableCell5});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StylePriority.UseTextAlignment = false;
            this.xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow1.Weight = 1.889763779527559D;
            // 
            // xrTotalTableCell0
            // 
            this.xrTotalTableCell0.Dpi = 254F;
            this.xrTotalTableCell0.Name = "xrTotalTableCell0";
            this.xrTotalTableCell0.Text = "序号";
            this.xrTotalTableCell0.Weight = 0.166038656865304D;
            // 
            // xrTotalTableCell1
            // 
            this.xrTotalTableCell1.BorderWidth = 1;
            this.xrTotalTableCell1.CanShrink = true;
            this.xrTotalTableCell1.Dpi = 254F;
            this.xrTotalTableCell1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTotalTableCell1.Multiline = true;
            this.xrTotalTableCell1.Name = "xrTotalTableCell1";
            this.xrTotalTableCell1.StylePriority.UseBorderWidth = false;
            this.xrTotalTableCell1.StylePriority.UseFont = false;
            this.xrTotalTableCell1.Text = "场次名称";
            this.xrTotalTableCell1.Weight = 0.8688658037365248D;
            // 
            // xrTotalTableCell2
            // 
            this.xrTotalTableCell2.Dpi = 254F;
            this.xrTotalTableCell2.Name = "xrTotalTableCell2";
            this.xrTotalTableCell2.Text = "场馆";
            this.xrTotalTableCell2.Weight = 0.6498342740745956D;
            // 
            // xrTotalTableCell3
            // 
            this.xrTotalTableCell3.Dpi = 254F;
            this.xrTotalTableCell3.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTotalTableCell3.Name = "xrTotalTableCell3";
            this.xrTotalTableCell3.StylePriority.UseFont = false;
            this.xrTotalTableCell3.Text = "上演时间";
            this.xrTotalTableCell3.Weight = 0.37079041636441423D;
            // 
            // xrTotalTableCell4
            // 
            this.xrTotalTableCell4.Dpi = 254F;
            this.xrTotalTableCell4.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTotalTableCell4.Name = "xrTotalTableCell4";
            this.xrTotalTableCell4.StylePriority.UseFont = false;
            this.xrTotalTableCell4.Text = "退票张数";
            this.xrTotalTableCell4.Weight = 0.3530213323406582D;
            // 
            // xrTotalTableCell5
            // 
            this.xrTotalTableCell5.Dpi = 254F;
            this.xrTotalTableCell5.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTotalTableCell5.Name = "xrTotalTableCell5";
            this.xrTotalTableCell5.StylePriority.UseFont = false;
            this.xrTotalTableCell5.Text = "退票金额";
            this.xrTotalTableCell5.Weight = 0.3484174618534788D;
            // 
            // xrLabel5
            // 
            this.xrLabel5.CanShrink = true;
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0.0002422333F, 254F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(641.2441F, 95.86172F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "项目场次错误恢复汇总表";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCrossBandBox1
            // 
            this.xrCrossBandBox1.Dpi = 254F;
            this.xrCrossBandBox1.EndBand = null;
            this.xrCrossBandBox1.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCrossBandBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCrossBandBox1.Name = "xrCrossBandBox1";
            this.xrCrossBandBox1.StartBand = null;
            this.xrCrossBandBox1.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCrossBandBox1.WidthF = 50.27083F;
            // 
            // PageFooter
            // 
            this.PageFooter.BorderWidth = 0;
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo2,
            this.xrPageInfo1,
            this.lblEditUser,
            this.xrLabel16});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageFooter.StylePriority.UseBorderWidth = false;
            this.PageFooter.StylePriority.UseFont = false;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Dpi = 254F;
            this.xrPageInfo2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrPageInfo2.ForeColor = System.Drawing.Color.Black;
            this.xrPageInfo2.Format = "{0:\'创建日期：\'yyyy\'年\'M\'月\'d\'日\' HH:mm}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1221.634F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(701.9923F, 66.75746F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseForeColor = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Dpi = 254F;
            this.xrPageInfo1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Italic);
            this.xrPageInfo1.Format = "第{0}页  共{1}页";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2380.272F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(383.5399F, 66.75748F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.Text = "Total";
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblEditUser
            // 
            this.lblEditUser.AutoWidth = true;
            this.lblEditUser.CanShrink = true;
            this.lblEditUser.Dpi = 254F;
            this.lblEditUser.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblEditUser.LocationFloat = new DevExpress.Utils.PointFloat(247.015F, 0F);
            this.lblEditUser.Name = "lblEditUser";
            this.lblEditUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEditUser.SizeF = new System.Drawing.SizeF(339.6191F, 66.75748F);
            this.lblEditUser.StylePriority.UseFont = false;
            this.lblEditUser.StylePriority.UseTextAlignment = false;
            this.lblEditUser.Text = "0";
            this.lblEditUser.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel16
            // 
            this.xrLabel16.CanShrink = true;
            this.xrLabel16.Dpi = 254F;
            this.xrLabel16.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(247.015F, 66.75748F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "操作员：";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // formattingRule1
            // 
            this.formattingRule1.DataSource = this.dsErrorRecoveryReport1;
            this.formattingRule1.Name = "formattingRule1";
            // 
            // dsErrorRecoveryReport1
            // 
            this.dsErrorRecoveryReport1.DataSetName = "dsErrorRecoveryReport";
            this.dsErrorRecoveryReport1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // PageHeader
            // 
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 22.95839F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportFooter;
            // 
            // xrTableCellCount
            // 
            this.xrTableCellCount.Dpi = 254F;
            this.xrTableCellCount.Name = "xrTableCellCount";
            this.xrTableCellCount.Text = "张数";
            this.xrTableCellCount.Weight = 0.029013159897141563D;
            // 
            // Report
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageFooter,
            this.PageHeader});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandBox1});
            this.DataMember = "PrjPlay";
            this.DataSource = this.dsErrorRecoveryReport1;
            this.Dpi = 254F;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(53, 8, 125, 125);
            this.PageHeight = 2101;
            this.PageWidth = 2969;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4Rotated;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.Version = "10.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Report_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsErrorRecoveryReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		
		#endregion
	}
}
