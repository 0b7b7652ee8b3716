/*
 * Rebuilds the report's detail layout for each printed record, which pairs one sale user with one
 * performance, from the tables of dsReport. Detail_BeforePrint first filters that performance's
 * prices, sales policies, orders and order items for the user. It then overwrites each order's
 * sale type with the one its policy carries, and keeps only the prices and policies that the items
 * reference. Next it redraws the price header table and appends blocks to tableDetail after its
 * designed title row: one block per sale type, with a row per policy and a subtotal, then a
 * grand-total block, then a payment-method block. Each block has one count and one money column
 * per kept price, in the same order, plus a total column, so the cells line up under the header.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using PrjPlay.Utils;
using Ticket.Model;

namespace PrjPlay.ReportLibrary.SalerReportEx
{
	public partial class Report : XtraReport
	{
		/// <summary>
		/// Runs before each detail record prints. Every table touched here is cleared or rebuilt,
		/// so the output depends only on the current record's user and performance. Apart from
		/// building controls, its one side effect is writing F_SaleTypeId back into Tb_Order and
		/// Tb_OrderItem rows of dsReport.
		/// </summary>
		void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// The user name is later embedded in DataTable.Select filter strings. Single quotes
			// are doubled there, so a name such as O'Neil is written as 'O''Neil' and does not end
			// the string literal early.
			var F_User = System.Convert.ToString(this.GetCurrentColumnValue(dsReport.UserPrjPlay.F_UserNameColumn.ColumnName));
			//销售人
			var PrjPlayId = System.Convert.ToInt64(this.GetCurrentColumnValue(dsReport.UserPrjPlay.F_PrjPlayIdColumn.ColumnName));

			//演出
			var dr = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + PrjPlayId);
			// The performance row is looked up by F_Id, and the first match's F_IsNoSeat decides
			// whether the perform-date label and its caption are shown for this record.
			bool F_IsNoSeat = System.Convert.ToBoolean(dr[0]["F_IsNoSeat"]);
			if (F_IsNoSeat)
			{
				lblF_PerformDate.Visible = false;
				lblF_PerformDateName.Visible = false;
			}
			else
			{
				lblF_PerformDate.Visible = true;
				lblF_PerformDateName.Visible = true;
			}
			//团体付款方式组名称
			var tb_SysOrganPayGroupNameList = new List<Tb_SysOrganPayGroupName>();
			//价格明细
			var aPricesDr = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + PrjPlayId, "F_OrderId asc");
			//营销政策明细
			var yxPolicysDr = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + PrjPlayId, "F_CodeId");
			//账户交易
			var orderDrs = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + PrjPlayId + " and F_SaleUser='" + F_User.Replace("'", "''") + "'");
			//账户交易详情
			var orderItemDrs = dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + PrjPlayId + " and F_SaleUser='" + F_User.Replace("'", "''") + "'");
			//销售政策和销售方式对应
			var userNameSaleTypeIds = yxPolicysDr.AsEnumerable().Select(p => new { F_SaleTypeId = System.Convert.ToByte(p["F_SaleTypeId"]), F_CodeId = System.Convert.ToInt64(p["F_CodeId"]), F_Name = p["F_Name"].ToString() });
			//填充团体付款组名称
			foreach (DataRow orderRow in dsReport.Tables["Tb_SysOrganPayGroupName"].Rows)
			{
				// Loads every row of Tb_SysOrganPayGroupName, with no filter by performance. The
				// payment-method block uses this list to replace payment names with group names.
				tb_SysOrganPayGroupNameList.Add(new Tb_SysOrganPayGroupName(orderRow));
			}
			// Each order's F_SaleTypeId is replaced by the sale type of the policy whose F_CodeId
			// equals the order's F_SalePolicyId. Example: the order stores type 1, but policy 12
			// carries type 3, so the row becomes 3. This edits the dataset rows themselves, so
			// every later read of dsReport sees the corrected value.
			foreach (DataRow drOrder in orderDrs)
			{
				var aSaleType = userNameSaleTypeIds.SingleOrDefault(p => p.F_CodeId == System.Convert.ToInt64(drOrder["F_SalePolicyId"]));
				if (System.Convert.ToByte(drOrder["F_SaleTypeId"]) != aSaleType.F_SaleTypeId)
				{
					drOrder["F_SaleTypeId"] = aSaleType.F_SaleTypeId;
				}
			}
			// Applies the same correction to order item rows. These rows feed every count and
			// money figure below, so the grouping by sale type follows the policy table.
			foreach (DataRow drOrderItem in orderItemDrs)
			{
				var aSaleType = userNameSaleTypeIds.SingleOrDefault(p => p.F_CodeId == System.Convert.ToInt64(drOrderItem["F_SalePolicyId"]));
				if (System.Convert.ToByte(drOrderItem["F_SaleTypeId"]) != aSaleType.F_SaleTypeId)
				{
					drOrderItem["F_SaleTypeId"] = aSaleType.F_SaleTypeId;
				}
			}
			// Order-level projection used only for the advance, voucher and subsidy sums of the
			// grand total. A null web organ becomes -1, and a null money value becomes 0, so
			// missing values add nothing to the sums. The query is deferred and reads the rows
			// when it is summed.
			var orderInfos = orderDrs.AsEnumerable().Select(o => new
			{
				F_PrjPlayId = System.Convert.ToInt64(o["F_PrjPlayId"]),
				F_SalePolicyId = System.Convert.ToInt64(o["F_SalePolicyId"]),
				F_WebOrganId = o.IsNull("F_WebOrganId") ? -1 : System.Convert.ToInt64(o["F_WebOrganId"]),
				F_SaleTypeId = System.Convert.ToByte(o["F_SaleTypeId"]),
				F_PaymentId = System.Convert.ToInt64(o["F_PaymentId"]),
				F_TotalCount = System.Convert.ToInt64(o["F_TotalCount"]),
				F_TotalMoney = System.Convert.ToDecimal(o["F_TotalMoney"]),
				F_AmountMoney = System.Convert.ToDecimal(o["F_AmountMoney"]),
				F_UseAdvance = o["F_UseAdvance"].Equals(DBNull.Value) ? 0 : System.Convert.ToDecimal(o["F_UseAdvance"]),
				F_VoucherMoney = o["F_VoucherMoney"].Equals(DBNull.Value) ? 0 : System.Convert.ToDecimal(o["F_VoucherMoney"]),
				F_SubsidyMoney = (o["F_SubsidyMoney"] == DBNull.Value ? 0 : System.Convert.ToDecimal(o["F_SubsidyMoney"])),
				F_SaleUser = o["F_SaleUser"].ToString()
			});
			// Item-level projection behind every grouping below. Because it is deferred, each
			// later query, including every SingleOrDefault lookup inside the loops, re-reads the
			// rows. A null F_WebOrganId becomes -1, so all items without an organ fall into one
			// group.
			var orderItemInfos = orderItemDrs.AsEnumerable().Select(oi => new
			{
				F_PriceId = System.Convert.ToInt64(oi["F_PriceId"]),
				F_NetPrice = System.Convert.ToDecimal(oi["F_NetPrice"]),
				F_PrjPlayId = System.Convert.ToInt64(oi["F_PrjPlayId"]),
				F_SalePolicyId = System.Convert.ToInt64(oi["F_SalePolicyId"]),
				F_WebOrganId = oi.IsNull("F_WebOrganId") ? -1 : System.Convert.ToInt64(oi["F_WebOrganId"]),
				F_SaleTypeId = System.Convert.ToByte(oi["F_SaleTypeId"]),
				F_PaymentId = System.Convert.ToInt64(oi["F_PaymentId"]),
				F_Count = System.Convert.ToInt64(oi["F_Count"]),
				F_SaleUser = oi["F_SaleUser"].ToString()
			});
			//价格IDs
			var priceIDs = orderItemInfos.Select(opriceId => new { F_PriceId = opriceId.F_PriceId }).Distinct();
			//销售政策IDs
			var salePolicyIDs = orderItemInfos.Select(oPolicyId => new { F_SalePolicyId = oPolicyId.F_SalePolicyId }).Distinct();
			//创建新的价格表
			var newPrices = dsReport.Tables["Tb_PrjPlayPrice"].Clone();
			// A price row is kept only when some item's F_PriceId equals its F_PriceGradeId, so
			// those two fields act as the same key. Kept rows keep the F_OrderId order of
			// aPricesDr. Example: grades 1, 2 and 3 exist, but items use only 1 and 3, so only two
			// price columns appear.
			if (aPricesDr.Length > 0)
			{
				foreach (DataRow _dr in aPricesDr)
				{
					if (priceIDs.ToList().FindIndex(p => p.F_PriceId == System.Convert.ToInt64(_dr["F_PriceGradeId"])) >= 0)
					{
						newPrices.ImportRow(_dr);
					}
				}
			}
			// drprices fixes the column order for the whole layout. Every later loop over it
			// appends its cells in this same order, which keeps count and money cells under their
			// header price.
			var drprices = newPrices.Select();
			// Policies are filtered the same way: a policy is kept only when an item's
			// F_SalePolicyId matches its F_CodeId. The F_CodeId order from the earlier Select sort
			// is kept.
			var newPolicys = dsReport.Tables["Tb_PrjPlaySalePolicy"].Clone();

			if (yxPolicysDr.Length > 0)
			{
				foreach (DataRow _dr in yxPolicysDr)
				{
					if (salePolicyIDs.ToList().FindIndex(p => p.F_SalePolicyId == System.Convert.ToInt64(_dr["F_CodeId"])) >= 0)
					{
						newPolicys.ImportRow(_dr);
					}
				}
			}
			var drpolicys = newPolicys.Select();

			// The header is emptied because this handler runs once per record; otherwise rows from
			// the previous record would remain above the new ones.
			tablePriceTitle.Rows.Clear();
			//价格 标题行
			XRTableRow xrPriceTRT = new XRTableRow();
			//价格 行
			XRTableRow xrPriceTR = new XRTableRow();
			XRTableCell pricecell;

			// tableDetail is reset to just its designed title row, and the sale-type, total and
			// payment blocks are appended after it in that order.
			tableDetail.Rows.Clear();
			tableDetail.Rows.Add(xrTableRowTitle);

			// The header takes the width of the title's price-detail cell and splits it evenly
			// among the kept prices. For example, a width of 600 with 4 prices gives 150, and
			// every price cell in every block uses that width.
			tablePriceTitle.WidthF = xrTableCellTitlePriceDetail.WidthF;
			//每一个价格所占的宽度
			float perPriceWidth = tablePriceTitle.WidthF / drprices.Length;

			foreach (DataRow item in drprices)
			{
				//文字价格
				pricecell = new XRTableCell();
				string txt = string.Empty;
				// The header label is F_Name, with F_Desc used when the name is null or empty. If
				// both give empty text, a picture is shown instead of text.
				if (item.IsNull("F_Name") || item["F_Name"].ToString() == "")
				{
					txt = item["F_Desc"].ToString();
				}
				else
				{
					txt = item["F_Name"].ToString();
				}
				if (txt.Length > 0)
				{
					pricecell.Text = txt;
				}
				else
				{
					//价格文字为空，则画图片
					var xrPicturePriceLayer = new XRPictureBox();
					// The picture comes from a PNG named after F_PriceGradeId in the img folder
					// under the application's startup path. If that file is absent, an image is
					// generated from the name and code mark of the price layer whose F_Id matches
					// the row's F_PriceLayerId. The 1×1 bitmap is replaced in both branches.
					var myImgPath = (Application.StartupPath + "\\img\\" + item["F_PriceGradeId"] + ".png");
					var aBmp = new Bitmap(1, 1);
					if (File.Exists(myImgPath))
					{
						aBmp = new Bitmap(myImgPath);
					}
					else
					{
						//价格所在层
						var aPriceLayer = priceLayerList.Find(right => right.F_Id == System.Convert.ToInt64(item["F_PriceLayerId"]));
						aBmp = PriceGradeImage.GetPriceGradeImageBig(aPriceLayer.F_Name, aPriceLayer.F_CodeMark);
					}
					xrPicturePriceLayer.Image = aBmp;
					xrPicturePriceLayer.Borders = DevExpress.XtraPrinting.BorderSide.None;
					xrPicturePriceLayer.BorderWidth = 0;
					xrPicturePriceLayer.BorderColor = Color.Transparent;
					pricecell.Controls.Add(xrPicturePriceLayer);
				}
				pricecell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				pricecell.WidthF = perPriceWidth;
				xrPriceTRT.Cells.Add(pricecell);

				//价格的金额
				var pricecell2 = new XRTableCell();
				// The amount is shown as a whole number through Convert.ToInt64, which rounds half
				// to even: 99.5 shows as 100 and 100.5 also shows as 100.
				pricecell2.Text = System.Convert.ToInt64(item["F_Price"]).ToString();
				pricecell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				pricecell2.WidthF = perPriceWidth;
				xrPriceTR.Cells.Add(pricecell2);
			}
			// Row 1 holds the labels or pictures and row 2 the amounts; they are added only after
			// both rows have all their cells.
			tablePriceTitle.Rows.Add(xrPriceTRT);
			tablePriceTitle.Rows.Add(xrPriceTR);
			//销售项目
			var saleTypes = from p in drpolicys.AsEnumerable()
							group p by new { F_SaleTypeId = System.Convert.ToByte(p["F_SaleTypeId"]) } into groupedTable
							select new
							{
								// Groups the kept policies by sale type; F_CodeId here holds the
								// number of policies in each group. Groups come out in order of
								// first appearance in drpolicys, and that order decides the order
								// of the sale-type blocks.
								F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
								F_CodeId = groupedTable.Count()
							};
			//价格汇总
			var saleTypesSum = from price in drprices.AsEnumerable()
							   orderby price["F_PriceGradeId"]
							   select new { F_PriceGradeId = price["F_PriceGradeId"], F_Money = price["F_Price"] };
			//某个价格总数和总金额
			var pricesSum = from p in orderItemInfos.AsEnumerable()
							group p by new { F_PriceId = p.F_PriceId } into groupedTable
							select new
							{
								// Totals per price across all items, used by the grand-total
								// block. The count adds F_Count, and the money adds each item
								// row's F_NetPrice. Example: rows (price 1, count 2, net 200) and
								// (price 1, count 1, net 100) give count 3 and money 300.
								F_PriceId = groupedTable.Key.F_PriceId,
								F_Count = groupedTable.Sum(m => m.F_Count),
								F_NetSumMoney = groupedTable.Sum(m => m.F_NetPrice)//根据实际价格计算出来
							};
			//演出总数量和总金额
			var showSum = from p in orderItemInfos.AsEnumerable()
						  group p by new { F_PrjPlayId = p.F_PrjPlayId } into groupedTable
						  select new
						  {
							  // Totals per performance. The items were filtered to a single
							  // F_PrjPlayId, so this holds at most one group, which feeds the
							  // grand-total column.
							  F_PrjPlayId = groupedTable.Key.F_PrjPlayId,
							  F_Count = groupedTable.Sum(m => m.F_Count),
							  F_NetSumMoney = groupedTable.Sum(m => m.F_NetPrice)//根据实际价格计算出来
						  };
			//报表一，部分一
			//每个价格的总数及总金额
			var pricesSummy = from p in orderItemInfos.AsEnumerable()
							  group p by new { F_SaleTypeId = p.F_SaleTypeId, F_PriceId = (p.F_PriceId) } into groupedTable
							  select new
							  {
								  // Totals per sale type and price, read cell by cell in each sale
								  // type's subtotal row.
								  F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
								  F_PriceId = groupedTable.Key.F_PriceId,
								  F_Count = groupedTable.Sum(m => m.F_Count),
								  F_NetSumMoney = groupedTable.Sum(m => m.F_NetPrice)//根据实际价格计算出来
							  };
			//每个销售方式的总数量和总数及总金额
			var saleTypesSummy = from p in orderItemInfos.AsEnumerable()
								 group p by new { F_SaleTypeId = (p.F_SaleTypeId) } into groupedTable
								 select new
								 {
									 // Totals per sale type, read for the total column of that
									 // sale type's subtotal row.
									 F_SaleTypeId = groupedTable.Key.F_SaleTypeId,

									 F_Count = groupedTable.Sum(m => m.F_Count),
									 F_NetSumMoney = groupedTable.Sum(m => m.F_NetPrice)//根据实际价格计算出来
								 };
			//报表一，部分二
			foreach (var saleType in saleTypes.AsEnumerable())
			{
				//销售方式行
				var SaleTypeTableRow = new XRTableRow();
				//销售方式列
				var SaleTypeTableCell = new XRTableCell();

				// The left cell takes the width of the big policy title cell. Its text is the name
				// of the policyCodeList entry whose F_CodeId equals the sale type id, and it stays
				// blank when no entry matches.
				SaleTypeTableCell.WidthF = xrTableCellTitleBigPolicy.WidthF;
				var SaleType = policyCodeList.Find(right => right.F_CodeId == saleType.F_SaleTypeId);
				if (SaleType != null)
				{
					SaleTypeTableCell.Text = SaleType.F_Name;
					SaleTypeTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				}
				SaleTypeTableRow.Cells.Add(SaleTypeTableCell);
				//报表一，部分三
				//05销售政策明细+销售费用的部分
				XRTableCell SaleTypeTableCell2 = new XRTableCell();
				SaleTypeTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				// The right cell takes the rest of tableDetail's width. A nested table inside it
				// holds one row per policy plus a subtotal row.
				SaleTypeTableCell2.WidthF = tableDetail.WidthF - SaleTypeTableCell.WidthF;
				SaleTypeTableRow.Cells.Add(SaleTypeTableCell2);


				tableDetail.Rows.Add(SaleTypeTableRow);
				//每一个销售方式 下的所有销售政策
				var policys = from o in drpolicys.AsEnumerable().Where(p => System.Convert.ToByte(p["F_SaleTypeId"]) == saleType.F_SaleTypeId).OrderBy(p => p["F_CodeId"])
							  select new { F_CodeId = System.Convert.ToInt64(o["F_CodeId"]), F_Name = o["F_Name"].ToString() };

				//报表一，部分四
				//05销售政策明细+销售费用 销售方式下的第二层：政策明细+数量+金额 的表格
				var newDetailTable = new XRTable();
				//销售政策部份
				newDetailTable.Borders = tablePriceTitle.Borders;
				// The nested table becomes a child of the right cell here, before its rows are
				// built. Its width is set only after the subtotal row is added.
				SaleTypeTableCell2.Controls.Add(newDetailTable);
				//单个政策下的总数和总金额
				var policySum = from p in orderItemInfos.AsEnumerable()
								group p by new { F_CodeId = p.F_SalePolicyId, F_PriceId = p.F_PriceId } into groupedTable
								select new
								{
									// Totals per policy and price over all items. No sale-type
									// filter is needed, because each lookup below is keyed by a
									// policy that belongs to the current sale type.
									F_CodeId = groupedTable.Key.F_CodeId,
									F_PriceId = groupedTable.Key.F_PriceId,
									F_Count = groupedTable.Sum(m => m.F_Count),
									F_NetSumMoney = groupedTable.Sum(m => m.F_NetPrice)//根据实际价格计算出来
								};
				//报表二
				//单个政策下的总数和总金额
				var policySummy = from p in orderItemInfos.AsEnumerable()
								  group p by new { F_CodeId = p.F_SalePolicyId } into groupedTable
								  select new
								  {
									  // Totals per policy, read for each policy row's total
									  // column.
									  F_CodeId = groupedTable.Key.F_CodeId,
									  F_Count = groupedTable.Sum(m => m.F_Count),
									  F_NetSumMoney = groupedTable.Sum(m => m.F_NetPrice)//根据实际价格计算出来
								  };

				// Each policy in this sale type, in F_CodeId order, gets a row: a name cell with
				// the policy title width, and a cell holding a two-row table of counts and money.
				foreach (var policy in policys)
				{
					//政策标题行
					XRTableRow newDetailTableTRPolicy = new XRTableRow();
					//政策标题列
					var newDetailTableTCPolicy = new XRTableCell();
					newDetailTableTCPolicy.Text = policy.F_Name.ToString();
					newDetailTableTCPolicy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
					newDetailTableTCPolicy.WidthF = xrTableCellTitlePolicy.WidthF;
					//余下宽度
					var newDetailTableTCPolicyContact = new XRTableCell();
					newDetailTableTCPolicyContact.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
					newDetailTableTCPolicyContact.WidthF = SaleTypeTableCell2.WidthF - newDetailTableTCPolicy.WidthF;
					newDetailTableTRPolicy.Cells.Add(newDetailTableTCPolicy);
					newDetailTableTRPolicy.Cells.Add(newDetailTableTCPolicyContact);
					newDetailTable.Rows.Add(newDetailTableTRPolicy);
					//报表三
					//销售政策下的价格表格
					var newDetailPriceTable = new XRTable();
					//销售政策部份
					newDetailPriceTable.Borders = tablePriceTitle.Borders;
					newDetailTableTCPolicyContact.Controls.Add(newDetailPriceTable);
					//数量行
					var newDetailPriceTall = new XRTableRow();
					// Count and money rows use a fixed height of 60, the same as in the subtotal,
					// grand-total and payment tables.
					newDetailPriceTall.HeightF = 60;
					//金额行
					var newDetailPriceTRPriceCount = new XRTableRow();
					newDetailPriceTRPriceCount.HeightF = 60;
					var newDetailPriceTCCount = new XRTableCell();
					newDetailPriceTCCount.Text = "数量";
					newDetailPriceTCCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
					newDetailPriceTCCount.WidthF = xrTableCellTitlePrice.WidthF;
					var newDetailPriceTCMoney = new XRTableCell();
					newDetailPriceTCMoney.Text = "金额";
					newDetailPriceTCMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
					newDetailPriceTCMoney.WidthF = xrTableCellTitlePrice.WidthF;
					newDetailPriceTall.Cells.Add(newDetailPriceTCCount);
					newDetailPriceTRPriceCount.Cells.Add(newDetailPriceTCMoney);
					//报表四
					foreach (DataRow price in drprices)
					{
						// At most one group exists per policy-and-price key, so SingleOrDefault
						// returns that group or null. A null result means no items for the pair
						// and prints "0" and "0.00".
						var policyPrices = policySum.SingleOrDefault(pp => pp.F_CodeId == policy.F_CodeId && pp.F_PriceId == System.Convert.ToInt64(price["F_PriceGradeId"]));
						var policyPricesCell = new XRTableCell();
						if (policyPrices == null)
						{
							policyPricesCell.Text = "0";
						}
						else
						{
							policyPricesCell.Text = policyPrices.F_Count.ToString();//政策下例价下的数量
						}
						policyPricesCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
						policyPricesCell.WidthF = perPriceWidth;
						newDetailPriceTall.Cells.Add(policyPricesCell);
						//x政策下例价下的金额
						var policyPricesCell2 = new XRTableCell();
						if (policyPrices == null)
						{
							policyPricesCell2.Text = "0.00";
						}
						else
						{
							// The format "###,###0.00" groups thousands and keeps two decimals.
							// For example, 1234567.5 prints as "1,234,567.50" and 0.5 as "0.50".
							policyPricesCell2.Text = policyPrices.F_NetSumMoney.ToString("###,###0.00");
						}
						policyPricesCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
						policyPricesCell2.WidthF = perPriceWidth;
						newDetailPriceTRPriceCount.Cells.Add(policyPricesCell2);
					}
					// The policy's total column reads policySummy by policy code and shows zeros
					// when the policy has no items.
					var sumPolicys = policySummy.SingleOrDefault(p => p.F_CodeId == System.Convert.ToInt64(policy.F_CodeId));
					//价格数量合计
					var newDetailPriceTCCountTotal = new XRTableCell();

					if (sumPolicys == null)
					{
						newDetailPriceTCCountTotal.Text = "0";
					}
					else
					{
						newDetailPriceTCCountTotal.Text = sumPolicys.F_Count.ToString();
					}
					newDetailPriceTCCountTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
					newDetailPriceTCCountTotal.WidthF = xrTableCellTitleTotal.WidthF;

					newDetailPriceTall.Cells.Add(newDetailPriceTCCountTotal);
					//价格金额合计
					var newDetailPriceTCMoneyTotal = new XRTableCell();
					if (sumPolicys == null)
					{
						newDetailPriceTCMoneyTotal.Text = "0.00";
					}
					else
					{
						newDetailPriceTCMoneyTotal.Text = sumPolicys.F_NetSumMoney.ToString("###,###0.00");
					}
					newDetailPriceTCMoneyTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
					newDetailPriceTCMoneyTotal.WidthF = xrTableCellTitleTotal.WidthF;
					newDetailPriceTRPriceCount.Cells.Add(newDetailPriceTCMoneyTotal);
					newDetailPriceTable.Rows.Add(newDetailPriceTall);
					newDetailPriceTable.Rows.Add(newDetailPriceTRPriceCount);
					// The price table fills the cell that holds it: the right cell's width minus
					// the policy title width.
					newDetailPriceTable.WidthF = SaleTypeTableCell2.WidthF - newDetailTableTCPolicy.WidthF;

				}
				//小计行
				var priceXiaoJiTableRow = new XRTableRow();
				//小计行标题
				var priceXiaoJiTableRowTitleTableCell = new XRTableCell();
				// The subtotal row closes each sale-type block with the same layout as a policy
				// row, but reads pricesSummy and saleTypesSummy instead of the per-policy sums.
				priceXiaoJiTableRowTitleTableCell.Text = "小计";
				priceXiaoJiTableRowTitleTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				priceXiaoJiTableRowTitleTableCell.WidthF = xrTableCellTitlePolicy.WidthF;
				//余下宽度
				var priceXiaoJiTableRowTableCell = new XRTableCell();
				priceXiaoJiTableRowTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				priceXiaoJiTableRowTableCell.WidthF = SaleTypeTableCell2.WidthF - priceXiaoJiTableRowTitleTableCell.WidthF;
				priceXiaoJiTableRow.Cells.Add(priceXiaoJiTableRowTitleTableCell);
				priceXiaoJiTableRow.Cells.Add(priceXiaoJiTableRowTableCell);
				newDetailTable.Rows.Add(priceXiaoJiTableRow);

				var priceXiaoJiTable = new XRTable();
				priceXiaoJiTable.Borders = tablePriceTitle.Borders;
				priceXiaoJiTable.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
				priceXiaoJiTableRowTableCell.Controls.Add(priceXiaoJiTable);
				//数量行
				var priceXiaoJiTallRow = new XRTableRow();
				priceXiaoJiTallRow.HeightF = 60;
				//金额行
				var priceXiaoJiTRRow = new XRTableRow();
				priceXiaoJiTRRow.HeightF = 60;
				var priceXiaoJiTCCountTitleCell = new XRTableCell();
				priceXiaoJiTCCountTitleCell.Text = "数量";
				priceXiaoJiTCCountTitleCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				priceXiaoJiTCCountTitleCell.WidthF = xrTableCellTitlePrice.WidthF;

				var priceXiaoJiTCMoneyTitleCell = new XRTableCell();
				priceXiaoJiTCMoneyTitleCell.Text = "金额";
				priceXiaoJiTCMoneyTitleCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				priceXiaoJiTCMoneyTitleCell.WidthF = xrTableCellTitlePrice.WidthF;
				priceXiaoJiTallRow.Cells.Add(priceXiaoJiTCCountTitleCell);
				priceXiaoJiTRRow.Cells.Add(priceXiaoJiTCMoneyTitleCell);
				foreach (DataRow price in drprices)
				{
					//价格数量小计
					var priceXiaoJiTCCount = pricesSummy.SingleOrDefault(p => p.F_SaleTypeId == saleType.F_SaleTypeId && p.F_PriceId == System.Convert.ToInt64(price["F_PriceGradeId"]));
					var priceXiaoJiTCCountTitleCells = new XRTableCell();
					if (priceXiaoJiTCCount == null)
					{
						priceXiaoJiTCCountTitleCells.Text = "0";
					}
					else
					{
						priceXiaoJiTCCountTitleCells.Text = priceXiaoJiTCCount.F_Count.ToString();
					}
					priceXiaoJiTCCountTitleCells.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
					priceXiaoJiTCCountTitleCells.WidthF = perPriceWidth;
					priceXiaoJiTallRow.Cells.Add(priceXiaoJiTCCountTitleCells);
					var priceXiaoJiTCMoney = new XRTableCell();
					if (priceXiaoJiTCCount == null)
					{
						priceXiaoJiTCMoney.Text = "0.00";
					}
					else
					{
						priceXiaoJiTCMoney.Text = priceXiaoJiTCCount.F_NetSumMoney.ToString("###,###0.00");
					}
					priceXiaoJiTCMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
					priceXiaoJiTCMoney.WidthF = perPriceWidth;
					priceXiaoJiTRRow.Cells.Add(priceXiaoJiTCMoney);

				}
				// The total column for the sale type; it is null only when no item carries this
				// sale type.
				var priceXiaoJiTCCountTotal = saleTypesSummy.SingleOrDefault(p => p.F_SaleTypeId == saleType.F_SaleTypeId);
				//价格数量合计/总合计数量
				var newXiaoJiDetailPriceTCCountTotal = new XRTableCell();

				if (priceXiaoJiTCCountTotal == null)
				{
					newXiaoJiDetailPriceTCCountTotal.Text = "0";
				}
				else
				{
					newXiaoJiDetailPriceTCCountTotal.Text = priceXiaoJiTCCountTotal.F_Count.ToString();
				}
				newXiaoJiDetailPriceTCCountTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				newXiaoJiDetailPriceTCCountTotal.WidthF = xrTableCellTitleTotal.WidthF;

				priceXiaoJiTallRow.Cells.Add(newXiaoJiDetailPriceTCCountTotal);
				//价格金额合计/总合计金额
				var newXiaoJiDetailPriceTCMoneyTotal = new XRTableCell();
				if (priceXiaoJiTCCountTotal == null)
				{

					newXiaoJiDetailPriceTCMoneyTotal.Text = "0.00";
				}
				else
				{
					newXiaoJiDetailPriceTCMoneyTotal.Text = priceXiaoJiTCCountTotal.F_NetSumMoney.ToString("###,###0.00");
				}
				newXiaoJiDetailPriceTCMoneyTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				newXiaoJiDetailPriceTCMoneyTotal.WidthF = xrTableCellTitleTotal.WidthF;
				priceXiaoJiTRRow.Cells.Add(newXiaoJiDetailPriceTCMoneyTotal);

				priceXiaoJiTable.Rows.Add(priceXiaoJiTallRow);
				priceXiaoJiTable.Rows.Add(priceXiaoJiTRRow);
				priceXiaoJiTable.WidthF = SaleTypeTableCell2.WidthF - priceXiaoJiTableRowTitleTableCell.WidthF;

				// The nested table is given the full right-cell width after all its rows exist.
				newDetailTable.WidthF = SaleTypeTableCell2.WidthF;
			}
			//合计行
			var priceHeJiTableRow = new XRTableRow();
			var priceHeJiTCRowTitle = new XRTableCell();
			// The title spans the big policy and policy title widths. This puts the nested totals
			// table at the same x position as the price tables of the sale-type blocks above.
			priceHeJiTCRowTitle.WidthF = xrTableCellTitleBigPolicy.WidthF + xrTableCellTitlePolicy.WidthF;
			priceHeJiTCRowTitle.Text = "合计";
			priceHeJiTCRowTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			priceHeJiTableRow.Cells.Add(priceHeJiTCRowTitle);
			var priceHeJiTCRow = new XRTableCell();
			priceHeJiTCRow.WidthF = tableDetail.WidthF - priceHeJiTCRowTitle.WidthF;
			priceHeJiTableRow.Cells.Add(priceHeJiTCRow);
			tableDetail.Rows.Add(priceHeJiTableRow);

			var priceHeJiTable = new XRTable();
			priceHeJiTable.Borders = tablePriceTitle.Borders;
			priceHeJiTable.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
			priceHeJiTCRow.Controls.Add(priceHeJiTable);
			//数量行
			var priceHeJiTallRow = new XRTableRow();
			// Six rows follow in print order: 数量, 金额, 预存卡, 抵扣, 补贴, 实收. Variable names do not match
			// these labels. priceHeJiTloanaRow holds 预存卡, priceHeJiTCardRow holds 抵扣,
			// priceHeJireduceRow holds 补贴, and priceHeJiTYingYeTotal holds 实收.
			priceHeJiTallRow.HeightF = 60;
			//金额行
			var priceHeJiTarowRow = new XRTableRow();
			priceHeJiTarowRow.HeightF = 60;
			//预存卡行
			var priceHeJiTloanaRow = new XRTableRow();
			priceHeJiTloanaRow.HeightF = 60;
			//抵扣行
			var priceHeJiTCardRow = new XRTableRow();
			priceHeJiTCardRow.HeightF = 60;
			//补贴行
			var priceHeJireduceRow = new XRTableRow();
			priceHeJireduceRow.HeightF = 60;
			//实收行
			var priceHeJiTYingYeTotal = new XRTableRow();
			priceHeJiTYingYeTotal.HeightF = 60;

			var priceHeJiTCCountTitleCell = new XRTableCell();
			priceHeJiTCCountTitleCell.Text = "数量";
			priceHeJiTCCountTitleCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			priceHeJiTCCountTitleCell.WidthF = xrTableCellTitlePrice.WidthF;

			var priceHeJiTCMoneyTitleCell = new XRTableCell();
			priceHeJiTCMoneyTitleCell.Text = "金额";
			priceHeJiTCMoneyTitleCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			priceHeJiTCMoneyTitleCell.WidthF = xrTableCellTitlePrice.WidthF;

			var priceHeJiTCCardTitleCell = new XRTableCell();
			priceHeJiTCCardTitleCell.Text = "预存卡";
			priceHeJiTCCardTitleCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			priceHeJiTCCardTitleCell.WidthF = xrTableCellTitlePrice.WidthF;

			var priceHeJiTCReduceTitleCell = new XRTableCell();
			priceHeJiTCReduceTitleCell.Text = "抵扣";
			priceHeJiTCReduceTitleCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			priceHeJiTCReduceTitleCell.WidthF = xrTableCellTitlePrice.WidthF;

			var priceHeJiTCYingYeTitleCell = new XRTableCell();
			priceHeJiTCYingYeTitleCell.Text = "补贴";
			priceHeJiTCYingYeTitleCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			priceHeJiTCYingYeTitleCell.WidthF = xrTableCellTitlePrice.WidthF;

			var priceHeJiTCTotalTitleCell = new XRTableCell();
			priceHeJiTCTotalTitleCell.Text = "实收";
			priceHeJiTCTotalTitleCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			priceHeJiTCTotalTitleCell.WidthF = xrTableCellTitlePrice.WidthF;

			priceHeJiTallRow.Cells.Add(priceHeJiTCCountTitleCell);
			priceHeJiTarowRow.Cells.Add(priceHeJiTCMoneyTitleCell);
			priceHeJiTCardRow.Cells.Add(priceHeJiTCReduceTitleCell);
			priceHeJiTYingYeTotal.Cells.Add(priceHeJiTCTotalTitleCell);
			priceHeJiTloanaRow.Cells.Add(priceHeJiTCCardTitleCell);
			priceHeJireduceRow.Cells.Add(priceHeJiTCYingYeTitleCell);
			// Only the count and money rows get per-price values. The other four rows get an empty
			// cell per price, so their totals fall in the total column.
			foreach (DataRow price in drprices)
			{
				//价格数量小计
				var priceHeJiTCount = pricesSum.SingleOrDefault(p => p.F_PriceId == System.Convert.ToInt64(price["F_PriceGradeId"]));
				var priceHeJiTloanCells = new XRTableCell();
				if (priceHeJiTCount == null)
				{
					priceHeJiTloanCells.Text = "0";
				}
				else
				{
					priceHeJiTloanCells.Text = priceHeJiTCount.F_Count.ToString();
				}
				priceHeJiTloanCells.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				priceHeJiTloanCells.WidthF = perPriceWidth;
				priceHeJiTallRow.Cells.Add(priceHeJiTloanCells);
				var priceHeJiTmoney = new XRTableCell();
				if (priceHeJiTCount == null)
				{
					priceHeJiTmoney.Text = "0.00";
				}
				else
				{
					priceHeJiTmoney.Text = priceHeJiTCount.F_NetSumMoney.ToString("###,###0.00");
				}
				priceHeJiTmoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				priceHeJiTmoney.WidthF = perPriceWidth;
				priceHeJiTarowRow.Cells.Add(priceHeJiTmoney);

				var priceHeJiTCCardTitleCells = new XRTableCell();
				priceHeJiTCCardTitleCells.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				priceHeJiTCCardTitleCells.WidthF = perPriceWidth;
				priceHeJiTloanaRow.Cells.Add(priceHeJiTCCardTitleCells);
				var priceHeJiTCMoneys = new XRTableCell();
				priceHeJiTCMoneys.Text = "";
				priceHeJiTCMoneys.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				priceHeJiTCMoneys.WidthF = perPriceWidth;
				priceHeJiTCardRow.Cells.Add(priceHeJiTCMoneys);

				var priceHeJiTCardTitleCells = new XRTableCell();
				priceHeJiTCardTitleCells.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				priceHeJiTCardTitleCells.WidthF = perPriceWidth;
				priceHeJireduceRow.Cells.Add(priceHeJiTCardTitleCells);
				var priceHeJiTCardMoneys = new XRTableCell();
				priceHeJiTCardMoneys.Text = "";
				priceHeJiTCardMoneys.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				priceHeJiTCardMoneys.WidthF = perPriceWidth;
				priceHeJiTYingYeTotal.Cells.Add(priceHeJiTCardMoneys);
			}

			//演出合计
			var priceHeJiTTotite = showSum.SingleOrDefault(p => p.F_PrjPlayId == PrjPlayId);
			//数量
			var priceHeJiTCCountTotal = (long)0;
			//金额
			var priceHeJiTCMoneyTotal = (decimal)0;
			// When the user has no items for the performance, the count and money totals stay 0.
			if (priceHeJiTTotite != null)
			{
				priceHeJiTCCountTotal = priceHeJiTTotite.F_Count;
				priceHeJiTCMoneyTotal = priceHeJiTTotite.F_NetSumMoney;
			}
			//合计数量
			var priceHeJiTCCountTotalCell = new XRTableCell();
			priceHeJiTCCountTotalCell.Text = priceHeJiTCCountTotal.ToString();
			priceHeJiTCCountTotalCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			priceHeJiTCCountTotalCell.WidthF = xrTableCellTitleTotal.WidthF;
			priceHeJiTallRow.Cells.Add(priceHeJiTCCountTotalCell);
			//合计金额
			var priceHeJiTCMoneyTotalCell = new XRTableCell();
			priceHeJiTCMoneyTotalCell.Text = priceHeJiTCMoneyTotal.ToString("###,###0.00");
			priceHeJiTCMoneyTotalCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			priceHeJiTCMoneyTotalCell.WidthF = xrTableCellTitleTotal.WidthF;
			priceHeJiTarowRow.Cells.Add(priceHeJiTCMoneyTotalCell);
			//预存卡
			var priceHeJiTCCardTotalCell = new XRTableCell();
			// Advance, voucher and subsidy are summed from order rows, not from item rows, so they
			// have no per-price split.
			priceHeJiTCCardTotalCell.Text = (orderInfos.Sum(m => m.F_UseAdvance)).ToString("###,###0.00");
			priceHeJiTCCardTotalCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			priceHeJiTCCardTotalCell.WidthF = xrTableCellTitleTotal.WidthF;
			priceHeJiTloanaRow.Cells.Add(priceHeJiTCCardTotalCell);
			//抵扣
			var priceHeJiTCMoneyTotalCell2 = new XRTableCell();
			priceHeJiTCMoneyTotalCell2.Text = (orderInfos.Sum(m => m.F_VoucherMoney)).ToString("###,###0.00");
			priceHeJiTCMoneyTotalCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			priceHeJiTCMoneyTotalCell2.WidthF = xrTableCellTitleTotal.WidthF;
			priceHeJiTCardRow.Cells.Add(priceHeJiTCMoneyTotalCell2);
			//补贴
			var priceHeJiTCCardTotalCell2 = new XRTableCell();
			priceHeJiTCCardTotalCell2.Text = (orderInfos.Sum(m => m.F_SubsidyMoney)).ToString("###,###0.00");
			priceHeJiTCCardTotalCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			priceHeJiTCCardTotalCell2.WidthF = xrTableCellTitleTotal.WidthF;
			priceHeJireduceRow.Cells.Add(priceHeJiTCCardTotalCell2);
			//实收
			var priceHeJiTCMoneyTotalCell3 = new XRTableCell();
			// 实收 is the item money total minus the voucher sum only. Example: 1,000.00 minus
			// 150.00 gives 850.00. The advance and subsidy sums are shown in their own rows but
			// are not subtracted.
			priceHeJiTCMoneyTotalCell3.Text = (priceHeJiTCMoneyTotal - (orderInfos.Sum(m => m.F_VoucherMoney))).ToString("###,###0.00");
			priceHeJiTCMoneyTotalCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			priceHeJiTCMoneyTotalCell3.WidthF = xrTableCellTitleTotal.WidthF;
			priceHeJiTYingYeTotal.Cells.Add(priceHeJiTCMoneyTotalCell3);

			// The order of these Add calls sets the printed row order.
			priceHeJiTable.Rows.Add(priceHeJiTallRow);
			priceHeJiTable.Rows.Add(priceHeJiTarowRow);
			priceHeJiTable.Rows.Add(priceHeJiTloanaRow);
			priceHeJiTable.Rows.Add(priceHeJiTCardRow);
			priceHeJiTable.Rows.Add(priceHeJireduceRow);
			priceHeJiTable.Rows.Add(priceHeJiTYingYeTotal);

			priceHeJiTable.WidthF = priceHeJiTCRow.WidthF;

			//收银方式
			var dataPaymentTableRow = new XRTableRow();
			var dataPaymentTableRowTitle = new XRTableCell();
			dataPaymentTableRowTitle.WidthF = xrTableCellTitleBigPolicy.WidthF;
			// The title breaks onto two lines through the \r\n in the text, which prints only
			// because Multiline is set.
			dataPaymentTableRowTitle.Text = "收银\r\n方式";
			dataPaymentTableRowTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			dataPaymentTableRowTitle.Font = xrTableCellTitleBigPolicy.Font;
			dataPaymentTableRowTitle.Multiline = true;//允许换行
			dataPaymentTableRow.Cells.Add(dataPaymentTableRowTitle);
			//收银类型数据
			var dataPaymentTableRowCell = new XRTableCell();
			dataPaymentTableRowCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			dataPaymentTableRowCell.WidthF = tableDetail.WidthF - dataPaymentTableRowTitle.WidthF;
			dataPaymentTableRow.Cells.Add(dataPaymentTableRowCell);
			tableDetail.Rows.Add(dataPaymentTableRow);

			var dataPaymentTable = new XRTable();
			dataPaymentTable.Borders = tablePriceTitle.Borders;
			dataPaymentTableRowCell.Controls.Add(dataPaymentTable);

			//收银方式数量
			var paymentTableCounts = from p in orderItemInfos.AsEnumerable()
									 group p by new { F_PaymentId = p.F_PaymentId, F_PriceId = p.F_PriceId, F_WebOrganId = p.F_WebOrganId } into groupedTable
									 select new
									 {
										 // Counts and money per payment, price and web organ.
										 // These feed the per-price cells of each payment row.
										 F_WebOrganId = groupedTable.Key.F_WebOrganId,//付款方式按网站分开
										 F_PaymentId = groupedTable.Key.F_PaymentId,
										 F_PriceId = groupedTable.Key.F_PriceId,
										 F_Count = groupedTable.Sum(m => m.F_Count),
										 F_NetSumMoney = groupedTable.Sum(m => m.F_NetPrice)
									 };
			var newPriceCounts = from p in orderItemInfos.AsEnumerable()
								 group p by new { F_PaymentId = p.F_PaymentId, F_WebOrganId = p.F_WebOrganId } into groupedTable
								 select new
								 {
									 // Totals per payment and web organ, feeding each payment
									 // row's total column. The pairs in this grouping are also
									 // what decide how many rows a payment gets.
									 F_WebOrganId = groupedTable.Key.F_WebOrganId,//付款方式按网站分开
									 F_PaymentId = groupedTable.Key.F_PaymentId,
									 F_Count = groupedTable.Sum(m => m.F_Count),
									 F_NetSumMoney = groupedTable.Sum(m => m.F_NetPrice)
								 };
			//目前在数据库中存在两种收银方式一样，只有网站不同的情况，因此需要考虑网站不同或相同的数量
			foreach (var paymnetVar in paymentIdCodeList)
			{
				//当前的付款方式有几个不同的网站
				var paymentIdToWebOrganIds = newPriceCounts.Where(o => o.F_PaymentId == paymnetVar.F_CodeId).Select(p => new
				{
					F_PaymentId = p.F_PaymentId,
					F_WebOrganId = p.F_WebOrganId
				}
				);
				//如果2个以上网站才需要进行特殊处理
				var isNeedSpecialDeal = false;
				// A payment gets one row per distinct web organ among its items, in
				// paymentIdCodeList order. A payment with no items gets no row at all.
				// Organ-specific naming applies only when a payment has more than one organ.
				if (paymentIdToWebOrganIds.Count() > 1)
				{
					//标记为2个以上网站需要单独处理
					isNeedSpecialDeal = true;
				}
				//该项目的所有收银类型
				foreach (var paymnetVar1 in paymentIdToWebOrganIds)
				{
					if (paymnetVar1 != null)
					{
						var paymentTotText = paymnetVar.F_Name.ToString();
						// The row label starts as the payment's own name, and the group-name
						// lookup depends on how many organs the payment has.
						if (isNeedSpecialDeal)
						{
							//2个以上网站需要进行特殊处理，分离不同网站
							var tb_SysOrganPayGroupName = tb_SysOrganPayGroupNameList.Find(p => p.F_PayTypeId == paymnetVar1.F_PaymentId && p.F_Id == paymnetVar1.F_WebOrganId);
							// With several organs, the group name is found by pay type and by an
							// F_Id equal to the organ id. Without a match, "(未命名<id>)" is appended
							// only for organ ids above zero, so items without an organ (-1) keep
							// the plain name. Example: a payment with organs 5 and -1 and no group
							// for 5 gets one row with the suffix 未命名5 and one with the plain name.
							if (tb_SysOrganPayGroupName != null)
							{
								//对应的网站付款组存在，直接使用
								paymentTotText = tb_SysOrganPayGroupName.F_Name;
							}
							else
							{
								//对应的网站付款组不存在，使用旧的格式
								if (paymnetVar1.F_WebOrganId > 0)
									paymentTotText += "(未命名" + paymnetVar1.F_WebOrganId + ")";
							}
						}
						else//1个网站按照旧的格式显示
						{
							//按团体付款组名称显示
							var tb_SysOrganPayGroupName = tb_SysOrganPayGroupNameList.Find(p => p.F_PayTypeId == paymnetVar1.F_PaymentId);
							// With a single organ, the first group whose F_PayTypeId matches the
							// payment is used, whatever its F_Id.
							if (tb_SysOrganPayGroupName != null)
							{
								paymentTotText = tb_SysOrganPayGroupName.F_Name;
							}
						}

						// The payment row's layout follows the policy rows: a name cell with the
						// policy title width, then a cell holding a two-row count and money table.
						var dataPaymentTableRows = new XRTableRow();
						var dataPaymentTableRowCells = new XRTableCell();
						dataPaymentTableRowCells.Text = paymentTotText;
						dataPaymentTableRowCells.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
						dataPaymentTableRowCells.WidthF = xrTableCellTitlePolicy.WidthF;
						//余下宽度
						var dataPaymentTableRowCell1 = new XRTableCell();
						dataPaymentTableRowCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
						dataPaymentTableRowCell1.WidthF = dataPaymentTableRowCell.WidthF - dataPaymentTableRowCells.WidthF;
						dataPaymentTableRows.Cells.Add(dataPaymentTableRowCells);
						dataPaymentTableRows.Cells.Add(dataPaymentTableRowCell1);
						dataPaymentTable.Rows.Add(dataPaymentTableRows);

						var dataPaymentTable2 = new XRTable();
						dataPaymentTable2.Borders = tablePriceTitle.Borders;
						dataPaymentTableRowCell1.Controls.Add(dataPaymentTable2);
						//数量行
						var dataPaymentTableB1 = new XRTableRow();
						dataPaymentTableB1.HeightF = 60;
						//金额行
						var dataPaymentTableB2 = new XRTableRow();
						dataPaymentTableB2.HeightF = 60;
						var dataPaymentTableCount = new XRTableCell();
						dataPaymentTableCount.Text = "数量";
						dataPaymentTableCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
						dataPaymentTableCount.WidthF = xrTableCellTitlePrice.WidthF;
						var priceHeJiTCMoney = new XRTableCell();
						priceHeJiTCMoney.Text = "金额";
						priceHeJiTCMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
						priceHeJiTCMoney.WidthF = xrTableCellTitlePrice.WidthF;
						dataPaymentTableB1.Cells.Add(dataPaymentTableCount);
						dataPaymentTableB2.Cells.Add(priceHeJiTCMoney);
						foreach (DataRow price in drprices)
						{
							//收银方式下覆盖的价格
							var paymentTableCount = paymentTableCounts.SingleOrDefault(p => p.F_PriceId == System.Convert.ToInt64(price["F_PriceGradeId"]) && p.F_PaymentId == paymnetVar1.F_PaymentId && p.F_WebOrganId == paymnetVar1.F_WebOrganId);
							var dataPaymentTableCell = new XRTableCell();
							if (paymentTableCount == null)
							{
								dataPaymentTableCell.Text = "0";
							}
							else
							{
								dataPaymentTableCell.Text = paymentTableCount.F_Count.ToString();
							}
							dataPaymentTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
							dataPaymentTableCell.WidthF = perPriceWidth;
							dataPaymentTableB1.Cells.Add(dataPaymentTableCell);
							var dataPaymentTableRowCell4 = new XRTableCell();
							if (paymentTableCount == null)
							{
								dataPaymentTableRowCell4.Text = "0.00";
							}
							else
							{
								dataPaymentTableRowCell4.Text = paymentTableCount.F_NetSumMoney.ToString("###,###0.00");
							}
							dataPaymentTableRowCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
							dataPaymentTableRowCell4.WidthF = perPriceWidth;
							dataPaymentTableB2.Cells.Add(dataPaymentTableRowCell4);
						}
						// The total column comes from newPriceCounts for this payment-and-organ
						// pair.
						var paymentTotalPrice = newPriceCounts.SingleOrDefault(p => p.F_PaymentId == paymnetVar1.F_PaymentId && p.F_WebOrganId == paymnetVar1.F_WebOrganId);
						//收银方式的数量
						var dataPaymentTableRowCellTotali = new XRTableCell();
						if (paymentTotalPrice == null)
						{
							dataPaymentTableRowCellTotali.Text = "0";
						}
						else
						{
							dataPaymentTableRowCellTotali.Text = paymentTotalPrice.F_Count.ToString();
						}
						dataPaymentTableRowCellTotali.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
						dataPaymentTableRowCellTotali.WidthF = xrTableCellTitleTotal.WidthF;
						dataPaymentTableB1.Cells.Add(dataPaymentTableRowCellTotali);
						//收银方式的金额
						var dataPaymentTableRowCellTotali2 = new XRTableCell();
						if (paymentTotalPrice == null)
						{
							dataPaymentTableRowCellTotali2.Text = "0.00";
						}
						else
						{
							dataPaymentTableRowCellTotali2.Text = paymentTotalPrice.F_NetSumMoney.ToString("###,###0.00");
						}
						dataPaymentTableRowCellTotali2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
						dataPaymentTableRowCellTotali2.WidthF = xrTableCellTitleTotal.WidthF;
						dataPaymentTableB2.Cells.Add(dataPaymentTableRowCellTotali2);

						dataPaymentTable2.Rows.Add(dataPaymentTableB1);
						dataPaymentTable2.Rows.Add(dataPaymentTableB2);
						// The inner table fills its cell: the payment cell's width minus the name
						// cell's width.
						dataPaymentTable2.WidthF = dataPaymentTableRowCell.WidthF - dataPaymentTableRowCells.WidthF;
					}
				}
			}
			// The outer payment table is sized to its cell only after every payment row has been
			// added.
			dataPaymentTable.WidthF = dataPaymentTableRowCell.WidthF;
		}
	}

}
